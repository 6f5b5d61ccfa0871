/*
 * Builds lines of text from fragments placed at page positions, then turns many such paragraphs
 * into ordered rows. AddText collects fragments into a pending line. That line is flushed into the
 * line list whenever Location is set or Text is read. SortedText snaps nearly equal Y values onto
 * a shared row and sorts paragraphs with CompareTo, by descending Y and then ascending X. It then
 * joins the fragments of each row with single spaces.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace GALRANIA.Common.PdfLib
{
    internal partial class Paragraph : IComparable
    {
        private readonly List<String> m_Lines = new List<String>();
        private String m_Line = string.Empty;
        private PointF m_Location = new PointF(-12345678f, -12345678f);

        internal Paragraph()
        {
        }

        internal Paragraph(PointF location, String text)
        {
            Location = location;
            AddText(text);
        }

        internal PointF Location
        {
            get
            {
                return m_Location;
            }
            set
            {
                // Flush pending text before moving, so that text added before the move is stored
                // as its own line and is not concatenated with text added afterwards.
                AddLine();
                m_Location = value;
            }
        }

        internal string[] Text
        {
            get
            {
                AddLine();
                return m_Lines.ToArray();
            }
        }

        internal void AddText(String value)
        {
            m_Line += value;
        }

        private void AddLine()
        {
            // Each bullet is contained within one single-character text line as a weird character,
            // which gives the impression that the text lines are doubled.
            // Substituting the weird character with what appears to be a bullet:

            m_Line = m_Line.Replace('\x95', '•');

            // Strip characters on both ends:
            m_Line = m_Line.Trim();

            // After trimming, empty or whitespace-only text is not stored, so repeated flushes
            // through Location or Text never add blank lines.
            if (!string.IsNullOrEmpty(m_Line))
            {
                m_Lines.Add(m_Line);
                m_Line = string.Empty;
            }
        }

        internal static String[] SortedText(Paragraph[] paragraphs, Single lineMargin)
        {
            List<String> text = new List<String>();

            List<Single> yList = new List<Single>();

            // Group paragraphs into lines:
            foreach (Paragraph paragraph in paragraphs)
            {
                Single y = paragraph.Location.Y;
                // Each Y is compared with the rows found so far and snapped to the first one
                // closer than lineMargin (a strict comparison). Example: with margin 2 and rows
                // [100], Y 101.5 becomes 100, while Y 102 or 103 starts a new row. Setting
                // Location here also flushes pending text.
                foreach (Single line in yList)
                {
                    if (lineMargin > Math.Abs(line - y))
                    {
                        paragraph.Location = new PointF(paragraph.Location.X, line);
                        break;
                    }
                }
                // An unchanged Y means no earlier row moved this paragraph, so its Y becomes a new
                // row.
                if (y == paragraph.Location.Y)
                {
                    yList.Add(y);
                }
            }

            // After snapping, sorting puts paragraphs of one row next to each other, ordered by X.
            Array.Sort(paragraphs);
            {
                Single y = -1;
                String[] line = new String[0];

                // Combine paragraphs into lines based on their Location.Y, sort and return the lines of text:
                foreach (Paragraph paragraph in paragraphs)
                {
                    // y and line hold the current row. A change of Y emits the collected fragments
                    // as one merged string and starts a new row from this paragraph's lines.
                    if (y == paragraph.Location.Y)
                    {
                        // same line:
                        Int32 length = line.Length;
                        Array.Resize(ref line, line.Length + paragraph.Text.Length);
                        Array.Copy(paragraph.Text, 0, line, length, paragraph.Text.Length);
                    }
                    else
                    {
                        if (0 != line.Length)
                        {
                            // next line started: 
                            text.Add(MergeLines(line));
                        }
                        y = paragraph.Location.Y;
                        line = paragraph.Text;
                    }
                }
                if (0 != line.Length)
                {
                    text.Add(MergeLines(line));
                }
            }

            return text.ToArray();
        }

        private static String MergeLines(IEnumerable<String> text)
        {
            StringBuilder resultLine = new StringBuilder();
            foreach (String line in text)
            {
                // Fragments are joined with one space and no leading space, e.g. ["a", "b"] gives
                // "a b".
                resultLine.Append((0 == resultLine.Length) ? line : " " + line);
            }
            return resultLine.ToString();
        }

        #region IComparable Members

        public Int32 CompareTo(object obj)
        {
            Paragraph other = obj as Paragraph;
            if (null == other)
            {
                throw new ArgumentException("Comparing Paragraph to an unexpected type.");
            }

            Int32 order = Location.Y.CompareTo(other.Location.Y);
            if (0 != order)
            {
                // The Y comparison is negated, so a larger Y sorts first.
                return -order;
            }

            return Location.X.CompareTo(other.Location.X);
        }

        #endregion
    }
}
