using System;
using System.Drawing;
using GALRANIA.Common;

namespace CB_MetaTool.Controls
{
  /// <summary>
  /// The event invoked when the color under the mouse changes or a color is picked
  /// </summary>
  public class ColorChangedEventArgs : EventArgs
  {
    /// <summary>
    /// Both are set once in the constructor, so handlers get the mode and colour as they were when
    /// the event was raised.
    /// </summary>
    internal readonly BitmapExt.ColorMode ColorMode;
    internal readonly Color Color;

    /// <summary>
    /// Internal constructor
    /// </summary>
    internal ColorChangedEventArgs(BitmapExt.ColorMode colorMode, Color color)
    {
      ColorMode = colorMode;
      Color = color;
    }
  }
}
