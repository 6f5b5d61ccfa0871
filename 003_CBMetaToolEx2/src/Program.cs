using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;

namespace CB_MetaTool_Ex2
{
    /// <summary>
    /// Renders every page of a PDF into a folder, as PdfConverter.PdfToTif asks in its request file
    /// (ver, dpi, toBw, pdf, tif): bitonal CCITT G4 TIFF when toBw, else JPEG; files &lt;name&gt;_NNNN.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Splitting at the first '=' only keeps values that contain '=' whole. A line with no
            // '=' throws at pair[1], and a repeated key throws in ToDictionary.
            var request = File.ReadAllLines(args[0]).Select(line => line.Split(new[] { '=' }, 2)).ToDictionary(pair => pair[0], pair => pair[1]);
            bool toBw = bool.Parse(request["toBw"]);
            // A fresh folder per run means the listing below holds only this run's pdftoppm
            // output.
            string tempFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tempFolder);
            var pdftoppm = Process.Start(new ProcessStartInfo("pdftoppm", string.Format("-r {0} {1} \"{2}\" \"{3}\"", request["dpi"],
                toBw ? "-mono -tiff -tiffcompression ccittfax4" : "-png", request["pdf"], Path.Combine(tempFolder, "page"))) { UseShellExecute = false });
            // The pages are listed only after pdftoppm has exited, so none are still being
            // written.
            pdftoppm.WaitForExit();
            // Ordinal order equals page order only while pdftoppm's page numbers all have the same
            // width.
            string[] pages = Directory.GetFiles(tempFolder).OrderBy(page => page, StringComparer.Ordinal).ToArray();
            for (int pageIndex = 0; pageIndex < pages.Length; pageIndex++)
            {
                // Output numbering starts at 0, so the third page of "a.pdf" becomes a_0002.
                string fileName = Path.Combine(request["tif"], string.Format("{0}_{1:D4}", Path.GetFileNameWithoutExtension(request["pdf"]), pageIndex));
                if (toBw) File.Move(pages[pageIndex], fileName + ".tif");
                else using (var bitmap = new Bitmap(pages[pageIndex])) bitmap.SaveAsJpg(fileName + ".jpg");
            }
            Directory.Delete(tempFolder, true);
            // Pages already written are kept even when pdftoppm fails; only its exit code reports
            // the failure.
            return pdftoppm.ExitCode;
        }
    }
}
