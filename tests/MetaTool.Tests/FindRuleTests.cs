/*
 * Runs the extraction find rules on one invoice page and checks the value they leave in a result
 * field. The page's text is made once, lazily: a PDF is written with PdfPig, an external program
 * extracts its text to a file, and the lines read back become the source field. Extract builds a
 * two-field document, calls StartExtract on every rule, lets the DocumentConverted constructor
 * apply them, then calls EndExtract and returns the second field. Tests vary the match type, line
 * selection, append, clear and duplicate options, and check that rules survive serialization,
 * including an older stored rule read as the mask rule.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CB_MetaTool.Rules;
using CB_MetaTool.Rules.Extract;
using CB_MetaTool.Rules.Extract.Find.LineLineNumber;
using CB_MetaTool.Rules.Extract.Find.LineMask;
using CB_MetaTool.Rules.Extract.Find.Number;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using VellaRel._3;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> The find rules (Find line with mask / words, Find line with line number, Find number) on the text of a page, as extraction runs them. </summary>
    public class FindRuleTests
    {
        /// <summary> The lines of an invoice page as the OCR rule puts them into a field: the PDF text that CB_MetaTool_Ext.exe (004) writes, one value per line. </summary>
        static readonly Lazy<string[]> Page = new Lazy<string[]>(() =>
        {
            // The order of these lines is the line numbering the tests rely on: 1 is the first
            // line, -1 the last.
            string[] lines =
            {
                "ACME Supplies Ltd",
                "Invoice No: INV-2024-0815",
                "Date: 15.01.2026 Customer 10042",
                "Widget 2 x 12.50 25.00",
                "Gadget 1 x 1,234.56 1,234.56",
                "Total 1,259.56",
                "Payment within 30 days",
                "Total due see above",
            };
            // The text file is read from the path Path.ChangeExtension builds from this PDF path,
            // so the external program must write it there.
            var pdf = Path.Combine(Programs.TempFolder(), "invoice.pdf");
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            var page = builder.AddPage(PageSize.A4);
            for (int i = 0; i < lines.Length; i++)
                page.AddText(lines[i], 12, new UglyToad.PdfPig.Core.PdfPoint(72, 720 - 20 * i), font);
            File.WriteAllBytes(pdf, builder.Build());
            // Exit code 0 is required; any other code fails the first test that reads Page.
            Assert.Equal(0, Programs.Run(Programs.Bin("004_JSLib", "CB_MetaTool_Ext.exe"), $"\"{pdf}\""));
            return File.ReadAllLines(Path.ChangeExtension(pdf, "_0000.TXT"));
        });

        /// <summary> Runs the rules on a document whose field Text holds the page and Result the given value (lines joined by '\n'); returns Result. </summary>
        internal static string Extract(string result, params IExtractRule[] rules)
        {
            // Field 0 "Text" is the source the rules read; field 1 "Result" is the target, preset
            // to the given value so tests can check clearing, keeping and appending.
            var document = new DocumentFromDisk
            {
                m_IndexId = new[] { Guid.NewGuid(), Guid.NewGuid() },
                m_IndexLabel = new[] { "Text", "Result" },
                m_IndexValue = new[] { string.Join("\n", Page.Value), result },
                m_Page = new IPage[0],
            };
            // StartExtract and EndExtract bracket the conversion, as in a real extraction run.
            foreach (var rule in rules) rule.StartExtract();
            // Constructing DocumentConverted with the rules runs them on the document; Result is
            // read only afterwards.
            var converted = new DocumentConverted(true, new List<IExporter>(), new ProgressSettings(), "1", "Job", null, "B1", 1, 1, 1, DateTime.Now, document, rules);
            foreach (var rule in rules) rule.EndExtract();
            return converted.GetIndexDataValue(1);
        }

        /// <summary>
        /// AcceptLength is the length of the raw mask, taken before normalization; with the default
        /// empty mask and accept words, the rule searches by words.
        /// </summary>
        static CRuleFindLineMask LineMask(string mask = "", string[] accept = null, string[] reject = null) => new CRuleFindLineMask
        {
            IndexFieldName = "Result", SourceFieldName = "Text",
            AcceptMask = ValidateMask.Instance.Normalize(mask), AcceptLength = mask.Length,
            AcceptWords = accept ?? new string[0], RejectWords = reject ?? new string[0],
        };

        [Fact]
        public void FindLineWithMask()
        {
            Assert.Equal("Invoice No: INV-2024-0815", Extract("", LineMask("INV-9999-9999")));
            // whole word: a mask that matches only inside a word finds nothing, and the old value is cleared
            Assert.Equal("", Extract("old", LineMask("NV-9999-9999")));
            // With WholeWord off, the same mask may match inside "INV-…", so the line is found.
            var partOfWord = LineMask("NV-9999-9999");
            partOfWord.WholeWord = false;
            Assert.Equal("Invoice No: INV-2024-0815", Extract("", partOfWord));
            // whole word: a space inside the match only where the mask has a separator ("2 x" in the middle of the line)
            Assert.Equal("", Extract("", LineMask("9BA")));
            // With '?' in the mask, the "2 x" and "1 x" matches are accepted, so both item lines
            // come back, joined by '\n' in page order.
            Assert.Equal("Widget 2 x 12.50 25.00\nGadget 1 x 1,234.56 1,234.56", Extract("", LineMask("9?A")));
        }

        [Fact]
        public void FindLineWithWords()
        {
            // several matches: all, first, last; reject words; case
            Assert.Equal("Total 1,259.56\nTotal due see above", Extract("", LineMask(accept: new[] { "total" })));
            // The check above shows accept words ignore case by default; First and Last keep only
            // one of the matching lines.
            var first = LineMask(accept: new[] { "Total" });
            first.MatchType = CRuleFindLineMask.Match.First;
            Assert.Equal("Total 1,259.56", Extract("", first));
            var last = LineMask(accept: new[] { "Total" });
            last.MatchType = CRuleFindLineMask.Match.Last;
            Assert.Equal("Total due see above", Extract("", last));
            // A reject word drops any matching line that contains it, leaving only the first Total
            // line.
            Assert.Equal("Total 1,259.56", Extract("", LineMask(accept: new[] { "Total" }, reject: new[] { "due" })));
            var matchCase = LineMask(accept: new[] { "total" });
            matchCase.CaseSensitive = true;
            // Case-sensitive "total" matches no line; with ClearIfBlank off, the previous value
            // stays.
            matchCase.ClearIfBlank = false;
            Assert.Equal("kept", Extract("kept", matchCase));
        }

        [Fact]
        public void FindLineSelectsLinesAfterTheMatch()
        {
            var second = LineMask(accept: new[] { "Invoice" });
            // Second returns the line after the found one instead of the found line.
            second.Lines = CRuleFindLineMask.LineSelection.Second;
            Assert.Equal("Date: 15.01.2026 Customer 10042", Extract("", second));
            var both = LineMask(accept: new[] { "Invoice" });
            both.Lines = CRuleFindLineMask.LineSelection.FirstAndSecond;
            Assert.Equal("Invoice No: INV-2024-0815\nDate: 15.01.2026 Customer 10042", Extract("", both));
            // custom list relative to the found line: 1 is the line itself, -1 the one before; past the end is left out
            var custom = LineMask(accept: new[] { "Total" });
            custom.MatchType = CRuleFindLineMask.Match.Last;
            custom.Lines = CRuleFindLineMask.LineSelection.CustomList;
            // Traced on the last Total line, the page's last line: -1 gives "Payment within 30
            // days"; 2 would be the line after it, which does not exist, so it is dropped.
            custom.CustomSelection = "-1, 2";
            Assert.Equal("Payment within 30 days", Extract("", custom));
        }

        [Fact]
        public void FindLineAppendsAndDeletesDuplicates()
        {
            var append = LineMask(accept: new[] { "Total" });
            append.AppendToField = true;
            // The old value differs from the first found line only in case, and that found line is
            // dropped, so the duplicate check ignores case; the remaining line is appended after
            // '\n'.
            append.DeleteDuplicates = true;
            Assert.Equal("TOTAL 1,259.56\nTotal due see above", Extract("TOTAL 1,259.56", append));
        }

        [Fact]
        public void FindLineWithLineNumber()
        {
            // Traced on the eight lines: 1 is the first, -2--1 runs from the second-last to the
            // last, and 20 is past the end and left out.
            var rule = new CRuleFindLineLineNumber { IndexFieldName = "Result", SourceFieldName = "Text", LineNumbers = "1, -2--1, 20" };
            Assert.Equal("ACME Supplies Ltd\nPayment within 30 days\nTotal due see above", Extract("old", rule));
            rule.LineNumbers = "2";
            rule.AppendToField = true;
            Assert.Equal("old\nInvoice No: INV-2024-0815", Extract("old", rule));
            // an invalid list finds no line: the value is cleared, or kept
            rule.LineNumbers = "3-1";
            Assert.Equal("", Extract("old", rule));
            rule.ClearIfBlank = false;
            Assert.Equal("old", Extract("old", rule));
        }

        [Fact]
        public void FindNumber()
        {
            // Only '.' counts as decimal separator and exactly two decimals are required, so
            // "1,234.56" is read with ',' as group separator, while dates and whole numbers are
            // skipped.
            var rule = new CRuleFindNumber { IndexFieldName = "Result", SourceFieldName = "Text", DecimalSeparator = new[] { "." }, MinimumDecimals = 2, MaximumDecimals = 2 };
            // All returns every match in page order, including the repeated 1,234.56.
            Assert.Equal("12.50\n25.00\n1,234.56\n1,234.56\n1,259.56", Extract("", rule));
            rule.MatchType = CRuleFindNumber.Match.Highest;
            // Highest and Lowest compare numeric values: 1,259.56 beats 25.00 although it sorts
            // lower as text.
            Assert.Equal("1,259.56", Extract("", rule));
            rule.MatchType = CRuleFindNumber.Match.Lowest;
            Assert.Equal("12.50", Extract("", rule));
            rule.MatchType = CRuleFindNumber.Match.All;
            rule.Range = true;
            rule.MinimumValue = 20;
            rule.MaximumValue = 1000;
            // Only 25.00 lies between 20 and 1000; 12.50 is below, and the amounts in the
            // thousands are above.
            Assert.Equal("25.00", Extract("", rule));
            // no decimals: whole numbers only as whole words (not 15.01.2026, not 1,234)
            var whole = new CRuleFindNumber { IndexFieldName = "Result", SourceFieldName = "Text", DecimalSeparator = new[] { "." }, MinimumDecimals = 0, MaximumDecimals = 0 };
            // Traced in page order: 10042 from the date line, 2 and 1 from the item lines, 30 from
            // the payment line.
            Assert.Equal("10042\n2\n1\n30", Extract("", whole));
        }

        [Fact]
        public void RulesAreKeptWithTheSettingsAndReadBack()
        {
            var lineMask = LineMask(accept: new[] { "Total" });
            lineMask.Lines = CRuleFindLineMask.LineSelection.CustomList;
            // "1, 2" keeps each found line and the one after it; the last Total line has no next
            // line, so three lines result, as the expectation below shows.
            lineMask.CustomSelection = "1, 2";
            var settings = new MetaToolSettings
            {
                ExtractRules = new IExtractRule[]
                {
                    lineMask,
                    new CRuleFindLineLineNumber { IndexFieldName = "Result", SourceFieldName = "Text", LineNumbers = "-1" },
                    new CRuleFindNumber { IndexFieldName = "Result", SourceFieldName = "Text", DecimalSeparator = new[] { ",", "." }, MinimumDecimals = 2, MaximumDecimals = 2, MatchType = CRuleFindNumber.Match.Last, Description = "amount" },
                },
            };
            var stream = new MemoryStream();
            // The settings are written to a memory stream and read into a new instance; rule
            // types, the description and the extraction results must all survive.
            settings.Serialize("", stream);
            var read = (MetaToolSettings)new MetaToolSettings().Deserialize(new Deserializer(new MemoryStream(stream.ToArray())));

            Assert.Equal(settings.ExtractRules.Select(r => r.GetType()), read.ExtractRules.Select(r => r.GetType()));
            Assert.Equal("amount", read.ExtractRules[2].Description);
            // -1 picks the page's last line; the number rule with Last returns the last
            // two-decimal number, 1,259.56.
            Assert.Equal(new[] { "Total 1,259.56\nPayment within 30 days\nTotal due see above", "Total due see above", "1,259.56" },
                read.ExtractRules.Select(r => Extract("", r)));
        }

        [Fact]
        public void OldFindLineWithWordsIsReadAsFindLineWithMask()
        {
            var stream = new MemoryStream();
            // Writes by hand the fields of the older stored find-words rule, in the order the
            // reader expects; the Guid passed below selects that rule type.
            using (var writer = new Serializer(stream))
            {
                writer.Write(5); // version of CRuleFindLineWords
                writer.Write(true); writer.Write("Result"); writer.Write("Text");
                writer.Write(true); writer.Write(false); writer.Write(false); writer.Write(true); writer.Write(false); // whole word, case, append, clear, duplicates
                writer.Write(new[] { "Invoice", "Date" }); writer.Write(new[] { "Customer" });
                writer.Write(false); writer.Write((int)CRuleFindLineMask.Match.All); writer.Write("words");
            }
            // DeserializeExtractRule picks the reader by the Guid and returns a CRuleFindLineMask
            // built from the old fields.
            var rule = MetaToolSettings.DeserializeExtractRule(new Deserializer(new MemoryStream(stream.ToArray())), new Guid("1F79440F-5009-4904-A5D3-2FD47BBF8DCD"));

            Assert.IsType<CRuleFindLineMask>(rule);
            // Accept words Invoice and Date with reject word Customer: the date line contains
            // "Customer" and is dropped, leaving the invoice line.
            Assert.Equal("Invoice No: INV-2024-0815", Extract("", rule));
        }
    }
}
