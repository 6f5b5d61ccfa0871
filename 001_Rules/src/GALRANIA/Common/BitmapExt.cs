using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace GALRANIA.Common
{
    /// <summary>
    /// Image operations of the page images
    /// </summary>
    internal static partial class BitmapExt
    {
        /// <summary>
        /// Colour mode of an image
        /// </summary>
        internal enum ColorMode
        {
            /// <summary>Colour or grayscale</summary>
            eColorAny,
            /// <summary>Black and white (1 bit per pixel)</summary>
            eColorBW
        }

        /// <summary>
        /// Colour of the ink left out when an image is made black and white
        /// </summary>
        internal enum ColorDropOut
        {
            /// <summary>No colour left out</summary>
            None,
            /// <summary>Red ink left out</summary>
            Red,
            /// <summary>Green ink left out</summary>
            Green,
            /// <summary>Blue ink left out</summary>
            Blue
        }

        /// <summary>Colour mode of an image</summary>
        internal static ColorMode Mode(Bitmap bitmap)
        {
            // Only Format1bppIndexed counts as black and white. Grayscale or other indexed formats
            // are eColorAny.
            return PixelFormat.Format1bppIndexed == bitmap.PixelFormat ? ColorMode.eColorBW : ColorMode.eColorAny;
        }

        /// <summary>A new colour image (24 bits per pixel) of the resolution of an image</summary>
        private static Bitmap NewRgb(Bitmap bitmap, Size size)
        {
            Bitmap result = new Bitmap(size.Width, size.Height, PixelFormat.Format24bppRgb);
            // The resolution is copied only when both values are positive; otherwise the new image
            // keeps the default resolution.
            if (0 < bitmap.HorizontalResolution && 0 < bitmap.VerticalResolution)
                result.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
            return result;
        }

        /// <summary>
        /// Rotates or flips an image
        /// </summary>
        /// <param name="bitmap">Image</param>
        /// <param name="rotation">Rotation</param>
        /// <param name="times">How many times it is applied</param>
        /// <returns>The same image, rotated</returns>
        internal static Bitmap Rotate(this Bitmap bitmap, RotateFlipType rotation, int times)
        {
            // RotateFlip works in place, so the same object is returned and changed. A times value
            // of 0 or less leaves it as it is.
            for (int i = 0; i < times; i++)
                bitmap.RotateFlip(rotation);
            return bitmap;
        }

        /// <summary>
        /// Part of an image
        /// </summary>
        /// <param name="bitmap">Image</param>
        /// <param name="rectangle">Part in pixels, clipped to the image</param>
        /// <returns>New image of the part</returns>
        internal static Bitmap Snippet(this Bitmap bitmap, Rectangle rectangle)
        {
            // Clipping example: (-10, -10, 30, 30) on a 100 x 100 image becomes (0, 0, 20, 20).
            rectangle.Intersect(new Rectangle(Point.Empty, bitmap.Size));
            // A part wholly outside the image becomes the top-left pixel, so a valid image is
            // always returned.
            if (rectangle.Width <= 0 || rectangle.Height <= 0)
                rectangle = new Rectangle(0, 0, 1, 1);
            // The part is always 24-bit RGB, whatever the source format; a 1-bit source comes back
            // in colour.
            Bitmap result = NewRgb(bitmap, rectangle.Size);
            using (Graphics g = Graphics.FromImage(result))
                g.DrawImage(bitmap, new Rectangle(Point.Empty, rectangle.Size), rectangle, GraphicsUnit.Pixel);
            return result;
        }

        /// <summary>
        /// Fills the inside or the outside of a rectangle
        /// </summary>
        /// <param name="bitmap">Image</param>
        /// <param name="rectangle">Rectangle in pixels</param>
        /// <param name="inside">true: fill the inside, false: the outside</param>
        /// <param name="color">Fill colour</param>
        /// <returns>New image</returns>
        internal static Bitmap Fill(this Bitmap bitmap, Rectangle rectangle, bool inside, Color color)
        {
            // The source is only read. The caller keeps and disposes it, and gets a new 24-bit
            // image.
            Bitmap result = NewRgb(bitmap, bitmap.Size);
            using (Graphics g = Graphics.FromImage(result))
            using (Brush brush = new SolidBrush(color))
            {
                g.DrawImage(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                if (inside)
                {
                    g.FillRectangle(brush, rectangle);
                }
                else
                {
                    // The outside is the whole image minus the rectangle, so a rectangle partly
                    // off the image still fills the right area.
                    using (Region outside = new Region(new Rectangle(Point.Empty, bitmap.Size)))
                    {
                        outside.Exclude(rectangle);
                        g.FillRegion(brush, outside);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Stamps an image with the demonstration stamp (CommonRes.DemoStamp), across its middle
        /// </summary>
        /// <param name="bitmap">Image</param>
        /// <returns>New image</returns>
        internal static Bitmap Stamp(Bitmap bitmap)
        {
            Bitmap result = NewRgb(bitmap, bitmap.Size);
            using (Bitmap stamp = CommonRes.DemoStamp)
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                // The stamp is two thirds of the image width and keeps its aspect ratio, centred.
                // A 1200-pixel-wide image with a 600 x 200 stamp gets 800 x 266 at x 200.
                int width = bitmap.Width * 2 / 3;
                int height = width * stamp.Height / stamp.Width;
                g.DrawImage(stamp, new Rectangle((bitmap.Width - width) / 2, (bitmap.Height - height) / 2, width, height));
            }
            return result;
        }

        /// <summary>The pixels of an image as 32 bits ARGB values, row after row</summary>
        private static int[] Pixels(Bitmap bitmap)
        {
            // Drawing into a 32-bit ARGB copy gives one int per pixel whatever the source format,
            // including 1-bit images.
            using (Bitmap argb = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(argb))
                    g.DrawImage(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                BitmapData data = argb.LockBits(new Rectangle(Point.Empty, argb.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                int[] pixels = new int[argb.Width * argb.Height];
                for (int y = 0; y < argb.Height; y++)
                    Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * argb.Width, argb.Width);
                argb.UnlockBits(data);
                return pixels;
            }
        }

        /// <summary>A black and white image of black pixels, same resolution</summary>
        private static Bitmap BlackAndWhite(Bitmap source, int width, int height, Func<int, int, bool> black)
        {
            Bitmap result = new Bitmap(width, height, PixelFormat.Format1bppIndexed);
            if (0 < source.HorizontalResolution && 0 < source.VerticalResolution)
                result.SetResolution(source.HorizontalResolution, source.VerticalResolution);
            BitmapData data = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
            // The row buffer is Stride bytes and cleared for each row; all bits at 0 mean all
            // black. Bits are packed most significant first, e.g. x = 10 sets byte 1, mask 0x20.
            byte[] row = new byte[data.Stride];
            for (int y = 0; y < height; y++)
            {
                Array.Clear(row, 0, row.Length);
                for (int x = 0; x < width; x++)
                    if (!black(x, y))
                        row[x >> 3] |= (byte)(0x80 >> (x & 7)); // palette: 0 black, 1 white
                Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
            }
            result.UnlockBits(data);
            return result;
        }

        /// <summary>Brightness of a pixel (0 black to 255 white), the ink of a dropped-out colour counting as white</summary>
        private static int Brightness(int argb, ColorDropOut dropOut)
        {
            // Alpha, in the top byte, is ignored.
            int r = (argb >> 16) & 0xFF, g = (argb >> 8) & 0xFF, b = argb & 0xFF;
            switch (dropOut)
            {
                // With a drop-out colour only that channel counts, so ink of that colour looks
                // light. Pure red (255, 0, 0) gives 255 (white) for Red but 76 (black at 128) for
                // None.
                case ColorDropOut.Red: return r;
                case ColorDropOut.Green: return g;
                case ColorDropOut.Blue: return b;
                // Weighted sum out of 100: (100, 150, 200) gives (3000 + 8850 + 2200) / 100 = 140.
                default: return (r * 30 + g * 59 + b * 11) / 100;
            }
        }

        /// <summary>
        /// An image in another pixel format: black and white (Format1bppIndexed) at a middle threshold; the same image if it is in that format already
        /// </summary>
        internal static Bitmap ToPixelFormat(this Bitmap bitmap, PixelFormat pixelFormat)
        {
            // The same object comes back when no conversion is needed, so use Replace, which
            // checks for that, before disposing the old image.
            if (pixelFormat == bitmap.PixelFormat)
                return bitmap;
            // Any other target format reaches the overload below, which throws unless it is
            // Format1bppIndexed.
            return bitmap.ToPixelFormat(pixelFormat, 128, ColorDropOut.None);
        }

        /// <summary>
        /// An image made black and white (Format1bppIndexed)
        /// </summary>
        /// <param name="bitmap">Image</param>
        /// <param name="pixelFormat">Format1bppIndexed</param>
        /// <param name="threshold">A pixel darker than this brightness (0 to 255) is black</param>
        /// <param name="dropOut">Colour of the ink left out</param>
        /// <returns>New image</returns>
        internal static Bitmap ToPixelFormat(this Bitmap bitmap, PixelFormat pixelFormat, int threshold, ColorDropOut dropOut)
        {
            if (PixelFormat.Format1bppIndexed != pixelFormat)
                throw new ArgumentException(string.Format("Pixel format {0} not supported.", pixelFormat));
            // The pixels are read once into an array, so the per-pixel callback reads the array
            // and not the bitmap.
            int[] pixels = Pixels(bitmap);
            int width = bitmap.Width;
            // Black means strictly darker: a brightness equal to the threshold is white. A
            // threshold of 0 gives an all-white image and 256 an all-black one.
            return BlackAndWhite(bitmap, width, bitmap.Height, (x, y) => Brightness(pixels[y * width + x], dropOut) < threshold);
        }

        /// <summary>
        /// Thickens the black of an image
        /// </summary>
        /// <param name="bitmap">Image</param>
        /// <param name="horizontal">Pixels added left and right of each black pixel</param>
        /// <param name="vertical">Pixels added above and below each black pixel</param>
        /// <param name="original">The image the bitmap was made from, left as it is</param>
        /// <returns>New black and white image; the same image if nothing is thickened</returns>
        internal static Bitmap Thicken(this Bitmap bitmap, int horizontal, int vertical, Bitmap original = null)
        {
            // With nothing to add, the same object is returned, as Replace expects.
            if (0 >= horizontal && 0 >= vertical)
                return bitmap;
            int[] pixels = Pixels(bitmap);
            int width = bitmap.Width, height = bitmap.Height;
            bool[] black = new bool[pixels.Length];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    if (Brightness(pixels[y * width + x], ColorDropOut.None) < 128)
                        for (int dy = Math.Max(0, y - vertical); dy <= Math.Min(height - 1, y + vertical); dy++)
                            for (int dx = Math.Max(0, x - horizontal); dx <= Math.Min(width - 1, x + horizontal); dx++)
                                black[dy * width + dx] = true;
            // The result is always 1-bit, even for a colour input.
            return BlackAndWhite(bitmap, width, height, (x, y) => black[y * width + x]);
        }

        /// <summary>Replaces an image by another one, disposing it</summary>
        internal static void Replace(ref Bitmap bitmap, Bitmap newBitmap)
        {
            // The old image is disposed only when it is a different object. An operation that
            // returned its input therefore does not dispose the image still in use.
            if (!ReferenceEquals(bitmap, newBitmap))
                bitmap.Dispose();
            bitmap = newBitmap;
        }

        /// <summary>Number of black pixels (darker than the middle brightness)</summary>
        internal static int BlackPixelCount(this Bitmap bitmap)
        {
            int count = 0;
            foreach (int pixel in Pixels(bitmap))
                if (Brightness(pixel, ColorDropOut.None) < 128)
                    count++;
            return count;
        }

        /// <summary>The pixels of the images that BlankLevel is asked for, row after row</summary>
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Bitmap, int[]> BlankLevelPixels = new System.Runtime.CompilerServices.ConditionalWeakTable<Bitmap, int[]>();

        /// <summary>
        /// Number of black pixels of the image from a row down, without a margin at the left, right and bottom
        /// </summary>
        /// <param name="bitmap">Image</param>
        /// <param name="y">First row</param>
        /// <param name="margin">Margin in pixels</param>
        /// <returns>Black pixels</returns>
        internal static double BlankLevel(this Bitmap bitmap, int y, int margin)
        {
            // The pixels are read once per bitmap object and kept for as long as that object
            // lives. Calls for other rows redraw nothing, but changes made to the bitmap after the
            // first call are not seen.
            int[] pixels = BlankLevelPixels.GetValue(bitmap, Pixels);
            int count = 0;
            // Rows run from y to Height - margin - 1 and columns from margin to Width - margin -
            // 1; there is no top margin. On 100 x 100 with y 40 and margin 10, 50 x 80 = 4000
            // pixels are checked. A y at or below Height - margin gives 0.
            for (int row = y; row < bitmap.Height - margin; row++)
                for (int x = margin; x < bitmap.Width - margin; x++)
                    if (Brightness(pixels[row * bitmap.Width + x], ColorDropOut.None) < 128)
                        count++;
            return count;
        }
    }
}
