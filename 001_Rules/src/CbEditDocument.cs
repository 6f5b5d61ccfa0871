/*
 * Holds a document whose pages can be edited, wrapping each source page in a CbEditPage and
 * numbering the document independently of its source. Page-level edits (rotate, crop, blank, undo)
 * are range-checked here and delegated to the page. The document also stores one clip page index
 * with its clip coordinates, kept consistent by the operations that move, rotate or remove pages.
 * Reordering and deleting pages rewrite each affected page's 1-based Number.
 */
using System.Drawing;
using GALRANIA.Common;
using CB_MetaTool.Rules.Edit.ClipEditor;
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;

namespace VellaRel._3
{
  internal class CbEditDocument : ICbDocument
  {
    private bool m_Valid;
    private readonly ICbDocument m_Document;
    private int m_Number;
    private CbEditPage[] m_Page;

    /// <summary>
    /// -1 means no clip page has been chosen; any other value is a 0-based page index.
    /// </summary>
    private int m_ClipPage = -1;
    private ClipCoordinates m_ClipCoordinates;

    /// <summary>
    /// When no clip page is stored, a negative default is offset from m_Page.Length - 1, so with 5
    /// pages a default of -1 yields 3. A non-negative default is returned unchanged.
    /// </summary>
    internal int ClipPage(int defaultValue)
    {
      if (-1 >= m_ClipPage)
      {
        if (0 > defaultValue)
          return m_Page.Length - 1 + defaultValue;

        return defaultValue;
      }

      return m_ClipPage;
    }

    internal ClipCoordinates ClipCoordinates
    {
      get { return m_ClipCoordinates; }
    }

    internal CbEditDocument(ICbDocument document, int documentNumber)
    {
      m_Valid = document.Valid;
      m_Document = document;
      m_Number = documentNumber;

      m_Page = new CbEditPage[document.PageCount];
      for (int i = 0; i < m_Page.Length; i++)
        m_Page[i] = new CbEditPage(document.GetPage(i + 1));

      m_ClipPage = -1;
    }

    internal void AppendPages(CbEditPage[] pages)
    {
      CbEditPage[] newPage = new CbEditPage[m_Page.Length + pages.Length];
      for (int i = 0; i < m_Page.Length; i++)
        newPage[i] = m_Page[i];
      int index = m_Page.Length;
      for (int i = 0; i < pages.Length; i++)
      { 
        newPage[index] = pages[i];
        newPage[index].Number = index + 1;
        index++;
      }

      m_Page = newPage;
    }

    internal void ClearClipInfo()
    {
      m_ClipPage = -1;
      m_ClipCoordinates = null;
    }

    /// <summary>
    /// On an out-of-range index this returns null with an empty file name. It reads the page's
    /// current TIFF and reuses the stored pixel rectangle only when this is the stored clip page;
    /// otherwise it takes the default clip sized to the image.
    /// </summary>
    internal Clip Clip(int pageIndex, DefaultClip defaultClip, out string fileName)
    {
      // Initialize:
      if ((0 > pageIndex) || (m_Page.Length <= pageIndex))
      {
        fileName = string.Empty;
        return null;
      }
      fileName = m_Page[pageIndex].OutputFileName;
      Tiff tif = new Tiff(fileName);
      // This replaces m_ClipCoordinates but leaves m_ClipPage unchanged.
      m_ClipCoordinates = ((pageIndex == m_ClipPage) ? new ClipCoordinates(tif.SizePx, tif.Resolution, m_ClipCoordinates.Rectangle) : new ClipCoordinates(tif.SizePx, tif.Resolution, defaultClip.Rectangle(tif.SizeCm)));

      return new Clip(tif.SizeCm, m_ClipCoordinates);
    }

    /// <summary>
    /// Rejects null, any rectangle narrower or shorter than 10 pixels, and any rectangle lying
    /// wholly outside the image. Partial overlap passes: on a 100×100 image, (-5,-5,20,20) is valid
    /// because its right and bottom edges are 15.
    /// </summary>
    internal static bool IsRectangleValid(ClipCoordinates coordinates)
    {
      if (null == coordinates)
        return false;

      Rectangle r = coordinates.Rectangle;

      if (10 > r.Width || 10 > r.Height)
        return false;

      Size s = coordinates.ImageSize;
      if (r.Left > s.Width || r.Top > s.Height || r.Right < 0 || r.Bottom < 0)
        return false;
      
      return true;
    }

    /// <summary>
    /// A rejected call returns false and keeps the previous clip page and coordinates.
    /// </summary>
    internal bool SetClipCoordinates(int pageIndex, ClipCoordinates clipCoordinates)
    {
      if (pageIndex > m_Page.Length - 1 || !IsRectangleValid(clipCoordinates))
        return false;

      m_ClipPage = pageIndex;
      m_ClipCoordinates = clipCoordinates;
      return true;
    }

    /// <summary>
    /// A document with no pages counts as valid without any coordinates.
    /// </summary>
    internal bool IsClipRectangleValid()
    {
      if (0 == m_Page.Length)
        return true;

      return IsRectangleValid(m_ClipCoordinates);
    }

    internal CbEditPage Page(int pageIndex)
    {
      return m_Page[pageIndex];
    }

    /// <summary>
    /// True when an adjacent page shares this page's sheet number, that is, when it has a partner
    /// side on the same sheet.
    /// </summary>
    internal bool IsSwapFrontBack(int pageIndex)
    {
      // Initialize:
      if ((0 > pageIndex) || (m_Page.Length - 1 < pageIndex))
        return false;

      int sheet = m_Page[pageIndex].SheetNumber;

      if ((pageIndex < m_Page.Length - 1) && (sheet == m_Page[pageIndex + 1].SheetNumber))
        return true;

      if ((0 < pageIndex) && (sheet == m_Page[pageIndex - 1].SheetNumber))
        return true;
      
      return false;
    }

    internal int UndoLevel(int pageIndex)
    {
      // Initialize:
      if ((0 > pageIndex) || (m_Page.Length - 1 < pageIndex))
        return 0;

      return Page(pageIndex).UndoLevel();
    }

    internal void Rotate(int pageIndex, RotateFlipType rotation)
    {
      // Initialize:
      if ((0 > pageIndex) || (m_Page.Length - 1 < pageIndex))
        return;

      Page(pageIndex).Rotate(rotation);
      // The stored rectangle was measured on the unrotated image, so the clip selection is
      // dropped.
      if (pageIndex == m_ClipPage)
        m_ClipPage = -1;
    }

    internal void SwapFrontBack(int pageIndex)
    {
      // Initialize:
      if ((0 > pageIndex) || (m_Page.Length - 1 < pageIndex))
        return;

      int sheet = m_Page[pageIndex].SheetNumber;

      // The following page is preferred as the partner; the previous page is used only if the
      // following one is on a different sheet.
      if ((pageIndex < m_Page.Length - 1) && (sheet == m_Page[pageIndex + 1].SheetNumber))
      {
        CbEditPage temp = m_Page[pageIndex];
        m_Page[pageIndex] = m_Page[pageIndex + 1];
        m_Page[pageIndex].Number = pageIndex + 1;
        m_Page[pageIndex + 1] = temp;
        m_Page[pageIndex + 1].Number = pageIndex + 1 + 1;
        // The clip page is cleared only when it is the page at pageIndex, not its partner.
        if (pageIndex == m_ClipPage)
          m_ClipPage = -1;
      }
      else if ((0 < pageIndex) && (sheet == m_Page[pageIndex - 1].SheetNumber))
      {
        CbEditPage temp = m_Page[pageIndex];
        m_Page[pageIndex] = m_Page[pageIndex - 1];
        m_Page[pageIndex].Number = pageIndex + 1;
        m_Page[pageIndex - 1] = temp;
        m_Page[pageIndex - 1].Number = pageIndex - 1 + 1;
        if (pageIndex == m_ClipPage)
          m_ClipPage = -1;
      }
    }

    /// <summary>
    /// pageIndex must be a valid 0-based index; the remaining pages are renumbered from 1.
    /// </summary>
    internal void DeletePage(int pageIndex)
    {
      // Initialize:
      CbEditPage[] page = new CbEditPage[m_Page.Length - 1];

      // Delete and renumber:
      int index = 0;
      for (int retrieve = 0; retrieve < m_Page.Length; retrieve++)
      { 
        if(retrieve != pageIndex)
        {
          page[index] = m_Page[retrieve];
          page[index].Number = index + 1;
          index++;
        }
      }

      // A clip page after the deleted page moves down one so it still refers to the same page. For
      // example, clip page 3 with page 1 deleted becomes 2.
      if (pageIndex == m_ClipPage)
        m_ClipPage = -1;
      else if (pageIndex < m_ClipPage)
        m_ClipPage--;

      // Save result:
      m_Page = page;
    }

    internal void Crop(int pageIndex, Rectangle selection)
    {
      // Initialize:
      if ((0 > pageIndex) || (m_Page.Length - 1 < pageIndex))
        return;

      Page(pageIndex).Crop(selection);
    }

    internal void BlankSelection(int pageIndex, Rectangle selection, bool inside, Color color)
    {
      // Initialize:
      if ((0 > pageIndex) || (m_Page.Length - 1 < pageIndex))
        return;

      Page(pageIndex).BlankSelection(selection, inside, color);
    }

    internal Rectangle Undo(int pageIndex)
    {
      // Initialize:
      if ((0 > pageIndex) || (m_Page.Length - 1 < pageIndex))
        return new Rectangle();

      return Page(pageIndex).Undo();
    }

    /// <summary>
    /// pageNumber is 1-based, and an out-of-range number fails because GetPage returns null.
    /// </summary>
    internal string GetPageFileName(int pageNumber)
    {
      return GetPage(pageNumber).OutputFileName;
    }

    public int Number
    {
      get { return m_Number; }
      set { m_Number = value; }
    }

    public bool Valid
    {
      get { return m_Valid; }
      set { m_Valid = value; }
    }

    public System.DateTime CreationDateTime
    {
      get { return m_Document.CreationDateTime; }
    }

    public int IndexDataCount
    {
      get { return m_Document.IndexDataCount; }
    }

    public System.Guid GetIndexDataId(int position)
    {
      return m_Document.GetIndexDataId(position);
    }

    public string GetIndexDataLabel(int position)
    {
      return m_Document.GetIndexDataLabel(position);
    }

    public string GetIndexDataValue(int position)
    {
      return m_Document.GetIndexDataValue(position);
    }

    public int PageCount
    {
      get { return m_Page.Length; }
    }

    public IPage GetPage(int pageNumber)
    {
      if ((1 <= pageNumber) && (m_Page.Length >= pageNumber))
        return m_Page[pageNumber - 1];

      return null;
    }
  }
}
