using System;
using System.Drawing;

namespace JalviNor.PdfLib
{
    /// <summary>
    /// Word
    /// </summary>
    internal class Word
    {
        /// <summary>
        /// The text is fixed at construction, while Rectangle can still be reassigned.
        /// </summary>
        private readonly string m_Text;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="text"></param>
        /// <param name="pageIndex"></param>
        /// <param name="firstCharSize"></param>
        /// <param name="left"></param>
        /// <param name="top"></param>
        /// <param name="right"></param>
        /// <param name="bottom"></param>
        /// <param name="orientation"></param>
        internal Word(string text, int pageIndex, float firstCharSize, double left, double top, double right, double bottom, ImageViewer.Orientation orientation) : this(text, pageIndex, firstCharSize, new RectangleF(Convert.ToSingle(left), Convert.ToSingle(top), Convert.ToSingle(right - left), Convert.ToSingle(bottom - top)), orientation)
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="text"></param>
        /// <param name="pageIndex"></param>
        /// <param name="firstCharSize"></param>
        /// <param name="rectangle"></param>
        /// <param name="orientation"></param>
        internal Word(string text, int pageIndex = -1, float firstCharSize = 0, RectangleF rectangle = default(RectangleF), ImageViewer.Orientation orientation = ImageViewer.Orientation.LeftToRight)
        {
            // The edge-based overload derives width = right - left and height = bottom - top. For
            // example, left 10 and right 25 give width 15, and reversed edges give a negative
            // size. Defaults give page -1 and a zero rectangle, so HasSize is false.
            PageIndex = pageIndex;
            m_Text = text;
            FirstCharSize = firstCharSize;
            Rectangle = rectangle;
            Orientation = orientation;
        }

        /// <summary>
        /// PageIndex
        /// </summary>
        internal int PageIndex { get; private set; }

        /// <summary>
        /// FirstCharSize
        /// </summary>
        internal float FirstCharSize { get; private set; }

        /// <summary>
        /// Rectangle
        /// </summary>
        internal RectangleF Rectangle { get; set; }

        /// <summary>
        /// Orientation
        /// </summary>
        internal ImageViewer.Orientation Orientation { get; private set; }

        /// <summary>
        /// Text
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        internal string Text(string prefix = "")
        {
            // Only a word with non-zero height takes the prefix. A zero-height word is appended
            // directly.
            return (HasSize ? prefix : string.Empty) + m_Text;
        }

        /// <summary>
        /// HasSize
        /// </summary>
        internal bool HasSize => 0f != Height;

        /// <summary>
        /// Height
        /// </summary>
        internal float Height => Rectangle.Height;

        /// <summary>
        /// VerticalCenter
        /// </summary>
        internal float VerticalCenter => (Rectangle.Top + Rectangle.Bottom) / 2f;

        /// <summary>
        /// VerticalMatch
        /// </summary>
        /// <param name="previousWord"></param>
        /// <param name="lineSeparateExact"></param>
        /// <returns></returns>
        internal bool VerticalMatch(Word previousWord, bool lineSeparateExact)
        {
            // Words overlapping horizontally never count as the same line, whatever their vertical
            // positions.
            if (HorizontalOverlap(previousWord)) return false;

            // The tolerance is a quarter of the smaller height. Heights 12 and 8 allow 2, so
            // centres 100 and 101.5 match. In exact mode the centres must be equal.
            var minHeight = Math.Min(Rectangle.Height, previousWord.Rectangle.Height);
            var allowableDifference = lineSeparateExact ? 0 : Math.Abs(minHeight) / 4;

            return allowableDifference >= Math.Abs(previousWord.VerticalCenter - VerticalCenter);
        }
        /// <summary>
        /// HorizontalOverlap
        /// </summary>
        /// <param name="previousWord"></param>
        /// <returns></returns>
        internal bool HorizontalOverlap(Word previousWord)
        {
            // Each side is narrowed by this word's FirstCharSize, so overlaps smaller than it do
            // not count. For example, previous 0 to 54 and this 50 to 70 with size 6 give 56 < 54,
            // which is false.
            return Rectangle.Left + FirstCharSize < previousWord.Rectangle.Right &&
                   previousWord.Rectangle.Left + FirstCharSize < Rectangle.Right;
        }
    }
}
