using System;

namespace CB_MetaTool.Controls
{
  /// <summary>
  /// The event invoked when the scaling factore of the image displayed in the control is changed
  /// </summary>
  public class ScaleChangedEventArgs : EventArgs
  {
    /// <summary>
    /// The new scaling factor of the displayed image after the change.
    /// </summary>
    internal readonly float Scale;

    /// <summary>
    /// Internal constructor
    /// </summary>
    internal ScaleChangedEventArgs(float scale)
    {
      Scale = scale;
    }
  }
}
