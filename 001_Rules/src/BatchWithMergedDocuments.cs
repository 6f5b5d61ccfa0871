/*
 * Presents a batch whose documents are combined by the value of one index field, while every other
 * batch property is read straight from the wrapped batch. The constructor walks the source
 * documents in order and looks up the merge field by its label. Each document whose field value
 * matches an earlier group, ignoring case, is added to that group; otherwise it starts a new
 * group. Afterwards the document count, last document number and GetDocument all refer to the
 * groups rather than to the source documents.
 */
using System;

namespace VellaRel._3
{
  internal class BatchWithMergedDocuments : CB_MetaToolLib_3._3.ICbBatch
  {
    private readonly CB_MetaToolLib_3._3.ICbBatch m_Batch;

    private readonly DocumentMerged[] m_Document;
    private readonly int m_LastDocument;

    /// <summary>
    /// The array is sized for the worst case, where no two documents match; only the first
    /// m_LastDocument slots are filled. For example, field values "A", "b", "a" give two groups:
    /// group 1 holds documents 1 and 3, and group 2 holds document 2.
    /// </summary>
    internal BatchWithMergedDocuments(CB_MetaToolLib_3._3.ICbBatch batch, string mergeIndexField, int indexDocumentIndex)
    {
      m_Batch = batch;

      m_Document = new DocumentMerged[batch.DocumentCount];
      m_LastDocument = 0;

      // When no index field carries this label, index is -1, FindMatchingDocument never finds a
      // match, and every document becomes its own group.
      int index = FieldIndex(m_Batch, mergeIndexField);

      for (int i = batch.FirstDocumentNumber; i <= batch.LastDocumentNumber; i++)
      {
        CB_MetaToolLib_3._3.ICbDocument document = batch.GetDocument(i);

        DocumentMerged matchingDocument = FindMatchingDocument(document, index);
        if (matchingDocument == null)
        {
          // Groups are numbered from 1 in the order their first document appears.
          m_Document[m_LastDocument] = new DocumentMerged(m_LastDocument + 1, document, indexDocumentIndex);
          m_LastDocument++;
        }
        else
        {
          matchingDocument.Add(document);
        }
      }
    }

    /// <summary>
    /// Labels are compared exactly, case included, and the first matching position wins.
    /// </summary>
    private int FieldIndex(CB_MetaToolLib_3._3.ICbBatch batch, string fieldLabel)
    {
      for (int i = 0; i < batch.IndexFieldCount; i++)
      {
        if (fieldLabel == batch.GetIndexField(i).Label)
          return i;
      }

      return -1;
    }

    private DocumentMerged FindMatchingDocument(CB_MetaToolLib_3._3.ICbDocument document, int mergeFieldIndex)
    { 
      if (-1 != mergeFieldIndex)
      {
        string mergeFieldData = document.GetIndexDataValue(mergeFieldIndex);
        for (int i = 0; i < m_LastDocument; i++)
        {
          DocumentMerged d = m_Document[i];

          // Each lookup scans every group created so far, so the work grows with the number of
          // groups times the number of documents.
          if (string.Compare(mergeFieldData, d.GetIndexDataValue(mergeFieldIndex), StringComparison.CurrentCultureIgnoreCase) == 0)
            return d;
        }
      }
      return null;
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

    public Kofax.Eclipse.Base.IIndexField GetIndexField(int position)
    {
      return m_Batch.GetIndexField(position);
    }

    /// <summary>
    /// This is the number of groups, not the number of source documents.
    /// </summary>
    public int DocumentCount
    {
      get { return m_LastDocument; }
    }

    public int FirstDocumentNumber
    {
      get { return m_Batch.FirstDocumentNumber; }
    }

    public int LastDocumentNumber
    {
      get { return m_Batch.FirstDocumentNumber + DocumentCount - 1; }
    }

    /// <summary>
    /// docNumber is 1-based into the group array, independent of FirstDocumentNumber.
    /// </summary>
    public CB_MetaToolLib_3._3.ICbDocument GetDocument(int docNumber)
    {
      return m_Document[docNumber - 1];
    }

    public int BitonalImagesCount
    {
      get { return m_Batch.BitonalImagesCount; }
    }

    public int ColorImagesCount
    {
      get { return m_Batch.ColorImagesCount; }
    }

    public int GrayscaleImagesCount
    {
      get { return m_Batch.GrayscaleImagesCount; }
    }

    public int ManuallyDeletedPagesCount
    {
      get { return m_Batch.ManuallyDeletedPagesCount; }
    }

    public int TotalImagesCount
    {
      get { return m_Batch.TotalImagesCount; }
    }

    public int TotalPagesCount
    {
      get { return m_Batch.TotalPagesCount; }
    }

    public int VRSDeletedPagesCount
    {
      get { return m_Batch.VRSDeletedPagesCount; }
    }
  }
}
