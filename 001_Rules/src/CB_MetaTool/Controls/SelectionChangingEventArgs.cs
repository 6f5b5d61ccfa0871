using System;
using System.Drawing;

namespace CB_MetaTool.Controls
{
  /// <summary>
  /// The event invoked when the image selection is being modified by the user
  /// </summary>
  public class SelectionChangingEventArgs : EventArgs
  {
    /// <summary>
    /// The selection while the user is still changing it, before the final changed event.
    /// </summary>
    internal readonly Rectangle Rectangle;

    /// <summary>
    /// Internal constructor
    /// </summary>
    internal SelectionChangingEventArgs(Rectangle rectangle)
    {
      Rectangle = rectangle;
    }
  }
}
