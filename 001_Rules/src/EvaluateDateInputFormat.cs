using System;
using System.Globalization;
using System.Text.RegularExpressions;
using GALRANIA.Common;

namespace VellaRel._3
{
    /// <summary>
    /// Evaluate the format of a date value read (source format): reads the date from the value
    /// </summary>
    internal class EvaluateDateInputFormat : EvaluateText
    {
        /// <summary>
        /// The instance
        /// </summary>
        internal static readonly EvaluateDateInputFormat Instance = new EvaluateDateInputFormat();

        /// <summary>
        /// Options
        /// </summary>
        private readonly EvaluateOption[] m_Options = DateOptions(true);

        /// <summary>
        /// Date options: day, month and year shown as D, M and Y (the tags use other letters so that they are not shown values)
        /// </summary>
        /// <param name="separator">true to offer the separator (any character)</param>
        /// <returns>Options</returns>
        internal static EvaluateOption[] DateOptions(bool separator)
        {
            EvaluateOption[] options =
            {
                new EvaluateOption("Day", "", "Day 1 - 31", "D", "Day of the month, 1 or 2 digits", "<E>", true),
                new EvaluateOption("Day", "", "Day 01 - 31", "DD", "Day of the month, 2 digits", "<EE>", true),
                new EvaluateOption("Month", "", "Month 1 - 12", "M", "Month, 1 or 2 digits", "<N>", true),
                new EvaluateOption("Month", "", "Month 01 - 12", "MM", "Month, 2 digits", "<NN>", true),
                new EvaluateOption("Month", "", "Month Jan - Dec", "MMM", "Abbreviated name of the month", "<NNN>", true),
                new EvaluateOption("Month", "", "Month January - December", "MMMM", "Name of the month", "<NNNN>", true),
                new EvaluateOption("Year", "", "Year 00 - 99", "YY", "Year, 2 digits", "<XX>", true),
                new EvaluateOption("Year", "", "Year 0000 - 9999", "YYYY", "Year, 4 digits", "<XXXX>", true),
                new EvaluateOption("", "", "Any separator ?", "?", "Any character", "<Separator>", true),
            };
            // Without a separator the option is removed by its tag, and the remaining options keep
            // their order.
            return separator ? options : Array.FindAll(options, option => "<Separator>" != option.Tag);
        }

        /// <summary>
        /// to string
        /// </summary>
        /// <returns>string</returns>
        internal override string Label()
        {
            return "Date source format";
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
        /// Get option value: the pattern that reads the date part
        /// </summary>
        /// <param name="tag">Tag</param>
        /// <param name="allowAllFields">true if allow all fields</param>
        /// <returns>Option value</returns>
        internal override string OptionValue(string tag, bool allowAllFields)
        {
            switch (tag)
            {
                case "<E>": return @"(?<day>\d{1,2})";
                case "<EE>": return @"(?<day>\d{2})";
                case "<N>": return @"(?<month>\d{1,2})";
                case "<NN>": return @"(?<month>\d{2})";
                case "<NNN>": return @"(?<MMM>\p{L}+)";
                case "<NNNN>": return @"(?<MMMM>\p{L}+)";
                case "<XX>": return @"(?<year>\d{2})";
                case "<XXXX>": return @"(?<year>\d{4})";
                // In the pattern a dot matches any single character except a newline.
                case "<Separator>": return ".";
            }
            return null;
        }

        /// <summary>
        /// Read a date
        /// </summary>
        /// <param name="format">Normalized source format</param>
        /// <param name="value">Value</param>
        /// <param name="position">Length of the value read</param>
        /// <returns>Date</returns>
        internal DateTime Evaluate(string format, string value, out int position)
        {
            // Regex.Escape leaves < and > untouched, so the tags in the format survive escaping
            // while every other character is matched literally. The pattern is anchored only at
            // the start, so text after the date is allowed and position tells where it begins.
            // Ignoring case lets month names match in any case.
            Match match = Regex.Match(value, "^" + this.Evaluate(Regex.Escape(format)), RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                throw new FormatException(string.Format("'{0}' doesn't match the date format.", value));
            }
            position = match.Length;

            // Without a year the current year is used. A 2-digit year is widened by the current
            // culture's calendar, so with a TwoDigitYearMax of 2049, 49 becomes 2049 and 50
            // becomes 1950.
            int year = match.Groups["year"].Success ? Convert.ToInt32(match.Groups["year"].Value) : DateTime.Today.Year;
            // Group length is 0 when no year was captured, so only 2-digit captures are widened.
            if (2 == match.Groups["year"].Length)
            {
                year = CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(year);
            }
            int month = 1;
            // Without a month January is taken, and if several month groups matched, the last one
            // in this list wins. Month names are read in the current culture.
            foreach (string name in new string[] { "month", "MMM", "MMMM" })
            {
                if (match.Groups[name].Success)
                {
                    month = ("month" == name) ? Convert.ToInt32(match.Groups[name].Value) : DateTime.ParseExact(match.Groups[name].Value, name, CultureInfo.CurrentCulture).Month;
                }
            }
            // Without a day the 1st is used; a day that does not exist in that month makes the
            // DateTime constructor throw.
            return new DateTime(year, month, match.Groups["day"].Success ? Convert.ToInt32(match.Groups["day"].Value) : 1);
        }
    }
}
