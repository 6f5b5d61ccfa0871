/*
 * Tests the PDF-to-text program. It is started with a quoted PDF path, writes one text file per
 * page next to the PDF and exits with 0, or with 1 when the file is missing.
 */
using System.IO;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> CB_MetaTool_Ext.exe (004_JSLib): PDF to per-page text, started by the OCR rule. </summary>
    public class PdfToTextTests
    {
        private static readonly string Exe = Programs.Bin("004_JSLib", "CB_MetaTool_Ext.exe");

        [Fact]
        public void WritesTheTextOfEachPage()
        {
            var pdf = Path.Combine(Programs.TempFolder(), "two pages.pdf");
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            var page = builder.AddPage(PageSize.A4);
            page.AddText("Invoice 4711", 12, new UglyToad.PdfPig.Core.PdfPoint(72, 720), font);
            page.AddText("Total 99.50", 12, new UglyToad.PdfPig.Core.PdfPoint(72, 700), font);
            builder.AddPage(PageSize.A4).AddText("Second page", 12, new UglyToad.PdfPig.Core.PdfPoint(72, 720), font);
            File.WriteAllBytes(pdf, builder.Build());

            Assert.Equal(0, Programs.Run(Exe, $"\"{pdf}\""));

            // ChangeExtension adds a dot to "_0000.TXT" and replaces ".pdf", so "two pages.pdf"
            // gives "two pages._0000.TXT"; lines of one page are joined by \r\n.
            Assert.Equal("Invoice 4711\r\nTotal 99.50", File.ReadAllText(Path.ChangeExtension(pdf, "_0000.TXT")));
            Assert.Equal("Second page", File.ReadAllText(Path.ChangeExtension(pdf, "_0001.TXT")));
        }

        [Fact]
        public void MissingFileExitsWithOne()
        {
            Assert.Equal(1, Programs.Run(Exe, $"\"{Path.Combine(Programs.TempFolder(), "missing.pdf")}\""));
        }
    }
}
