/*
 * Checks the macro evaluators, which turn setup texts into normalized formulas and then into
 * values. Each test normalizes a text as the setup dialogs show it, evaluates it against fixed
 * batch and document arguments, and compares the output. Some tests also check that Localize turns
 * a normalized formula back into the shown text. The constructor sets the thread culture before
 * every test, since month names and number output depend on it. Unknown macros are expected to
 * throw at Normalize, or at Evaluate when an already normalized "<Foo>" is passed in.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using CB_MetaTool.Rules;
using CB_MetaTool.Rules.Edit.AddFolder;
using CB_MetaTool.Rules.Extract.Message.ShowProgress;
using VellaRel._3;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> The macro evaluators: a text as the setup dialogs show it, normalized as the rules keep it, then evaluated. </summary>
    public class EvaluatorTests
    {
        /// <summary>
        /// A fixed timestamp, so the year and month macros give the same output on every run.
        /// </summary>
        static readonly DateTime Time = new DateTime(2024, 3, 5, 7, 8, 9);
        static readonly List<string> Values = new List<string> { "INV-1", "ACME" };

        public EvaluatorTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test; the month
            // name expected in Dates relies on an English culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
        }

        [Fact]
        public void SetFieldValue()
        {
            var names = new List<string> { "Invoice", "Supplier" };
            // Registers the field names that {@Name} macros may refer to; Normalize resolves
            // {@Supplier} against this list.
            EvaluateSetFieldValue.Instance.UpdateMenu(null, null, names);
            string formula = EvaluateSetFieldValue.Instance.Normalize("{Job Name}/{Batch Name}: {@Supplier} \"{Document Number}\"{Line Separator}{Line Number 001} {Year}-{Month}");
            // Traced against the expected text: the first argument, 7, is the line number, padded
            // to three digits by {Line Number 001}; 4, after Time, is the document number; {Line
            // Separator} becomes '\n'.
            Assert.Equal("Scan/B1: ACME \"4\"\n007 2024-03", EvaluateSetFieldValue.Instance.Evaluate(formula, 7, "Scan", "B1", 1, 2, 3, Time, 4, 5, 6, Values.ToArray(), "a.tif"));
            Assert.Equal("{Job Name}/{Batch Name}: {@Supplier} \"{Document Number}\"{Line Separator}{Line Number 001} {Year}-{Month}", EvaluateSetFieldValue.Instance.Localize(formula));

            EvaluateSetFieldBatchValue.Instance.UpdateMenu(null, null, names);
            // The batch evaluator takes one more argument after Time; "page 8 of 2" shows the page
            // number comes from that 8 and the page count from the 2 before Time.
            Assert.Equal("page 8 of 2, a.tif", EvaluateSetFieldBatchValue.Instance.Evaluate(EvaluateSetFieldBatchValue.Instance.Normalize("page {Batch Page Number} of {Batch Page Count}, {Original File Name}"), 1, "Scan", "B1", 1, 2, 3, Time, 8, 4, 5, 6, Values.ToArray(), "a.tif"));
            // a page number only the batch evaluator knows
            Assert.ThrowsAny<Exception>(() => EvaluateSetFieldValue.Instance.Normalize("{Batch Page Number}"));
        }

        [Fact]
        public void DocumentValues()
        {
            // Here the 3 after Time is the document number, and {Index Value 2} selects the second
            // value, ACME.
            Assert.Equal("B1 3 ACME", EvaluateFilterValue.Instance.Evaluate(EvaluateFilterValue.Instance.Normalize("{Batch Name} {Document Number} {Index Value 2}"), "B1", Time, 3, 9, Values.ToArray(), "a.tif"));
            // The 5 before Time is the batch document count, 3 the document number and 9 the
            // document page count.
            Assert.Equal("Document 3 of 5, 9 pages", EvaluateDescriptionDocument.Instance.Evaluate(EvaluateDescriptionDocument.Instance.Normalize("Document {Document Number} of {Batch Document Count}, {Document Page Count} pages"), "B1", 5, Time, 3, 9, Values));
            // The batch description evaluator reads the same 3 and 9 as page number and page
            // count.
            Assert.Equal("Page 3 of 9", EvaluateDescriptionBatch.Instance.Evaluate(EvaluateDescriptionBatch.Instance.Normalize("Page {Batch Page Number} of {Batch Page Count}"), "B1", 5, Time, 3, 9, Values));
            // a Windows path: '/' becomes '\', a macro the evaluator doesn't know stays as text with its '<'
            Assert.Equal(@"C:\In\B1\2024\INV-1\<Foo>", EvaluateDocumentCopyFile.Instance.Evaluate(EvaluateDocumentCopyFile.Instance.Normalize(@"C:\In/{Batch Name}\{Year}\{Index Value 1}\<Foo>"), "B1", Time, 3, 9, Values));
        }

        [Fact]
        public void UnknownTag()
        {
            // An unknown {…} macro already fails at Normalize.
            Assert.ThrowsAny<Exception>(() => EvaluateSetFieldValue.Instance.Normalize("{Foo}"));
            // "<Foo>" is how a normalized formula writes a macro; as the Dates test shows,
            // Normalize quotes plain text, so only an unquoted unknown macro like this one reaches
            // Evaluate and throws.
            Assert.ThrowsAny<Exception>(() => EvaluateSetFieldValue.Instance.Evaluate("<Foo>", 1, "Scan", "B1", 1, 2, 3, Time, 4, 5, 6, Values.ToArray(), "a.tif"));
            Assert.ThrowsAny<Exception>(() => EvaluateSetFieldBatchValue.Instance.Evaluate("<Foo>", 1, "Scan", "B1", 1, 2, 3, Time, 8, 4, 5, 6, Values.ToArray(), "a.tif"));
            Assert.ThrowsAny<Exception>(() => EvaluateFilterValue.Instance.Evaluate("<Foo>", "B1", Time, 3, 9, Values.ToArray(), "a.tif"));
            Assert.ThrowsAny<Exception>(() => EvaluateDocumentCopyFile.Instance.Evaluate("<Foo>", "B1", Time, 3, 9, Values));
            Assert.ThrowsAny<Exception>(() => EvaluateDescriptionDocument.Instance.Evaluate("<Foo>", "B1", 5, Time, 3, 9, Values));
            Assert.ThrowsAny<Exception>(() => EvaluateDescriptionBatch.Instance.Evaluate("<Foo>", "B1", 5, Time, 3, 9, Values));
            // The date input evaluator also reports, through its out parameter, how far it read.
            Assert.ThrowsAny<Exception>(() => EvaluateDateInputFormat.Instance.Evaluate("<Foo>", "2024", out int position));
            Assert.ThrowsAny<Exception>(() => EvaluateDateOutputFormat.Instance.Evaluate("<Foo>", Time));
            Assert.ThrowsAny<Exception>(() => ValidateMask.Instance.Normalize("{Foo}"));
        }

        [Fact]
        public void Dates()
        {
            // the default format of Calculate date
            Assert.Equal("\"\"<XXXX>\"/\"<NN>\"/\"<EE>\"\"", EvaluateDateInputFormat.Instance.Normalize("YYYY/MM/DD"));
            // '?' matches any one separator and MMM matches the lowercase "mar"; reading stops
            // after the two-digit year, so position 8 is the length of "5-mar-24" and " paid"
            // stays unread.
            DateTime date = EvaluateDateInputFormat.Instance.Evaluate(EvaluateDateInputFormat.Instance.Normalize("D?MMM?YY"), "5-mar-24 paid", out int position);
            Assert.Equal(new DateTime(2024, 3, 5), date);
            Assert.Equal(8, position);
            // MMMM writes the full month name in the current culture.
            Assert.Equal("05.03.2024 (March)", EvaluateDateOutputFormat.Instance.Evaluate(EvaluateDateOutputFormat.Instance.Normalize("DD.MM.YYYY (MMMM)"), date));
            // YYYY expects four digits but the text starts with "05/0", so parsing throws instead
            // of returning a date.
            Assert.ThrowsAny<Exception>(() => EvaluateDateInputFormat.Instance.Evaluate(EvaluateDateInputFormat.Instance.Normalize("YYYY/MM/DD"), "05/03/2024", out position));
        }

        [Fact]
        public void Mask()
        {
            // Per the expected string, each mask character becomes a <…> token and literal text
            // such as '-' is quoted.
            string mask = ValidateMask.Instance.Normalize("99-AX");
            Assert.Equal("\"\"<9><9>\"-\"<A><X>\"\"", mask);
            // Localize restores the exact text that was normalized.
            Assert.Equal("99-AX", ValidateMask.Instance.Localize(mask));
        }
    }
}
