/*
 * Builds small batches of generated page images, runs each edit rule's Batch on them as the export
 * does, and checks the result as a string of page sizes and the Files value for each document.
 * Image calls ImageMagick's convert, Batch wraps the documents in the connector's batch types, and
 * Show reopens every output page to read its pixel size. For the rules that open a modal dialog,
 * Drive starts a WinForms timer before Batch is called. Its ticks then run inside the dialog's
 * modal loop, answering message boxes and feeding the dialog scripted steps while Batch waits. The
 * constructor and Dispose open and close the temporary folder around each test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CB_MetaTool.Controls;
using CB_MetaTool.Rules.Edit.AddFile;
using CB_MetaTool.Rules.Edit.AddFolder;
using CB_MetaTool.Rules.Edit.Clip;
using CB_MetaTool.Rules.Edit.ClipEditor;
using CB_MetaTool.Rules.Edit.ImageEditor;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using VellaRel._3;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> The edit rules as ExportConnector.EndBatch applies them: batch = editRule.Batch(StringId, jobName, batch, exporters). </summary>
    public class EditRuleTests : IDisposable
    {
        /// <summary> The connector opens the temporary folder of the export before it runs the rules. </summary>
        public EditRuleTests() { TempDirectory.Open("MetaTool", 759999999); }
        public void Dispose() { TempDirectory.Close(); }

        /// <summary>
        /// Shared by all the tests; Image overwrites any earlier file of the same name.
        /// </summary>
        static readonly string Folder = Programs.TempFolder();
        static readonly string[] Labels = { "Name", "Files" };
        /// <summary>
        /// An empty exporter list, passed to every Batch call.
        /// </summary>
        static readonly List<IExporter> Exporters = new List<IExporter>();

        /// <summary> A 100 dpi page image of width x height pixels showing its name (ImageMagick), TIFF G4 or JPG by the extension. </summary>
        static string Image(string name, int width = 200, int height = 100, string folder = null)
        {
            // Goes in the shared folder unless a folder is given, as for AddFolder's batch
            // subfolder.
            string file = Path.Combine(folder ?? Folder, name);
            // The extension chooses the encoding: .jpg files get JPEG quality 90, anything else a
            // monochrome Group 4 TIFF.
            string format = name.EndsWith(".jpg") ? "-quality 90" : "-monochrome -compress Group4";
            // Waits for convert to finish so the file exists before the batch reads it.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("convert",
                $"-size {width}x{height} -units PixelsPerInch -density 100 xc:white -pointsize 24 -annotate +20+50 {Path.GetFileNameWithoutExtension(name)} {format} \"{file}\"")
                { UseShellExecute = false }).WaitForExit();
            return file;
        }

        /// <summary> The Express batch as the connector receives it: one document per name, its pages the given images. </summary>
        static ICbBatch Batch(params (string name, string[] pages)[] documents)
        {
            // Sheet numbers run on across documents: with one page each, document two's page is
            // sheet 2.
            int sheet = 0;
            var disk = new BatchFromDisk
            {
                m_Name = "B1",
                m_IndexField = Labels.Select(l => (IIndexField)new IndexFieldFromDisk { m_Label = l, m_Id = Guid.NewGuid() }).ToArray(),
                m_FirstDocumentNumber = 1,
                m_Document = documents.Select((d, i) => new DocumentFromDisk
                {
                    m_Number = i + 1,
                    m_IndexId = Labels.Select(l => Guid.NewGuid()).ToArray(),
                    m_IndexLabel = Labels,
                    m_IndexValue = new[] { d.name, "" },
                    m_Page = d.pages.Select((p, n) => (IPage)new GALRANIA.Common.Page(n + 1, ++sheet, DateTime.Now, p, new Dictionary<string, string>())).ToArray(),
                    m_Valid = true,
                }).ToArray(),
            };
            var batch = new VellaRel._3.Batch(new CbBatch(new ExpressBatch(disk, "\n"), false));
            // Each document number from 1 to DocumentCount is fetched from a fresh ExpressBatch
            // and appended in order.
            for (int i = 1; i <= disk.DocumentCount; i++)
                batch.AppendDocument(new CbDocument(new ExpressBatch(disk, "\n").GetDocument(i)));
            return batch;
        }

        /// <summary> Per document: its pages as "width x height" and its Files value. </summary>
        static string Show(ICbBatch batch)
        {
            var docs = new List<string>();
            for (int d = batch.FirstDocumentNumber; d <= batch.LastDocumentNumber; d++)
            {
                var doc = batch.GetDocument(d);
                var pages = Enumerable.Range(1, doc.PageCount).Select(p => { var t = new Tiff(doc.GetPage(p).OutputFileName); return t.SizePx.Width + "x" + t.SizePx.Height; });
                // A null Files value shows as empty, and several files, separated by '\n', show as
                // file names joined by '+', e.g. "200x100,120x60=a.tif".
                docs.Add(string.Join(",", pages) + "=" + string.Join("+", (doc.GetIndexDataValue(1) ?? "").Split('\n').Select(Path.GetFileName)));
            }
            return string.Join(" | ", docs);
        }

        /// <summary> Drives the modal dialog T of an edit rule: every 100 ms a message box on top of it is answered Yes, else the next step runs on it (until one returns false). </summary>
        static void Drive<T>(Func<T, int, bool> step) where T : Form
        {
            // count numbers the steps so a step can tell which stage the dialog is at.
            int count = 0;
            // busy stops a new step from starting while the previous one is still running.
            bool busy = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Any visible modal form other than T counts as a box opened over the rule's
                // dialog.
                Form[] boxes = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !(f is T)).ToArray();
                // Setting DialogResult on a modal form closes it, here with the answer Yes.
                foreach (Form box in boxes) box.DialogResult = DialogResult.Yes;
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                // No step runs on a tick that answered boxes or before the dialog is visible; a
                // later tick tries again.
                if (busy || 0 != boxes.Length || null == dialog) return;
                busy = true; // the step runs after the tick, so that the timer goes on in the message boxes it opens
                dialog.BeginInvoke((Action)(() => { if (!step(dialog, count++)) timer.Stop(); busy = false; }));
            };
            // Started before the rule's Batch opens the dialog; the ticks then run on the same
            // thread, inside the dialog's modal loop.
            timer.Start();
        }

        /// <summary>
        /// Reads a private instance field by name, so a renamed field makes the test fail here.
        /// </summary>
        static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        [Fact]
        public void AddFolderAppendsItsSortedImagesToTheFirstDocumentAndNamesThemInAField()
        {
            // The subfolder is named after the batch, B1, so the {Batch Name} macro resolves to
            // it.
            string folder = Path.Combine(Folder, "B1");
            Directory.CreateDirectory(folder);
            // Written out of name order, with a text file among them, so the result must list
            // a.tif before b.tif and leave c.txt out.
            Image("b.tif", 150, 50, folder);
            Image("a.tif", 120, 60, folder);
            File.WriteAllText(Path.Combine(folder, "c.txt"), "not an image");
            ICbBatch batch = Batch(("one", new[] { Image("p1.tif") }), ("two", new[] { Image("p2.jpg") }));
            // the folder is a Windows path with a macro: <temp>\{Batch Name}
            var rule = new ERuleAddFolder(EvaluateDocumentCopyFile.Instance.Normalize(Folder + "\\{Batch Name}"), ERuleAddFolder.ErrorMode.Abort, 1, "Files");
            ICbBatch result = rule.Batch("MetaTool", "Job", batch, Exporters);
            // Traced: document one keeps p1 (200x100) and gains a.tif (120x60) and then b.tif
            // (150x50), and its Files field names both; document two is unchanged and its Files
            // stays empty.
            Assert.Equal("200x100,120x60,150x50=a.tif+b.tif | 200x100=", Show(result));
            // The added pages take sheets 3 and 4, after the batch's two existing sheets.
            Assert.Equal(new[] { 1, 3, 4 }, Enumerable.Range(1, 3).Select(p => result.GetDocument(1).GetPage(p).SheetNumber));

            // a folder that does not exist: the batch goes on unchanged, or the export is aborted
            rule.Folder = EvaluateDocumentCopyFile.Instance.Normalize(Folder + "\\none");
            // With Abort, a missing folder makes Batch throw.
            Assert.Throws<Exception>(() => rule.Batch("MetaTool", "Job", batch, Exporters));
            rule.Error = ERuleAddFolder.ErrorMode.Continue;
            // The same input batch is reused, and the expected string shows it still has one page
            // per document.
            Assert.Equal("200x100= | 200x100=", Show(rule.Batch("MetaTool", "Job", batch, Exporters)));
        }

        [Fact]
        public void AddFileAppendsToEveryDocumentTheFileNamedByItsIndexValue()
        {
            // Only one.tif exists, so document two finds no file; with the rule's default error
            // mode that does not throw.
            Image("one.tif", 80, 40);
            ICbBatch batch = Batch(("one", new[] { Image("p1.tif") }), ("two", new[] { Image("p2.tif") }));
            // {Index Value 1} takes each document's name, giving one.tif and two.tif.
            var rule = new ERuleAddFile { Folder = EvaluateDocumentCopyFile.Instance.Normalize(Folder + "\\{Index Value 1}.tif"), IndexFieldName = "Files" };
            Assert.Equal("200x100,80x40=one.tif | 200x100=", Show(((IEditRule)rule).Batch("MetaTool", "Job", batch, Exporters)));
            rule.Error = ERuleAddFolder.ErrorMode.Abort;
            Assert.Throws<Exception>(() => ((IEditRule)rule).Batch("MetaTool", "Job", batch, Exporters));
        }

        [Fact]
        public void ClippingAppendsTheClipOfThePageToEachDocument()
        {
            // The pages differ in size and format, and the expected string shows the clip is taken
            // from the last page of each document.
            ICbBatch batch = Batch(("one", new[] { Image("p1.tif"), Image("p2.jpg", 300, 200) }), ("two", new[] { Image("p3.tif") }));
            // last page, 1 x 0.5 inch from (0.254, 0.254) cm: 100 x 50 pixels at 100 dpi
            var rule = new ERuleClip(-1, new RectangleF(0.254f, 0.254f, 2.54f, 1.27f));
            Assert.Equal("200x100,300x200,100x50= | 200x100,100x50=", Show(rule.Batch("MetaTool", "Job", batch, Exporters)));
            // ERuleClip(0, Empty) leaves both documents as they were.
            Assert.Equal("200x100,300x200= | 200x100=", Show(new ERuleClip(0, RectangleF.Empty).Batch("MetaTool", "Job", batch, Exporters)));
        }

        [Fact]
        public void EditRulesAreKeptWithTheSettingsAndReadBackByTheirId()
        {
            // Each rule carries distinct values, so a field lost or swapped in the round trip
            // fails one of the tuple checks.
            var settings = new MetaToolSettings
            {
                EditRules = new IEditRule[]
                {
                    new ERuleAddFile { Folder = "\"f.tif\"", Selection = 1 }, new ERuleAddFolder("\"in\"", ERuleAddFolder.ErrorMode.Abort, 1, "Files"),
                    new ERuleClip(2, new RectangleF(1, 2, 3, 4)), new ERuleClipEditor(-1, 3, false), new ERuleImageEditor { DefaultAction = 2, EraserColor = 1, Enabled = false },
                }
            };
            var stream = new MemoryStream();
            settings.Serialize("MetaTool", stream);
            // Rewound so that Deserialize reads from the start of what Serialize wrote.
            stream.Position = 0;
            var rules = ((MetaToolSettings)new MetaToolSettings().Deserialize(new Deserializer(stream))).EditRules;
            // The rules come back in the order written, each rebuilt as its own type.
            Assert.Equal(new[] { "Add File", "Add Folder", "Clipping", "Clipping Editor", "Image Editor" }, rules.Select(r => r.Name));
            Assert.Equal(("\"f.tif\"", 1), (((ERuleAddFile)rules[0]).Folder, ((ERuleAddFile)rules[0]).Selection));
            Assert.Equal(("\"in\"", ERuleAddFolder.ErrorMode.Abort, "Files"), (((ERuleAddFolder)rules[1]).Folder, ((ERuleAddFolder)rules[1]).Error, ((ERuleAddFolder)rules[1]).IndexFieldName));
            Assert.Equal((2, new RectangleF(1, 2, 3, 4)), (((ERuleClip)rules[2]).PageIndex, ((ERuleClip)rules[2]).ClipCm));
            Assert.Equal((-1, 3, false), (((ERuleClipEditor)rules[3]).PageIndex, ((ERuleClipEditor)rules[3]).ScrollWheelStep, ((ERuleClipEditor)rules[3]).AlwaysCheck));
            Assert.Equal((2, 1, false), (((ERuleImageEditor)rules[4]).DefaultAction, ((ERuleImageEditor)rules[4]).EraserColor, rules[4].Enabled));
        }

        [Fact]
        public void ClippingEditorAppendsTheClipTheOperatorDrawsOnTheFirstDocumentToAll()
        {
            ICbBatch batch = Batch(("one", new[] { Image("p1.tif") }), ("two", new[] { Image("p2.tif") }));
            Drive<ClipEditorDialog>((dialog, step) =>
            {
                if (0 > Field<int>(dialog, "m_DocumentIndex")) return true; // the first document is shown by the start timer
                // A 60x30 selection, which the expected string shows as a 60x30 page added to both
                // documents.
                Field<DrawClip>(dialog, "imgPage").SetSelection(new Rectangle(10, 20, 60, 30));
                // Export_Click is private, so it is invoked through reflection, as the button
                // would invoke it.
                typeof(ClipEditorDialog).GetMethod("Export_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
                // Returning false stops the timer after this single export.
                return false;
            });
            Assert.Equal("200x100,60x30= | 200x100,60x30=", Show(new ERuleClipEditor(0, 2, false).Batch("MetaTool", "Job", batch, Exporters)));
        }

        [Fact]
        public void ImageEditorCropsAndErasesAndExportsOnlyWhenEveryPageWasChecked()
        {
            ICbBatch batch = Batch(("one", new[] { Image("p1.tif"), Image("p2.tif") }));
            Drive<ImageEditorDialog>((dialog, step) =>
            {
                var page = Field<ImageCleaner>(dialog, "imgPage");
                switch (step)
                {
                    case 0: page.SetSelection(new Rectangle(10, 10, 50, 40)); dialog.Apply(); return true; // crop page 1 (default action)
                    case 1: dialog.Export(); return true; // page 2 not seen yet: a message, then page 2 is shown
                    case 2: dialog.SetAction(1); page.SetSelection(new Rectangle(0, 0, 200, 100)); dialog.Apply(); return true; // erase all of page 2 in black
                    default: dialog.Export(); return false;
                }
            });
            // EraserColor 1 gives the black checked below; with ExportInvalidBatches false, the
            // export in step 1 only shows a message because page 2 was not yet seen.
            ICbBatch result = new ERuleImageEditor { DefaultAction = 0, EraserMode = 0, EraserColor = 1, ExportInvalidBatches = false }.Batch("MetaTool", "Job", batch, Exporters);
            // Page 1 is cropped to 50x40, and page 2 keeps its 200x100 size with its content
            // erased.
            Assert.Equal("50x40,200x100=", Show(result));
            // The pixel at the centre of page 2 must be black, the colour it was erased with.
            using (var page2 = new Bitmap(result.GetDocument(1).GetPage(2).OutputFileName))
                Assert.Equal(Color.Black.ToArgb(), page2.GetPixel(100, 50).ToArgb());
        }
    }
}
