/*
 * Wraps a source document and copies its pages into an array of page objects, optionally leaving
 * out a leading cover page or sheet. Index values are passed through with their line and list
 * separators normalized to "\n". The result reports itself as always valid.
 */
using System.Collections.Generic;
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;

namespace VellaRel._3
{
  internal class CbDocument : ICbDocument 
  {
    private readonly IDocument m_Document;
    private readonly GALRANIA.Common.Page[] m_Page;

    internal CbDocument(IDocument document) 
      : this(document, false)
    {
    }

    internal CbDocument(IDocument document, bool deleteFirstPage)
    {
      m_Document = document;

      // When skipping is requested, one page is dropped; if the first two pages share a sheet
      // number, both are dropped. For example, sheets 1, 1, 2 keep only the third page, which
      // becomes page 1.
      int firstPage = 0;
      if (deleteFirstPage)
      {
        if (1 <= document.PageCount)
        {
          firstPage = 1;
          if (2 <= document.PageCount)
          {
            if (document.GetPage(1).SheetNumber == document.GetPage(2).SheetNumber)
              firstPage = 2;
          }
        }
      }

      m_Page = new GALRANIA.Common.Page[document.PageCount - firstPage];
      for (int i = 0; i < m_Page.Length; i++)
      {
        IPage p = document.GetPage(i + 1 + firstPage);

        IDictionary<string, string> dictionary = new Dictionary<string, string>();
        if (p is IPageEx e)
          dictionary = e.Properties;

        // Kept pages are renumbered from 1, and they carry the page properties only when the
        // source page is an IPageEx; otherwise the dictionary is empty.
        m_Page[i] = new GALRANIA.Common.Page(i + 1, p.SheetNumber, p.CreationDateTime, p.OutputFileName, dictionary);
      }
    }

    /// <summary>
    /// Turns U+2028, CRLF, CR and ";" into "\n", so "a;b\r\nc" becomes "a\nb\nc". CRLF is replaced
    /// before the lone CR, so it yields one newline, not two.
    /// </summary>
    private static string Split(string value)
    {
      return value.Replace('\u2028', '\n').Replace("\r\n", "\n").Replace("\r", "\n").Replace(";", "\n");
    }

    public int Number
    {
      get { return m_Document.Number; }
    }

    public bool Valid
    {
      get { return true; }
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
      // A null value is treated as an empty string before the separators are normalized.
      return Split(m_Document.GetIndexDataValue(position) ?? string.Empty);
    }

    public int PageCount
    {
      get { return m_Page.Length; }
    }

    /// <summary>
    /// pageNumber is 1-based; values outside 1..PageCount return null.
    /// </summary>
    public IPage GetPage(int pageNumber)
    {
      if ((1 <= pageNumber) && (m_Page.Length >= pageNumber))
        return m_Page[pageNumber - 1];

      return null;
    }
  }
}
