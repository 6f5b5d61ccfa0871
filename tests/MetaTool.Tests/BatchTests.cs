/*
 * Builds small Express batches in memory and runs one batch job of the connector on each. A
 * document is built from its index values and a list of sheet numbers, and ImageMagick draws each
 * page image as a TIFF file. Each test compares the result as one string. Batch numbers the
 * documents and wraps them the way the host hands a batch to the connector. Show prints each
 * resulting document as its page image names followed by its two index values. Separate passes
 * fixed job arguments, so a test varies only the method and the separator options.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using CB_MetaTool.SeparateDocuments;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using VellaRel._3;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> The batch jobs of the connector (EndBatch): delete pages, separate, merge, save/read back, demo stamp, Express view. </summary>
    public class BatchTests
    {
        /// <summary>
        /// Order matters: index 0 is Supplier and index 1 is Separator. Doc's values, Show's
        /// GetIndexDataValue(0) and (1) and the field name "Separator" passed to the jobs all rely
        /// on this order.
        /// </summary>
        static readonly string[] Labels = { "Supplier", "Separator" };
        static readonly IExtractRule[] NoRules = new IExtractRule[0];

        /// <summary> A document: its index values and the sheet number of each page (a sheet twice = front and back). </summary>
        static DocumentFromDisk Doc(string supplier, string separator, params int[] sheets) => new DocumentFromDisk
        {
            m_IndexId = Labels.Select(l => Guid.NewGuid()).ToArray(),
            m_IndexLabel = Labels,
            m_IndexValue = new[] { supplier, separator },
            m_Page = sheets.Select((sheet, i) => (IPage)new GALRANIA.Common.Page(i + 1, sheet, DateTime.Now, Image(sheet + "." + i), new Dictionary<string, string>())).ToArray(),
            m_Valid = true,
        };

        /// <summary> A black and white 100 dpi page image showing its name, as a scanner makes it. </summary>
        static string Image(string text)
        {
            // Images are cached by name in Folder, so each sheet.index image is drawn once and
            // reused by later tests. WaitForExit makes sure the file exists before a test opens
            // it.
            string file = Path.Combine(Folder, text + ".tif");
            if (!File.Exists(file))
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("convert",
                    $"-size 200x100 -units PixelsPerInch -density 100 xc:white -pointsize 24 -annotate +20+50 {text} -monochrome -compress Group4 \"{file}\"")
                    { UseShellExecute = false }).WaitForExit();
            return file;
        }

        /// <summary>
        /// Static initializers run in textual order. Folder is read only when a test calls Image,
        /// after every static field has been set.
        /// </summary>
        static readonly string Folder = Programs.TempFolder();

        /// <summary> The Express batch as the connector receives it (Batch of CbBatch of the host's IBatchEx). </summary>
        static ICbBatch Batch(params DocumentFromDisk[] documents)
        {
            // Documents are numbered 1..n in argument order, matching m_FirstDocumentNumber = 1,
            // so document i of the batch is documents[i-1].
            for (int i = 0; i < documents.Length; i++) documents[i].m_Number = i + 1;
            var disk = new BatchFromDisk
            {
                m_Name = "B1",
                m_IndexField = Labels.Select(l => (IIndexField)new IndexFieldFromDisk { m_Label = l, m_Id = Guid.NewGuid() }).ToArray(),
                m_FirstDocumentNumber = 1,
                m_Document = documents,
            };
            // ExpressBatch joins a value's lines with its second argument ("x\ny" with " / " gives
            // "x / y" below), so "\n" keeps multi-line values unchanged.
            var batch = new VellaRel._3.Batch(new CbBatch(new ExpressBatch(disk, "\n"), false));
            // The wrapped batch receives its documents through AppendDocument, one CbDocument per
            // disk document, in number order.
            for (int i = 1; i <= disk.DocumentCount; i++)
                batch.AppendDocument(new CbDocument(new ExpressBatch(disk, "\n").GetDocument(i)));
            return batch;
        }

        /// <summary> Pages of each document as "sheet.index" (the image names), and the Separator value. </summary>
        static string Show(ICbBatch batch)
        {
            // For Doc("A", "x", 1, 2) this gives "1.0,2.1=A/x". Page names are the sheet and the
            // position in the original Express document, so they still show where a page came from
            // after separating or merging.
            var docs = new List<string>();
            for (int d = batch.FirstDocumentNumber; d <= batch.LastDocumentNumber; d++)
            {
                var doc = batch.GetDocument(d);
                var pages = Enumerable.Range(1, doc.PageCount).Select(p => Path.GetFileNameWithoutExtension(doc.GetPage(p).OutputFileName));
                docs.Add(string.Join(",", pages) + "=" + doc.GetIndexDataValue(0) + "/" + doc.GetIndexDataValue(1));
            }
            return string.Join(" | ", docs);
        }

        static ICbBatch Separate(ICbBatch batch, ISeparateMethod method, bool deleteSeparator = false, bool after = false,
            MetaToolSettings.DeleteSeparatorSide side = MetaToolSettings.DeleteSeparatorSide.Both, bool keepExpressDocuments = false)
        {
            // These arguments are the same for every separation test: "Separator" is the field
            // that marks separators. The booleans and the side are the options that each test
            // varies.
            return method.Apply(true, new List<IExporter>(), new ProgressSettings(), "1", "Job", batch, "Separator", deleteSeparator, after, side, keepExpressDocuments, NoRules);
        }

        // Express batch: a duplex separator sheet (sheet 1) marked "S1", two plain sheets, a simplex separator "S2", one plain sheet
        static ICbBatch Scanned() => Batch(Doc("A", "S1", 1, 1), Doc("A", "", 2, 3), Doc("B", "S2", 4), Doc("B", "", 5));

        [Fact]
        public void DeletePagesByIndexField()
        {
            // Pages are deleted by the Separator field. With 0, only the document with an empty
            // value stays (3.0=B/). With 1, only the documents with a value stay, so the two modes
            // split the batch between them.
            var batch = Batch(Doc("A", "x", 1, 2), Doc("B", "", 3), Doc("C", "y", 4));
            Assert.Equal("3.0=B/", Show(new BatchWithDeletedPages(true, new List<IExporter>(), new ProgressSettings(), "1", "Job", batch, "Separator", 0, NoRules)));
            Assert.Equal("1.0,2.1=A/x | 4.0=C/y", Show(new BatchWithDeletedPages(true, new List<IExporter>(), new ProgressSettings(), "1", "Job", batch, "Separator", 1, NoRules)));
        }

        [Fact]
        public void SeparateIfIndexField()
        {
            // A non-empty Separator starts a new document that takes that document's values. The
            // following documents with an empty value are joined to it, so A's two documents
            // become one, and so do B's.
            Assert.Equal("1.0,1.1,2.0,3.1=A/S1 | 4.0,5.0=B/S2", Show(Separate(Scanned(), new SeparateIfIndexField())));
        }

        [Fact]
        public void SeparateDeletesOnlySeparatorSides()
        {
            // With Front, the first page of each separator is deleted: 1.0 of the duplex sheet 1,
            // and 4.0, the only page of separator S2.
            var front = MetaToolSettings.DeleteSeparatorSide.Front;
            var back = MetaToolSettings.DeleteSeparatorSide.Back;
            var both = MetaToolSettings.DeleteSeparatorSide.Both;
            Assert.Equal("1.1,2.0,3.1=A/S1 | 5.0=B/S2", Show(Separate(Scanned(), new SeparateIfIndexField(), true, side: front)));
            // simplex separator 4 has no back side: nothing of it is deleted
            Assert.Equal("1.0,2.0,3.1=A/S1 | 4.0,5.0=B/S2", Show(Separate(Scanned(), new SeparateIfIndexField(), true, side: back)));
            // Both deletes every page of each separator: 1.0, 1.1 and 4.0.
            Assert.Equal("2.0,3.1=A/S1 | 5.0=B/S2", Show(Separate(Scanned(), new SeparateIfIndexField(), true, side: both)));
            // the first page of the batch starts a document without being a separator: it is not deleted
            var batch = Batch(Doc("A", "", 1), Doc("B", "S", 2), Doc("C", "", 3));
            // The side defaults to Both, so separator page 2.0 is deleted and 3.0 joins B/S.
            Assert.Equal("1.0=A/ | 3.0=B/S", Show(Separate(batch, new SeparateIfIndexField(), true)));
        }

        [Fact]
        public void SeparateAfterSeparatorGivesItsValuesToTheDocumentItEnds()
        {
            var batch = Batch(Doc("A", "", 1), Doc("A", "S1", 2), Doc("B", "", 3), Doc("B", "S2", 4), Doc("C", "", 5));
            // Traced: 1.0 and separator 2.0 form A/S1, and 3.0 and 4.0 form B/S2. Page 5.0, which
            // no separator ends, gets empty values, not C's.
            Assert.Equal("1.0,2.0=A/S1 | 3.0,4.0=B/S2 | 5.0=/", Show(Separate(batch, new SeparateIfIndexField(), true, after: true)));
        }

        [Fact]
        public void SeparateKeepingExpressDocuments()
        {
            // keepExpressDocuments leaves the four Express documents as they were, each with its
            // own values, and no page is deleted or moved.
            Assert.Equal("1.0,1.1=A/S1 | 2.0,3.1=A/ | 4.0=B/S2 | 5.0=B/", Show(Separate(Scanned(), new SeparateIfIndexField(), keepExpressDocuments: true)));
        }

        [Fact]
        public void SeparateEveryPage()
        {
            // Every page becomes a document. The first page of each Express document keeps that
            // document's values; the second pages, 1.1 and 3.1, get empty values.
            Assert.Equal("1.0=A/S1 | 1.1=/ | 2.0=A/ | 3.1=/ | 4.0=B/S2 | 5.0=B/", Show(Separate(Scanned(), new SeparateEveryPage())));
        }

        [Fact]
        public void MergeDocumentsWithEqualFieldValue()
        {
            // Suppliers "A" and "a" count as equal, so documents 1 and 3 merge at the place of the
            // first. With 0, the merged document keeps the first one's values (A/1); with 1, it
            // keeps the last one's (a/3).
            var batch = Batch(Doc("A", "1", 1), Doc("B", "2", 2), Doc("a", "3", 3));
            Assert.Equal("1.0,3.0=A/1 | 2.0=B/2", Show(new BatchWithMergedDocuments(batch, "Supplier", 0)));
            Assert.Equal("1.0,3.0=a/3 | 2.0=B/2", Show(new BatchWithMergedDocuments(batch, "Supplier", 1)));
        }

        [Fact]
        public void SaveBatchToDiskAndReadItBack()
        {
            // The separated batch has two documents, of four pages and two pages.
            var batch = Separate(Scanned(), new SeparateIfIndexField());
            string folder = Path.Combine(Programs.TempFolder(), "Batch");
            BatchFromDisk.Serialize(batch, folder);
            ICbBatch read = BatchFromDisk.Deserialize(folder);
            Assert.Equal("B1", read.Name);
            // Read back, the images are renamed Image000001 onward in batch order. Sheet numbers
            // and image bytes stay the same: page 4.0 is still sheet 4.
            Assert.Equal("Image000001,Image000002,Image000003,Image000004=A/S1 | Image000005,Image000006=B/S2", Show(read));
            Assert.Equal(4, read.GetDocument(2).GetPage(1).SheetNumber);
            Assert.Equal(File.ReadAllBytes(batch.GetDocument(2).GetPage(2).OutputFileName), File.ReadAllBytes(read.GetDocument(2).GetPage(2).OutputFileName));
        }

        [Fact]
        public void UnactivatedExportStampsEveryPage()
        {
            // Open is paired with Close in finally, so Close runs even when an assertion fails.
            TempDirectory.Open("MetaTool", 759999999);
            try
            {
                ICbDocument document = Batch(Doc("A", "line 1\nline 2", 1, 1)).GetDocument(1);
                // The stamped document is seen through ExpressDocument, as a downstream connector
                // sees it: two pages, with the two-line value joined by ";".
                IDocument exported = new ExpressDocument(new StampedDocument(document), ";");
                Assert.Equal(2, exported.PageCount);
                Assert.Equal("line 1;line 2", exported.GetIndexDataValue("Separator"));
                using (var original = new Bitmap(document.GetPage(2).OutputFileName))
                using (var stamped = new Bitmap(exported.GetPage(2).OutputFileName))
                {
                    Assert.Equal(original.Size, stamped.Size);
                    // Counts reddish pixels (R over 150, G under 100). The page was drawn
                    // monochrome, so such pixels can only come from the stamp, and more than 200
                    // of them show that it was drawn.
                    int red = 0;
                    for (int x = 0; x < stamped.Width; x++)
                        for (int y = 0; y < stamped.Height; y++)
                            if (stamped.GetPixel(x, y).R > 150 && stamped.GetPixel(x, y).G < 100) red++;
                    Assert.True(red > 200, "demo stamp missing: " + red);
                }
            }
            finally
            {
                TempDirectory.Close();
            }
        }

        [Fact]
        public void ExpressBatchHandedToDownstreamConnectors()
        {
            // The connector's batch is wrapped for downstream connectors. Its document count, the
            // joined multi-line value and the page total 1 + 2 = 3 must all come through.
            IBatchEx express = new ExpressBatch(Batch(Doc("A", "x\ny", 1), Doc("B", "", 2, 2)), " / ");
            Assert.Equal(2, express.LastDocumentNumber);
            Assert.Equal("x / y", express.GetDocument(1).GetIndexDataValue(1));
            Assert.Equal(2, express.GetDocument(2).PageCount);
            Assert.Equal(3, Utilities.BatchPageCount(express));
        }

        [Fact]
        public void SettingsKeptByTheJobAndDefaultsOnBadStream()
        {
            // MergeField null must read back as null, not as an empty string. Connector is not set
            // here, yet it reads back with three entries.
            var settings = new MetaToolSettings { Processing = 2, SeparateField = "Separator", SeparatorSide = MetaToolSettings.DeleteSeparatorSide.Back, MergeField = null };
            var stream = new MemoryStream();
            settings.Serialize("MetaTool", stream);
            stream.Position = 0;
            var read = (MetaToolSettings)new MetaToolSettings().Deserialize(new Deserializer(stream));
            Assert.Equal((2, "Separator", MetaToolSettings.DeleteSeparatorSide.Back, (string)null, 3), (read.Processing, read.SeparateField, read.SeparatorSide, read.MergeField, read.Connector.Length));
            // Three zero bytes are not settings that Serialize wrote. Deserialize is expected to
            // fall back to defaults: Processing 0, an empty SeparateField and three connectors.
            var empty = (MetaToolSettings)new MetaToolSettings().Deserialize(new Deserializer(new MemoryStream(new byte[] { 0, 0, 0 })));
            Assert.Equal((0, string.Empty, 3), (empty.Processing, empty.SeparateField, empty.Connector.Length));
        }
    }
}
