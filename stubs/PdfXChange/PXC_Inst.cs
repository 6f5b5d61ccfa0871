// Stand-in for the PDF-XChange core library (PXC_GetInstance of the native DLL that Pdf.cs imports).
// It implements the LIBNAME interfaces that JalviNor.PdfLib.Pdf calls on the PdfPig package:
// the characters, sizes, rectangles and line indexes of a page come from the PDF itself.
using System;
using System.Collections.Generic;
using System.Linq;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace LIBNAME
{
    /// <summary> PXC_GetInstance </summary>
    public static class PXC
    {
        /// <summary> returns a new instance, as the native entry point does </summary>
        public static IntPtr GetInstance(out IPXC_Inst inst)
        {
            inst = new PXC_Inst();
            return IntPtr.Zero;
        }
    }

    /// <summary> IPXC_DocAuthCallback (only passed as null) </summary>
    public interface IPXC_DocAuthCallback { }

    /// <summary> IProgressMon (only passed as null) </summary>
    public interface IProgressMon { }

    internal class PXC_Inst : IPXC_Inst
    {
        public void Init(string sKey) { }

        public IPXC_Document OpenDocumentFromFile(string lpszFileName, IPXC_DocAuthCallback pAuthCallback, IProgressMon pProgressMon = null, uint nFlags = 0, uint nRestrictPerms = 0)
        {
            return new PXC_Document(PdfDocument.Open(lpszFileName));
        }

        public IPXC_GetPageTextOptions CreateGetPageTextOptions(uint nVersion) => new PXC_GetPageTextOptions();
    }

    internal class PXC_GetPageTextOptions : IPXC_GetPageTextOptions
    {
        public PXC_TextSpacingMode SpacingMode { get; set; } = PXC_TextSpacingMode.TSPM_Original;
    }

    internal class PXC_Document : IPXC_Document, IPXC_Pages
    {
        private PdfDocument m_Document;

        internal PXC_Document(PdfDocument document) { m_Document = document; }

        public IPXC_Pages Pages => this;

        public uint Count => (uint)m_Document.NumberOfPages;

        public IPXC_Page this[uint nIndex] => new PXC_Page(m_Document.GetPage((int)nIndex + 1));

        public void Close(uint nFlags = 0)
        {
            m_Document?.Dispose();
            m_Document = null;
        }
    }

    internal class PXC_Page : IPXC_Page
    {
        private readonly Page m_Page;

        internal PXC_Page(Page page) { m_Page = page; }

        public PXC_Rect get_Box(PXC_BoxType nType)
        {
            var box = PXC_BoxType.PBox_MediaBox == nType ? m_Page.MediaBox.Bounds : m_Page.CropBox.Bounds;
            return new PXC_Rect { left = box.Left, bottom = box.Bottom, right = box.Right, top = box.Top };
        }

        public void GetDimension(out double nWidth, out double nHeight)
        {
            nWidth = m_Page.Width;
            nHeight = m_Page.Height;
        }

        public IPXC_PageText GetText(IPXC_GetPageTextOptions pOptions, bool bNoCache = false)
        {
            return new PXC_PageText(m_Page.Letters, PXC_TextSpacingMode.TSPM_Original != pOptions?.SpacingMode);
        }
    }

    /// <summary>
    /// The page's characters in content order; a character whose base line leaves the previous one's
    /// starts a new line, and with a spacing mode a space is put where the gap between two advances is a word gap.
    /// </summary>
    internal class PXC_PageText : IPXC_PageText
    {
        private readonly List<(char ch, float size, PXC_Rect rect, uint line)> m_Chars = new List<(char, float, PXC_Rect, uint)>();

        internal PXC_PageText(IEnumerable<Letter> letters, bool insertSpaces)
        {
            uint line = 0;
            Letter previous = null;
            foreach (var letter in letters.Where(letter => !string.IsNullOrEmpty(letter.Value)))
            {
                var size = (float)(0 < letter.PointSize ? letter.PointSize : letter.FontSize);
                // the character's cell: its advance along the base line, from the descent to the ascent of its size
                var rect = new PXC_Rect { left = letter.StartBaseLine.X, bottom = letter.StartBaseLine.Y - size / 5, right = letter.EndBaseLine.X, top = letter.StartBaseLine.Y + size * 4 / 5 };
                if (null != previous)
                {
                    var gap = letter.StartBaseLine.X - previous.EndBaseLine.X;
                    if (Math.Abs(letter.StartBaseLine.Y - previous.StartBaseLine.Y) > size / 2 || gap < -size)
                    {
                        line++;
                    }
                    else if (insertSpaces && gap > size / 4 && !char.IsWhiteSpace(previous.Value[0]) && !char.IsWhiteSpace(letter.Value[0]))
                    {
                        m_Chars.Add((' ', size, new PXC_Rect { left = previous.EndBaseLine.X, bottom = rect.bottom, right = rect.left, top = rect.top }, line));
                    }
                }
                foreach (var ch in letter.Value) m_Chars.Add((ch, size, rect, line));
                previous = letter;
            }
        }

        public uint CharCount => (uint)m_Chars.Count;

        public ushort this[uint nIndex] => m_Chars[(int)nIndex].ch;

        public float get_CharSize(uint nIndex) => m_Chars[(int)nIndex].size;

        public PXC_Rect get_CharRect(uint nIndex) => m_Chars[(int)nIndex].rect;

        public uint get_CharLineIndex(uint nIndex) => m_Chars[(int)nIndex].line;
    }
}
