/*
 * Tests the validate rules through BatchValidated over real Express batches. Batch renders a
 * one-page TIFF with ImageMagick's convert and builds documents whose Value field holds the given
 * values. Validate runs the rules without a dialog and reports each document as "valid" or as its
 * Error text, followed by City. Other tests cover OCR of a zone, the calculate button, settings
 * round trips, the setup dialog and an operator typing in the ValidationDialog. The UI tests use
 * WinForms timers that act while a modal dialog runs, and send keys with xdotool.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CB_MetaTool.Rules.Validate;
using CB_MetaTool.Rules.Validate.Field.Date;
using CB_MetaTool.Rules.Validate.Field.MultiLine;
using CB_MetaTool.Rules.Validate.Field.Number;
using CB_MetaTool.Rules.Validate.Field.QuickChoice;
using CB_MetaTool.Rules.Validate.Field.Text;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using VellaRel._3;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> The validate rules as the connector runs them: BatchValidated builds the ValidationDialog on the batch, which checks each document. </summary>
    public class ValidateRuleTests
    {
        /// <summary>
        /// Field order: Value is index 0, Error 1 and City 2. Validate reads indexes 1 and 2, and
        /// Operate reads index 0.
        /// </summary>
        static readonly string[] Labels = { "Value", "Error", "City" };

        public ValidateRuleTests()
        {
            // Fixes the culture before each test, because the number and date messages depend on
            // it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        /// <summary> An Express batch of one-page documents, the field Value of each set to a value. </summary>
        static ICbBatch Batch(params string[] values)
        {
            // Every call writes the same temp path and overwrites it. WaitForExit makes sure the
            // image exists before the pages refer to it.
            string image = Path.Combine(Programs.TempFolder(), "page.tif");
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("convert",
                $"-size 400x300 -units PixelsPerInch -density 100 xc:white -pointsize 24 -annotate +20+50 Invoice -monochrome -compress Group4 \"{image}\"")
                { UseShellExecute = false }).WaitForExit();
            // Documents are numbered from 1 and share the one image; Error and City start empty.
            var documents = values.Select((value, i) => new DocumentFromDisk
            {
                m_Number = i + 1,
                m_IndexId = Labels.Select(l => Guid.NewGuid()).ToArray(),
                m_IndexLabel = Labels,
                m_IndexValue = new[] { value, "", "" },
                m_Page = new IPage[] { new GALRANIA.Common.Page(1, 1, DateTime.Now, image, new Dictionary<string, string>()) },
                m_Valid = true,
            }).ToArray();
            var disk = new BatchFromDisk
            {
                m_Name = "B1",
                m_IndexField = Labels.Select(l => (IIndexField)new IndexFieldFromDisk { m_Label = l, m_Id = Guid.NewGuid() }).ToArray(),
                m_FirstDocumentNumber = 1,
                m_Document = documents,
            };
            var batch = new VellaRel._3.Batch(new CbBatch(new ExpressBatch(disk, "\n"), false));
            // Appends each document from its own ExpressBatch over the same disk data.
            for (int i = 1; i <= disk.DocumentCount; i++)
                batch.AppendDocument(new CbDocument(new ExpressBatch(disk, "\n").GetDocument(i)));
            return batch;
        }

        /// <summary> Validates the values as ExportConnector.EndBatch does when invalid batches are exported: each document
        /// is valid, or invalid with "field: message" in the field Error; then the field City if a rule filled it. </summary>
        internal static string[] Validate(IValidateRule rule, params string[] values)
        {
            // Overrides the rule's field, so every rule passed to Validate checks Value.
            rule.IndexFieldName = "Value";
            // "Error" names the field that receives the messages. Operate passes the same
            // arguments except the fourth flag, which is false there and brings up the
            // ValidationDialog.
            var batch = new BatchValidated("Job", Batch(values), "Export", DateTime.Now, new List<IExporter>(), new[] { rule },
                false, false, false, true, "Error", 30, false);
            // An invalid document shows its Error text, and City is appended. TrimEnd drops the
            // trailing space when City is empty.
            return Enumerable.Range(1, batch.DocumentCount).Select(n => batch.GetDocument(n))
                .Select(d => ((((DocumentValidated)d).Valid ? "valid" : d.GetIndexDataValue(1)) + " " + d.GetIndexDataValue(2)).TrimEnd()).ToArray();
        }

        [Fact]
        public void TextRequiredMinimumLengthAndMask()
        {
            // "1234" passes. "" fails as required, "123" fails because 3 is below the minimum of
            // 4, and "12a4" fails the mask.
            var rule = new VRuleText { Required = true, MinimumLength = 4, Mask = "<94>" };
            Assert.Equal(new[] { "valid", "Value: This field is required. It cannot be left blank.", "Value: The length of the value must be at least 4.", "Value: The value doesn't match the validation mask:\r\n    <94>" },
                Validate(rule, "1234", "", "123", "12a4"));
            // a custom character in the mask, no custom characters set
            Assert.Equal("Value: The value doesn't match the validation mask:\r\n    C\r\nwhere custom characters are:", Validate(new VRuleText { Mask = CB_MetaTool.Rules.ValidateMask.Instance.Normalize("C"),
                CustomCharacterMask = new CustomCharacterMask { LowercaseLetter = false, UppercaseLetter = false, Characters = new string[0] } }, "x")[0]);
        }

        [Theory]
        [InlineData("Luhn", "79927398713", true)]
        [InlineData("Luhn", "79927398710", false)]
        [InlineData("VatBe", "0403170701", true)]
        [InlineData("VatBe", "0403170702", false)]
        [InlineData("Bsn", "111222333", true)]
        [InlineData("Bsn", "111222334", false)]
        [InlineData("VcsBe", "+++090/9337/55493+++", true)]
        [InlineData("VcsBe", "+++090/9337/55494+++", false)]
        [InlineData("VatDe", "DE136695976", true)]
        [InlineData("VatDe", "DE136695977", false)]
        public void TextTypes(string type, string value, bool valid)
        {
            // Finds the text type class by name in the rule's assembly; the true allows a
            // non-public constructor. Each invalid case changes only the last character of the
            // valid one.
            var rule = new VRuleText { TextType = (ITextType)Activator.CreateInstance(typeof(VRuleText).Assembly.GetTypes().First(t => t.Name == "TextType" + type), true) };
            Assert.Equal(valid ? "valid" : "Value: Invalid value", Validate(rule, value)[0]);
        }

        [Fact]
        public void TextTypeMatchingFileLooksForTheFileInTheFolder()
        {
            string folder = Programs.TempFolder();
            File.WriteAllText(Path.Combine(folder, "1001.pdf"), "");
            var settings = new MemoryStream();
            using (var writer = new Serializer(settings))
            {
                // The fields are written in the order the TextTypeMatchingFile constructor reads
                // them back: an int, the folder, the extension, a bool and a string.
                writer.Write(0);
                writer.Write("\"" + folder + "\""); // as the setup dialog keeps it (normalized: plain text quoted)
                writer.Write(".pdf");
                writer.Write(false);
                writer.Write("");
            }
            var rule = new VRuleText { TextType = new TextTypeMatchingFile(new Deserializer(new MemoryStream(settings.ToArray()))) };
            // 1001.pdf exists in the folder but 1002.pdf doesn't, so the message names the missing
            // file and the folder.
            Assert.Equal(new[] { "valid", "Value: No file 1002.pdf in " + folder }, Validate(rule, "1001", "1002"));
        }

        /// <summary> The operator draws a zone on the page in the ValidationDialog: the rule reads it by OCR into its field. </summary>
        [Fact]
        public void TextReadsTheZoneDrawnOnThePageByOcr()
        {
            string image = Path.Combine(Programs.TempFolder(), "zone.tif");
            // Renders "INV-4711" at 300 dpi with a named font, so the OCR has a clear line of text
            // to read.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("convert",
                $"-size 1200x400 -units PixelsPerInch -density 300 xc:white -font DejaVu-Sans -pointsize 40 -annotate +60+200 INV-4711 -monochrome -compress Group4 \"{image}\"")
                { UseShellExecute = false }).WaitForExit();
            var rule = new VRuleText { IndexFieldName = "Value", Label = "Value", Ocr = true };
            // The control is created before Extract, and the document provider here returns null.
            rule.CreateControl("B1", () => null, 0);
            // The rectangle covers the whole 1200×400 image; the text read by OCR goes into
            // rule.Text.
            rule.Extract(image, new System.Drawing.Rectangle(0, 0, 1200, 400), 1, 1, 1, new[] { "", "" }, image);
            Assert.Equal("INV-4711", rule.Text);
        }

        [Fact]
        public void NumberDecimalsAndRange()
        {
            var rule = new VRuleNumber { Decimals = 2, DecimalSeparator = ".", MinimumValue = 10, MaximumValue = 100 };
            // "12.505" has three decimals, 9.99 is below 10 and 100.01 is above 100.
            Assert.Equal(new[] { "valid", "Value: The value must be numeric, with up to 2 decimals.", "Value: The value may not be lower than 10.", "Value: The value may not be greater than 100." },
                Validate(rule, "12.50", "12.505", "9.99", "100.01"));
        }

        /// <summary> The calculate button of a number field: twice each line of the field Value that is a number. </summary>
        [Fact]
        public void NumberCalculatedFromTheLinesThatAreNumbers()
        {
            // Fills Error from Value with operation 2 and the value "2". The line "12" gives 24,
            // and the line "abc" adds nothing.
            var rule = new VRuleNumber { IndexFieldName = "Error", Label = "Error", Calculated = true, CalculatedField1 = "Value", CalculatedOperation = 2, CalculatedField2 = "2" };
            ICbDocument document = Batch("12\nabc").GetDocument(1);
            using (var form = new Form())
            {
                form.Controls.Add(rule.CreateControl("B1", () => document, 0));
                // The form is shown so that the control's buttons exist. OnClick is invoked
                // through reflection, as in Operate.
                form.Show();
                typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form.Controls.Find("btnCalculate", true)[0], new object[] { EventArgs.Empty });
                Assert.Equal("24.00", rule.Text);
            }
        }

        [Fact]
        public void MultiLineLineCountAndTextTypeOfEachLine()
        {
            var rule = new VRuleMultiLine { MaximumLineCount = 2, TextType = new TextTypeLuhn() };
            Assert.Equal(new[] { "valid", "Value: Line 2: Invalid value", "Value: There may not be more than 2 lines." },
                Validate(rule, "79927398713\n4111111111111111", "79927398713\n1234", "1\n2\n3"));
        }

        [Fact]
        public void QuickChoiceOptions()
        {
            var options = new[] { new QuickChoiceOption("Paid", "P"), new QuickChoiceOption("Open", "O") };
            // "X" is the value of no option.
            Assert.Equal(new[] { "valid", "Value: Please select an option." }, Validate(new VRuleQuickChoice { Options = options }, "P", "X"));
            // With Radio off, each line is one selection: "P\nO" makes two, while "P" alone falls
            // short of the minimum of 2.
            Assert.Equal(new[] { "valid", "Value: Please select between 2 and 2 options." },
                Validate(new VRuleQuickChoice { Options = options, Radio = false, MinimumSelections = 2, MaximumSelections = 2 }, "P\nO", "P"));
        }

        [Fact]
        public void DateFormatsAndLatestDate()
        {
            var rule = new VRuleDate { Formats = "dd/MM/yyyy;yyyy-MM-dd", LatestDays = "0" };
            // "01/31/2024" has no month 31 in dd/MM/yyyy and isn't yyyy-MM-dd. With LatestDays 0
            // the limit is today, so tomorrow fails, and the message shows the limit in the first
            // format.
            Assert.Equal(new[] { "valid", "valid", "Value: The value is not a date of the format dd/MM/yyyy or yyyy-MM-dd.", "Value: The date must be on or before " + DateTime.Today.ToString("dd/MM/yyyy") + "." },
                Validate(rule, "31/01/2024", "2024-01-31", "01/31/2024", DateTime.Today.AddDays(1).ToString("yyyy-MM-dd")));
            // a limit that is no number of days limits nothing
            Assert.Equal("valid", Validate(new VRuleDate { Formats = "yyyy-MM-dd", EarliestDays = "30 days" }, "2024-01-31")[0]);
        }

        [Fact]
        public void RulesKeptInTheSettingsAndReadBackById()
        {
            var settings = new MetaToolSettings
            {
                ValidateRules = new IValidateRule[] {
                    new VRuleText { IndexFieldName = "A", MinimumLength = 3, TextType = new TextTypeVatBe() },
                    new VRuleNumber { IndexFieldName = "B", Decimals = 2 },
                    new VRuleMultiLine { IndexFieldName = "C", MaximumLineCount = 5 },
                    new VRuleQuickChoice { IndexFieldName = "D", Options = new[] { new QuickChoiceOption("Yes", "Y") } },
                    new VRuleDate { IndexFieldName = "E", Formats = "yyyyMMdd" } }
            };
            var stream = new MemoryStream();
            settings.Serialize("MetaTool", stream);
            var read = new MetaToolSettings();
            // Reads from a fresh copy of the written bytes, so the result doesn't depend on the
            // stream's position.
            read.Deserialize(new Deserializer(new MemoryStream(stream.ToArray())));
            // The GUID is the Id of the TextTypeVatBe read back, uppercased by Describe.
            Assert.Equal(new[] { "A Text 3 F1F38FF2-916A-48A4-8262-D37455D95022", "B Number 2", "C Multi-line 5", "D Quick choice Y", "E Date yyyyMMdd" },
                read.ValidateRules.Select(r => r.IndexFieldName + " " + Describe(r)));
        }

        static string Describe(IValidateRule rule)
        {
            switch (rule)
            {
                case VRuleText t: return t.Name + " " + t.MinimumLength + " " + t.TextType.Id.ToString().ToUpperInvariant();
                case VRuleNumber n: return n.Name + " " + n.Decimals;
                case VRuleMultiLine m: return m.Name + " " + m.MaximumLineCount;
                case VRuleQuickChoice q: return q.Name + " " + q.Options[0].Value;
                // The date rule is the only other type in the list, so the default branch casts it
                // to VRuleDate.
                default: return rule.Name + " " + ((VRuleDate)rule).Formats;
            }
        }

        /// <summary> The setup dialog of a rule: the settings edited in it go to the rule on OK. </summary>
        [Fact]
        public void SetupDialogSetsTheRule()
        {
            var rule = new VRuleQuickChoice();
            // Setup blocks in a modal dialog, so the timer fills it in from the dialog's message
            // loop. Stopping it first makes the handler run only once.
            var timer = new System.Windows.Forms.Timer { Interval = 1000 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                var dialog = Application.OpenForms.OfType<CB_MetaTool.Rules.Validate.Field.VRuleSetupDialog>().Single();
                ((ComboBox)dialog.Controls.Find("Index field", true)[0]).SelectedIndex = 1;
                dialog.Controls.Find("Options", true)[0].Text = "Paid=P\r\nOpen=O";
                ((CheckBox)dialog.Controls.Find("Radio", true)[0]).Checked = false;
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
            // Setup returns true once OK is clicked. Selected index 1 of Labels is "Error", and
            // the assertion shows the label following the field.
            Assert.True(rule.Setup(DateTime.Now, new List<IExporter>(), "Job", "B1", "Export", new[] { Batch("1").GetDocument(1) }, 0, 0, Labels, new string[0]));
            // The lines "Paid=P" and "Open=O" yield the option values P and O.
            Assert.Equal("Error Error P,O False", string.Join(" ", rule.IndexFieldName, rule.Label, string.Join(",", rule.Options.Select(o => o.Value)), rule.Radio));
        }

        /// <summary> The connector shows the ValidationDialog on an invalid batch; the operator corrects the field (a text field
        /// turns valid after the first key: the typing goes on; a multi-line field shows its lines, the third one is deleted) and
        /// exports the batch. </summary>
        [Fact]
        public void DialogOperatorTypesTheValueAndExports()
        {
            var text = new VRuleText { IndexFieldName = "Value", Label = "Value", Required = true };
            // The first document is already valid. Keys go to the Error-free dialog until Text is
            // non-empty, and then Export is clicked.
            Assert.Equal(new[] { "1001", "1002" }, Operate(text, "type 1002", () => !string.IsNullOrEmpty(text.Text), "1001", ""));
            var lines = new VRuleMultiLine { IndexFieldName = "Value", Label = "Value", MaximumLineCount = 2 };
            // End moves to the end of "a\nb\nc". The two BackSpaces delete "c" and the line break
            // before it, leaving two lines.
            Assert.Equal(new[] { "x\ny", "a\nb" }, Operate(lines, "key End BackSpace BackSpace", () => lines.Text == "a\nb", "x\ny", "a\nb\nc"));
        }

        /// <summary> The values exported after the operator's keys (sent again until done), or the dialog cancelled. </summary>
        static string[] Operate(IValidateRule rule, string keys, Func<bool> done, params string[] values)
        {
            // Counts ticks so that the test ends even if the keys never take effect.
            int tick = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 1500 };
            timer.Tick += (s, e) =>
            {
                // After six ticks of 1.5 s each, every open form is closed, last opened first, and
                // the batch stays invalid.
                if (++tick > 6)
                    Application.OpenForms.Cast<Form>().Reverse().ToList().ForEach(f => f.Close()); // stays invalid
                else if (!done())
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", keys) { UseShellExecute = false }).WaitForExit();
                else
                    // the buttons take no focus (AllowFocus false), so PerformClick does nothing: click as the mouse does
                    typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(Application.OpenForms.OfType<ValidationDialog>().Single().Controls.Find("btnExport", true)[0], new object[] { EventArgs.Empty });
            };
            timer.Start();
            try
            {
                // The constructor shows the ValidationDialog and returns only after it closes, and
                // the timer acts while it is open.
                var batch = new BatchValidated("Job", Batch(values), "Export", DateTime.Now, new List<IExporter>(), new[] { rule },
                    false, false, false, false, "Error", 30, false);
                // Reads Value of documents 1 and 2 after the dialog closes.
                return new[] { 1, 2 }.Select(n => batch.GetDocument(n).GetIndexDataValue(0)).ToArray();
            }
            finally
            {
                // Disposed here so that no tick can reach forms opened by later tests.
                timer.Dispose();
            }
        }
    }
}
