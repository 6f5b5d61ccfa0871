using System;
using System.Collections.Generic;
using GALRANIA.Common;

namespace CB_MetaTool.Rules.Extract.Message.ShowProgress
{
    /// <summary>
    /// Evaluate the progress text shown for a page of the batch
    /// </summary>
    internal class EvaluateDescriptionBatch : EvaluateMacro
    {
        /// <summary>
        /// The instance
        /// </summary>
        internal static readonly EvaluateDescriptionBatch Instance = new EvaluateDescriptionBatch();

        /// <summary>
        /// to string
        /// </summary>
        /// <returns>string</returns>
        internal override string Label()
        {
            return "Batch progress";
        }

        /// <summary>
        /// Tags of the macros offered
        /// </summary>
        /// <returns>Tags</returns>
        protected override string[] MacroTags()
        {
            // Batch mode offers the batch page counters but no document macros; each tag needs a
            // value set in Evaluate.
            return new string[] { "<BatchName>", "<BatchDocumentCount>", "<BatchPageCount>", "<BatchPageNumber>",
                "<Year>", "<Month>", "<Day>", "<Hour>", "<Minute>", "<Second>" };
        }

        /// <summary>
        /// Evaluate a progress text
        /// </summary>
        /// <param name="text">Normalized text</param>
        /// <param name="batchName">Batch name</param>
        /// <param name="batchDocumentCount">Documents in the batch</param>
        /// <param name="time">Export time</param>
        /// <param name="batchPageNumber">Page number in the batch</param>
        /// <param name="batchPageCount">Pages in the batch</param>
        /// <param name="indexFieldValues">Index field values</param>
        /// <returns>Evaluated text</returns>
        internal string Evaluate(string text, string batchName, int batchDocumentCount, DateTime time, int batchPageNumber, int batchPageCount, IList<string> indexFieldValues)
        {
            // The values are held in fields of the single shared instance and read by the base
            // Evaluate(text). All of them must be set before that call, and every call overwrites
            // the previous ones.
            m_BatchName = batchName;
            m_BatchDocumentCount = batchDocumentCount;
            m_Time = time;
            m_BatchPageNumber = batchPageNumber;
            m_BatchPageCount = batchPageCount;
            m_IndexFieldValues = indexFieldValues;
            return this.Evaluate(text);
        }
    }
}
