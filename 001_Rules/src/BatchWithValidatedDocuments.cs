/*
 * Keeps an editable, renumbered sequence of validated documents for a batch, with image and page
 * counts copied once from the source batch. The array is sized up front and then filled through
 * AppendDocument. Delete, split and merge each build a new array and reassign the 1-based Number
 * of every document that moves. DocumentCount throws until the array is exactly full, so all
 * documents must be appended before the batch is read through ICbBatch.
 */
using System;
using CB_MetaTool.Rules.Validate;
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;

namespace VellaRel._3
{
  internal class BatchWithValidatedDocuments : ICbBatch
  {
    private readonly ICbBatch m_Batch;

    private DocumentValidated[] m_Document;
    private int m_LastDocument;

    /// <summary>
    /// These counts are captured at construction and do not change after later splits, merges or
    /// deletions.
    /// </summary>
    private readonly int m_BitonalImages;
    private readonly int m_ColorImages;
    private readonly int m_GrayscaleImages;
    private readonly int m_ManuallyDeletedPages;
    private readonly int m_TotalImages;
    private readonly int m_TotalPages;
    private readonly int m_VrsDeletedPages;

    internal BatchWithValidatedDocuments(ICbBatch batch)
      : this(batch, batch.DocumentCount)
    {
    }

    /// <summary>
    /// documentCount may differ from the source batch's count. It fixes the array length that
    /// AppendDocument must fill completely before DocumentCount can be read.
    /// </summary>
    internal BatchWithValidatedDocuments(ICbBatch batch, int documentCount)
    { 
      m_Batch = batch;

      m_Document = new DocumentValidated[documentCount];
      m_LastDocument = 0;

      m_BitonalImages = batch.BitonalImagesCount;
      m_ColorImages = batch.ColorImagesCount;
      m_GrayscaleImages = batch.GrayscaleImagesCount;
      m_ManuallyDeletedPages = batch.ManuallyDeletedPagesCount;
      m_TotalImages = batch.TotalImagesCount;
      m_TotalPages = batch.TotalPagesCount;
      m_VrsDeletedPages = batch.VRSDeletedPagesCount;
    }

    /// <summary>
    /// Each appended document is numbered one past the previous one, starting at 1. Appending past
    /// the array length throws IndexOutOfRangeException.
    /// </summary>
    internal void AppendDocument(ICbDocument document)
    {
      m_Document[m_LastDocument] = new DocumentValidated(document, m_LastDocument + 1);
      m_LastDocument++;
    }

    /// <summary>
    /// documentIndex is 0-based. Deleting index 1 of four documents moves the documents at indices
    /// 2 and 3 to indices 1 and 2 and renumbers them 2 and 3. The copy stops at m_LastDocument, so
    /// later slots that were never appended stay empty.
    /// </summary>
    internal void DeleteDocument(int documentIndex)
    {
      DocumentValidated[] newDocument = new DocumentValidated[m_Document.Length - 1];

      // Old document sequence unchanged up to documentIndex:
      for (int oldIndex = 0; oldIndex < documentIndex; oldIndex++)
        newDocument[oldIndex] = m_Document[oldIndex];

      // Old document sequence decremented after documentIndex:
      for (int oldIndex = documentIndex + 1; oldIndex < m_LastDocument; oldIndex++)
      {
        newDocument[oldIndex - 1] = m_Document[oldIndex];
        newDocument[oldIndex - 1].Number = oldIndex;
      }

      m_Document = newDocument;
      m_LastDocument--;
    }

    public string Name
    {
      get { return m_Batch.Name; }
    }

    public DateTime CreationDateTime
    {
      get { return m_Batch.CreationDateTime; }
    }

    public int IndexFieldCount
    {
      get { return m_Batch.IndexFieldCount; }
    }

    public IIndexField GetIndexField(int position)
    {
      return m_Batch.GetIndexField(position);
    }

    public int DocumentCount
    {
      get 
      {
        // This guards the invariant that every slot has been appended. A partly filled array, for
        // example one still waiting for AppendDocument calls, throws here.
        if (m_Document.Length != m_LastDocument)
          throw new Exception("Invalid document count.");

        return m_Document.Length; 
      }
    }

    public int FirstDocumentNumber
    {
      get { return m_Batch.FirstDocumentNumber; }
    }

    public int LastDocumentNumber
    {
      get { return m_Batch.FirstDocumentNumber + DocumentCount - 1; }
    }

    public ICbDocument GetDocument(int docNumber)
    {
      return m_Document[docNumber - 1];
    }

    public int BitonalImagesCount
    {
      get { return m_BitonalImages; }
    }

    public int ColorImagesCount
    {
      get { return m_ColorImages; }
    }

    public int GrayscaleImagesCount
    {
      get { return m_GrayscaleImages; }
    }

    public int ManuallyDeletedPagesCount
    {
      get { return m_ManuallyDeletedPages; }
    }

    public int TotalImagesCount
    {
      get { return m_TotalImages; }
    }

    public int TotalPagesCount
    {
      get { return m_TotalPages; }
    }

    public int VRSDeletedPagesCount
    {
      get { return m_VrsDeletedPages; }
    }

    /// <summary>
    /// Splits the document at 0-based documentIndex before 0-based pageIndex. For a five-page
    /// document split at pageIndex 2, the first part gets pages 1–2 with number documentIndex+1,
    /// and the second gets pages 3–5 with number documentIndex+2.
    /// </summary>
    internal void SplitDocument(int documentIndex, int pageIndex)
    {
      // New document sequence, one document longer:
      DocumentValidated[] newDocument = new DocumentValidated[m_Document.Length + 1];

      // Old document sequence unchanged up to documentIndex:
      for (int oldIndex = 0; oldIndex <= documentIndex - 1; oldIndex++)
        newDocument[oldIndex] = m_Document[oldIndex];

      // First part of the document at documentIndex:
      DocumentValidated clone0 = new DocumentValidated(m_Document[documentIndex], documentIndex + 1, true);
      CbEditPage[] pages = new CbEditPage[pageIndex];
      for (int i = 0; i < pageIndex; i++)
        pages[i] = m_Document[documentIndex].GetPage(i + 1) as CbEditPage;
      clone0.AppendPages(pages);
      newDocument[documentIndex] = clone0;

      // Second part of the document at documentIndex:
      DocumentValidated clone1 = new DocumentValidated(m_Document[documentIndex], documentIndex + 2, false);
      pages = new CbEditPage[m_Document[documentIndex].PageCount - pageIndex];
      for (int i = pageIndex; i < m_Document[documentIndex].PageCount; i++)
        pages[i - pageIndex] = m_Document[documentIndex].GetPage(i + 1) as CbEditPage;
      clone1.AppendPages(pages);
      newDocument[documentIndex + 1] = clone1;

      // Old document pages deleted, starting at pageIndex:
      while (m_Document[documentIndex].PageCount > pageIndex)
        m_Document[documentIndex].DeletePage(pageIndex);

      // Old document sequence incremented after documentIndex:
      for (int oldIndex = documentIndex + 1; oldIndex < m_Document.Length; oldIndex++)
      {
        // Every document after the split one shifts up by one slot and is renumbered to its new
        // 1-based position, oldIndex + 2.
        newDocument[oldIndex + 1] = m_Document[oldIndex];
        newDocument[oldIndex + 1].Number = oldIndex + 2;
      }

      m_Document = newDocument;
      // The count grows by one so that it again equals the new array length, keeping DocumentCount
      // valid.
      m_LastDocument++;
    }

    /// <summary>
    /// Appends all pages of the document at documentIndex + 1 to the one at documentIndex and then
    /// removes the next document. documentIndex must therefore be below the last index.
    /// </summary>
    internal void MergedDocumentWithNext(int documentIndex)
    {
      // Append pages to current document:
      DocumentValidated d = m_Document[documentIndex + 1];
      CbEditPage[] pages = new CbEditPage[d.PageCount];
      for (int i = 0; i < d.PageCount; i++)
        pages[i] = d.GetPage(i + 1) as CbEditPage;
      m_Document[documentIndex].AppendPages(pages);

      // Delete next document:
      DocumentValidated[] newDocument = new DocumentValidated[m_Document.Length - 1];

      // Old document sequence unchanged up to documentIndex:
      for (int oldIndex = 0; oldIndex <= documentIndex; oldIndex++)
        newDocument[oldIndex] = m_Document[oldIndex];

      // Old document sequence decremented after documentIndex + 1:
      for (int oldIndex = documentIndex + 2; oldIndex < m_Document.Length; oldIndex++)
      {
        newDocument[oldIndex - 1] = m_Document[oldIndex];
        // After removal each later document moves down one slot; its new 1-based number equals its
        // old 0-based index.
        newDocument[oldIndex - 1].Number = oldIndex;
      }

      m_Document = newDocument;
      m_LastDocument--;
    }
  }
}
