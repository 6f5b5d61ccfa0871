using System.Drawing;
using System.Drawing.Imaging;
using CB_MetaTool.Ocr;

namespace GALRANIA.Common
{
    internal static partial class BitmapExt
    {
        /// <summary>
        /// Part of an image, made black and white for the OCR if asked
        /// </summary>
        /// <param name="bitmap">Image</param>
        /// <param name="rectangle">Part in pixels, clipped to the image</param>
        /// <param name="blackAndWhite">The part is made black and white</param>
        /// <param name="threshold">A pixel darker than this brightness (0 to 255) is black</param>
        /// <param name="dropOut">Colour of the ink left out</param>
        /// <returns>New image of the part</returns>
        internal static Bitmap Snippet(this Bitmap bitmap, Rectangle rectangle, bool blackAndWhite, int threshold, TocrSettings.ColorDropOut dropOut)
        {
            // Snippet always draws into a new 24-bit image, so the caller's bitmap is never
            // changed or disposed here.
            Bitmap snippet = bitmap.Snippet(rectangle);
            if (!blackAndWhite)
                return snippet;
            // The intermediate colour snippet is disposed once the black and white copy is made.
            // The enum cast maps by integer value, so both ColorDropOut enums must keep the same
            // numbers in the same order.
            using (snippet)
                return snippet.ToPixelFormat(PixelFormat.Format1bppIndexed, threshold, (ColorDropOut)(int)dropOut);
        }
    }
}
