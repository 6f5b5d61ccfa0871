/*
 * Wraps an existing batch in an editable copy whose documents live in a private array of edit
 * documents. The constructor sizes that array and takes a snapshot of the seven image and page
 * counters. Callers fill the slots in order with AppendDocument, then may delete a document or
 * merge one into the next; both rebuild the array and renumber the later documents. Name, date and
 * index fields are read straight from the wrapped batch. The original page and sheet counts are
 * computed from the wrapped batch on first use.
 */
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;

namespace VellaRel._3
{
    class Batch : ICbBatch
    {

	internal Batch(ICbBatch batch) : this(batch, batch.DocumentCount)
	{
	}

	internal Batch(ICbBatch batch, int documentCount)
	{
	    this.m_Batch = batch;
	    this.m_Document = new CbEditDocument[documentCount];
	    this.m_LastDocument = 0;
	    this.m_BitonalImages = batch.BitonalImagesCount;
	    this.m_ColorImages = batch.ColorImagesCount;
	    this.m_GrayscaleImages = batch.GrayscaleImagesCount;
	    this.m_ManuallyDeletedPages = batch.ManuallyDeletedPagesCount;
	    this.m_TotalImages = batch.TotalImagesCount;
	    this.m_TotalPages = batch.TotalPagesCount;
	    this.m_VrsDeletedPages = batch.VRSDeletedPagesCount;
	}

	/// <summary>
	/// Each call fills the next empty slot and numbers the document one above its slot, so the
	/// third append gets slot 2 and Number 3; appending beyond the array size throws
	/// IndexOutOfRangeException.
	/// </summary>
	internal void AppendDocument(ICbDocument document)
	{
	    this.m_Document[this.m_LastDocument] = new CbEditDocument(document, this.m_LastDocument + 1);
	    this.m_LastDocument++;
	}

	/// <summary>
	/// Builds an array one shorter, copies the documents before the zero-based documentIndex
	/// unchanged, and shifts the later ones down by one slot. Each shifted document is numbered as
	/// its new slot plus one. Example: A, B, C with index 1 deleted gives A, C, and C's Number
	/// becomes 2.
	/// </summary>
	internal void DeleteDocument(int documentIndex)
	{
	    CbEditDocument[] array = new CbEditDocument[this.m_Document.Length - 1];
	    for (int i = 0; i < documentIndex; i++)
	    {
		array[i] = this.m_Document[i];
	    }
	    for (int i = documentIndex + 1; i < this.m_LastDocument; i++)
	    {
		array[i - 1] = this.m_Document[i];
		array[i - 1].Number = i;
	    }
	    this.m_Document = array;
	    this.m_LastDocument--;
	}

	public string Name
	{
	    get
	    {
		return this.m_Batch.Name;
	    }
	}

	public System.DateTime CreationDateTime
	{
	    get
	    {
		return this.m_Batch.CreationDateTime;
	    }
	}

	public int IndexFieldCount
	{
	    get
	    {
		return this.m_Batch.IndexFieldCount;
	    }
	}

	public IIndexField GetIndexField(int position)
	{
	    return this.m_Batch.GetIndexField(position);
	}

	public int OriginalBatchDocumentCount
	{
	    get
	    {
		return this.m_Batch.DocumentCount;
	    }
	}

	public int OriginalBatchPageCount
	{
	    get
	    {
		// -1 marks the count as not yet computed; it comes from the wrapped batch, so edits made
		// here never change it.
		if (-1 == this.m_BatchPageCount)
		{
		    this.m_BatchPageCount = GALRANIA.Common.Utilities.BatchPageCount(this.m_Batch);
		}
		return this.m_BatchPageCount;
	    }
	}

	public int OriginalBatchSheetCount
	{
	    get
	    {
		if (-1 == this.m_BatchSheetCount)
		{
		    this.m_BatchSheetCount = GALRANIA.Common.Utilities.BatchSheetCount(this.m_Batch);
		}
		return this.m_BatchSheetCount;
	    }
	}

	public int DocumentCount
	{
	    get
	    {
		// The count is valid only once every slot has been appended: with three slots and two
		// appends this throws, and after the third append it returns 3.
		if (this.m_Document.Length != this.m_LastDocument)
		{
		    throw new System.Exception("Invalid document count.");
		}
		return this.m_Document.Length;
	    }
	}

	public int FirstDocumentNumber
	{
	    get
	    {
		return this.m_Batch.FirstDocumentNumber;
	    }
	}

	public int LastDocumentNumber
	{
	    get
	    {
		// Derived from the edited count, e.g. first number 5 with three documents gives 7.
		return this.m_Batch.FirstDocumentNumber + this.DocumentCount - 1;
	    }
	}

	public ICbDocument GetDocument(int docNumber)
	{
	    // Document numbers are 1-based slot positions: number 1 reads slot 0, whatever
	    // FirstDocumentNumber is.
	    return this.m_Document[docNumber - 1];
	}

	public int BitonalImagesCount
	{
	    get
	    {
		return this.m_BitonalImages;
	    }
	}

	public int ColorImagesCount
	{
	    get
	    {
		return this.m_ColorImages;
	    }
	}

	public int GrayscaleImagesCount
	{
	    get
	    {
		return this.m_GrayscaleImages;
	    }
	}

	public int ManuallyDeletedPagesCount
	{
	    get
	    {
		return this.m_ManuallyDeletedPages;
	    }
	}

	public int TotalImagesCount
	{
	    get
	    {
		return this.m_TotalImages;
	    }
	}

	public int TotalPagesCount
	{
	    get
	    {
		return this.m_TotalPages;
	    }
	}

	public int VRSDeletedPagesCount
	{
	    get
	    {
		return this.m_VrsDeletedPages;
	    }
	}

	/// <summary>
	/// Appends every page of the document after documentIndex, read 1-based, to the document at
	/// documentIndex. It then drops the absorbed document and renumbers the later ones. Example:
	/// merging A, B, C at index 0 leaves A holding B's pages, followed by C with Number 2.
	/// </summary>
	internal void MergedDocumentWithNext(int documentIndex)
	{
	    CbEditDocument cbEditDocument = this.m_Document[documentIndex + 1];
	    CbEditPage[] array = new CbEditPage[cbEditDocument.PageCount];
	    for (int i = 0; i < cbEditDocument.PageCount; i++)
	    {
		array[i] = (cbEditDocument.GetPage(i + 1) as CbEditPage);
	    }
	    this.m_Document[documentIndex].AppendPages(array);
	    CbEditDocument[] array2 = new CbEditDocument[this.m_Document.Length - 1];
	    for (int i = 0; i <= documentIndex; i++)
	    {
		array2[i] = this.m_Document[i];
	    }
	    for (int i = documentIndex + 2; i < this.m_Document.Length; i++)
	    {
		array2[i - 1] = this.m_Document[i];
		array2[i - 1].Number = i;
	    }
	    this.m_Document = array2;
	    this.m_LastDocument--;
	}

	private readonly ICbBatch m_Batch;

	private CbEditDocument[] m_Document;

	private int m_LastDocument;

	/// <summary>
	/// These counters are copied once at construction and stay fixed through deletes and merges.
	/// </summary>
	private readonly int m_BitonalImages;

	private readonly int m_ColorImages;

	private readonly int m_GrayscaleImages;

	private readonly int m_ManuallyDeletedPages;

	private readonly int m_TotalImages;

	private readonly int m_TotalPages;

	private readonly int m_VrsDeletedPages;

	private int m_BatchPageCount = -1;

	private int m_BatchSheetCount = -1;
    }
}
