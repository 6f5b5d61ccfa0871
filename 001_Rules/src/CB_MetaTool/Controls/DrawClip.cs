using CB_MetaTool.Rules.Edit.ClipEditor;
using VellaRel._3;

namespace CB_MetaTool.Controls
{
  /// <summary>Control for drawing the clip of a page: a DrawSelection that edits a ClipEditor.Clip</summary>
  public class DrawClip : DrawSelection
  {
    /// <summary>The clip set</summary>
    private Clip m_Clip;

    /// <summary>The clip: page size and the selection drawn as clip coordinates</summary>
    internal new Clip Clip
    {
      // Each read builds a new Clip from the clip given to SetClip and the current pixel
      // selection, so SetClip must run first.
      get { return new Clip(m_Clip.SizeCm, new ClipCoordinates(m_Clip.Coordinates.ImageSize, m_Clip.Coordinates.Dpi, ClipCoordinatesRectangle)); }
    }

    /// <summary>Sets the image and the clip.</summary>
    internal void SetClip(string fileName, Clip clip)
    {
      m_Clip = clip;
      SetImage(fileName, clip.Coordinates.Rectangle);
    }
  }
}
