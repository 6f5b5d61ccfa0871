using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> CB_Multi_Ex_3.3.exe (002_BookView): PDF to BMP, started as CB_Multi_Ex_3.3.exe /GALRANIA 1 &lt;requestId&gt;. </summary>
    public class PdfToBmpTests
    {
        private static readonly string Exe = Programs.Bin("002_BookView", "CB_Multi_Ex_3.3.exe");

        /// <summary> One page as Kofax Express writes it: a 100x38 JPEG background (ImK0) under a 400x150 JBIG2 text mask (ImK1). </summary>
        private static readonly string Pdf = Path.Combine(Programs.Root, "tests", "MetaTool.Tests", "Data", "KofaxExpressPage.pdf");

        /// <summary> Writes the request file where the program looks for it and returns its id. </summary>
        private static string Request(string action, string bmp)
        {
            // A fixed folder under the temp path, the same for every run.
            var folder = Path.Combine(Path.GetTempPath(), "DorreNia", "Express", "ExportConnectors", "Multi Export");
            Directory.CreateDirectory(folder);
            // "N" gives 32 hex digits with no hyphens.
            var requestId = Guid.NewGuid().ToString("N");
            File.WriteAllText(Path.Combine(folder, requestId + ".Request"),
                $"<Request><ImageProcessingRequest><Version>1</Version><Members><Action>{action}</Action>" +
                $"<PdfFileName>{Pdf}</PdfFileName><BmpFileName>{bmp}</BmpFileName></Members></ImageProcessingRequest></Request>");
            return requestId;
        }

        [Fact]
        public void WritesTheTextLayerOfPageOneAsBmp()
        {
            var bmp = Path.Combine(Programs.TempFolder(), "page.bmp");

            // PdfToBmp exits with 1 when it has written the BMP.
            Assert.Equal(1, Programs.Run(Exe, $"/GALRANIA 1 {Request("PdfToBmp", bmp)}"));

            // "BM" starts every BMP file.
            Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(bmp), 0, 2));
            using (var image = new Bitmap(bmp))
            {
                // The size of the 400x150 mask, not of the 100x38 background.
                Assert.Equal(new Size(400, 150), image.Size);
                Assert.Equal(Color.White.ToArgb(), image.GetPixel(0, 0).ToArgb()); // the JPEG background is gone
            }
        }

        [Fact]
        public void OtherActionExitsWithZero()
        {
            var bmp = Path.Combine(Programs.TempFolder(), "page.bmp");

            // Any other action writes nothing and exits with 0.
            Assert.Equal(0, Programs.Run(Exe, $"/GALRANIA 1 {Request("BmpToPdf", bmp)}"));

            Assert.False(File.Exists(bmp));
        }
    }
}
