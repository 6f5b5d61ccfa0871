using System;
using System.Drawing;

namespace CB_MetaTool.Controls
{
  /// <summary>
  /// The event invoked when the image selection is modified by the user
  /// </summary>
  public class SelectionChangedEventArgs : EventArgs
  {
    /// <summary>
    /// The final selection, the tool mode it was made with, and the moved flag exactly as passed by
    /// the raiser.
    /// </summary>
    internal readonly Rectangle Rectangle;
    internal readonly Tool ToolType;
    internal readonly Boolean Moved;

    /// <summary>
    /// Internal constructor
    /// </summary>
    internal SelectionChangedEventArgs(Rectangle rectangle, Tool toolType, Boolean moved)
    {
      Rectangle = rectangle;
      ToolType = toolType;
      Moved = moved;
    }
    /// <summary>
    /// The enumeration of the supported tool modes
    /// </summary>
    public enum Tool { Crop, BlankInside, BlankOutside };
  }
}
