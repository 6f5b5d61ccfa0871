/*
 * Checks the format rules by saving and loading them with the settings, then applying them to a
 * document's index values. Format names the fields F0, F1 and so on in the order of the given
 * values, so each rule targets a value by its position. The DocumentConverted constructor applies
 * the loaded rules, and the formatted values are read back by index. The constructor sets an
 * English culture before each test, since number, currency and month output depend on it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using CB_MetaTool.Rules.Extract;
using CB_MetaTool.Rules.Format.Arabic;
using CB_MetaTool.Rules.Format.Case;
using CB_MetaTool.Rules.Format.Date;
using CB_MetaTool.Rules.Format.Number;
using CB_MetaTool.Rules.Format.Text;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using VellaRel._3;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> The format rules, kept in the job's settings and read back, then applied to a document's index values as the connector does (BatchFormatted). </summary>
    public class FormatRuleTests
    {
        public FormatRuleTests()
        {
            // xUnit creates an instance per test, so this runs before each one.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
        }

        /// <summary> Fields F0, F1... hold the values; the rules go through the settings and are applied; the fields' values come back. </summary>
        static string[] Format(string[] values, params IFormatRule[] rules)
        {
            var stream = new MemoryStream();
            new MetaToolSettings { FormatRules = rules }.Serialize("id", stream);
            var settings = new MetaToolSettings();
            using (var reader = new Deserializer(new MemoryStream(stream.ToArray())))
                settings.Deserialize(reader);
            // The round trip must keep the rule types in order before the rules are applied.
            Assert.Equal(rules.Select(r => r.GetType()), settings.FormatRules.Select(r => r.GetType()));

            var document = new DocumentFromDisk
            {
                m_Number = 1,
                m_Valid = true,
                m_IndexId = values.Select(v => Guid.NewGuid()).ToArray(),
                m_IndexLabel = values.Select((v, i) => "F" + i).ToArray(),
                m_IndexValue = values,
                m_Page = new IPage[0],
            };
            // The loaded rules, not the given instances, are applied, so a property that is not
            // read back shows up as a wrong result.
            var converted = new DocumentConverted(true, new List<IExporter>(), new ProgressSettings(), "1", "Job", null, "B1", 1, 0, 0, DateTime.Now, document, settings.FormatRules);
            // Each field index is mapped to the value GetIndexDataValue returns after formatting.
            return Enumerable.Range(0, values.Length).Select(converted.GetIndexDataValue).ToArray();
        }

        [Fact]
        public void ChangeCase()
        {
            // Word case capitalizes the first letter of each word and lowercases the rest; '\n'
            // and runs of spaces stay as they are.
            Assert.Equal(new[] { "HELLO WORLD\nA", "hello world", "Hello World  X" }, Format(new[] { "hello wORLD\na", "Hello WORLD", "hELLO wORLD  x" },
                new CRuleFormatCase { IndexFieldName = "F0", OutputCase = CRuleFormatCase.Case.Upper },
                new CRuleFormatCase { IndexFieldName = "F1", OutputCase = CRuleFormatCase.Case.Lower },
                new CRuleFormatCase { IndexFieldName = "F2", OutputCase = CRuleFormatCase.Case.Word }));
        }

        [Fact]
        public void Arabic()
        {
            // right-to-left text: its text and number parts in reverse order; left-to-right text stays
            Assert.Equal(new[] { "2024 \u0631\u0642\u0645", "7 \u0628 12", "No 2024" }, Format(new[] { "\u0631\u0642\u0645 2024", "12 \u0628 7", "No 2024" },
                new CRuleFormatArabic { IndexFieldName = "F0" },
                new CRuleFormatArabic { IndexFieldName = "F1" },
                new CRuleFormatArabic { IndexFieldName = "F2" }));
            // the space before a text part goes after it, as the part turns
            Assert.Equal(new[] { "7\u0628 12" }, Format(new[] { "12 \u06287" }, new CRuleFormatArabic { IndexFieldName = "F0" }));
        }

        /// <summary>
        /// '?' in a source format matches any one separator; each line of a multi-line value is
        /// checked and formatted on its own.
        /// </summary>
        [Fact]
        public void Date()
        {
            // a value that doesn't match the source format is dropped
            Assert.Equal(new[] { "2024-03-05", "05.03.24" }, Format(new[] { "05/03/2024\nnot a date", "March 5, 2024" },
                new CRuleFormatDate { IndexFieldName = "F0", SourceFormat = EvaluateDateInputFormat.Instance.Normalize("DD?MM?YYYY"), OutputFormat = EvaluateDateOutputFormat.Instance.Normalize("YYYY-MM-DD") },
                new CRuleFormatDate { IndexFieldName = "F1", SourceFormat = EvaluateDateInputFormat.Instance.Normalize("MMMM D, YYYY"), OutputFormat = EvaluateDateOutputFormat.Instance.Normalize("DD.MM.YY") }));
        }

        /// <summary>
        /// With LeadingZeros, Length is the width of the output; traced below, 42 padded to 8
        /// digits gives "00000042", and with '.' as group separator the groups are marked too,
        /// "00.000.042".
        /// </summary>
        static CRuleFormatNumber Number(string field, bool bothSeparators, string decimalSeparator, string groupSeparator, int decimals, bool leadingZeros = false, int length = 8) =>
            new CRuleFormatNumber { IndexFieldName = field, OutputFormat = CRuleFormatNumber.NumberFormat.Number, BothSeparators = bothSeparators, DecimalSeparator = decimalSeparator,
                GroupSeparator = groupSeparator, Decimals = decimals, LeadingZeros = leadingZeros, Length = length };

        [Fact]
        public void NumberFormat()
        {
            // F0 accepts both ',' and '.' in the input, so "1,234.5" reads as 1234.5 and is
            // written with ',' decimals and '.' groups; "abc" is dropped and "12 3.5" gives two
            // numbers.
            Assert.Equal(new[] { "1.234,50\n7,00\n12,00 3,50", "1,23", "00000042", "00.000.042" }, Format(new[] { "1,234.5\n7\nabc\n12 3.5", "1,234.5", "42", "42" },
                Number("F0", true, ",", ".", 2),
                Number("F1", false, ",", ".", 2),   // only ',' is the decimal symbol: 1.2345
                Number("F2", true, ".", "", 0, true),
                Number("F3", true, ".", ".", 0, true)));
            // a space before or after the number
            Assert.Equal(new[] { "8,00" }, Format(new[] { " 8 " }, Number("F0", true, ",", ".", 2)));
        }

        [Fact]
        public void Currency()
        {
            // Clone gives a writable copy, since a culture from GetCultureInfo has a read-only
            // NumberFormat.
            var euro = (NumberFormatInfo)CultureInfo.GetCultureInfo("en-US").NumberFormat.Clone();
            euro.CurrencySymbol = "\u20ac";
            euro.CurrencyDecimalSeparator = ",";
            euro.CurrencyGroupSeparator = ".";
            // Pattern 3 puts the currency symbol after the number, separated by a space.
            euro.CurrencyPositivePattern = 3;
            // With CurrencyFormat set, the value is written as currency in that format; as the
            // second result shows, "1234,5" is read with that format's ',' as decimal separator.
            Assert.Equal(new[] { "$1,234.50", "1.234,50 \u20ac" }, Format(new[] { "1234.5", "1234,5" },
                new CRuleFormatNumber { IndexFieldName = "F0", BothSeparators = false, CurrencyFormat = CultureInfo.GetCultureInfo("en-US").NumberFormat },
                new CRuleFormatNumber { IndexFieldName = "F1", BothSeparators = false, CurrencyFormat = euro }));
        }

        [Fact]
        public void Text()
        {
            // Each '?' takes one character of the value. Traced below, "55512" fills the first
            // five positions and the output stops after them, "(555) 12"; right-aligned "1234567"
            // fills the last seven positions, "123-4567".
            string mask = EvaluateTextOutputFormat.Instance.Normalize("(???) ???-????");
            // left: the value fills the mask from its start; right: from its end, the mask's text before its first character kept
            Assert.Equal(new[] { "(555) 123-4567", "(555) 12", "(123-4567" }, Format(new[] { "5551234567", "55512", "1234567" },
                new CRuleFormatText { IndexFieldName = "F0", OutputFormat = mask },
                new CRuleFormatText { IndexFieldName = "F1", OutputFormat = mask },
                new CRuleFormatText { IndexFieldName = "F2", OutputFormat = mask, HAlignment = CRuleFormatText.Alignment.Far }));
        }
    }
}
