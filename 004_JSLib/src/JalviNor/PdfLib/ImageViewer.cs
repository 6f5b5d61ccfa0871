/*
 * Two enumerations: how the region for text extraction is chosen on a page, and which reading
 * direction a word was judged to have.
 */
namespace JalviNor.PdfLib
{
    /// <summary>
    /// ImageViewer
    /// </summary>
    internal class ImageViewer
    {
        /// <summary>
        /// SelectionType
        /// </summary>
        internal enum SelectionType
        {
            /// <summary>
            /// Pdf.Text treats every value other than Page, Top and Bottom as this case and uses
            /// the caller's rectangle.
            /// </summary>
            Lasso,
            Page,
            Top,
            Bottom
        }

        /// <summary>
        /// Orientation
        /// </summary>
        internal enum Orientation
        {
            LeftToRight,
            BottomToTop,
            RightToLeft,
            TopToBottom
        }
    }
}
