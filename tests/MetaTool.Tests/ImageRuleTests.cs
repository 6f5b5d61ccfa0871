/*
 * Exercises the extract rules that read page images from start to finish. Each test builds real
 * page images, either with the convert command or with ZXing and System.Drawing, and puts them in
 * a one-document batch. It then sends the rule through a settings write-and-read round trip,
 * applies it and checks the values left in the single field "Value". Apply always calls
 * StartExtract, Apply and EndExtract in that order, and the field starts as "old". An expected
 * "old" therefore means the rule left the field alone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using CB_MetaTool.Barcode;
using CB_MetaTool.Ocr;
using CB_MetaTool.Rules.Extract.Extract.AdvancedBarcode;
using CB_MetaTool.Rules.Extract.Extract.AdvancedOcr;
using CB_MetaTool.Rules.Extract.Extract.BlankDetection;
using CB_MetaTool.Rules.Extract.Extract.MarkDetection;
using CB_MetaTool.Rules.Extract.Extract.Ocr;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using VellaRel._3;
using Xunit;
using ZXing;

namespace MetaTool.Tests
{
    /// <summary> The extract rules that read page images: OCR, Advanced OCR, Advanced barcode, Blank and Mark detection. </summary>
    public class ImageRuleTests
    {
        /// <summary>
        /// Shared by every test in the class: one uniquely named folder under the temp path,
        /// created when the class is first used, so the images of all tests sit together and are
        /// told apart only by the names passed to Page.
        /// </summary>
        static readonly string Folder = Programs.TempFolder();

        /// <summary> A 1-bit page image made by ImageMagick: white page of width x height pixels, then the drawing arguments. </summary>
        static string Page(string name, int dpi, int width, int height, string draw)
        {
            // Always a .tif with the given name, so two calls with the same name write the same
            // file and the later image replaces the earlier one.
            string file = Path.Combine(Folder, name + ".tif");
            // Blocks until convert exits but does not check its exit code, so a failed drawing
            // shows up later as a missing or unreadable file. The white canvas comes first, then
            // the draw arguments, then -monochrome and Group4 give a bitonal TIFF at the dpi; an
            // empty draw string gives a blank page.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("convert",
                $"-size {width}x{height} -units PixelsPerInch -density {dpi} xc:white -font DejaVu-Sans {draw} -monochrome -compress Group4 \"{file}\"")
                { UseShellExecute = false }).WaitForExit();
            return file;
        }

        /// <summary>
        /// 1800x600 pixels at 300 dpi is a 6 x 2 inch strip, with the text at 20 points starting
        /// 100 pixels in and 200 down. The text goes inside double quotes, so it must not contain a
        /// double quote itself.
        /// </summary>
        static string TextPage(string name, string text) => Page(name, 300, 1800, 600, $"-pointsize 20 -annotate +100+200 \"{text}\"");

        /// <summary> A document of the batch, its pages the images in order (one sheet each, or on the sheets given). </summary>
        static ICbDocument Document(params string[] images) => Document(images, Enumerable.Range(1, images.Length).ToArray());

        /// <summary>
        /// sheets[i] is the sheet of images[i], so both arrays must have the same length; two
        /// images given the same sheet share it, as in the front and back case of the
        /// blank-detection test.
        /// </summary>
        static ICbDocument Document(string[] images, int[] sheets)
        {
            // One batch, B1, with a single index field labelled Value and one valid document
            // numbered 1 whose field holds "old"; page i gets number i + 1, its sheet, the current
            // time, the image path and an empty property map.
            var disk = new BatchFromDisk
            {
                m_Name = "B1",
                m_IndexField = new IIndexField[] { new IndexFieldFromDisk { m_Label = "Value", m_Id = Guid.NewGuid() } },
                m_FirstDocumentNumber = 1,
                m_Document = new[] { new DocumentFromDisk
                {
                    m_Number = 1, m_IndexId = new[] { Guid.NewGuid() }, m_IndexLabel = new[] { "Value" }, m_IndexValue = new[] { "old" }, m_Valid = true,
                    m_Page = images.Select((image, i) => (IPage)new GALRANIA.Common.Page(i + 1, sheets[i], DateTime.Now, image, new Dictionary<string, string>())).ToArray(),
                } },
            };
            // Document 1 is taken from the batch built from these disk objects and wrapped for the
            // rules.
            return new CbDocument(new ExpressBatch(disk, "\n").GetDocument(1));
        }

        /// <summary> Applies the rule as extraction does (page -1: the whole document) and gives the values of the field. </summary>
        static string[] Apply(IExtractRule rule, ICbDocument document, BrowseMode mode = BrowseMode.Document, int page = -1, IList<IExporter> exporters = null)
        {
            // The rule writes its result into this array through ref, and starting from "old" lets
            // a test tell a replaced value from an appended one or from a value left alone.
            var info = new[] { new IndexInfo("Value", "old") };
            rule.StartExtract();
            // Both page counts are the document's page count, and page -1 with Document mode means
            // the whole document, as in extraction; with Page mode a page number picks a single
            // page.
            rule.Apply(true, exporters ?? new List<IExporter>(), new ProgressSettings(), "1", mode, "Job", "B1", 1, document.PageCount, document.PageCount,
                DateTime.Now, 1, document, DateTime.Now, page, ref info);
            rule.EndExtract();
            // Only the values of the first field are returned, and an empty array means the rule
            // cleared the field.
            return info[0].Values;
        }

        /// <summary> The rule as the job keeps it: written in the settings and read back by its Id. </summary>
        static T KeptByTheJob<T>(T rule) where T : IExtractRule
        {
            // The rule is serialized under the name "MetaTool" into memory and read back as the
            // single rule of fresh settings, cast to its own type. A setting the rule does not
            // write and read back is lost here, which makes the later assertions fail.
            var stream = new MemoryStream();
            new MetaToolSettings { ExtractRules = new IExtractRule[] { rule } }.Serialize("MetaTool", stream);
            // Without rewinding, Deserialize would start reading at the end of the written data.
            stream.Position = 0;
            return (T)((MetaToolSettings)new MetaToolSettings().Deserialize(new Deserializer(stream))).ExtractRules.Single();
        }

        [Fact]
        public void OcrReadsTheZoneThroughTheSearchablePdfConverter()
        {
            // as the host does: Kofax Express's path in the registry, CB_MetaTool_Ext.exe beside the program that runs the plug-in (here the test runner)
            using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Kofax\\Kofax Express"))
                key.SetValue("ApplicationPath", Path.GetDirectoryName(Programs.Bin("KofaxExpress", "KofaxExpress.exe")));
            // Maps each file of the helper's bin folder to the test runner's startup folder and
            // keeps only those not already there, so the finally block deletes just the files this
            // test copied.
            var helper = Directory.GetFiles(Path.GetDirectoryName(Programs.Bin("004_JSLib", "x")))
                .Select(file => Path.Combine(System.Windows.Forms.Application.StartupPath, Path.GetFileName(file)))
                .Where(file => !File.Exists(file)).ToList();
            try
            {
                helper.ForEach(file => File.Copy(Programs.Bin("004_JSLib", Path.GetFileName(file)), file));
                // Full-page OCR that replaces the field instead of appending, so the whole result
                // is the one recognized line.
                var rule = KeptByTheJob(new CRuleExtractOcr { IndexFieldName = "Value", AppendToField = false, SelectionType = SelectionType.FullPage });
                var exporters = new List<IExporter> { new KofaxExpress.Parts.SearchablePdf() };
                Assert.Equal(new[] { "INVOICE 4711" }, Apply(rule, Document(TextPage("ocr", "INVOICE 4711")), exporters: exporters));
            }
            finally
            {
                // Runs even when the assertion fails, and removes only the copied files.
                helper.ForEach(File.Delete);
            }
        }

        [Fact]
        public void AdvancedOcrReadsTextFormatsAmountsAndMarksLongSpaces()
        {
            // The expected "1234.50" is written for en-US, so the culture of this thread is fixed
            // before any value is formatted.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // All pages and the full page: each page gives one value, in page order.
            var rule = KeptByTheJob(new CRuleExtractAdvancedOcr { IndexFieldName = "Value", SelectionType = SelectionType.FullPage, PageSelectionType = CRuleExtractAdvancedOcr.PageSelection.All });
            var document = Document(TextPage("adv1", "INVOICE 4711"), TextPage("adv2", "Total 1.234,50"));
            Assert.Equal(new[] { "INVOICE 4711", "Total 1.234,50" }, Apply(rule, document));

            // The same rule object is changed and sent through KeptByTheJob again, so every new
            // setting must also survive serialization.
            rule.OcrSettings.OcrFormatter = new CB_MetaTool.Ocr.Format.Amount.OcrFormatterAmount();
            rule.PageSelectionType = CRuleExtractAdvancedOcr.PageSelection.One;
            // With One and index -1 only "Total 1.234,50" is read, and the amount formatter drops
            // the word and the thousands dot and turns the comma into the decimal point, giving
            // "1234.50".
            rule.PageIndex = -1; // the last page
            Assert.Equal(new[] { "1234.50" }, Apply(KeptByTheJob(rule), document));

            rule.OcrSettings.OcrFormatter = new CB_MetaTool.Ocr.Format.None.OcrFormatterNone();
            rule.OcrSettings.DetectLongSpaces = true;
            rule.OcrSettings.LongSpaceSymbol = "|";
            rule.OcrSettings.LongSpaceLength = 1f; // cm
            // The run of spaces is expected to be wider than 1 cm at 300 dpi, so the gap between
            // Name and Smith becomes a single "|".
            Assert.Equal(new[] { "Name|Smith" }, Apply(KeptByTheJob(rule), Document(TextPage("adv3", "Name                    Smith"))));
        }

        [Fact]
        public void AdvancedBarcodeReadsEveryBarcodeOfTheSelectedTypes()
        {
            // A 1700x1100 page at 200 dpi, 8.5 x 5.5 inches, with a Code 128 barcode at the top
            // left and a QR code lower right, saved as TIFF.
            string file = Path.Combine(Folder, "barcodes.tif");
            using (var page = new Bitmap(1700, 1100))
            using (var graphics = Graphics.FromImage(page))
            {
                graphics.Clear(Color.White);
                graphics.DrawImage(new BarcodeWriter { Format = BarcodeFormat.CODE_128, Options = { Width = 600, Height = 150 } }.Write("MT-2026-0042"), 100, 100);
                graphics.DrawImage(new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = { Width = 300, Height = 300 } }.Write("Supplier 17"), 1000, 600);
                // Set before Save so the TIFF carries 200 dpi.
                page.SetResolution(200, 200);
                page.Save(file, ImageFormat.Tiff);
            }
            // A rule with default settings: the first assertion shows that the defaults read both
            // types.
            var rule = new CRuleExtractAdvancedBarcode { IndexFieldName = "Value", SelectionType = SelectionType.FullPage };
            // Sorted, because the order in which the two codes are found is not what the test
            // checks.
            Assert.Equal(new[] { "MT-2026-0042", "Supplier 17" }, Apply(KeptByTheJob(rule), Document(file)).OrderBy(v => v));

            // With QR reading off only the Code 128 value is left, and AppendToField keeps "old"
            // in front of it.
            rule.BarcodeSettings.SoftekSettings.ReadQRCode = false;
            rule.AppendToField = true;
            Assert.Equal(new[] { "old", "MT-2026-0042" }, Apply(KeptByTheJob(rule), Document(file)));
        }

        [Fact]
        public void BlankDetectionGivesWhereThePageContentEnds()
        {
            // Both pages are 850x1100 pixels at 100 dpi, that is 8.5 x 11 inches.
            string blank = Page("blank", 100, 850, 1100, "");
            string text = Page("text", 100, 850, 1100, "-pointsize 24 -annotate +100+130 \"Some text\"");
            var rule = KeptByTheJob(new CRuleExtractBlankDetection { IndexFieldName = "Value" });
            // 2.54 / 100 is the cm per pixel at 100 dpi, so the expected blank-page value is 8
            // pixels, 0.2032 cm, put into the local unit and compared as text.
            Assert.Equal(Utilities.CmToLocal(8 * 2.54f / 100).ToString(), Apply(rule, Document(blank)).Single());
            decimal end = decimal.Parse(Apply(rule, Document(text)).Single());
            // The text baseline is at y = 130, so its end must fall between 1.3 and 1.7 inches,
            // 130 to 170 pixels, each bound converted from cm to the local unit.
            Assert.InRange(end, Utilities.CmToLocal(1.3f * 2.54f), Utilities.CmToLocal(1.7f * 2.54f));

            // separation (every page): a back side is left alone when the rule is for front sides
            rule.OnSide = CRuleExtractBlankDetection.SideSelection.Front;
            // Both images are on sheet 1, so page 2 is the back side of the sheet.
            var duplex = Document(new[] { blank, text }, new[] { 1, 1 });
            // Page mode for page 2 only; the rule is for front sides, so the field keeps "old".
            Assert.Equal(new[] { "old" }, Apply(rule, duplex, BrowseMode.Page, 2));
        }

        [Fact]
        public void MarkDetectionTellsAFilledBoxFromAnEmptyOne()
        {
            // At 100 dpi, an outlined empty 40x40 box at 100,100 and a filled one at 300,100.
            string page = Page("marks", 100, 850, 1100, "-fill none -stroke black -draw \"rectangle 100,100 140,140\" -fill black -draw \"rectangle 300,100 340,140\"");
            // cm turns pixels at 100 dpi into centimetres, and margin widens each zone by 0.5 cm
            // on every side so the whole box, stroke included, lies inside it.
            float cm = 2.54f / 100, margin = 0.5f;
            var rule = new CRuleExtractMarkDetection { IndexFieldName = "Value", ClearIfBlank = true, SelectionType = SelectionType.Zone, ImageSizeCm = new SizeF(850 * cm, 1100 * cm) };
            // The zone around the filled box: x = 7.62 - 0.5 = 7.12 cm and width = 1.016 + 1 =
            // 2.016 cm, in the same way for y and height.
            rule.SelectionCm = new RectangleF(300 * cm - margin, 100 * cm - margin, 40 * cm + 2 * margin, 40 * cm + 2 * margin);
            Assert.Equal(new[] { "MARKED" }, Apply(KeptByTheJob(rule), Document(page)));
            rule.SelectionCm = new RectangleF(100 * cm - margin, 100 * cm - margin, 40 * cm + 2 * margin, 40 * cm + 2 * margin);
            Assert.Equal(new[] { "UNMARKED" }, Apply(KeptByTheJob(rule), Document(page)));

            // not applied to this document: the field is cleared
            rule.Condition = CRuleExtractAdvancedOcr.ApplyCondition.EqualTo;
            rule.ConditionField = "Value";
            rule.ConditionSetup = EvaluateSetFieldValue.Instance.Normalize("other");
            Assert.Empty(Apply(KeptByTheJob(rule), Document(page)));
        }

        [Fact]
        public void SetupDialogsOfferPagesToExtractionAndSidesToSeparation()
        {
            // A one-page blank document that the dialogs can browse.
            var documents = new[] { Document(Page("dialog", 100, 850, 1100, "")) };
            var names = new List<string> { "Value" };
            var dialogs = new Func<BrowseMode, System.Windows.Forms.Form>[] {
                mode => new CRuleExtractAdvancedOcrSetupDialog(DateTime.Now, new List<IExporter>(), mode, "Job", "B1", documents, 0, 0, names, new CRuleExtractAdvancedOcr()),
                mode => new CRuleExtractAdvancedBarcodeSetupDialog(DateTime.Now, new List<IExporter>(), mode, "Job", "B1", documents, 0, 0, names, new CRuleExtractAdvancedBarcode()),
            };
            // Document mode, used by extraction, must enable the page panel and disable the side
            // panel, and Page mode, used by separation, the reverse. Find searches the whole form
            // by name and [0] throws when nothing matches, so renaming panelPage or panelSide
            // breaks the test.
            foreach (var dialog in dialogs)
                foreach (var (mode, pages, sides) in new[] { (BrowseMode.Document, true, false), (BrowseMode.Page, false, true) })
                    using (var form = dialog(mode))
                        Assert.Equal((pages, sides), (form.Controls.Find("panelPage", true)[0].Enabled, form.Controls.Find("panelSide", true)[0].Enabled));
        }
    }
}
