/*
 * Adapts an IBatchEx to the ICbBatch interface by forwarding each property. The exception is
 * GetDocument, which wraps each document together with the flag for skipping the first page.
 */
using System;
using Kofax.Eclipse.Base;

namespace VellaRel._3
{
  internal class CbBatch : CB_MetaToolLib_3._3.ICbBatch
  {
    private readonly IBatchEx m_Batch;
    private readonly bool m_DeleteFirstPage;

    internal CbBatch(IBatchEx batch, bool deleteFirstPage)
    {
      m_Batch = batch;
      m_DeleteFirstPage = deleteFirstPage;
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

    public int DocumentCount
    {
      get { return m_Batch.DocumentCount; }
    }

    public int FirstDocumentNumber
    {
      get { return m_Batch.FirstDocumentNumber; }
    }

    /// <summary>
    /// The last number is derived as first + count - 1; for example, first 1 and 4 documents give
    /// 4.
    /// </summary>
    public int LastDocumentNumber
    {
      get { return m_Batch.FirstDocumentNumber + DocumentCount - 1; }
    }
    
    /// <summary>
    /// Every call builds a new CbDocument, so its page list is rebuilt from the source document
    /// each time.
    /// </summary>
    public CB_MetaToolLib_3._3.ICbDocument GetDocument(int docNumber)
    {
      return new CbDocument(m_Batch.GetDocument(docNumber), m_DeleteFirstPage);
    }
  }
}
