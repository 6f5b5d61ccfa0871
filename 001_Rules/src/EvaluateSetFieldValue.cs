using System;
using System.Collections.Generic;
using GALRANIA.Common;

namespace VellaRel._3
{
    /// <summary>
    /// Evaluate the value of a set field value rule (and of the texts of the rules that use its macros)
    /// </summary>
    internal class EvaluateSetFieldValue : EvaluateMacro
    {
        /// <summary>
        /// The instance
        /// </summary>
        internal static readonly EvaluateSetFieldValue Instance = new EvaluateSetFieldValue();

        /// <summary>
        /// to string
        /// </summary>
        /// <returns>string</returns>
        internal override string Label()
        {
            return "Set field value";
        }

        /// <summary>
        /// Tags of the macros offered
        /// </summary>
        /// <returns>Tags</returns>
        protected override string[] MacroTags()
        {
            // The order here is the menu order. EvaluateSetFieldBatchValue inserts its tag at
            // index 5, just after "<BatchSheetCount>", so adding or removing any of the first five
            // tags moves it.
            return new string[] { "<JobName>", "<BatchName>", "<BatchDocumentCount>", "<BatchPageCount>", "<BatchSheetCount>",
                "<Year>", "<Month>", "<Day>", "<Hour>", "<Minute>", "<Second>",
                "<DocumentNumber>", "<DocumentPageCount>", "<DocumentSheetCount>", "<OriginalFileName>",
                "<LineNumber>", "<LineNumberWithZero2>", "<LineNumberWithZero3>", "<LineNumberWithZero4>", "<LineSeparator>" };
        }

        /// <summary>
        /// Evaluate a value
        /// </summary>
        /// <param name="formula">Normalized text</param>
        /// <param name="lineNumber">Line number</param>
        /// <param name="jobName">Job name</param>
        /// <param name="batchName">Batch name</param>
        /// <param name="batchDocumentCount">Documents in the batch</param>
        /// <param name="batchPageCount">Pages in the batch</param>
        /// <param name="batchSheetCount">Sheets in the batch</param>
        /// <param name="batchExportTime">Export time</param>
        /// <param name="documentNumber">Document number</param>
        /// <param name="documentPageCount">Pages in the document</param>
        /// <param name="documentSheetCount">Sheets in the document</param>
        /// <param name="indexFieldValues">Index field values</param>
        /// <param name="originalFileName">Original file name</param>
        /// <returns>Evaluated text</returns>
        internal string Evaluate(string formula, int lineNumber, string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime,
            int documentNumber, int documentPageCount, int documentSheetCount, IList<string> indexFieldValues, string originalFileName)
        {
            // Evaluate(formula) takes only the text, so all values are stored in the shared
            // instance before evaluating. A call therefore fully replaces the values of the
            // previous one.
            m_LineNumber = lineNumber;
            m_JobName = jobName;
            m_BatchName = batchName;
            m_BatchDocumentCount = batchDocumentCount;
            m_BatchPageCount = batchPageCount;
            m_BatchSheetCount = batchSheetCount;
            // The batch export time goes into the same time field that the filter value uses for
            // its export time.
            m_Time = batchExportTime;
            m_DocumentNumber = documentNumber;
            m_DocumentPageCount = documentPageCount;
            m_DocumentSheetCount = documentSheetCount;
            m_IndexFieldValues = indexFieldValues;
            m_OriginalFileName = originalFileName;
            return this.Evaluate(formula);
        }
    }

    /// <summary>
    /// Evaluate the value of a set field value rule in the batch (separation): also the page number in the batch
    /// </summary>
    internal class EvaluateSetFieldBatchValue : EvaluateSetFieldValue
    {
        /// <summary>
        /// The instance
        /// </summary>
        internal static new readonly EvaluateSetFieldBatchValue Instance = new EvaluateSetFieldBatchValue();

        /// <summary>
        /// to string
        /// </summary>
        /// <returns>string</returns>
        internal override string Label()
        {
            return "Set field value in the batch";
        }

        /// <summary>
        /// Tags of the macros offered
        /// </summary>
        /// <returns>Tags</returns>
        protected override string[] MacroTags()
        {
            List<string> tags = new List<string>(base.MacroTags());
            // Index 5 puts the page number right after the five batch tags, so it is listed with
            // the other batch macros.
            tags.Insert(5, "<BatchPageNumber>");
            return tags.ToArray();
        }

        /// <summary>
        /// Evaluate a value
        /// </summary>
        /// <param name="formula">Normalized text</param>
        /// <param name="lineNumber">Line number</param>
        /// <param name="jobName">Job name</param>
        /// <param name="batchName">Batch name</param>
        /// <param name="batchDocumentCount">Documents in the batch</param>
        /// <param name="batchPageCount">Pages in the batch</param>
        /// <param name="batchSheetCount">Sheets in the batch</param>
        /// <param name="batchExportTime">Export time</param>
        /// <param name="batchPageNumber">Page number in the batch</param>
        /// <param name="documentNumber">Document number</param>
        /// <param name="documentPageCount">Pages in the document</param>
        /// <param name="documentSheetCount">Sheets in the document</param>
        /// <param name="indexFieldValues">Index field values</param>
        /// <param name="originalFileName">Original file name</param>
        /// <returns>Evaluated text</returns>
        internal string Evaluate(string formula, int lineNumber, string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime,
            int batchPageNumber, int documentNumber, int documentPageCount, int documentSheetCount, IList<string> indexFieldValues, string originalFileName)
        {
            // Only the page number is set here. The base Evaluate stores everything else and runs
            // the evaluation, and it never resets this field.
            m_BatchPageNumber = batchPageNumber;
            // This call has no batch page number argument, so it binds to the
            // EvaluateSetFieldValue overload and does not recurse.
            return this.Evaluate(formula, lineNumber, jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime,
                documentNumber, documentPageCount, documentSheetCount, indexFieldValues, originalFileName);
        }
    }
}
