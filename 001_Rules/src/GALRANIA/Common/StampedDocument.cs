/*
 * Wraps a document so that each of its pages is replaced by a stamped copy. The constructor loads
 * every page's TIFF, stamps the bitmap, saves it under a new temporary name and records a Page
 * pointing at that file. It then renumbers the copies. Document-level members pass straight
 * through to the wrapped document, while page count and page lookup use the copies. It depends on
 * TempDirectory having been opened, since the new file names come from its shared short path and
 * counter.
 */
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;

namespace GALRANIA.Common
{
	/// <summary>
	/// Create a copy of the original document and stamp the copies
	/// </summary>
	internal class StampedDocument
		: ICbDocument
	{
		internal StampedDocument(ICbDocument document)
		{
			m_Document = document;
			m_Page = new List<Page>();
			// this is 1 indexed
			for (int i = 1; i <= document.PageCount; ++i)
			{
				IPage page = document.GetPage(i);
				// A fresh temporary name per page keeps the stamped image from overwriting the
				// page's original output file.
				string newOutputFileName = TempDirectory.NewShortFileName(".tif");
				Tiff originalTiff = new Tiff(page.OutputFileName);
				originalTiff.Bitmap = BitmapExt.Stamp(originalTiff.Bitmap);
				originalTiff.Save(newOutputFileName);
				// The bitmap is released once saved, before the next page is loaded.
				originalTiff.DisposeBitmap();
				m_Page.Add(new Page(page.Number, page.SheetNumber, page.CreationDateTime, newOutputFileName, PageProperties(page)));
			}
			// Copies get consecutive numbers from their position, whatever the source numbers
			// were; source pages numbered 3 and 4 become 1 and 2.
			for (int i = 1; i <= m_Page.Count; ++i)
			{
				m_Page[i - 1].Number = i;
			}
		}

		/// <nodoc />
		private static IDictionary<string, string> PageProperties(IPage page)
		{
			IPageEx pageEx = page as IPageEx;
			// IPageEx supports IPage properties, IPage does not
			if (null != pageEx)
			{
				return pageEx.Properties;
			}
			return new Dictionary<string, string>();
		}

		#region ICbDocument Members

		/// <nodoc />
		public int Number
		{
			get { return m_Document.Number; }
		}

		/// <nodoc />
		public bool Valid
		{
			get { return m_Document.Valid; }
		}

		/// <nodoc />
		public DateTime CreationDateTime
		{
			get { return m_Document.CreationDateTime; }
		}

		/// <nodoc />
		public int IndexDataCount
		{
			get { return m_Document.IndexDataCount; }
		}

		/// <nodoc />
		public Guid GetIndexDataId(int position)
		{
			return m_Document.GetIndexDataId(position);
		}

		/// <nodoc />
		public string GetIndexDataLabel(int position)
		{
			return m_Document.GetIndexDataLabel(position);
		}

		/// <nodoc />
		public string GetIndexDataValue(int position)
		{
			return m_Document.GetIndexDataValue(position);
		}

		/// <nodoc />
		public int PageCount
		{
			// Counts the copies, which matches the wrapped document's page count as read during
			// construction.
			get { return m_Page.Count; }
		}

		/// <nodoc />
		public IPage GetPage(int pageNumber)
		{
			// this is 1 indexed
			if (pageNumber >= 1 && m_Page.Count >= pageNumber)
			{
				// Page numbers start at 1, so page 1 is element 0; any number outside 1 to Count
				// returns null instead of throwing.
				return m_Page[pageNumber - 1];
			}
			return null;
		}

		#endregion

		private readonly ICbDocument m_Document;
		private readonly List<Page> m_Page;
    }
}
