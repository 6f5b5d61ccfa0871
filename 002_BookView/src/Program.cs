/*
 * Reads an XML request named by a request id from an export temp directory and, for a version 1
 * PdfToBmp action, renders a PDF into a 24-bit bitmap file. Main checks the arguments, Process
 * parses the request and dispatches, and PdfToBmp renders through an in-memory stream. Exit code 1
 * means the request was handled; 0 means wrong arguments, an unmatched request or any exception.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using CB_Multi_Lib;
using GALRANIA.Common;
using GALRANIA.Common.PdfLib;

namespace CB_Multi_Ex_3._3
{
    class Program
    {
        static int Main(string[] args)
        {
            // Only the exact shape "/GALRANIA" "1" requestId is accepted; anything else returns 0
            // without touching any file.
            if ((args.Length == 3) && ("/GALRANIA" == args[0]) && ("1" == args[1]))
            {
                try
                {
                    int ret = Process(args[2]);

                    // Process returns -1 when the action or version does not match, and throwing
                    // sends that case to the catch so Main returns 0.
                    if (-1 == ret)
                    {
                        throw new Exception("Unexpected request.");
                    }

                    return 1;
                }
                catch
                {
                }
            }
            return 0;
        }

        static int Process(string requestId)
        {
            int result = -1;
            // For request id "42" this reads "42.Request" from that directory.
            string fileName = Path.Combine(GALRANIA.Common.Utilities.GetSpecialName(Utilities.SpecialName.ExportTempDirectory, "Multi Export"), requestId + ".Request");

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(fileName);

            // A missing node gives null here, and the next member access throws, which Main turns
            // into exit code 0.
            XmlNode imgRequest = xmlDoc.DocumentElement.SelectSingleNode("ImageProcessingRequest");

            int ver = Convert.ToInt32(imgRequest.SelectSingleNode("Version").InnerText);
            XmlNode members = imgRequest.SelectSingleNode("Members");
            string action = members.SelectSingleNode("Action").InnerText;

            // Both conditions must hold, so PdfToBmp with version 2 still returns -1.
            if (action == "PdfToBmp" && 1 == ver)
            {
                result = 1;
                string pdfName = members.SelectSingleNode("PdfFileName").InnerText;
                string bmpName = members.SelectSingleNode("BmpFileName").InnerText;

                PdfToBmp(pdfName, bmpName);
            }
            return result;
        }

        /// <summary>
        /// Converts a pdf to an image. It is the smallest by size available by the original pdf.
        /// </summary>
        /// <param name="pdfFileName">The pdf to read.</param>
        /// <param name="bmpFileName">The image to write.</param>
        static void PdfToBmp(string pdfFileName, string bmpFileName)
        {
            Bitmap bmp;
            using (MemoryStream jpgLayer = new MemoryStream())
            {
                Size size;
                using (Pdf pdf = new Pdf(pdfFileName))
                {
                    // The returned size sets both the picture box and the bitmap dimensions.
                    size = pdf.WriteBlankJpgLayer(0, jpgLayer);
                }
                // Writing left the position at the end, so it is rewound before the stream is
                // handed to LoadPDF.
                jpgLayer.Position = 0;
                using (PDFWrapper wrapper = new PDFWrapper())
                {
                    using (PictureBox pBox = new PictureBox())
                    {
                        pBox.Size = size;
                        wrapper.LoadPDF(jpgLayer);
                        wrapper.FitToWidth(pBox.Handle);
                        wrapper.RenderPage(pBox.Handle);
                        wrapper.ClientBounds = new System.Drawing.Rectangle(Point.Empty, size);
                        bmp = new Bitmap(size.Width, size.Height, PixelFormat.Format24bppRgb);
                        using (Graphics graphics = Graphics.FromImage(bmp))
                        {
                            // The device context is released before the Graphics is disposed,
                            // after the page is drawn into the bitmap.
                            IntPtr hdc = graphics.GetHdc();
                            wrapper.DrawPageHDC(hdc);
                            graphics.ReleaseHdc();
                        }
                    }
                }
            }
            bmp.Save(bmpFileName, ImageFormat.Bmp);
        }
    }
}
