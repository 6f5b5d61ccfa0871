using System.Drawing;

namespace JalviNor.PdfLib
{
    /// <summary>
    /// ImageSelection
    /// </summary>
    internal class ImageSelection
    {
        /// <summary> SelectionType </summary>
        internal ImageViewer.SelectionType SelectionType = ImageViewer.SelectionType.Page;
        /// <summary> SelectionCm </summary>
        internal RectangleF SelectionCm;
        /// <summary> Alignment </summary>
        internal ContentAlignment Alignment = ContentAlignment.TopLeft;
        /// <summary> ImageSizeCm </summary>
        internal SizeF ImageSizeCm;

        /// <summary>
        /// constructor
        /// </summary>
        internal ImageSelection()
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="selectionType"></param>
        /// <param name="selectionCm"></param>
        /// <param name="alignment"></param>
        /// <param name="imageSizeCm"></param>
        internal ImageSelection(ImageViewer.SelectionType selectionType, RectangleF selectionCm, ContentAlignment alignment, SizeF imageSizeCm)
        {
            // Values are stored as given, without checks. The parameterless constructor leaves
            // type Page, alignment TopLeft, and an empty rectangle and size.
            SelectionType = selectionType;
            SelectionCm = selectionCm;
            Alignment = alignment;
            ImageSizeCm = imageSizeCm;
        }
    }
}
