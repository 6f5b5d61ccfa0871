/*
 * Turns macro tags such as "<BatchName>" or "<IndexValue3>" into text, for evaluators that derive
 * from EvaluateMacro. A derived class picks which macros it offers through MacroTags and fills the
 * protected fields with the job, batch, document, line and index values. Options then lists those
 * macros, followed by 99 index value options, and OptionValue resolves a tag only if that list
 * holds it. Date and time macros all read the single m_Time, so a text gets one consistent moment,
 * set when the instance is created unless a derived class changes it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GALRANIA.Common
{
    /// <summary>
    /// Evaluate a text with the macros of the job, batch, document, line and index values:
    /// the frame of the set field value, filter value, copy file and description evaluators
    /// </summary>
    internal abstract class EvaluateMacro : EvaluateText
    {
        /// <summary>
        /// Highest index value number offered
        /// </summary>
        private const int IndexValueCount = 99;

        /// <summary>
        /// Every macro: menu, text, value shown, help, tag
        /// </summary>
        private static readonly EvaluateOption[] m_Macros =
        {
            new EvaluateOption("Batch", "", "Job name", "{Job Name}", "Name of the scan job", "<JobName>", true),
            new EvaluateOption("Batch", "", "Batch name", "{Batch Name}", "Name of the batch", "<BatchName>", true),
            new EvaluateOption("Batch", "", "Batch document count", "{Batch Document Count}", "Number of documents in the batch", "<BatchDocumentCount>", true),
            new EvaluateOption("Batch", "", "Batch page count", "{Batch Page Count}", "Number of pages in the batch", "<BatchPageCount>", true),
            new EvaluateOption("Batch", "", "Batch sheet count", "{Batch Sheet Count}", "Number of sheets in the batch", "<BatchSheetCount>", true),
            new EvaluateOption("Batch", "", "Batch page number", "{Batch Page Number}", "Number of the page in the batch", "<BatchPageNumber>", true),
            new EvaluateOption("Date and time", "", "Year", "{Year}", "Year, 4 digits", "<Year>", true),
            new EvaluateOption("Date and time", "", "Month", "{Month}", "Month, 2 digits", "<Month>", true),
            new EvaluateOption("Date and time", "", "Day", "{Day}", "Day of the month, 2 digits", "<Day>", true),
            new EvaluateOption("Date and time", "", "Hour", "{Hour}", "Hour, 2 digits (24 hours)", "<Hour>", true),
            new EvaluateOption("Date and time", "", "Minute", "{Minute}", "Minute, 2 digits", "<Minute>", true),
            new EvaluateOption("Date and time", "", "Second", "{Second}", "Second, 2 digits", "<Second>", true),
            new EvaluateOption("Document", "", "Document number", "{Document Number}", "Number of the document in the batch", "<DocumentNumber>", true),
            new EvaluateOption("Document", "", "Document page count", "{Document Page Count}", "Number of pages in the document", "<DocumentPageCount>", true),
            new EvaluateOption("Document", "", "Document sheet count", "{Document Sheet Count}", "Number of sheets in the document", "<DocumentSheetCount>", true),
            new EvaluateOption("Document", "", "Original file name", "{Original File Name}", "Name of the file the document was imported from", "<OriginalFileName>", true),
            new EvaluateOption("Line", "", "Line number", "{Line Number}", "Number of the line (value) in the field", "<LineNumber>", true),
            new EvaluateOption("Line", "", "Line number 01", "{Line Number 01}", "Number of the line, 2 digits with leading zeros", "<LineNumberWithZero2>", true),
            new EvaluateOption("Line", "", "Line number 001", "{Line Number 001}", "Number of the line, 3 digits with leading zeros", "<LineNumberWithZero3>", true),
            new EvaluateOption("Line", "", "Line number 0001", "{Line Number 0001}", "Number of the line, 4 digits with leading zeros", "<LineNumberWithZero4>", true),
            new EvaluateOption("Line", "", "Line separator", "{Line Separator}", "Starts a new line (value)", "<LineSeparator>", true),
            new EvaluateOption("", "", "Folder separator \\", "\\", "Separates the folders of a path", "<Backslash>", true),
        };

        /// <summary>
        /// Options of this evaluator
        /// </summary>
        private EvaluateOption[] m_Options;

        /// <summary>
        /// Job name
        /// </summary>
        protected string m_JobName = string.Empty;

        /// <summary>
        /// Batch name
        /// </summary>
        protected string m_BatchName = string.Empty;

        /// <summary>
        /// Batch document, page and sheet count, page number in the batch
        /// </summary>
        protected int m_BatchDocumentCount, m_BatchPageCount, m_BatchSheetCount, m_BatchPageNumber;

        /// <summary>
        /// Date and time
        /// </summary>
        protected DateTime m_Time = DateTime.Now;

        /// <summary>
        /// Document number, page and sheet count
        /// </summary>
        protected int m_DocumentNumber, m_DocumentPageCount, m_DocumentSheetCount;

        /// <summary>
        /// Original file name
        /// </summary>
        protected string m_OriginalFileName = string.Empty;

        /// <summary>
        /// Line number
        /// </summary>
        protected int m_LineNumber = 1;

        /// <summary>
        /// Index field values
        /// </summary>
        protected IList<string> m_IndexFieldValues = new string[0];

        /// <summary>
        /// Tags of the macros this evaluator offers (index values follow)
        /// </summary>
        /// <returns>Tags</returns>
        protected abstract string[] MacroTags();

        /// <summary>
        /// Available options
        /// </summary>
        /// <returns>Options</returns>
        internal override EvaluateOption[] Options()
        {
            // The list is built on the first call and kept for the life of the instance, so
            // MacroTags is asked only once and later changes to its result are not seen.
            if (null == m_Options)
            {
                List<EvaluateOption> options = new List<EvaluateOption>();
                // Options keep the order MacroTags gives, not the order of m_Macros.
                foreach (string tag in this.MacroTags())
                {
                    // Each tag from MacroTags must be in m_Macros: Array.Find returns null for an
                    // unknown tag, and macro.Value is read on the next line.
                    EvaluateOption macro = Array.Find(m_Macros, option => option.Tag == tag);
                    options.Add(new EvaluateOption(macro, macro.Value));
                }
                // Index options always follow the macros, numbered 1 to IndexValueCount whatever
                // the number of index fields.
                for (int i = 1; i <= IndexValueCount; i++)
                {
                    // The doubled braces in the format give literal braces, so for i = 3 the shown
                    // value is "{Index Value 3}" and the tag is "<IndexValue3>".
                    options.Add(new EvaluateOption("Index values", "", string.Format("Index value {0}", i), string.Format("{{Index Value {0}}}", i), "Value of the index field", string.Format("<IndexValue{0}>", i), true));
                }
                m_Options = options.ToArray();
            }
            // Every call returns the same cached array.
            return m_Options;
        }

        /// <summary>
        /// Syntax check for value
        /// </summary>
        /// <returns>Syntax</returns>
        internal override Syntax SyntaxCheck()
        {
            return Syntax.Text;
        }

        /// <summary>
        /// Get option value
        /// </summary>
        /// <param name="tag">Tag</param>
        /// <param name="allowAllFields">true if allow all fields</param>
        /// <returns>Option value, null if the tag is unknown</returns>
        internal override string OptionValue(string tag, bool allowAllFields)
        {
            // A tag known to the switch below but not offered by this evaluator's MacroTags still
            // gives null, because only the tags in Options are accepted.
            if (!Array.Exists(this.Options(), option => option.Tag == tag))
            {
                return null;
            }
            // Prefixed tags are handled before the switch, which only holds fixed tags;
            // "<LineNumber>" does not start with "<LineNumberWithZero", so it still reaches its
            // case.
            if (tag.StartsWith("<IndexValue"))
            {
                // "<IndexValue" is 11 characters and the closing ">" is dropped: "<IndexValue12>"
                // (14 characters) gives Substring(11, 2) = "12", and the value at zero-based index
                // 11 is asked for.
                return GetValue(m_IndexFieldValues, Convert.ToInt32(tag.Substring(11, tag.Length - 12)) - 1, allowAllFields);
            }
            if (tag.StartsWith("<LineNumberWithZero"))
            {
                return m_LineNumber.ToString(new string('0', Convert.ToInt32(tag.Substring(19, tag.Length - 20))), CultureInfo.InvariantCulture);
            }
            switch (tag)
            {
                case "<JobName>": return m_JobName;
                case "<BatchName>": return m_BatchName;
                // The invariant culture keeps counts free of the thread culture's digit grouping
                // or other local formatting.
                case "<BatchDocumentCount>": return m_BatchDocumentCount.ToString(CultureInfo.InvariantCulture);
                case "<BatchPageCount>": return m_BatchPageCount.ToString(CultureInfo.InvariantCulture);
                case "<BatchSheetCount>": return m_BatchSheetCount.ToString(CultureInfo.InvariantCulture);
                case "<BatchPageNumber>": return m_BatchPageNumber.ToString(CultureInfo.InvariantCulture);
                // The date parts use fixed-width formats, so January 5 gives "01" and "05", and
                // the year always has four digits.
                case "<Year>": return m_Time.ToString("yyyy", CultureInfo.InvariantCulture);
                case "<Month>": return m_Time.ToString("MM", CultureInfo.InvariantCulture);
                case "<Day>": return m_Time.ToString("dd", CultureInfo.InvariantCulture);
                // "HH" is the 24-hour clock: 3 p.m. gives "15".
                case "<Hour>": return m_Time.ToString("HH", CultureInfo.InvariantCulture);
                case "<Minute>": return m_Time.ToString("mm", CultureInfo.InvariantCulture);
                case "<Second>": return m_Time.ToString("ss", CultureInfo.InvariantCulture);
                case "<DocumentNumber>": return m_DocumentNumber.ToString(CultureInfo.InvariantCulture);
                case "<DocumentPageCount>": return m_DocumentPageCount.ToString(CultureInfo.InvariantCulture);
                case "<DocumentSheetCount>": return m_DocumentSheetCount.ToString(CultureInfo.InvariantCulture);
                case "<OriginalFileName>": return m_OriginalFileName;
                case "<LineNumber>": return m_LineNumber.ToString(CultureInfo.InvariantCulture);
                // The line separator is a bare line feed, which is where one value is split into
                // several lines.
                case "<LineSeparator>": return "\n";
                // The folder separator is offered as a macro as well as typed, so a path such as
                // "{Job Name}\{Batch Name}" can be built from the options.
                case "<Backslash>": return "\\";
            }
            // A tag that Options lists but neither prefix nor any case matches also yields null.
            return null;
        }
    }

    /// <summary>
    /// Evaluate a validation text (mask)
    /// </summary>
    internal abstract class ValidateText : EvaluateText
    {
    }
}
