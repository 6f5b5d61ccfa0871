using System;
using System.Drawing;

namespace CB_MetaTool.Controls
{
  /// <summary>
  /// The event invoked when a the mouse right button is clicked on a image control
  /// </summary>
  public class RightClickedEventArgs : EventArgs
  {
    /// <summary>
    /// The point where the right button was clicked, as given by whoever raises the event.
    /// </summary>
    internal readonly Point Location;

    /// <summary>
    /// Internal constructor
    /// </summary>
    internal RightClickedEventArgs(Point location)
    {
      Location = location;
    }
  }
}
