/*
 * Wraps an existing document so that extra image files appear as more pages after its own, while
 * every other property is passed through to the wrapped document. Each added file is first copied
 * to a new temporary .tif file, and the page points at that copy. Sheet numbers for the new pages
 * come from a counter passed by reference, so the caller's counter moves forward by one per file.
 * One index field can also be set to return the source paths of the added files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;
using System.Linq;

namespace CB_MetaTool.Rules.Edit.AddFolder
{
	#region DocumentWithCopyOfImages
	internal class DocumentWithCopyOfImages : ICbDocument
	{
		private readonly ICbDocument m_Document;
		/// <summary>
		/// Holds the original pages in their own order, followed by one page per added file in the
		/// key order of the sorted list; for example, 3 pages and 2 files give 5 slots, with the
		/// files at slots 3 and 4.
		/// </summary>
		private readonly IPage[] m_Page;
		/// <summary>
		/// Stays -1 when no field is overridden, and m_CopyFiles then stays empty.
		/// </summary>
		private readonly int m_CopyFilesIndex = -1;
		private readonly string[] m_CopyFiles = new string[0];

		internal DocumentWithCopyOfImages(ICbDocument document, SortedList<string, string> files, int copyFilesFieldIndex, ref int sheetNumber)
		{
			m_Document = document;
			m_Page = new IPage[document.PageCount + files.Count];
			int count;
			for (count = 0; count < document.PageCount; ++count)
				m_Page[count] = document.GetPage(count + 1);

			foreach (KeyValuePair<string, string> file in files)
			{
				string shortName = GALRANIA.Common.TempDirectory.NewShortFileName(".tif");
				File.Copy(file.Value, shortName);
				// Pre-increment: if the caller passes 10, the two new pages get sheets 11 and 12,
				// and the caller's variable ends at 12.
				m_Page[count] = new GALRANIA.Common.Page(-1, ++sheetNumber, DateTime.Now, shortName, new Dictionary<string, string>());
				++count;
			}

			if (-1 < copyFilesFieldIndex)
			{
				m_CopyFilesIndex = copyFilesFieldIndex;
				// Values of a SortedList come out in key order, so the paths line up with the page
				// order above.
				m_CopyFiles = new List<string>(files.Values).ToArray();
			}
		}

		public int Number { get { return m_Document.Number; } }

		public bool Valid { get { return m_Document.Valid; } }

		public DateTime CreationDateTime { get { return m_Document.CreationDateTime; } }

		public int IndexDataCount { get { return m_Document.IndexDataCount; } }

		public Guid GetIndexDataId(int position) { return m_Document.GetIndexDataId(position); }
					
		public string GetIndexDataLabel(int position) { return m_Document.GetIndexDataLabel(position); }
					
		public string GetIndexDataValue(int position)
		{
			// Only the chosen field is replaced, and paths are joined with "\n"; two files "a" and
			// "b" give "a\nb".
			if ((-1 != m_CopyFilesIndex) && (position == m_CopyFilesIndex)) return String.Join("\n", m_CopyFiles);
			return m_Document.GetIndexDataValue(position);
		}

		public int PageCount { get { return m_Page.Length; } }

		public IPage GetPage(int pageNumber)
		{
			// Page numbers are 1-based, and any number outside 1..PageCount returns null instead
			// of throwing.
			if (pageNumber >= 1 && m_Page.Length >= pageNumber) return m_Page[pageNumber - 1];
			return null;
		}

	}
	#endregion DocumentWithCopyOfImages
}
