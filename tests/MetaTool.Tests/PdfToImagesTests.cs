/*
 * Tests the PDF-to-images program by starting it the way its caller does. A request file of
 * key=value lines gives the PDF, dpi, black-and-white flag and output folder, and its path is the
 * program's only argument. A two-page PDF built with PdfPig is rendered, and the test checks file
 * names, pixel size, image format and bit depth. A missing PDF must give a non-zero exit code.
 */
using System.Drawing;
using System.Linq;
using System.Drawing.Imaging;
using System.IO;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> CB_MetaTool_Ex2_3.3.exe (003_CBMetaToolEx2): PDF to images, started by PdfConverter.PdfToTif with a request file. </summary>
    public class PdfToImagesTests
    {
        private static readonly string Exe = Programs.Bin("003_CBMetaToolEx2", "CB_MetaTool_Ex2_3.3.exe");

        /// <summary> Writes the request file as PdfConverter.PdfToTif does and runs the program as it does. </summary>
        private static int PdfToTif(string pdf, int dpi, bool toBw, string tifFolder)
        {
            // Always named temp.cvt in a fresh folder: version 1, then dpi, toBw written by bool
            // formatting as True or False, the PDF path and the output folder.
            var request = Path.Combine(Programs.TempFolder(), "temp.cvt");
            File.WriteAllLines(request, new[] { "ver=1", $"dpi={dpi}", $"toBw={toBw}", $"pdf={pdf}", $"tif={tifFolder}" });
            return Programs.Run(Exe, request);
        }

        [Theory]
        [InlineData(true, ".tif")]
        [InlineData(false, ".jpg")]
        public void RendersEveryPageAtTheDpi(bool toBw, string extension)
        {
            var folder = Programs.TempFolder();
            var pdf = Path.Combine(folder, "two pages.pdf");
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            builder.AddPage(PageSize.Letter).AddText("First page", 24, new UglyToad.PdfPig.Core.PdfPoint(72, 700), font);
            builder.AddPage(PageSize.Letter).AddText("Second page", 24, new UglyToad.PdfPig.Core.PdfPoint(72, 700), font);
            File.WriteAllBytes(pdf, builder.Build());
            var tifFolder = Programs.TempFolder();

            Assert.Equal(0, PdfToTif(pdf, 100, toBw, tifFolder));

            // Names are the PDF's name plus a zero-based four-digit page index, so each of the two
            // pages gives one file, TIFF for black and white and JPEG otherwise.
            Assert.Equal(new[] { "two pages_0000" + extension, "two pages_0001" + extension }, Directory.GetFiles(tifFolder).Select(Path.GetFileName).OrderBy(f => f));
            using (var image = new Bitmap(Path.Combine(tifFolder, "two pages_0001" + extension)))
            {
                // Letter is 8.5 x 11 inches, so 100 dpi gives 850 x 1100 pixels.
                Assert.Equal(new Size(850, 1100), image.Size);
                Assert.Equal(toBw ? ImageFormat.Tiff : ImageFormat.Jpeg, image.RawFormat);
                if (toBw) Assert.Equal(1, image.GetPropertyItem(258).Value[0]); // TIFF BitsPerSample: bitonal
            }
        }

        [Fact]
        public void MissingPdfFails()
        {
            Assert.NotEqual(0, PdfToTif(Path.Combine(Programs.TempFolder(), "missing.pdf"), 100, false, Programs.TempFolder()));
        }
    }
}
