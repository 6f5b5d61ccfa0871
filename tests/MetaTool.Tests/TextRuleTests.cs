/*
 * Tests the extract rules that edit index values, following one route through the code. Each test
 * builds a rule, and Export writes it into MetaToolSettings and reads it back. Export then applies
 * the rule through DocumentConverted to a document with the fields Invoice, Supplier and Result,
 * and returns every index value in field order. Doc supplies that document, with one page whose
 * InputFileName property carries the original file name. The constructor fixes the culture before
 * each test, and the evaluator tests call UpdateMenu before they normalize any template.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using CB_MetaTool.Rules.Extract;
using CB_MetaTool.Rules.Extract.Edit.CalcDate;
using CB_MetaTool.Rules.Extract.Edit.CalcNumber;
using CB_MetaTool.Rules.Extract.Edit.KeepCharacters;
using CB_MetaTool.Rules.Extract.Edit.RemoveCharacters;
using CB_MetaTool.Rules.Extract.Edit.RemoveText;
using CB_MetaTool.Rules.Extract.Edit.SetFieldValue;
using CB_MetaTool.Rules.Extract.Message.ShowProgress;
using CB_MetaTool.SeparateDocuments;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using VellaRel._3;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> The extract rules that edit index values, kept in the job's settings and applied to a document as the export applies them. </summary>
    public partial class TextRuleTests
    {
        /// <summary>
        /// Field order used by every document: Invoice is index 0, Supplier 1 and Result 2, which
        /// is why the assertions read [0] or [2].
        /// </summary>
        static readonly string[] Labels = { "Invoice", "Supplier", "Result" };
        /// <summary>
        /// A fixed time, given both to each page and to DocumentConverted, so that nothing in a
        /// test reads the clock.
        /// </summary>
        static readonly DateTime Time = new DateTime(2024, 3, 5, 7, 8, 9);

        public TextRuleTests()
        {
            // xUnit builds a new instance for each test, so each test runs with en-US formatting
            // whatever the machine's culture is.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
        }

        /// <summary>
        /// The number also names the page and its source file: Doc(2, ...) gets page "p2.tif" and
        /// InputFileName "/in/scan2.pdf". Values are given in Labels order, and each call makes
        /// fresh field ids.
        /// </summary>
        static DocumentFromDisk Doc(int number, params string[] values) => new DocumentFromDisk
        {
            m_Number = number,
            m_IndexId = Labels.Select(l => Guid.NewGuid()).ToArray(),
            m_IndexLabel = Labels,
            m_IndexValue = values,
            m_Page = new IPage[] { new GALRANIA.Common.Page(1, number, Time, "p" + number + ".tif", new Dictionary<string, string> { { "InputFileName", "/in/scan" + number + ".pdf" } }) },
            m_Valid = true,
        };

        /// <summary> The rules written to the job's settings and read back, then applied to document 1 (or the one given) at export; its values. </summary>
        static string[] Export(IExtractRule[] rules, params string[] values) => Export(rules, Doc(1, values));

        /// <summary>
        /// Rules reach the document only through a serialize and deserialize round trip, so a
        /// setting that isn't persisted shows up as a failed value.
        /// </summary>
        static string[] Export(IExtractRule[] rules, ICbDocument document)
        {
            var stream = new MemoryStream();
            new MetaToolSettings { ExtractRules = rules }.Serialize("MetaTool", stream);
            // Rewinds the stream; without this the deserializer would start reading at the end of
            // what was just written.
            stream.Position = 0;
            var read = ((MetaToolSettings)new MetaToolSettings().Deserialize(new Deserializer(stream))).ExtractRules;
            // Compares the rule types in order, so a rule that is lost, added or read back as
            // another type fails here before any value is checked.
            Assert.Equal(rules.Select(r => r.GetType()), read.Select(r => r.GetType()));
            // The 4 passed here is what the SetFieldValue test expects back from {Batch Document
            // Count}, and "B1" is the batch name.
            var converted = new DocumentConverted(true, new List<IExporter>(), new ProgressSettings { Enabled = false }, "1", "Job", null, "B1", 4, 9, 7, Time, document, read);
            // Reads the values by position after the rules have run, one entry per index field.
            return Enumerable.Range(0, converted.IndexDataCount).Select(converted.GetIndexDataValue).ToArray();
        }

        [Fact]
        public void KeepAndRemoveCharacters()
        {
            var keep = new CRuleEditKeepCharacters { IndexFieldName = "Invoice", Characters = "0123456789inv" };
            // Case-insensitive, so "INV" matches "inv". Tracing the input: "-", "/", "a" and the
            // parentheses are dropped, and the line "xyz" loses every character. That line leaves
            // no trailing line break, so the result is "INV12\n7".
            Assert.Equal("INV12\n7", Export(new IExtractRule[] { keep }, "INV-12/a\n(7)\nxyz", "", "")[0]);
            keep.CaseSensitive = true;
            // Case-sensitive, the uppercase "INV" no longer matches the lowercase "inv" in the
            // set, so only the digits and the line break survive.
            Assert.Equal("12\n7", Export(new IExtractRule[] { keep }, "INV-12/a\n(7)", "", "")[0]);

            var remove = new CRuleEditRemoveCharacters { IndexFieldName = "Invoice", Characters = "-/", RemoveSpacesBetween = true };
            // Removing "-" turns "3-4" into "34", and the spaces between the digits go, giving
            // "1234". The space after "INV" stays. The line holding only "/" becomes empty and
            // disappears, while "a/b" becomes "ab".
            Assert.Equal("INV 1234\nab", Export(new IExtractRule[] { remove }, "INV 1 2 3-4\n/\na/b", "", "")[0]);
        }

        [Fact]
        public void RemoveText()
        {
            // Gives the evaluator the field labels; the Normalize calls below rely on this to
            // resolve the {@Supplier} reference.
            EvaluateSetFieldValue.Instance.UpdateMenu(null, null, Labels.ToList());
            var rule = new CRuleEditRemoveText { IndexFieldName = "Invoice", Texts = new[] { EvaluateSetFieldValue.Instance.Normalize("{@Supplier}"), EvaluateSetFieldValue.Instance.Normalize("no") }, WholeWord = true };
            // {@Supplier} takes this document's Supplier value "Acme". As whole words, ignoring
            // case, it removes "ACME", "acme" and "NO", but not the "no" inside "note". The lines
            // are trimmed at the ends but keep the double space left where "NO" was, and the
            // emptied line "acme" is dropped.
            Assert.Equal("Invoice 12  note\n4", Export(new IExtractRule[] { rule }, "ACME Invoice 12 NO note\nacme\n4 no", "Acme", "")[0]);
            rule.WholeWord = false;
            rule.CaseSensitive = true;
            // Now case-sensitive and not whole word: "Acme" matches none of "ACME" or "acme", and
            // "NO" stays. The "no" inside "note" is removed, leaving "te", and the "no" after "4"
            // is removed too.
            Assert.Equal("ACME Invoice 12 NO te\nacme\n4", Export(new IExtractRule[] { rule }, "ACME Invoice 12 NO note\nacme\n4 no", "Acme", "")[0]);
        }

        [Fact]
        public void SetFieldValueWithConditionsAndLines()
        {
            EvaluateSetFieldValue.Instance.UpdateMenu(null, null, Labels.ToList());
            // The template mixes a line number padded to two digits, a field reference, page and
            // batch data. The rule applies only when Invoice is greater than 100.
            var rule = new CRuleEditSetFieldValue
            {
                IndexFieldName = "Result", Value = EvaluateSetFieldValue.Instance.Normalize("{Line Number 01} {@Supplier} {Original File Name} {Document Number}/{Batch Document Count}"),
                Condition = CRuleEditSetFieldValue.ApplyCondition.GreaterThan, ConditionField = "Invoice", ConditionSetup = EvaluateSetFieldValue.Instance.Normalize("100"),
            };
            // 150 > 100, so Result is set. "01" comes from the line number, "ACME" from Supplier,
            // "/in/scan1.pdf" from the page property Doc set, and "1/4" from the document number
            // and the batch count passed to DocumentConverted. Invoice and Supplier stay
            // unchanged.
            Assert.Equal(new[] { "150", "ACME", "01 ACME /in/scan1.pdf 1/4" }, Export(new IExtractRule[] { rule }, "150", "ACME", "old"));
            // 99 is not greater than 100, so Result keeps its old value.
            Assert.Equal("old", Export(new IExtractRule[] { rule }, "99", "ACME", "old")[2]);
            // multi-line: the value is evaluated for each line of the field, the field's own value being that line
            rule.Condition = CRuleEditSetFieldValue.ApplyCondition.NotEmpty;
            rule.ConditionField = string.Empty;
            rule.MultiLine = true;
            rule.Value = EvaluateSetFieldValue.Instance.Normalize("{Line Number}:{@Result}");
            Assert.Equal("1:a\n2:b", Export(new IExtractRule[] { rule }, "1", "", "a\nb")[2]);
            // only the first document
            rule.OnlyFirstDocument = true;
            // Document 2 is skipped by OnlyFirstDocument, so Result keeps "a\nb".
            Assert.Equal("a\nb", Export(new IExtractRule[] { rule }, Doc(2, "1", "", "a\nb"))[2]);
            // a comparison without a field to compare is an error of the document
            rule.Condition = CRuleEditSetFieldValue.ApplyCondition.EqualTo;
            // Runs on document 1, so OnlyFirstDocument doesn't skip it, and the error comes from
            // the comparison having no field.
            Assert.Contains("No Index field selected", Assert.ThrowsAny<Exception>(() => Export(new IExtractRule[] { rule }, "1", "", "a")).Message);
            // so is a value naming a field that the document doesn't have: the field is not emptied
            rule.Condition = CRuleEditSetFieldValue.ApplyCondition.NotEmpty;
            // The document has only three index fields, so index value 9 can't be resolved.
            rule.Value = EvaluateSetFieldValue.Instance.Normalize("{Index Value 9}");
            Assert.Contains("can't be evaluated", Assert.ThrowsAny<Exception>(() => Export(new IExtractRule[] { rule }, "1", "", "a")).Message);
        }

        [Fact]
        public void SetFieldValueWhileSeparatingKnowsTheBatchPage()
        {
            // The batch evaluator is used while separating; the batch page number used below comes
            // through it.
            EvaluateSetFieldBatchValue.Instance.UpdateMenu(null, null, Labels.ToList());
            var rule = new CRuleEditSetFieldValue
            {
                IndexFieldName = "Result", Value = EvaluateSetFieldBatchValue.Instance.Normalize("page {Batch Page Number}"),
                Condition = CRuleEditSetFieldValue.ApplyCondition.EqualTo, ConditionField = "Supplier", ConditionSetup = EvaluateSetFieldBatchValue.Instance.Normalize("B"),
            };
            // Supplier is "A" for documents 1 and 2 and "B" for 3 and 4, so the rule sets Result
            // only on the last two. Each document has one page, so document n is batch page n.
            DocumentFromDisk[] docs = { Doc(1, "1", "A", ""), Doc(2, "2", "A", ""), Doc(3, "3", "B", ""), Doc(4, "4", "B", "") };
            var disk = new BatchFromDisk
            {
                m_Name = "B1", m_FirstDocumentNumber = 1, m_Document = docs,
                m_IndexField = Labels.Select(l => (IIndexField)new IndexFieldFromDisk { m_Label = l, m_Id = Guid.NewGuid() }).ToArray(),
            };
            // Each document is appended from its own ExpressBatch over the same disk data.
            var batch = new VellaRel._3.Batch(new CbBatch(new ExpressBatch(disk, "\n"), false));
            for (int i = 1; i <= docs.Length; i++)
                batch.AppendDocument(new CbDocument(new ExpressBatch(disk, "\n").GetDocument(i)));
            // Separates on the field Result, with the set-value rule applied during separation.
            // The expected three documents show that documents 1 and 2, whose Result stays empty,
            // end up in one document, and that documents 3 and 4 each start their own.
            var separated = new SeparateIfIndexField().Apply(true, new List<IExporter>(), new ProgressSettings(), "1", "Job", batch, "Result", false, false, MetaToolSettings.DeleteSeparatorSide.Both, false, new IExtractRule[] { rule });
            // Separated documents are numbered from FirstDocumentNumber, and index 2 is Result.
            var values = Enumerable.Range(separated.FirstDocumentNumber, separated.DocumentCount).Select(d => separated.GetDocument(d).GetIndexDataValue(2));
            Assert.Equal(new[] { "", "page 3", "page 4" }, values);
        }

        [Fact]
        public void CalculateDate()
        {
            // The date is read from Invoice and the number of days from Supplier; the result is
            // written to Result in the output format.
            var rule = new CRuleEditCalcDate { IndexFieldName = "Result", Date = "Invoice", Days = "Supplier", DateSourceFormat = EvaluateDateInputFormat.Instance.Normalize("DD.MM.YYYY"), DateOutputFormat = EvaluateDateOutputFormat.Instance.Normalize("YYYY-MM-DD") };
            // every date with every number of days; a value that is no date is left out
            Assert.Equal("2024-03-30\n2024-03-01", Export(new IExtractRule[] { rule }, "28.02.2024\nnone", "31\n2", "")[2]);
            // and so is a value that is no number of days
            Assert.Equal("2024-03-30", Export(new IExtractRule[] { rule }, "28.02.2024", "31\nnone", "")[2]);
            rule.Add = false;
            // Subtracting: 30.01.2024 minus 30 days is 2023-12-31.
            Assert.Equal("2023-12-31", Export(new IExtractRule[] { rule }, "30.01.2024", "30", "")[2]);
        }

        [Fact]
        public void CalculateNumber()
        {
            // Operation 2 multiplies, and the constant "1,5" is read with the comma separator. 10
            // × 1,5 = 15,00 and 2,5 × 1,5 = 3,75, each shown with two decimals.
            var rule = new CRuleEditCalcNumber { IndexFieldName = "Result", Number = "Invoice", Operation = 2, Value = "1,5", DecimalSeparator = ",", Decimals = 2 };
            Assert.Equal("15,00\n3,75", Export(new IExtractRule[] { rule }, "10\n2,5", "", "")[2]);
            // the value from a field, divided; a division by zero is left out
            rule.Value = "Supplier";
            // Operation 3 divides. 10 / 3 = 3,333… gives "3,33", and 10 / 0 gives no line.
            rule.Operation = 3;
            Assert.Equal("3,33", Export(new IExtractRule[] { rule }, "10", "3\n0", "")[2]);
            // rounded down unless the next digit is 6 or more
            Assert.Equal("0,13", Export(new IExtractRule[] { rule }, "1", "8", "")[2]);
            rule.RoundDown = true;
            // With RoundDown the same 0,125 gives "0,12".
            Assert.Equal("0,12", Export(new IExtractRule[] { rule }, "1", "8", "")[2]);
            // first document only
            rule.Selection = 1;
            // Document 2 is outside the selection, so Result keeps "x".
            Assert.Equal("x", Export(new IExtractRule[] { rule }, Doc(2, "10", "3", "x"))[2]);
        }
    }
}
