using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using CB_MetaToolLib_3._3;
using VellaRel._3;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> Runs alone: its tests click and show windows on the shared screen </summary>
    [CollectionDefinition("Host", DisableParallelization = true)]
    public class HostCollection { }

    /// <summary> The connector run by the host stand-in (KofaxExpress.exe export), handing its batch to the host's "Export to Folder". </summary>
    [Collection("Host")]
    public class ConnectorTests
    {
        /// <summary>
        /// Id of the downstream exporter. Folder also uses it as the key under which the folder
        /// path is stored.
        /// </summary>
        static readonly Guid FolderExport = new Guid("{6f0c8a52-3d4e-4b8f-9a61-2c7e5b1d9f30}");
        /// <summary>
        /// The host is run as "KofaxExpress.exe export &lt;job folder&gt;". It exits with 0 on
        /// success, and with 1 when the connector is not found or the export throws.
        /// </summary>
        static readonly string Host = Programs.Bin("KofaxExpress", "KofaxExpress.exe");

        /// <summary> A job folder of MetaTool: documents "Invoice/Separator:pages", settings written as the host keeps them. </summary>
        static string Job(MetaToolSettings settings, params string[] documents)
        {
            // Each document string "Invoice/Separator:pages" is split on '/' and ':', so
            // "1002/x:1" gives Invoice 1002, Separator x and one page.
            string job = Programs.TempFolder();
            // The Connector attribute is the connector's id in braces. The host uses only the
            // connector whose Id equals this value.
            var xml = new StringBuilder($"<Job Connector=\"{new ExportConnector().Id:B}\"><IndexField Label=\"Invoice\"/><IndexField Label=\"Separator\"/><Batch Name=\"B1\">");
            int page = 0;
            foreach (string[] document in documents.Select(d => d.Split('/', ':')))
            {
                xml.Append($"<Document><Value Label=\"Invoice\">{document[0]}</Value><Value Label=\"Separator\">{document[1]}</Value>");
                for (int i = 0; i < int.Parse(document[2]); i++)
                {
                    // Page files p1.tif, p2.tif and so on are numbered across the whole job, not
                    // per document.
                    string file = $"p{++page}.tif";
                    // WaitForExit makes every image exist before the next page is drawn and before
                    // the host runs.
                    Process.Start(new ProcessStartInfo("convert", $"-size 400x200 -units PixelsPerInch -density 100 xc:white -annotate +20+50 {file} -monochrome \"{Path.Combine(job, file)}\"") { UseShellExecute = false }).WaitForExit();
                    xml.Append($"<Page File=\"{file}\"/>");
                }
                xml.Append("</Document>");
            }
            File.WriteAllText(Path.Combine(job, "job.xml"), xml + "</Batch></Job>");
            // The host deserializes connector.settings before it exports, so a job is complete
            // only after this call.
            return Settings(job, settings);
        }

        static string Settings(string job, MetaToolSettings settings)
        {
            // Overwrites the settings of an existing job. The failed-batch test uses this to
            // change the settings between two exports of the same job.
            using (var stream = File.Create(Path.Combine(job, "connector.settings")))
                settings.Serialize(ExportConnector.StringId, stream);
            return job;
        }

        /// <summary> Settings that export all documents to a folder (none: no folder set up, the export fails) </summary>
        static MetaToolSettings ToFolder(string folder) => new MetaToolSettings
        {
            Connector = new[] { Folder(folder, true), new Connector(), new Connector() },
        };

        /// <summary>
        /// The folder connector's setting, stored under FolderExport, is the folder path in UTF-8.
        /// A null folder gives no bytes, and the export is expected to fail on that, as
        /// ToFolder(null) does in the retry test.
        /// </summary>
        static Connector Folder(string folder, bool enabled) => new Connector(FolderExport, enabled,
            new Dictionary<Guid, byte[]> { { FolderExport, Encoding.UTF8.GetBytes(folder ?? "") } }, new Dictionary<Guid, byte[]>());

        /// <summary> Files exported for batch B1 </summary>
        static string Exported(string folder) => !Directory.Exists(Path.Combine(folder, "B1")) ? "" :
            string.Join(",", Directory.GetFiles(Path.Combine(folder, "B1"), "*.tif").Select(Path.GetFileName).OrderBy(f => f));

        [Fact]
        public void ExportStampsEveryPageAndRefusesBatchesOverTheDemoLimit()
        {
            string output = Programs.TempFolder();
            // Document 1001 has two pages and 1002 has one. They come out as files named
            // document_page, and document 2's text file holds its Invoice value.
            Assert.Equal(0, Programs.Run(Host, $"export \"{Job(ToFolder(output), "1001/:2", "1002/:1")}\""));
            Assert.Equal("0001_001.tif,0001_002.tif,0002_001.tif", Exported(output));
            Assert.Contains("Invoice=1002", File.ReadAllText(Path.Combine(output, "B1", "0002.txt")));
            using (var stamped = new Bitmap(Path.Combine(output, "B1", "0001_002.tif")))
            {
                // The same red-pixel count as in the batch tests: the second page of the first
                // document must carry the demo stamp.
                int red = 0;
                for (int x = 0; x < stamped.Width; x++)
                    for (int y = 0; y < stamped.Height; y++)
                        if (stamped.GetPixel(x, y).R > 150 && stamped.GetPixel(x, y).G < 100) red++;
                Assert.True(red > 200, "demo stamp missing: " + red);
            }

            string tooMany = Programs.TempFolder();
            // With eleven single-page documents, the host must exit with 1, and no B1 folder may
            // exist, so nothing is exported in part.
            Assert.Equal(1, Programs.Run(Host, $"export \"{Job(ToFolder(tooMany), Enumerable.Repeat("1/:1", 11).ToArray())}\""));
            Assert.Equal("", Exported(tooMany));
        }

        [Theory]
        [InlineData(RuleSettings.Processing.DeletePages, false, "0001_001.tif,0001_002.tif,0002_001.tif")]
        [InlineData(RuleSettings.Processing.SeparateDocuments, false, "0001_001.tif,0002_001.tif,0003_001.tif,0004_001.tif")]
        [InlineData(RuleSettings.Processing.NoSplitting, true, "0001_001.tif,0001_002.tif,0001_003.tif,0002_001.tif")]
        public void DeleteSeparateOrMergeBeforeExport(int processing, bool merge, string exported)
        {
            string output = Programs.TempFolder();
            MetaToolSettings settings = ToFolder(output);
            settings.Processing = processing;
            settings.DeletePageField = "Separator";
            // SeparateMethod is set in every row, but the expected files show that it takes effect
            // only when Processing is SeparateDocuments.
            settings.SeparateMethod = new CB_MetaTool.SeparateDocuments.SeparateEveryPage().Id;
            settings.MergeDocuments = merge;
            settings.MergeField = "Invoice";
            // The job holds 1001 (two pages), 1002 with Separator x (one page) and 1001 (one
            // page). Deleting pages on Separator drops 1002 and leaves two documents. Separating
            // every page gives four one-page documents. Merging on Invoice joins both 1001
            // documents into three pages, ahead of 1002.
            Assert.Equal(0, Programs.Run(Host, $"export \"{Job(settings, "1001/:2", "1002/x:1", "1001/:1")}\""));
            Assert.Equal(exported, Exported(output));
        }
    
        [Fact]
        public void FailedBatchIsSavedAndRecoveredAtTheNextExport()
        {
            // No folder is set, so the export fails. With Retry set, the batch is expected to be
            // saved for the next export.
            MetaToolSettings failing = ToFolder(null);
            failing.Retry = true;
            failing.Processing = RuleSettings.Processing.SeparateDocuments;
            failing.SeparateMethod = new CB_MetaTool.SeparateDocuments.SeparateEveryPage().Id;
            string job = Job(failing, "1001/:2", "1002/:1");
            // The saved batch is the separated one: the job's two documents have already become
            // three single-page documents.
            Assert.Equal(1, Programs.Run(Host, $"export \"{job}\""));

            // the saved batch is the separated one: recovered, it is exported although the job no longer separates
            string output = Programs.TempFolder();
            // The same job gets working settings without separation, so the next export should
            // offer to recover the saved batch.
            MetaToolSettings fixedSettings = ToFolder(output);
            fixedSettings.Retry = true;
            Settings(job, fixedSettings);
            // The host is started without waiting, so the test can answer the "Recover batch"
            // window while the host runs.
            using (var host = Process.Start(new ProcessStartInfo("mono", $"\"{Host}\" export \"{job}\"") { UseShellExecute = false }))
            {
                // xdotool waits for the window and then clicks at 70,80 inside it. The host's
                // WaitForExit is asserted, so a host still waiting after a minute fails the test
                // instead of hanging it.
                Process.Start(new ProcessStartInfo("xdotool", "search --sync --name \"Recover batch\" sleep 1 mousemove --window %1 70 80 click 1") { UseShellExecute = false }).WaitForExit(60000);
                Assert.True(host.WaitForExit(60000));
                Assert.Equal(0, host.ExitCode);
            }
            // Three one-page files show that the recovered, separated batch was exported, not the
            // job's own two documents.
            Assert.Equal("0001_001.tif,0002_001.tif,0003_001.tif", Exported(output));
        }
    
        [Fact]
        public void ValidAndInvalidDocumentsGoToTheirOwnConnectors()
        {
            string valid = Programs.TempFolder(), invalid = Programs.TempFolder();
            var settings = new MetaToolSettings
            {
                ValidateExportInvalidBatches = true,
                Connector = new[] { new Connector(), Folder(valid, true), Folder(invalid, true) },
                ValidateRules = new CB_MetaTool.Rules.Validate.IValidateRule[] { new CB_MetaTool.Rules.Validate.Field.Number.VRuleNumber { IndexFieldName = "Invoice" } },
            };
            // Connector 1 is unset, connector 2 receives valid documents and connector 3 invalid
            // ones. Invoice abc fails the number rule.
            Assert.Equal(0, Programs.Run(Host, $"export \"{Job(settings, "1001/:1", "abc/:2", "1003/:1")}\""));
            // The valid documents 1001 and 1003 are renumbered 0001 and 0002.
            Assert.Equal("0001_001.tif,0002_001.tif", Exported(valid));
            // Document abc lands alone in the invalid folder as 0001, with both of its pages.
            Assert.Equal("0001_001.tif,0001_002.tif", Exported(invalid));
        }

        /// <summary> A job with no batch open, as Kofax Express shows the connector's setup before anything is scanned </summary>
        class JobWithoutBatch : Kofax.Eclipse.Base.IJob, Kofax.Eclipse.Base.IApplication
        {
            public string Name => "Job";
            public Kofax.Eclipse.EclipseStorage.Metadata.JobProfile Profile => new Kofax.Eclipse.EclipseStorage.Metadata.JobProfile();
            public string JobPath => "";
            public Kofax.Eclipse.Base.IIndexField[] IndexFields => new Kofax.Eclipse.Base.IIndexField[] { new IndexFieldFromDisk { m_Label = "Invoice", m_Id = Guid.NewGuid() } };
            /// <summary>
            /// GetBatch gives null for every name, so Setup sees no batch at all.
            /// </summary>
            public Kofax.Eclipse.Base.IBatch GetBatch(string name) => null;
            public string SerialNumber => "";
        }

        /// <summary> Setup with no batch: the dialogs of a new validate, format and extract rule open (and are cancelled) </summary>
        [Fact]
        public void SetupWithoutBatchAddsRules()
        {
            var opened = new List<string>();
            Exception failure = null;
            // Each entry names a private click handler of the setup dialog. "extractSetup.X" means
            // handler X of the dialog's private field extractSetup. The driver calls them in this
            // order, one per tick.
            var adds = new Queue<string>(new[] { "btnVRuleDate_ItemClick", "btnFRuleFormatChangeCase_ItemClick", "extractSetup.btnCRuleFormatChangeCase_ItemClick" });
            System.Windows.Forms.Form[] Forms() => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible).ToArray();
            // Every half second, closes the first visible form that is not the setup dialog and
            // records its type name, or null when no such form is open. Each driver tick therefore
            // spans two closer ticks.
            var closer = new System.Windows.Forms.Timer { Interval = 500 };
            closer.Tick += (s, e) =>
            {
                var ruleDialog = Forms().FirstOrDefault(f => !(f is VellaRel._3.Dialogs.SetupDialog));
                opened.Add(ruleDialog?.GetType().Name);
                ruleDialog?.Close();
            };
            var driver = new System.Windows.Forms.Timer { Interval = 1000 };
            driver.Tick += (s, e) =>
            {
                // a rule's dialog opens in this tick: the closer, another timer, closes it
                object setup = Forms().OfType<VellaRel._3.Dialogs.SetupDialog>().Single(), target = setup;
                const System.Reflection.BindingFlags member = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // Once the queue is empty, closing the setup dialog lets the Setup call further
                // down return.
                if (0 == adds.Count)
                {
                    driver.Stop();
                    ((System.Windows.Forms.Form)setup).Close();
                    return;
                }
                string[] path = adds.Dequeue().Split('.');
                // A two-part path first fetches the dialog's private field, then calls the handler
                // on that field's object.
                if (2 == path.Length)
                    target = target.GetType().GetField(path[0], member).GetValue(target);
                // Handlers get a null sender and null event arguments. An exception thrown inside
                // one is kept in failure, not lost inside the timer.
                try { target.GetType().GetMethod(path[path.Length - 1], member).Invoke(target, new object[] { null, null }); }
                catch (System.Reflection.TargetInvocationException ex) { failure = ex.InnerException; }
            };
            // Both timers are started before Setup, because the dialog that Setup opens runs the
            // message loop that fires them.
            closer.Start();
            driver.Start();
            var job = new JobWithoutBatch();
            var connector = new ExportConnector();
            // An empty stream is what the host passes when the job has no connector.settings file.
            connector.DeserializeSettings(new MemoryStream());
            // The same object serves both as the job and as the application.
            connector.Setup(new List<Kofax.Eclipse.Base.IExporter>(), job, new Dictionary<string, string>(), job);
            closer.Dispose();
            driver.Dispose();
            Assert.Null(failure);
            // Nulls from closer ticks with no dialog open are dropped. The first three names must
            // be the date rule's dialog, then the change-case dialog twice: once from the format
            // rules and once from the extraction setup.
            Assert.Equal(new[] { "VRuleDateSetupDialog", "CRuleFormatCaseSetupDialog", "CRuleFormatCaseSetupDialog" }, opened.Where(name => null != name).Take(3));
        }

        [Fact]
        public void ExtractionTestBenchTestsAllRulesOrUpToTheSelectedOne()
        {
            string[] labels = { "Invoice", "Customer" };
            // One document whose Customer value is "acme pty". Its page image is p1.tif of a job
            // folder made by Job.
            var disk = new BatchFromDisk
            {
                m_Name = "B1",
                m_IndexField = labels.Select(l => (Kofax.Eclipse.Base.IIndexField)new IndexFieldFromDisk { m_Label = l, m_Id = Guid.NewGuid() }).ToArray(),
                m_FirstDocumentNumber = 1,
                m_Document = new[] { new DocumentFromDisk { m_Number = 1, m_IndexId = new[] { Guid.NewGuid(), Guid.NewGuid() }, m_IndexLabel = labels, m_IndexValue = new[] { "1001", "acme pty" }, m_Valid = true,
                    m_Page = new Kofax.Eclipse.Base.IPage[] { new GALRANIA.Common.Page(1, 1, DateTime.Now, Path.Combine(Job(new MetaToolSettings(), "1001/:1"), "p1.tif"), new Dictionary<string, string>()) } } },
            };
            // upper sets no OutputCase, and the last assertion shows that it upper-cases. word
            // sets Word case and runs after upper.
            var upper = new CB_MetaTool.Rules.Format.Case.CRuleFormatCase { IndexFieldName = "Customer" };
            var word = new CB_MetaTool.Rules.Format.Case.CRuleFormatCase { IndexFieldName = "Customer", OutputCase = CB_MetaTool.Rules.Format.Case.CRuleFormatCase.Case.Word };
            using (var form = new System.Windows.Forms.Form())
            {
                var bench = new CB_MetaTool.Controls.ExtractSetup();
                form.Controls.Add(bench);
                form.Show();
                bench.Initialize("", BrowseMode.Extract, new List<Kofax.Eclipse.Base.IExporter>(), labels.ToList());
                bench.LoadControl();
                bench.JobName = "Job";
                bench.Batch = new CbBatch(new ExpressBatch(disk, "\n"), false);
                bench.DocumentIndex = 0;
                bench.ExtractRules = new IExtractRule[] { upper, word };
                // Reads a private field of the test bench by reflection.
                T Member<T>(string name) => (T)typeof(CB_MetaTool.Controls.ExtractSetup).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(bench);
                // Node 1 is the second index field, Customer; this reads its processed value.
                string Processed() => (string)Member<DevExpress.XtraTreeList.TreeList>("lstIndexValues").Nodes[1][Member<DevExpress.XtraTreeList.Columns.TreeListColumn>("colProcessedValue")];

                // Test runs both rules, upper then word, giving "Acme Pty".
                bench.Test();
                Assert.Equal("Acme Pty", Processed());
                var rules = Member<DevExpress.XtraTreeList.TreeList>("lstCRules");
                // With the first rule focused, testing up to the selected rule runs only upper,
                // giving "ACME PTY".
                rules.FocusedNode = rules.Nodes[0];
                Member<DevExpress.XtraEditors.SimpleButton>("btnCRuleTestToSelected").PerformClick();
                Assert.Equal("ACME PTY", Processed());
            }
        }
    }
}
