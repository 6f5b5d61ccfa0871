using System;
using System.Collections.Generic;
using System.Drawing;

namespace GALRANIA.Common.PdfLib
{
    internal partial class Paragraph
    {
        private int m_Right;

        /// <summary>
        /// Text read by the OCR: its bottom left corner and its right edge in pixels
        /// </summary>
        internal Paragraph(Point location, int right, String text) : this(location, text)
        {
            m_Right = right;
        }

        /// <summary>
        /// Lines of text of the paragraphs, as SortedText gives them; paragraphs of one line that stand a long space apart are joined with the long space symbol
        /// </summary>
        internal static String[] SortedText(Paragraph[] paragraphs, Single lineMargin, bool detectLongSpaces, int spaceLength, String longSpaceSymbol)
        {
            // This call must come first: it gives paragraphs of one line the same Y, which the
            // equality test below relies on.
            SortedText(paragraphs, lineMargin); // puts the paragraphs of one line at one height and sorts them
            List<String> text = new List<String>();
            Paragraph previous = null;
            foreach (Paragraph paragraph in paragraphs)
            {
                // Empty paragraphs are skipped and never become previous, so a gap is measured
                // from the last paragraph with text.
                if (0 == paragraph.Text.Length)
                    continue;
                String line = String.Join(" ", paragraph.Text);
                // The gap is the left X minus the previous right edge. Right edge 100, X 140 and
                // spaceLength 30 give 40 ≥ 30, so the long space symbol is used.
                if (null != previous && previous.Location.Y == paragraph.Location.Y)
                    text[text.Count - 1] += (detectLongSpaces && spaceLength <= paragraph.Location.X - previous.m_Right ? longSpaceSymbol : " ") + line;
                else
                    text.Add(line);
                previous = paragraph;
            }
            return text.ToArray();
        }
    }
}
