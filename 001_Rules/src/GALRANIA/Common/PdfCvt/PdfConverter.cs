/*
 * Hands a PDF conversion to an external helper program. The settings are written as key=value
 * lines to a command file in the temp directory, and the helper is run from the application folder
 * with that file's path. The method waits for the helper to exit and checks its exit code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace GALRANIA.Common.PdfCvt
{
    internal class PdfConverter
    {
        internal static void PdfToTif(string pdfFileName, int dpi, bool toBw, string tifFolder)
        {
            string commandFileName = Path.Combine(TempDirectory.Path, "temp.cvt");
            List<string> list = new List<string>() {
                string.Format("ver={0}", 1),
                string.Format("dpi={0}", dpi),
                string.Format("toBw={0}", toBw),
                string.Format("pdf={0}", pdfFileName),
                string.Format("tif={0}", tifFolder)};
            File.WriteAllLines(commandFileName, list.ToArray());
            Process process = new Process
            {
                StartInfo =
                {
                    FileName = Path.Combine(Application.StartupPath, "CB_MetaTool_Ex2_3.3.exe"),
                    Arguments = commandFileName,
                    WindowStyle = ProcessWindowStyle.Normal
                }
            };
            process.Start();
            process.WaitForExit();
            // The command file is deleted before the exit code is checked, so it is also removed
            // when conversion fails; toBw was written as True or False.
            File.Delete(commandFileName);
            if (process.ExitCode != 0)
            {
                throw new Exception(string.Format("Unable to convert file {0} to JPG", pdfFileName));
            }
        }
    }
}
