using System;
using System.Collections.Generic;
using GALRANIA.Common;

namespace VellaRel._3
{
    /// <summary>
    /// Evaluate the filter values of a database lookup
    /// </summary>
    internal class EvaluateFilterValue : EvaluateMacro
    {
        /// <summary>
        /// The instance
        /// </summary>
        internal static readonly EvaluateFilterValue Instance = new EvaluateFilterValue();

        /// <summary>
        /// to string
        /// </summary>
        /// <returns>string</returns>
        internal override string Label()
        {
            return "Filter value";
        }

        /// <summary>
        /// Tags of the macros offered
        /// </summary>
        /// <returns>Tags</returns>
        protected override string[] MacroTags()
        {
            // Only these macros are offered for a filter value. The job name, batch counts, sheet
            // counts and line number macros of EvaluateSetFieldValue are not in the list.
            return new string[] { "<BatchName>", "<Year>", "<Month>", "<Day>", "<Hour>", "<Minute>", "<Second>",
                "<DocumentNumber>", "<DocumentPageCount>", "<OriginalFileName>" };
        }

        /// <summary>
        /// Evaluate a filter value
        /// </summary>
        /// <param name="formula">Normalized text</param>
        /// <param name="batchName">Batch name</param>
        /// <param name="time">Export time</param>
        /// <param name="documentNumber">Document number</param>
        /// <param name="documentPageCount">Pages in the document</param>
        /// <param name="indexFieldValues">Index field values</param>
        /// <param name="originalFileName">Original file name</param>
        /// <returns>Evaluated text</returns>
        internal string Evaluate(string formula, string batchName, DateTime time, int documentNumber, int documentPageCount, IList<string> indexFieldValues, string originalFileName)
        {
            // Evaluate(formula) takes only the text, so every value the macros need is stored in
            // the shared instance first. Fields not set here keep what an earlier call on this
            // instance left.
            m_BatchName = batchName;
            m_Time = time;
            m_DocumentNumber = documentNumber;
            m_DocumentPageCount = documentPageCount;
            m_IndexFieldValues = indexFieldValues;
            m_OriginalFileName = originalFileName;
            return this.Evaluate(formula);
        }
    }
}
