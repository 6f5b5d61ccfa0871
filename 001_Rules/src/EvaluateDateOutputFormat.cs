using System;
using System.Globalization;
using GALRANIA.Common;

namespace VellaRel._3
{
    /// <summary>
    /// Evaluate the format of a date value written (output format)
    /// </summary>
    internal class EvaluateDateOutputFormat : EvaluateText
    {
        /// <summary>
        /// The instance
        /// </summary>
        internal static readonly EvaluateDateOutputFormat Instance = new EvaluateDateOutputFormat();

        /// <summary>
        /// Options
        /// </summary>
        private readonly EvaluateOption[] m_Options = EvaluateDateInputFormat.DateOptions(false);

        /// <summary>
        /// Date written
        /// </summary>
        private DateTime m_Date;

        /// <summary>
        /// to string
        /// </summary>
        /// <returns>string</returns>
        internal override string Label()
        {
            // Shown as the name of this evaluator, including in the error UpdateMenu raises for an
            // option it can't evaluate.
            return "Date output format";
        }

        /// <summary>
        /// Available options
        /// </summary>
        /// <returns>Options</returns>
        internal override EvaluateOption[] Options()
        {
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
        /// Get option value: the date part
        /// </summary>
        /// <param name="tag">Tag</param>
        /// <param name="allowAllFields">true if allow all fields</param>
        /// <returns>Option value</returns>
        internal override string OptionValue(string tag, bool allowAllFields)
        {
            switch (tag)
            {
                // "<E>" and "<N>" have no leading zero, while "<EE>" and "<NN>" always give two
                // digits: day 5 of month 3 gives 5, 05, 3 and 03.
                case "<E>": return m_Date.Day.ToString(CultureInfo.InvariantCulture);
                case "<EE>": return m_Date.ToString("dd", CultureInfo.InvariantCulture);
                case "<N>": return m_Date.Month.ToString(CultureInfo.InvariantCulture);
                case "<NN>": return m_Date.ToString("MM", CultureInfo.InvariantCulture);
                // Month names use the current culture, so the same format writes different text on
                // a machine with another language. The numeric parts use the invariant culture.
                case "<NNN>": return m_Date.ToString("MMM", CultureInfo.CurrentCulture);
                case "<NNNN>": return m_Date.ToString("MMMM", CultureInfo.CurrentCulture);
                // "yy" keeps the last two digits of the year, e.g. a year ending in 07 gives "07".
                case "<XX>": return m_Date.ToString("yy", CultureInfo.InvariantCulture);
                case "<XXXX>": return m_Date.ToString("yyyy", CultureInfo.InvariantCulture);
            }
            // null means the tag is not known here. UpdateMenu rejects such an option and Evaluate
            // throws on it.
            return null;
        }

        /// <summary>
        /// Write a date
        /// </summary>
        /// <param name="format">Normalized output format</param>
        /// <param name="date">Date</param>
        /// <returns>Date written</returns>
        internal string Evaluate(string format, DateTime date)
        {
            // OptionValue reads the date from this field, so it must be set before the text is
            // evaluated.
            m_Date = date;
            return this.Evaluate(format);
        }
    }
}
