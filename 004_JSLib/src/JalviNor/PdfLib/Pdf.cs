/*
 * Opens a PDF file through the COM interop library and turns the characters in one region of a
 * page into a Block of Lines of Words. Text maps an ImageSelection to a rectangle in bottom-up
 * page points, gathers runs of non-space characters on one text line into words with top-down
 * coordinates, orders them with Sort, groups them into lines by vertical centre, and merges each
 * line's words through RemoveTabs. After Close, Text returns an empty Block and PageCount returns
 * zero.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using LIBNAME;

namespace JalviNor.PdfLib
{
    /// <summary>
    /// Pdf
    /// </summary>
    internal class Pdf : IDisposable
    {
        /// <summary>
        /// Library instance, set up once in the constructor and used to open the document and to
        /// create text options.
        /// </summary>
        private readonly IPXC_Inst m_Pdf;
        /// <summary>
        /// Null once Close has run; every member checks this before touching the document.
        /// </summary>
        private IPXC_Document m_Document;
        private readonly string m_FileName;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="fileName"></param>
        internal Pdf(string fileName)
        {
            // The IntPtr returned by the wrapper is discarded; only the out interface is kept.
            PXC_GetInstance86(out m_Pdf);

            const string license = "<LICENSE_KEY>";
            // Init runs before OpenDocumentFromFile because the document is opened through the
            // same instance.
            m_Pdf.Init(license);
            // Null is passed for both the authentication callback and the progress monitor.
            m_Document = m_Pdf.OpenDocumentFromFile(fileName, null, null);
            m_FileName = fileName;
        }
        public static IntPtr PXC_GetInstance86(out IPXC_Inst pInst) => PXC.GetInstance(out pInst);

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// Close
        /// </summary>
        internal void Close()
        {
            // Setting the field to null makes repeated Close or Dispose calls do nothing.
            if (m_Document != null)
            {
                m_Document.Close();
                m_Document = null;
            }
        }

        /// <summary>
        /// PageCount
        /// </summary>
        internal int PageCount => null != m_Document ? (int)m_Document.Pages.Count : 0;

        /// <summary>
        /// FileName
        /// </summary>
        internal string FileName => m_FileName;

        /// <summary>
        /// Text
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="imageSelection"></param>
        /// <param name="removeTabs"></param>
        /// <param name="tabLength"></param>
        /// <param name="lineSeparateExact"></param>
        /// <returns></returns>
        internal Block Text(int pageIndex, ImageSelection imageSelection, bool removeTabs, float tabLength, bool lineSeparateExact)
        {
            // A closed Pdf yields an empty Block rather than throwing.
            if (null == m_Document) return new Block();

            // The page index is cast to uint for the interop indexer.
            var page = m_Document.Pages[(uint)pageIndex];

            var options = m_Pdf.CreateGetPageTextOptions(2u);
            options.SpacingMode = PXC_TextSpacingMode.TSPM_Single;
            var pageText = page.GetText(options);

            // tabLength arrives as a percentage of the first-character size and becomes a
            // fraction: 60 becomes 0.6, so RemoveTabs later splits words whose gap exceeds 0.6
            // times that size.
            tabLength /= 100f;

            page.GetDimension(out var pageWidth, out var pageHeight);
            // Page size is in points, at 72 per inch and 2.54 cm per inch; for example, 612 points
            // gives 8.5 inches, or 21.59 cm.
            var pageSizeCm = new SizeF((float)(pageWidth / 72 * 2.54f), (float)(pageHeight / 72 * 2.54f));
            var selectionCm = new RectangleF(imageSelection.SelectionCm.Location, imageSelection.SelectionCm.Size);
            var alignment = imageSelection.Alignment;
            // For right-aligned images the selection is shifted by how much wider the page is than
            // the image; a 21 cm page and a 20 cm image move it 1 cm right.
            if (ContentAlignment.TopRight == alignment || ContentAlignment.MiddleRight == alignment || ContentAlignment.BottomRight == alignment)
            {
                selectionCm.X += pageSizeCm.Width - imageSelection.ImageSizeCm.Width;
            }

            // The vertical counterpart: for bottom-aligned images the selection moves down by the
            // page height minus the image height.
            if (ContentAlignment.BottomLeft == alignment || ContentAlignment.BottomCenter == alignment || ContentAlignment.BottomRight == alignment)
            {
                selectionCm.Y += pageSizeCm.Height - imageSelection.ImageSizeCm.Height;
            }

            var selectionInch = new RectangleF(selectionCm.X / 2.54f, selectionCm.Y / 2.54f, selectionCm.Width / 2.54f, selectionCm.Height / 2.54f);

            // Page, Top and Bottom pick the whole page, its upper half or its lower half, with y
            // rising upward. Otherwise the top-down inch rectangle is flipped into points: a
            // selection top of 1 inch on a 792-point page gives top = 792 - 72 = 720.
            var selection = ImageViewer.SelectionType.Page == imageSelection.SelectionType ? new PXC_Rect { top = pageHeight, bottom = 0, left = 0, right = pageWidth } : ImageViewer.SelectionType.Top == imageSelection.SelectionType ? new PXC_Rect { top = pageHeight, bottom = pageHeight / 2, left = 0, right = pageWidth } : ImageViewer.SelectionType.Bottom == imageSelection.SelectionType ? new PXC_Rect { top = pageHeight / 2, bottom = 0, left = 0, right = pageWidth } : new PXC_Rect { top = pageHeight - selectionInch.Top * 72, bottom = pageHeight - selectionInch.Bottom * 72, left = selectionInch.Left * 72, right = selectionInch.Right * 72 };
            // The selection is moved by the page box origin so that it sits in the same space as
            // the character rectangles it is tested against.
            var pageBox = page.get_Box(PXC_BoxType.PBox_PageBox);
            selection.top += pageBox.bottom;
            selection.left += pageBox.left;
            selection.bottom += pageBox.bottom;
            selection.right += pageBox.left;

            // These hold the word being built: its text, the size of its first character, its
            // growing bounding box, its first character's box, and the text line it belongs to.
            var text = new StringBuilder();
            float fontHeight = 0;
            uint lineIndex = 0;
            var wordRect = new PXC_Rect();
            var firstCharRect = new PXC_Rect();
            var newWord = true;
            var words = new List<Word>();

            for (uint charIndex = 0; charIndex < pageText.CharCount; charIndex++)
            {
                var charRect = pageText.get_CharRect(charIndex);
                // Characters whose rectangle only touches the selection edge are skipped, because
                // Intersect uses strict comparisons.
                if (!selection.Intersect(charRect)) continue;

                var ch = (char)pageText[charIndex];
                // Spaces and control codes end the current word and are never added to any word's
                // text.
                if (' ' >= ch)
                {
                    newWord = true;
                    continue;
                }
                // A change of text line also ends the word, even when no space came between the
                // characters.
                if (lineIndex != pageText.get_CharLineIndex(charIndex)) newWord = true;

                if (newWord)
                {
                    // The finished word is flipped to top-down coordinates relative to the page
                    // box, so its top is pageBox.top minus the rectangle top. It is marked
                    // LeftToRight only when the word box extends left of its first character, and
                    // RightToLeft otherwise.
                    if (0 < text.Length) words.Add(new Word(text.ToString(), pageIndex, fontHeight, 
                        wordRect.left - pageBox.left, pageBox.top - wordRect.top, 
                        wordRect.right - pageBox.left, pageBox.top - wordRect.bottom, 
                        firstCharRect.left > wordRect.left ? ImageViewer.Orientation.LeftToRight : ImageViewer.Orientation.RightToLeft));
                    text = new StringBuilder();
                    wordRect = pageText.get_CharRect(charIndex);
                    firstCharRect = new PXC_Rect
                    {
                        left = pageText.get_CharRect(charIndex).left,
                        top = pageText.get_CharRect(charIndex).top,
                        right = pageText.get_CharRect(charIndex).right,
                        bottom = pageText.get_CharRect(charIndex).bottom,
                    };
                    // The size of the word's first character becomes its FirstCharSize, which
                    // later scales tab gaps and horizontal-overlap slack.
                    fontHeight = pageText.get_CharSize(charIndex);
                    newWord = false;
                }

                lineIndex = pageText.get_CharLineIndex(charIndex);
                text.Append(ch);

                // The box grows in bottom-up space, so a larger top and a smaller bottom widen it.
                if (wordRect.top < charRect.top) wordRect.top = charRect.top;
                if (wordRect.left > charRect.left) wordRect.left = charRect.left;
                if (wordRect.right < charRect.right) wordRect.right = charRect.right;
                if (wordRect.bottom > charRect.bottom) wordRect.bottom = charRect.bottom;
            }

            // The last word has no following separator, so it is flushed here.
            if (0 < text.Length) words.Add(new Word(text.ToString(), pageIndex, fontHeight, wordRect.left - pageBox.left, pageBox.top - wordRect.top, wordRect.right - pageBox.left, pageBox.top - wordRect.bottom, firstCharRect.left > wordRect.left ? ImageViewer.Orientation.LeftToRight : ImageViewer.Orientation.RightToLeft));

            var block = new Block();
            var line = new List<Word>();
            Word previousWord = null;
            foreach (var word in Sort(words, lineSeparateExact))
            {
                // previousWord is set only at the start of a line, so each word is compared with
                // the line's first word rather than with its immediate neighbour.
                if (null != previousWord && !word.VerticalMatch(previousWord, lineSeparateExact))
                {
                    block.AddLine(RemoveTabs(line, removeTabs, tabLength));
                    line = new List<Word>();
                    previousWord = null;
                }
                line.Add(word);
                if (null == previousWord) previousWord = word;
            }
            // The final line is added only if it received any words.
            if (0 < line.Count) block.AddLine(RemoveTabs(line, removeTabs, tabLength));

            return block;
        }

        /// <summary>
        /// Returns the words in extraction order when any word is not RightToLeft. Otherwise it
        /// sorts them top to bottom by vertical centre and then left to right within each run of
        /// vertically matching words.
        /// </summary>
        private static List<Word> Sort(List<Word> words, bool lineSeparateExact)
        {
            // RIGHT-TO-LEFT
            if (words.Any(word => ImageViewer.Orientation.RightToLeft != word.Orientation)) return words;

            var array = words.ToArray();

            // vertical sort
            for (var i = 0; i < array.Length - 1; i++)
            {
                for (var j = i + 1; j < array.Length; j++)
                {
                    // An exchange sort on the top-down centre, so a smaller value means higher on
                    // the page; words with equal centres keep no guaranteed order.
                    if (array[j].VerticalCenter < array[i].VerticalCenter)
                    {
                        var temp = array[i];
                        array[i] = array[j];
                        array[j] = temp;
                    }
                }
            }

            // horizontal sort
            for (var i = 0; i < array.Length - 1; i++)
            {
                for (var j = i + 1; j < array.Length; j++)
                {
                    // The run for word i ends at the first following word that is not on its line,
                    // so words further down are never compared with it.
                    if (!array[j].VerticalMatch(array[i], lineSeparateExact)) break;
                    if (array[i].Rectangle.Left > array[j].Rectangle.Left)
                    {
                        var temp = array[i];
                        array[i] = array[j];
                        array[j] = temp;
                    }
                }
            }

            return array.ToList();
        }
        /// <summary>
        /// Merges consecutive words of a line into single Words joined by one space, each taking
        /// the union of the merged rectangles. With removeTabs the whole line becomes one Word;
        /// otherwise a run ends where the gap is too wide.
        /// </summary>
        private static Line RemoveTabs(List<Word> line, bool removeTabs, float tabLength)
        {
            var words = new List<Word>();
            var i = 0;
            while (i < line.Count)
            {
                var texts = new List<string>();
                var word = line[i];
                texts.Add(word.Text(""));
                double left = word.Rectangle.Left;
                double top = word.Rectangle.Top;
                double right = word.Rectangle.Right;
                double bottom = word.Rectangle.Bottom;
                // next starts at i and is incremented before use, so the inner loop looks only at
                // words after the current one.
                var next = i;
                while (++next < line.Count)
                {
                    if (!removeTabs)
                    {
                        double firstCharSize = line[next].FirstCharSize;
                        // For LeftToRight words the gap is horizontal; for other words it is
                        // vertical, from the previous word's bottom to this word's top.
                        double gap = ImageViewer.Orientation.LeftToRight == line[next].Orientation
                            ? line[next].Rectangle.Left - line[next - 1].Rectangle.Right
                            : line[next].Rectangle.Top - line[next - 1].Rectangle.Bottom;
                        // For example, with tabLength 0.6 and a first-character size of 10, a gap
                        // over 6 starts a new Word.
                        if (tabLength * firstCharSize < gap) break;
                    }
                    word = line[next];
                    texts.Add(word.Text(""));
                    left = Math.Min(left, word.Rectangle.Left);
                    top = Math.Min(top, word.Rectangle.Top);
                    right = Math.Max(right, word.Rectangle.Right);
                    bottom = Math.Max(bottom, word.Rectangle.Bottom);
                }
                // The merged Word takes its page and first-character size from the run's first
                // word, but its orientation from the line's first word.
                words.Add(new Word(string.Join(" ", texts.ToArray()), line[i].PageIndex, line[i].FirstCharSize, left, top, right, bottom, line[0].Orientation));
                // Continues at the word that broke the run, or ends the loop when next reaches the
                // line's length.
                i = next;
            }

            return new Line(words.ToArray());
        }
    }

    /// <summary>
    /// PXC_RectExtension
    /// </summary>
    internal static class PXC_RectExtension
    {
        /// <summary>
        /// Intersect
        /// </summary>
        /// <param name="rect1"></param>
        /// <param name="rect2"></param>
        /// <returns></returns>
        internal static bool Intersect(this PXC_Rect rect1, PXC_Rect rect2)
        {
            // Uses bottom-up coordinates, where top exceeds bottom; rectangles that merely share
            // an edge do not count as intersecting.
            return rect1.left < rect2.right && rect1.right > rect2.left &&
                   rect1.top > rect2.bottom && rect1.bottom < rect2.top;
        }
    }
}
