/*
 * Builds a filtered copy of a batch by running a set of extract rules on every page and then
 * keeping or dropping the page according to one index field. The constructor starts the rules and
 * walks every page of every document in order. For each page it rebuilds the index values from the
 * page's document, lets the enabled rules change them, and tests the chosen field. Kept pages go
 * into a new wrapper per document, and documents left with no pages are dropped. The result
 * reports the kept-page total as its colour, image and page counts; names, index fields and
 * deletion counts pass through from the source batch.
 */
using System;
using System.Collections;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;

namespace VellaRel._3
{
    class BatchWithDeletedPages : ICbBatch
    {
	internal BatchWithDeletedPages(bool exporting, System.Collections.Generic.IList<IExporter> exporters, GALRANIA.Common.ProgressSettings progressSettings, string progressLevel, string jobName, ICbBatch batch, string deletePageField, int deletePageFieldCondition, IExtractRule[] separateRules)
	{
	    if (string.IsNullOrEmpty(deletePageField))
	    {
		throw new System.Exception("No delete page field selected.");
	    }
	    this.m_Exporters = exporters;
	    this.m_JobName = jobName;
	    this.m_Batch = batch;
	    // Both counts describe the unfiltered source batch and are passed unchanged to every rule
	    // call.
	    this.m_BatchSheetCount = GALRANIA.Common.Utilities.BatchSheetCount(this.m_Batch);
	    this.m_BatchPageCount = BatchWithDeletedPages.BatchPageCount(this.m_Batch);
	    this.m_TotalImagesCount = 0;
	    int indexFieldCount = batch.IndexFieldCount;
	    string[] indexFieldLabels = new string[indexFieldCount];
	    for (int i = 0; i < indexFieldCount; i++)
	    {
		indexFieldLabels[i] = batch.GetIndexField(i).Label;
	    }
	    // Resolved once from the batch's labels, so a field name with no matching label throws
	    // before any rule starts.
	    int index = this.GetIndex(indexFieldLabels, deletePageField);
	    System.Collections.Generic.List<ICbDocument> list = new System.Collections.Generic.List<ICbDocument>();
	    // Records which rules were started so that the finally block ends only those; if the third
	    // StartExtract throws, only the first two get EndExtract.
	    bool[] started = new bool[separateRules.Length];
	    // A zero-based position across the whole batch, not per document. It is passed as 1-based,
	    // so the fifth page of the batch is number 5 even when it sits in the second document.
	    int batchPageIndex = -1;
	    try
	    {
		for (int i = 0; i < separateRules.Length; i++)
		{
		    separateRules[i].StartExtract();
		    started[i] = true;
		}
		for (int j = 0; j < batch.DocumentCount; j++)
		{
		    ICbDocument document = batch.GetDocument(j + batch.FirstDocumentNumber);
		    DocumentAppendPage2 documentAppendPage = new DocumentAppendPage2(document);
		    for (int k = 1; k <= document.PageCount; k++)
		    {
			batchPageIndex++;
			IPage page = document.GetPage(k);
			// Rebuilt for each page from the document-level values, so a change a rule makes on
			// one page never carries over to the next.
			IndexInfo[] indexInfo = new IndexInfo[indexFieldCount];
			for (int l = 0; l < indexFieldCount; l++)
			{
			    indexInfo[l] = new IndexInfo(indexFieldLabels[l], document.GetIndexDataValue(l));
			}
			this.ApplyRules(exporting, progressSettings, progressLevel, (batchPageIndex + 1), document, page.Number - 1, separateRules, ref indexInfo);
			string allValues = indexInfo[index].AllValues(" ");
			// Condition 0 keeps pages whose field, after the rules, joins to an empty string;
			// condition 1 keeps pages where it is non-empty; any other value keeps no page.
			if ((0 == deletePageFieldCondition && string.IsNullOrEmpty(allValues)) || (1 == deletePageFieldCondition && !string.IsNullOrEmpty(allValues)))
			{
			    documentAppendPage.Add(document.GetPage(k));
			}
		    }
		    if (0 < documentAppendPage.PageCount)
		    {
			list.Add(documentAppendPage);
			this.m_TotalImagesCount += documentAppendPage.PageCount;
		    }
		}
	    }
	    finally
	    {
		for (int j = 0; j < separateRules.Length; j++)
		{
		    if (started[j])
		    {
			separateRules[j].EndExtract();
			started[j] = false;
		    }
		}
	    }
	    this.m_Document = list.ToArray();
	}

	/// <summary>
	/// Sums the page counts of all source documents, addressed by number from FirstDocumentNumber;
	/// e.g. first number 3 with two documents reads documents 3 and 4.
	/// </summary>
	private static int BatchPageCount(ICbBatch batch)
	{
	    int num = 0;
	    for (int i = 0; i < batch.DocumentCount; i++)
	    {
		ICbDocument document = batch.GetDocument(i + batch.FirstDocumentNumber);
		num += document.PageCount;
	    }
	    return num;
	}

	/// <summary>
	/// Exact, case-sensitive comparison in which the first matching label wins.
	/// </summary>
	private int GetIndex(string[] indexLabels, string name)
	{
	    for (int i = 0; i < indexLabels.Length; i++)
	    {
		if (name == indexLabels[i])
		{
		    return i;
		}
	    }
	    throw new Exception(string.Format("Cannot find Index field {0}.", name));
	}

	private void ApplyRules(bool exporting, GALRANIA.Common.ProgressSettings progressSettings, string progressLevel, int batchPageNumber, ICbDocument document, int pageIndex, IExtractRule[] rules, ref IndexInfo[] indexInfo)
	{
	    // Counts every rule, enabled or not, so the number in an error message is the rule's
	    // 1-based position in the array.
	    int ruleNumber = 0;
	    string ruleName = string.Empty;
	    try
	    {
		foreach (IExtractRule extractRule in rules)
		{
		    ruleNumber++;
		    ruleName = extractRule.Name;
		    if (extractRule.Enabled)
		    {
			// pageIndex + 1 turns the index back into page.Number; DateTime.Now is read separately
			// for each of the two time arguments.
			extractRule.Apply(exporting, this.m_Exporters, progressSettings, progressLevel, BrowseMode.Page, this.m_JobName, this.m_Batch.Name, this.m_Batch.DocumentCount, this.m_BatchPageCount, this.m_BatchSheetCount, System.DateTime.Now, batchPageNumber, document, System.DateTime.Now, pageIndex + 1, ref indexInfo);
		    }
		}
	    }
	    catch (System.Exception ex)
	    {
		// Replaces any rule failure with a new exception whose message reads like "Rule 2, <name>:
		// <message>".
		throw new System.Exception(string.Format("Rule {0}, {1}: {2}", ruleNumber, ruleName, ex.Message));
	    }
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

	public int DocumentCount
	{
	    get
	    {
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
		return this.m_Batch.FirstDocumentNumber + this.DocumentCount - 1;
	    }
	}

	public ICbDocument GetDocument(int docNumber)
	{
	    return this.m_Document[docNumber - 1];
	}

	/// <summary>
	/// The filtered batch reports no bitonal or grayscale images and counts every kept page as a
	/// colour image.
	/// </summary>
	public int BitonalImagesCount
	{
	    get
	    {
		return 0;
	    }
	}

	public int ColorImagesCount
	{
	    get
	    {
		return this.m_TotalImagesCount;
	    }
	}

	public int GrayscaleImagesCount
	{
	    get
	    {
		return 0;
	    }
	}

	public int ManuallyDeletedPagesCount
	{
	    get
	    {
		return this.m_Batch.ManuallyDeletedPagesCount;
	    }
	}

	public int TotalImagesCount
	{
	    get
	    {
		return this.m_TotalImagesCount;
	    }
	}

	public int TotalPagesCount
	{
	    get
	    {
		return this.m_TotalImagesCount;
	    }
	}

	public int VRSDeletedPagesCount
	{
	    get
	    {
		return this.m_Batch.VRSDeletedPagesCount;
	    }
	}

	private readonly System.Collections.Generic.IList<IExporter> m_Exporters;

	private readonly string m_JobName;

	private readonly ICbBatch m_Batch;

	private readonly int m_BatchSheetCount;

	private readonly int m_BatchPageCount;

	private readonly ICbDocument[] m_Document;

	private readonly int m_TotalImagesCount;
    }
}
