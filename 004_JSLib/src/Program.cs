/*
 * Reads a PDF path from the rest of the command line and extracts each page's text over the whole
 * page. Words on a line stay apart where their gap exceeds 0.6 times the first-character size, and
 * lines are joined with CRLF. Each page is appended to its own numbered .TXT file. Main returns 0
 * on success and 1 if any exception occurs.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using JalviNor.PdfLib;

namespace ObdaTro._3
{
    /// <summary>
    /// Static class Program
    /// </summary>
    internal static class Program
    {

        /// <summary>
        /// Main
        /// </summary>
        /// <returns></returns>
        [STAThread]
        static int Main()
        {
            try
            {
                var cmdLine = Environment.CommandLine;
                // Strips the program name. For a quoted name such as "ab" x,
                // Substring(1).IndexOf('"') is 2, and Substring(2 + 2) leaves " x".
                if ('"' == cmdLine[0])
                {
                    cmdLine = cmdLine.Substring(2 + cmdLine.Substring(1).IndexOf('"'));
                }
                else
                {
                    var pos = cmdLine.IndexOf(' ');
                    if (-1 != pos)
                    {
                        cmdLine = cmdLine.Substring(1 + pos);
                    }
                }
                // The remainder is treated as a single path, with outer spaces and quotes removed.
                var param = cmdLine.Trim().Trim('"');
                using (var pdf = new Pdf(param))
                {
                    for (var pageIndex = 0; pageIndex < pdf.PageCount; pageIndex++)
                    {
                        // The new extension has no leading period, so ChangeExtension adds one:
                        // doc.pdf becomes doc._0000.TXT for page 0. Running the program again
                        // appends to existing files.
                        File.AppendAllText(Path.ChangeExtension(param, $"_{pageIndex:D4}" + ".TXT"), pdf.Text(pageIndex, new ImageSelection(), false, 60f, false).Text("\r\n"));
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }
    }
}
