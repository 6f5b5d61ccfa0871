/*
 * Holds a clip rectangle in pixels, together with the image size and resolution it refers to. The
 * centimetre view is derived from the pixel rectangle on each read and converts back to pixels on
 * write.
 */
using Size = System.Drawing.Size;

namespace VellaRel._3
{
  internal class ClipCoordinates
  {
    internal System.Drawing.Rectangle Rectangle;
    internal readonly int Dpi;
    internal readonly Size ImageSize;

    internal System.Drawing.RectangleF RectangleCm // Dependent.
    {
      get
      {
        float perCm = (Dpi / 2.54f);
        return new System.Drawing.RectangleF(Rectangle.Left / perCm, Rectangle.Top / perCm, Rectangle.Width / perCm, Rectangle.Height / perCm);
      }
      set
      {
        float perCm = (Dpi / 2.54f);
        // Each value is rounded by adding 0.5 and truncating. At 300 dpi, 2 cm is 236.22 px plus
        // 0.5, which truncates to 236.
        Rectangle = new System.Drawing.Rectangle((int)(value.Left * perCm + 0.5f), (int)(value.Top * perCm + 0.5f), (int)(value.Width * perCm + 0.5f), (int)(value.Height * perCm + 0.5f));
      }
    }

    internal ClipCoordinates Clone()
    {
      // Rectangle and Size are value types, so the clone does not share them with the original.
      return new ClipCoordinates(ImageSize, Dpi, Rectangle);
    }

    internal ClipCoordinates(Size imageSize, int dpi, System.Drawing.Rectangle rectangle)
    {
      ImageSize = imageSize;
      Dpi = dpi;
      Rectangle = rectangle;
    }

    internal ClipCoordinates(Size imageSize, int dpi, System.Drawing.RectangleF rectangleCm)
    {
      ImageSize = imageSize;
      Dpi = dpi;
      RectangleCm = rectangleCm;
    }
  }
}
