/*
 * Wraps a page and tracks the file that currently holds its edited image, while the source page's
 * own file is never deleted. Each edit writes a new temporary TIFF. Crop and blank keep the
 * previous edited file as a single undo backup, whereas rotate keeps none and deletes the file it
 * replaces. Undo steps back through the backup to the source file and returns the last selection.
 */
using System.Collections.Generic;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using IO = System.IO;
using Drawing = System.Drawing;

namespace VellaRel._3
{
  internal class CbEditPage : IPageEx
  {
    private readonly IPage m_Page;

    private int m_Number;
    private string m_TifFileName;

    private Drawing.Rectangle m_SelectionPx;
    private string m_UndoFileName;

    internal bool Validated;

    internal CbEditPage(IPage page)
    {
      m_Page = page;
      m_Number = page.Number;
      m_TifFileName = page.OutputFileName;
      m_UndoFileName = string.Empty;

      Validated = false;
    }

    /// <summary>
    /// Rotation discards the current edited file, if any, so an undo after it skips back past the
    /// rotation to the backup or the source.
    /// </summary>
    internal void Rotate(Drawing.RotateFlipType rotation)
    {
      string fileName = TempDirectory.NewShortFileName(".tif");

      Tiff tif = new Tiff(m_TifFileName);
      tif.Bitmap = tif.Bitmap.Rotate(rotation, 1);
      tif.Save(fileName);
      tif.DisposeBitmap();

      if (m_TifFileName != m_Page.OutputFileName)
        IO.File.Delete(m_TifFileName);

      m_TifFileName = fileName;
    }

    internal void Crop(Drawing.Rectangle selectionPx)
    {
      string fileName = NewFileName(selectionPx);

      Tiff tif = new Tiff(m_TifFileName);
      tif.Bitmap = tif.Bitmap.Snippet(selectionPx);
      tif.Save(fileName);
      tif.DisposeBitmap();

      m_TifFileName = fileName;
    }

    internal void BlankSelection(Drawing.Rectangle selectionPx, bool inside, Drawing.Color color)
    {
      string fileName = NewFileName(selectionPx);

      Tiff tif = new Tiff(m_TifFileName);
      tif.Bitmap = tif.Bitmap.Fill(selectionPx, inside, color);
      tif.Save(fileName);
      tif.DisposeBitmap();

      m_TifFileName = fileName;
    }

    /// <summary>
    /// Only one backup is kept: the older backup is deleted and the current edited file becomes the
    /// new one. The source file is never stored as a backup.
    /// </summary>
    private string NewFileName(Drawing.Rectangle selectionPx)
    {
      if (!string.IsNullOrEmpty(m_UndoFileName))
        IO.File.Delete(m_UndoFileName);

      if (m_TifFileName != m_Page.OutputFileName)
        m_UndoFileName = m_TifFileName;

      m_SelectionPx = selectionPx;

      return TempDirectory.NewFileName(".tif");
    }

    /// <summary>
    /// The result is 0 when the image is unedited, 2 when an edited file has a backup, and 1
    /// otherwise. For example, crop then blank gives 2; one Undo gives 1; a second Undo gives 0.
    /// </summary>
    internal int UndoLevel()
    {
      if (m_TifFileName == m_Page.OutputFileName)
        return 0;

      if (!string.IsNullOrEmpty(m_UndoFileName))
        return 2;

      return 1;
    }

    /// <summary>
    /// The returned rectangle is the last crop or blank selection. It is then cleared, so a second
    /// Undo returns an empty rectangle.
    /// </summary>
    internal Drawing.Rectangle Undo()
    {
      if (m_TifFileName != m_Page.OutputFileName)
        IO.File.Delete(m_TifFileName);

      if (!string.IsNullOrEmpty(m_UndoFileName))
      {
        m_TifFileName = m_UndoFileName;
        m_UndoFileName = string.Empty;
      }
      else
      {
        m_TifFileName = m_Page.OutputFileName;
      }

      Drawing.Rectangle rect = m_SelectionPx;
      m_SelectionPx = new Drawing.Rectangle();
      return rect;
    }

    public int Number
    {
      get { return m_Number; }
      set { m_Number = value; }
    }

    public int SheetNumber
    {
      get { return m_Page.SheetNumber; }
    }

    public System.DateTime CreationDateTime
    {
      get { return m_Page.CreationDateTime; }
    }

    public string OutputFileName
    {
      get { return m_TifFileName; }
    }

    public IDictionary<string, string> Properties
    {
      get
      {
        // A page that is not an IPageEx yields a new empty dictionary on every call.
        if (m_Page is IPageEx e)
          return e.Properties;

        return new Dictionary<string, string>();
      }
    }
  }
}
