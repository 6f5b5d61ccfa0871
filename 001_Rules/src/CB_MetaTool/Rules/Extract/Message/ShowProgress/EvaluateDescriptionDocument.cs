using System;
using System.Collections.Generic;
using GALRANIA.Common;

namespace CB_MetaTool.Rules.Extract.Message.ShowProgress
{
    /// <summary>
    /// Evaluate the progress text shown for a document
    /// </summary>
    internal class EvaluateDescriptionDocument : EvaluateMacro
    {
        /// <summary>
        /// The instance
        /// </summary>
        internal static readonly EvaluateDescriptionDocument Instance = new EvaluateDescriptionDocument();

        /// <summary>
        /// to string
        /// </summary>
        /// <returns>string</returns>
        internal override string Label()
        {
            return "Document progress";
        }

        /// <summary>
        /// Tags of the macros offered
        /// </summary>
        /// <returns>Tags</returns>
        protected override string[] MacroTags()
        {
            // Document mode offers document number and page count but no batch page counters; each
            // tag needs a value set in Evaluate.
            return new string[] { "<BatchName>", "<BatchDocumentCount>", "<Year>", "<Month>", "<Day>", "<Hour>", "<Minute>", "<Second>",
                "<DocumentNumber>", "<DocumentPageCount>" };
        }

        /// <summary>
        /// Evaluate a progress text
        /// </summary>
        /// <param name="text">Normalized text</param>
        /// <param name="batchName">Batch name</param>
        /// <param name="batchDocumentCount">Documents in the batch</param>
        /// <param name="time">Export time</param>
        /// <param name="documentNumber">Document number</param>
        /// <param name="documentPageCount">Pages in the document</param>
        /// <param name="indexFieldValues">Index field values</param>
        /// <returns>Evaluated text</returns>
        internal string Evaluate(string text, string batchName, int batchDocumentCount, DateTime time, int documentNumber, int documentPageCount, IList<string> indexFieldValues)
        {
            // The values are held in fields of the single shared instance and read by the base
            // Evaluate(text). All of them must be set before that call, and every call overwrites
            // the previous ones.
            m_BatchName = batchName;
            m_BatchDocumentCount = batchDocumentCount;
            m_Time = time;
            m_DocumentNumber = documentNumber;
            m_DocumentPageCount = documentPageCount;
            m_IndexFieldValues = indexFieldValues;
            return this.Evaluate(text);
        }
    }
}
