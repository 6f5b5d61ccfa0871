/*
 * Holds a page's number, sheet number, creation time, output file name and properties as a
 * standalone copy of a page. It is built either from explicit values or from an existing IPage.
 * Only the number can change after construction, so a holder of several copies can renumber them.
 */
using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;

namespace GALRANIA.Common
{
	/// <summary>
	/// A copy of the read-only document page
	/// </summary>
	internal class Page
		: IPageEx
	{
		/// <nodoc />
		public int Number
		{
			set { m_Number = value; }
			get { return m_Number; }
		}

		/// <nodoc />
		public int SheetNumber
		{
			get { return m_SheetNumber; }
		}

		/// <nodoc />
		public DateTime CreationDateTime
		{
			get { return m_CreationDateTime; }
		}

		/// <nodoc />
		public string OutputFileName
		{
			get { return m_OutputFileName; }
		}

		/// <nodoc />
		public IDictionary<string, string> Properties
		{
			get { return m_Properties; }
		}

		/// <nodoc />
		internal Page(int pageNumber, int sheetNumber, DateTime creationDateTime, string outputFileName, IDictionary<string, string> properties)
		{
			m_Number           = pageNumber;
			m_SheetNumber      = sheetNumber;
			m_CreationDateTime = creationDateTime;
			m_OutputFileName   = outputFileName;
			m_Properties       = properties;
		}

		/// <nodoc />
		internal Page(IPage page)
		{
			m_Number           = page.Number;
			m_SheetNumber      = page.SheetNumber;
			m_CreationDateTime = page.CreationDateTime;
			m_OutputFileName   = page.OutputFileName;
			// Properties come through IPageEx when the source supports it, because a plain IPage
			// has no property set.
			m_Properties       = PageProperties(page);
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
			// A page without IPageEx gets a fresh empty dictionary, so callers read Properties the
			// same way whatever kind of page the copy came from.
			return new Dictionary<string, string>();
		}

		/// <summary>
		/// Not readonly, unlike the other fields, because the Number setter lets owners renumber
		/// copies after construction.
		/// </summary>
		private int m_Number;
		private readonly int m_SheetNumber;
		private readonly DateTime m_CreationDateTime;
		private readonly string m_OutputFileName;
		private readonly IDictionary<string, string> m_Properties;
	}
}
