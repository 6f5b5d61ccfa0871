/*
 * Wraps a source batch as a batch whose documents are rebuilt sheet by sheet, with document breaks
 * taken from one chosen index field that a set of extract rules fill in. The constructor works in
 * two passes. The first pass starts every rule and applies the rules to each sheet that has not
 * yet been stored. It records which sheets open a document and which carry a non-empty separator
 * value, then ends the rules it started. The second pass walks the same pages in runs of one sheet
 * and assembles DocumentAppendPage objects from them.
 */
using System;
using System.Collections.Generic;
using Kofax.Eclipse.Base;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using VellaRel._3;
namespace CB_MetaTool.SeparateDocuments
{
    /// <summary>
    /// Implementation of ICbBatch where the separate one is based on a common field (like supplier)
    /// </summary>
    class BatchWithSeparatedDocuments : ICbBatch
    {
        /// <summary>
        /// Exporters handed to every rule's Apply call in ApplyRules.
        /// </summary>
        private readonly IList<IExporter> m_Exporters;
        private readonly string m_JobName;
        private readonly ICbBatch m_Batch;
        /// <summary>
        /// Sheet and page totals are computed once in the constructor and passed unchanged to every
        /// rule application.
        /// </summary>
        private readonly int m_BatchSheetCount;
        private readonly int m_BatchPageCount;
        /// <summary>
        /// Rebuilt documents in output order; GetDocument indexes it with a 1-based number.
        /// </summary>
        private readonly ICbDocument[] m_Document;

        internal BatchWithSeparatedDocuments(bool exporting, IList<IExporter> exporters, ProgressSettings progressSettings, string progressLevel,
            string jobName, ICbBatch batch, string separateField, bool deleteSeparator, bool separateAfter, MetaToolSettings.DeleteSeparatorSide separatorSide, bool keepExpressDocuments,
            IExtractRule[] separateRules)
        {
            // Thrown before any field is set or any rule started, so no EndExtract is owed on this
            // path.
            if (string.IsNullOrEmpty(separateField))
                throw new Exception("No separator field selected.");

            m_Exporters = exporters;
            m_JobName = jobName;
            m_Batch = batch;
            m_BatchSheetCount = Utilities.BatchSheetCount(m_Batch);
            m_BatchPageCount = BatchPageCount(m_Batch);
            // With separateAfter the stored sheet's pages end up inside the document they close,
            // so page removal is switched off whatever the caller passed.
            if (separateAfter)
                deleteSeparator = false;
            // Index field ids, labels and an all-empty value set are gathered once and shared by
            // every rebuilt document.
            int count = batch.IndexFieldCount;
            Guid[] ids = new Guid[count];
            string[] indexFieldLabel = new string[count];
            string[] emptyData = new string[count];
            for (int index = 0; index < count; index++)
            {
                ids[index] = batch.GetIndexField(index).Id;
                indexFieldLabel[index] = batch.GetIndexField(index).Label;
                emptyData[index] = string.Empty;
            }
            // Keyed by sheet number: a sheet has an entry only if it opens a document, and the
            // entry holds its field values joined with newlines. separators holds the subset whose
            // separator value was non-empty.
            IDictionary<int, string[]> supplier = new Dictionary<int, string[]>();
            ICollection<int> separators = new HashSet<int>();
            IExtractRule[] rules = separateRules;
            // Marks which rules completed StartExtract so the finally block ends only those; if
            // the rule at index 1 throws on start, only the rule at index 0 is ended.
            bool[] extracted = new bool[rules.Length];
            // Starts at -1 so the first page becomes 0; rules receive it plus one, a 1-based page
            // position across the whole batch.
            int batchPageNumber = -1;

            // Start rule extract
            try
            {
                for (int ruleIndex = 0; ruleIndex < rules.Length; ruleIndex++)
                {
                    rules[ruleIndex].StartExtract();
                    extracted[ruleIndex] = true;
                }
                // Resolved inside the try, so an unknown field name still lets the finally block
                // end the started rules.
                int fieldIndex = GetIndex(indexFieldLabel, separateField);
                for (int docIndex = 0; docIndex < batch.DocumentCount; docIndex++)
                {
                    var document = batch.GetDocument(batch.FirstDocumentNumber + docIndex);
                    for (int pageNum = 1; pageNum <= document.PageCount; pageNum++)
                    {
                        batchPageNumber++;  // i know it needs to be here for export rules called by apply, do not change
                        IPage page = document.GetPage(pageNum);
                        string[] data;
                        // Once a sheet is stored, its later pages skip evaluation; a sheet that
                        // was not stored is evaluated again on its next page.
                        if (!supplier.TryGetValue(page.SheetNumber, out data))
                        {
                            IndexInfo[] indexInfo = new IndexInfo[count];
                            for (int index = 0; index < count; index++)
                            {
                                // Each evaluation starts from the source document's own index
                                // values, so rule output for one sheet does not leak into the
                                // next.
                                indexInfo[index] = new IndexInfo(indexFieldLabel[index], document.GetIndexDataValue(index));
                            }
                            // page.Number - 1 becomes page.Number again inside ApplyRules, so
                            // rules receive the page's own number.
                            ApplyRules(exporting, progressSettings, progressLevel, batchPageNumber + 1, document, page.Number - 1, separateRules, ref indexInfo);
                            // Joined with a space only to test for emptiness; stored values are
                            // joined with newlines below.
                            string separateFieldValue = indexInfo[fieldIndex].AllValues(" ");
                            // The batch's first page always opens a document, which guarantees the
                            // assembly pass has an open document before it meets a sheet without
                            // an entry. With keepExpressDocuments, the first page of each source
                            // document also opens one, even when its separator value is empty.
                            if (batchPageNumber == 0 || !string.IsNullOrEmpty(separateFieldValue) || (keepExpressDocuments && 1 == pageNum))
                            {
                                data = new string[count];
                                for (int index = 0; index < count; index++)
                                {
                                    data[index] = indexInfo[index].AllValues("\n");
                                }
                                supplier.Add(page.SheetNumber, data);
                                if (!string.IsNullOrEmpty(separateFieldValue))
                                    separators.Add(page.SheetNumber);
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs whether extraction finished or threw, ending each started rule exactly
                // once.
                for (int ruleIndex = 0; ruleIndex < rules.Length; ruleIndex++)
                {
                    if (extracted[ruleIndex])
                    {
                        rules[ruleIndex].EndExtract();
                        extracted[ruleIndex] = false;
                    }
                }
            }

            // Convert the batch into a form of Documents which can be exported

            var documentsList = new List<ICbDocument>();
            // The document pages are being appended to; sheetNumber is the sheet that opened it,
            // -1 before any exists.
            DocumentAppendPage newDocument = null;
            int sheetNumber = -1;
            for (int docIndex = 0; docIndex < batch.DocumentCount; docIndex++)
            {
                // The page of the document data comes from the previous batch.
                ICbDocument sourceDocument = batch.GetDocument(batch.FirstDocumentNumber + docIndex);
                int pageNum = 1;
                while (pageNum <= sourceDocument.PageCount)
                {
                    int sheetPageStart = pageNum;
                    IPage page = sourceDocument.GetPage(pageNum);
                    int sheetPageEnd;
                    // Extends the run while the next page shares the sheet: with pages 1 and 2 on
                    // sheet 5 and page 3 on sheet 6, pageNum goes to 2, then 3, and stops, giving
                    // the run 1 to 2.
                    do
                    {
                        sheetPageEnd = pageNum + 1;
                        pageNum = sheetPageEnd;
                    }
                    while (sheetPageEnd <= sourceDocument.PageCount
                        && page.SheetNumber == sourceDocument.GetPage(pageNum).SheetNumber);
                    int lastSheetPage = pageNum - 1;
                    // Sheets without an entry never start a document; their pages join the open
                    // one, which the first-page rule above guarantees exists.
                    if (!supplier.ContainsKey(page.SheetNumber))
                    {
                        // All pages to previous document.
                        AppendPages(newDocument, sourceDocument, sheetPageStart, lastSheetPage);
                    }
                    else
                    {
                        // Example with sheets A (stored), B, C (stored), D. A opens doc 1 and sets
                        // A's values, and B is appended. C is appended, replaces the values with
                        // C's, then closes doc 1 as A-B-C. Doc 2 starts empty and takes D, and is
                        // added at the end with empty values.
                        if (separateAfter)
                        {
                            if (newDocument == null)
                            {
                                // Only reached for the first stored sheet; setting sheetNumber
                                // keeps the check below from closing it at once.
                                newDocument = new DocumentAppendPage(documentsList.Count + 1, ids, indexFieldLabel, supplier[page.SheetNumber]);
                                sheetNumber = page.SheetNumber;
                            }
                            AppendPages(newDocument, sourceDocument, sheetPageStart, lastSheetPage);
                            newDocument.SetIndexValues(supplier[page.SheetNumber]);
                        }
                        // A sheet split across two source documents keeps the same number, so its
                        // second run continues the open document.
                        if (sheetNumber != page.SheetNumber)
                        {
                            // Documents left empty, for example one holding only a removed
                            // separator, are dropped. Numbering by documentsList.Count + 1
                            // therefore matches each document's final position.
                            if (newDocument != null && 0 < newDocument.PageCount)
                            {
                                documentsList.Add(newDocument);
                            }
                            // Under separateAfter the new document starts with empty values and
                            // gets real ones when a stored sheet is appended to it.
                            newDocument = new DocumentAppendPage(documentsList.Count + 1, ids, indexFieldLabel, separateAfter ? emptyData : supplier[page.SheetNumber]);
                            sheetNumber = page.SheetNumber;
                        }
                        if (!separateAfter)
                        {
                            // For a two-page separator sheet, Front keeps page 2 and Back keeps
                            // page 1, while any other side removes both; a one-page run under Back
                            // keeps its only page.
                            if (deleteSeparator && separators.Contains(page.SheetNumber))
                            {
                                if (separatorSide == MetaToolSettings.DeleteSeparatorSide.Front)
                                {
                                    sheetPageStart++;
                                }
                                else if (MetaToolSettings.DeleteSeparatorSide.Back == separatorSide)
                                {
                                    if (lastSheetPage > sheetPageStart)
                                        lastSheetPage = sheetPageStart;
                                }
                                else
                                {
                                    sheetPageStart = lastSheetPage + 1;
                                }
                            }
                            // Skips runs emptied by removal, such as Front on a one-page sheet,
                            // where the start moves past the end.
                            if (sheetPageStart <= lastSheetPage)
                            {
                                AppendPages(newDocument, sourceDocument, sheetPageStart, lastSheetPage);
                            }
                        }
                    }
                }
            }
            // The last open document has no following sheet to close it, so it is added here.
            if (newDocument != null && 0 < newDocument.PageCount)
            {
                documentsList.Add(newDocument);
            }

            m_Document = documentsList.ToArray();
        }

        /// <summary>
        /// Sums the page counts of the source documents, which are numbered from
        /// FirstDocumentNumber.
        /// </summary>
        private static int BatchPageCount(ICbBatch batch)
        {
            int count = 0;
            for (int docIndex = 0; docIndex < batch.DocumentCount; docIndex++)
            {
                // The page of the document data comes from the previous batch.
                ICbDocument sourceDocument = batch.GetDocument(docIndex + batch.FirstDocumentNumber);
                count += sourceDocument.PageCount;
            }
            return count;
        }

        /// <summary>
        /// Exact, case-sensitive label match; the first match wins, and a missing label throws.
        /// </summary>
        private int GetIndex(string[] indexLabels, string name)
        {
            for (int index = 0; index < indexLabels.Length; index++)
            {
                if (name == indexLabels[index])
                    return index;
            }
            throw new Exception(string.Format("Cannot find Index field {0}.", name));
        }

        /// <summary>
        /// Applies each enabled rule in order to the same indexInfo, so later rules see the earlier
        /// rules' changes. ruleNumber also counts disabled rules, so the message gives the failing
        /// rule's 1-based position in the list. Only the original message is carried into the new
        /// exception.
        /// </summary>
        private void ApplyRules(bool exporting, ProgressSettings progressSettings, string progressLevel, int batchPageNumber,
            ICbDocument document, int pageIndex, IExtractRule[] rules, ref IndexInfo[] indexInfo)
        {
            int ruleNumber = 0;
            string ruleName = string.Empty;
            try
            {
                for (int index = 0; index < rules.Length; index++)
                {
                    ruleNumber++;
                    ruleName = rules[index].Name;
                    IExtractRule rule = rules[index];
                    if (rule.Enabled)
                    {
                        rule.Apply(exporting, m_Exporters, progressSettings, progressLevel, BrowseMode.OCR, 
                            m_JobName, m_Batch.Name, m_Batch.DocumentCount, m_BatchPageCount, m_BatchSheetCount, DateTime.Now,
                            batchPageNumber, document, DateTime.Now, pageIndex + 1, ref indexInfo);
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Rule {0}, {1}: {2}", ruleNumber, ruleName, e.Message));
            }
        }

        /// <summary>
        /// Inclusive range of 1-based page numbers; nothing is added when the start is past the
        /// end.
        /// </summary>
        private void AppendPages(DocumentAppendPage newDocument, ICbDocument sourceDocument, int sheetPageStart, int sheetPageEnd)
        {
            for (int pageNum = sheetPageStart; pageNum <= sheetPageEnd; pageNum++)
            {
                newDocument.Add(sourceDocument.GetPage(pageNum));
            }
        }

        /// <summary>
        /// Identity, index fields and image and page statistics come from the source batch
        /// unchanged; only the document set is rebuilt.
        /// </summary>
        public string Name
        {
            get
            {
                return m_Batch.Name;
            }
        }
        public DateTime CreationDateTime
        {
            get
            {
                return m_Batch.CreationDateTime;
            }
        }
        public int IndexFieldCount
        {
            get
            {
                return m_Batch.IndexFieldCount;
            }
        }
        public IIndexField GetIndexField(int position)
        {
            return m_Batch.GetIndexField(position);
        }
        /// <summary>
        /// Counts the rebuilt documents, which can differ from the source batch's count.
        /// </summary>
        public int DocumentCount
        {
            get
            {
                return m_Document.Length;
            }
        }
        public int FirstDocumentNumber
        {
            get
            {
                return m_Batch.FirstDocumentNumber;
            }
        }
        /// <summary>
        /// Derived from the source batch's first number plus the rebuilt count.
        /// </summary>
        public int LastDocumentNumber
        {
            get
            {
                return m_Batch.FirstDocumentNumber + DocumentCount - 1;
            }
        }
        /// <summary>
        /// docNumber is a 1-based position in the rebuilt array, so 1 returns the first rebuilt
        /// document.
        /// </summary>
        public ICbDocument GetDocument(int docNumber)
        {
            return m_Document[docNumber - 1];
        }

        public int BitonalImagesCount
        {
            get
            {
                return m_Batch.BitonalImagesCount;
            }
        }
        public int ColorImagesCount
        {
            get
            {
                return m_Batch.ColorImagesCount;
            }
        }
        public int GrayscaleImagesCount
        {
            get
            {
                return m_Batch.GrayscaleImagesCount;
            }
        }
        public int ManuallyDeletedPagesCount
        {
            get
            {
                return m_Batch.ManuallyDeletedPagesCount;
            }
        }
        public int TotalImagesCount
        {
            get
            {
                return m_Batch.TotalImagesCount;
            }
        }
        public int TotalPagesCount
        {
            get
            {
                return m_Batch.TotalPagesCount;
            }
        }
        public int VRSDeletedPagesCount
        {
            get
            {
                return m_Batch.VRSDeletedPagesCount;
            }
        }
    }
}
