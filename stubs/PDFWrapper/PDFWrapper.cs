// Stand-in for PDFWrapper (namespace CB_Multi_Lib), the outside PDF renderer that CB_Multi_Ex_3.3.exe (002_BookView) uses:
// renders the first page with Debian's poppler-utils (pdftoppm) and draws it on a device context. Only the called members.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CB_Multi_Lib
{
    /// <summary>
    /// Loads a PDF, renders its first page at the width of a window and draws it on a device context.
    /// </summary>
    public class PDFWrapper : IDisposable
    {
        private string m_FileName;
        private int m_Width;
        private Bitmap m_Page;

        /// <summary>
        /// The rectangle of the device context that DrawPageHDC draws the page into.
        /// </summary>
        public Rectangle ClientBounds { get; set; }

        /// <summary>
        /// Loads the PDF from a stream.
        /// </summary>
        public void LoadPDF(Stream stream)
        {
            m_FileName = Path.GetTempFileName();
            using (FileStream file = File.Create(m_FileName))
            {
                stream.CopyTo(file);
            }
        }

        /// <summary>
        /// Zooms the page to the client width of the window.
        /// </summary>
        public void FitToWidth(IntPtr hwnd)
        {
            m_Width = Control.FromHandle(hwnd).ClientSize.Width;
        }

        /// <summary>
        /// Renders the page at the zoom set for the window.
        /// </summary>
        public void RenderPage(IntPtr hwnd)
        {
            ProcessStartInfo info = new ProcessStartInfo("pdftoppm", string.Format("-f 1 -l 1 -singlefile -png -scale-to-x {0} -scale-to-y -1 \"{1}\"", m_Width, m_FileName))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            MemoryStream png = new MemoryStream();
            using (Process process = Process.Start(info))
            {
                process.StandardOutput.BaseStream.CopyTo(png);
                process.WaitForExit();
            }
            m_Page = new Bitmap(png);
        }

        /// <summary>
        /// Draws the rendered page into ClientBounds of the device context.
        /// </summary>
        public void DrawPageHDC(IntPtr hdc)
        {
            using (Graphics graphics = Graphics.FromHdc(hdc))
            {
                graphics.DrawImage(m_Page, ClientBounds);
            }
        }

        /// <summary/>
        public void Dispose()
        {
            if (null != m_Page)
            {
                m_Page.Dispose();
            }
            if (null != m_FileName)
            {
                File.Delete(m_FileName);
            }
        }
    }
}
