using System;
using System.Collections.Generic;
using GALRANIA.Common;

namespace CB_MetaTool.Rules.Edit.AddFolder
{
    /// <summary>
    /// Evaluate the folder (Windows path) that documents are copied from or to
    /// </summary>
    internal class EvaluateDocumentCopyFile : EvaluateMacro
    {
        /// <summary>
        /// The instance
        /// </summary>
        internal static readonly EvaluateDocumentCopyFile Instance = new EvaluateDocumentCopyFile();

        /// <summary>
        /// to string
        /// </summary>
        /// <returns>string</returns>
        internal override string Label()
        {
            return "Folder";
        }

        /// <summary>
        /// Syntax check for value
        /// </summary>
        /// <returns>Syntax</returns>
        internal override Syntax SyntaxCheck()
        {
            return Syntax.WindowsPath;
        }

        /// <summary>
        /// Tags of the macros offered
        /// </summary>
        /// <returns>Tags</returns>
        protected override string[] MacroTags()
        {
            return new string[] { "<BatchName>", "<Year>", "<Month>", "<Day>", "<Hour>", "<Minute>", "<Second>",
                "<DocumentNumber>", "<DocumentPageCount>", "<Backslash>" };
        }

        /// <summary>
        /// Evaluate a folder
        /// </summary>
        /// <param name="format">Normalized text</param>
        /// <param name="batchName">Batch name</param>
        /// <param name="time">Time</param>
        /// <param name="documentNumber">Document number</param>
        /// <param name="documentPageCount">Pages in the document</param>
        /// <param name="indexFieldValues">Index field values</param>
        /// <returns>Evaluated path</returns>
        internal string Evaluate(string format, string batchName, DateTime time, int documentNumber, int documentPageCount, IList<string> indexFieldValues)
        {
            // These are stored on the shared Instance, so each call replaces the previous call's
            // values before the macros are evaluated.
            m_BatchName = batchName;
            m_Time = time;
            m_DocumentNumber = documentNumber;
            m_DocumentPageCount = documentPageCount;
            m_IndexFieldValues = indexFieldValues;
            // The format is expected to be normalized already, as the dialog does with Normalize
            // before calling.
            return this.Evaluate(format);
        }
    }
}
