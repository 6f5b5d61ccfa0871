/*
 * Wraps a source document so that export sees index values rewritten by a sequence of rules, while
 * the pages and the other properties come from the wrapped document. Each constructor copies the
 * document's index labels and values into an IndexInfo array. It then hands that array by
 * reference to each enabled rule in order and keeps the result. GetIndexDataValue serves values
 * from that array, and the other members delegate to the original. One constructor takes extract
 * rules and the other takes format rules; apart from the rule type, they differ only in how the
 * export time is taken.
 */
using System;
using System.Collections.Generic;

using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;

namespace CB_MetaTool.Rules.Extract
{
    /// <summary>
    /// Creates a document with rules applied for export
    /// </summary>
    internal class DocumentConverted : ICbDocument
    {
        /// <summary>
        /// Rules run in list order on the same array, so each enabled rule sees the output of the
        /// rules before it. A rule failure stops the conversion with a message that gives the
        /// document number, the rule's 1-based position and its name, e.g. "Document 4, rule 2
        /// (Arabic): ...". Disabled rules still count toward that position.
        /// </summary>
        internal DocumentConverted(
            bool exporting,
            IList<IExporter> exporters,
            ProgressSettings progressSettings,
            string progressLevel,
            string jobName, ICbBatch batch, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount,
            DateTime exportStart,
            ICbDocument document,
            IEnumerable<IExtractRule> extractRules)
        {
            m_Document = document;
            // IndexDataCount reads through m_Document, so the field must be assigned on the
            // previous line before the array is sized.
            m_IndexInfo = new IndexInfo[IndexDataCount];

            //Copy the index data
            for (int i = 0; i < IndexDataCount; i++)
                m_IndexInfo[i] = new IndexInfo(document.GetIndexDataLabel(i), document.GetIndexDataValue(i));

            // Taken once, so every rule applied to this document receives the same document export
            // time.
            DateTime documentExportTime = DateTime.Now;

            int number = 0;
            foreach(IExtractRule extractRule in extractRules)
            {
                number++;
                if (extractRule.Enabled)
                {
                    try
                    {
                        extractRule.Apply(
                            exporting,
                            exporters,
                            progressSettings, progressLevel,
                            BrowseMode.Convert,
                            jobName, batchName,
                            batchDocumentCount, batchPageCount, batchSheetCount,
                            exportStart, 0,
                            document, documentExportTime, -1,
                            ref m_IndexInfo);
                    }
                    catch (Exception ex)
                    { throw new Exception($"Document {document.Number}, rule {number} ({extractRule.Name}): {ex.Message}"); }
                }
            }
        }
        internal DocumentConverted(
            bool exporting,
            IList<IExporter> exporters,
            ProgressSettings progressSettings,
            string progressLevel,
            string jobName, ICbBatch batch, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount,
            DateTime exportStart,
            ICbDocument document,
            IEnumerable<IFormatRule> formatRules)
        {
            m_Document = document;
            m_IndexInfo = new IndexInfo[IndexDataCount];

            //Copy the index data
            for (int i = 0; i < IndexDataCount; i++)
                m_IndexInfo[i] = new IndexInfo(document.GetIndexDataLabel(i), document.GetIndexDataValue(i));

            int number = 0;
            foreach (IFormatRule extractRule in formatRules)
            {
                number++;
                if (extractRule.Enabled)
                {
                    try
                    {
                        // Unlike the extract-rule constructor, this one evaluates DateTime.Now for
                        // each rule call, so successive rules may see slightly different times.
                        extractRule.Apply(
                            exporting,
                            exporters,
                            progressSettings, progressLevel,
                            BrowseMode.Convert,
                            jobName, batchName,
                            batchDocumentCount, batchPageCount, batchSheetCount,
                            exportStart, 0,
                            document, DateTime.Now, -1,
                            ref m_IndexInfo);
                    }
                    catch (Exception ex)
                    { throw new Exception($"Document {document.Number}, rule {number} ({extractRule.Name}): {ex.Message}"); }
                }
            }
        }
        #region Implements ICbDocument
        public int Number => m_Document.Number;

        readonly ICbDocument m_Document;
        /// <summary>
        /// Readonly, yet passed by ref to the rules inside the constructors, which the language
        /// allows there; a rule may therefore replace the whole array, not only its entries.
        /// </summary>
        readonly IndexInfo[] m_IndexInfo;

        public bool Valid => m_Document.Valid;

        public DateTime CreationDateTime => m_Document.CreationDateTime;

        public int IndexDataCount => m_Document.IndexDataCount;

        public Guid GetIndexDataId(int position) { return m_Document.GetIndexDataId(position); }

        public string GetIndexDataLabel(int position) { return m_Document.GetIndexDataLabel(position); }

        /// <summary>
        /// Returns the rule-processed values, joined by AllValues with a newline separator. A
        /// position outside the copied array gives null instead of an exception. Labels and ids
        /// still come from the wrapped document.
        /// </summary>
        public string GetIndexDataValue(int position)
        {
            if ((0 <= position) && m_IndexInfo.Length > position)
                return m_IndexInfo[position].AllValues("\n");
            return null;
        }

        public int PageCount => m_Document.PageCount;

        public IPage GetPage(int pageNumber) { return m_Document.GetPage(pageNumber); }
        #endregion // Implements ICbDocument
    }
}
