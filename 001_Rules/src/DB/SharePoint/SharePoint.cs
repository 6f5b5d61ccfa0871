using System;
using System.Collections.Generic;
using System.Net;
using System.Xml;

namespace VellaRel._3.DB.SharePoint
{
	/// <summary>SharePoint database type.</summary>
	public class SharePointDb : CB_MetaToolLib_3._3.IDbType
	{
		/// <summary>Unique database type identifier.</summary>
		public string StringId
		{ get { return "SharePoint"; } }

		/// <summary>Unique database type ID.</summary>
		public Guid Id
		{ get { return new Guid("{B5A09503-DD20-48ed-8EF2-6CD877B8EF9A}"); } }

		/// <summary>Converts to a string.</summary>
		public override string ToString()
		{ return StringId; }

		/// <summary>Label for the Url filed.</summary>
		public string DatabaseLabel
		{ get { return "Url"; } }

		/// <summary>Tool tip for the database field.</summary>
		public string DatabaseToolTip
		{ get { return string.Empty; } }

		/// <summary>Label for the user name field.</summary>
		public string UserNameLabel
		{ get { return "User name"; } }

		/// <summary>Label for the password field.</summary>
		public string PasswordLabel
		{ get { return "Password"; } }

		/// <summary>Get list of databases.</summary>
		public string[] GetDatabases()
		{ return null; }

		/// <summary>Connect to a database.</summary>
		/// <param name="logDirectory">Directory where connection logs are stored.</param>
		/// <param name="database">Database to connector to.</param>
		/// <param name="userName">User name to use for connection.</param>
		/// <param name="password">Password to use for connection.</param>
		/// <param name="timeout">Time out for connection.</param>
		/// <param name="connections">Undocumented.</param>
		public CB_MetaToolLib_3._3.IDbConnector Connect(string logDirectory, string database, string userName, string password, int timeout, ref List<object> connections)
		{ return new SharePointConnector(logDirectory, database, userName, password, timeout, ref connections); }
	}

	/// <summary>Connection to a SharePoint database.</summary>
	class SharePointConnection
	{
		/// <summary>Base name of the cached connection.</summary>
		internal string Url;

		/// <summary>Login name of the cached connection.</summary>
		internal string UserName;

		/// <summary>PAssword of the cached connection.</summary>
		internal string Password;

		/// <summary>Time out of the cached connection.</summary>
		internal int Timeout;

		/// <summary>Site data of the cached connection.</summary>
		internal SP.SiteData.SiteData SiteData;

		/// <summary>Lists of the cached connection.</summary>
		internal SP.Lists.Lists Lists;

		/// <summary>Tables of the cached connection.</summary>
		internal CB_MetaToolLib_3._3.TableName[] Tables = new CB_MetaToolLib_3._3.TableName[0];
	}

	/// <summary>Connector to a SharePoint database.</summary>
	public class SharePointConnector : CB_MetaToolLib_3._3.IDbConnector
	{
		/// <summary>True while connected.</summary>
		private bool m_Connected;

		/// <summary>SiteData object.</summary>
		private readonly SP.SiteData.SiteData m_SiteData;

		/// <summary>Lists object.</summary>
		private readonly SP.Lists.Lists m_Lists;

		/// <summary>Indicate if it is connected.</summary>
		public bool Connected { get { return m_Connected; } }

		/// <summary>Indicate if find range is allowed.</summary>
		public bool AllowFindRange() { return false; }

		/// <summary>View all cache.</summary>
		private readonly CB_MetaToolLib_3._3.TableName[] m_Tables = new CB_MetaToolLib_3._3.TableName[0];

		/// <summary>Internal table.</summary>
		private string m_InternalTable = string.Empty;

		/// <summary>Internal field.</summary>
		private CB_MetaToolLib_3._3.Field[] m_InternalFields = new CB_MetaToolLib_3._3.Field[0];

		/// <summary>Connector to a SharePoint database.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "The information used by GC.SuppressFinalize is unused.")]
		internal SharePointConnector(string logDirectory, string url, string userName, string password, int timeout, ref List<object> connections)
		{
			// Checked before the cache lookup, so an empty url never matches or creates a cached
			// entry.
			if (string.IsNullOrEmpty(url))
			{ throw new Exception("Missing url."); }
			try
			{
				// Connections are cached in the caller's list. A hit needs url, user name,
				// password and timeout all equal, and reuses the services and table list without a
				// server call.
				foreach (object item in connections)
				{
					SharePointConnection sharePointConnection = item as SharePointConnection;
					if ((sharePointConnection != null) && (sharePointConnection.Url == url) && (sharePointConnection.UserName == userName) && (sharePointConnection.Password == password) && (sharePointConnection.Timeout == timeout))
					{
						m_SiteData = sharePointConnection.SiteData;
						m_Lists = sharePointConnection.Lists;
						m_Tables = sharePointConnection.Tables;
						break;
					}
				}
				// Still null here only when no cached entry matched.
				if (null == m_SiteData)
				{
					Uri uri = new Uri(url);

					// The domain is left empty.
					NetworkCredential networkCredential = new NetworkCredential(userName, password, string.Empty);

					// One cookie container is shared by both services.
					CookieContainer container = new Online.OnlineHelper(uri, userName, password).CookieContainer;

					m_SiteData = new SP.SiteData.SiteData();
					m_SiteData.Url = uri + "/_vti_bin/SiteData.asmx";
					m_SiteData.Credentials = networkCredential;
					m_SiteData.CookieContainer = container;
					m_Lists = new SP.Lists.Lists();
					m_Lists.Url = uri + "/_vti_bin/Lists.asmx";
					m_Lists.Credentials = networkCredential;
					m_Lists.CookieContainer = container;
					// Tables load before the entry is cached, so a failing load caches nothing.
					m_Tables = LoadTables();
					connections.Add(new SharePointConnection { Url = url, UserName = userName, Password = password, Timeout = timeout, SiteData = m_SiteData, Lists = m_Lists, Tables = m_Tables });
				}
				// Set only after the services and tables are ready.
				m_Connected = true;
			}
			catch (System.Net.WebException exc)
			{
				// The forbidden and not-found statuses become readable messages. Any other
				// WebException is rethrown unchanged.
				if ((null != exc.Response) && (System.Net.HttpStatusCode.Forbidden == ((System.Net.HttpWebResponse)exc.Response).StatusCode))
				{ throw new Exception("Invalid user name or password."); }
				if ((null != exc.Response) && (System.Net.HttpStatusCode.NotFound == ((System.Net.HttpWebResponse)exc.Response).StatusCode))
				{ throw new Exception("No SharePoint server found at this URL."); }
				throw;
			}
		}

		/// <summary>Disconnect from the database.</summary>
		public void Disconnect()
		{
			// Clearing the table name forces InternalName to reload fields. The services and the
			// cached entry stay in the connections list.
			m_InternalTable = string.Empty;
			m_Connected = false;
		}

		/// <summary>Just in order to map one of the list base type values into something readable. The types that I care about are only 0 and 1 for this code.</summary>
		private enum BaseType : int
		{
			/// <summary>
			/// Values match the BaseType attribute of a list; only GenericList is used.
			/// </summary>
			None = -1,
			GenericList = 0,
			DocumentLibrary = 1,
			Unused = 2,
			DiscussionBoard = 3,
			Survey = 4,
			Issue = 5
		}

		/// <summary>Load table names.</summary>
		private CB_MetaToolLib_3._3.TableName[] LoadTables()
		{
			// Keyed by display name, so tables come out sorted. A duplicate display name makes Add
			// throw.
			SortedList<string, CB_MetaToolLib_3._3.TableName> tables = new SortedList<string, CB_MetaToolLib_3._3.TableName>();
			foreach (XmlNode node in m_Lists.GetListCollection().ChildNodes)
			{
				// Hidden lists and every base type other than GenericList, such as document
				// libraries, are left out.
				if (Attribute(node.Attributes, "Hidden", false))
				{ continue; }
				int intBaseType = Convert.ToInt32(node.Attributes["BaseType"].Value);
				if ((int)BaseType.GenericList == intBaseType)
				{
					string name = node.Attributes["Name"].Value;
					string title = node.Attributes["Title"].Value;
					CB_MetaToolLib_3._3.TableName tableName = new CB_MetaToolLib_3._3.TableName(name, title, string.Empty, true);
					tables.Add(tableName.DisplayName, tableName);
				}
			}
			// SortedList.Values is in key order, so the array is sorted by display name.
			CB_MetaToolLib_3._3.TableName[] tableNames = new CB_MetaToolLib_3._3.TableName[tables.Count];
			for (int inx = 0; inx < tableNames.Length; inx++)
			{ tableNames[inx] = tables.Values[inx]; }
			return tableNames;
		}

		/// <summary>Get table names.</summary>
		public CB_MetaToolLib_3._3.TableName[] GetTables()
		{ return m_Tables; }

		/// <summary>Get all query keywords.</summary>
		/// <param name="table">The table the fields are from.</param>
		public CB_MetaToolLib_3._3.Field[] GetQueryFields(CB_MetaToolLib_3._3.TableName table)
		{ return GetFields(true, table); }

		/// <summary>Get temp table fields.</summary>
		/// <param name="table">The table the fields are from.</param>
		public CB_MetaToolLib_3._3.Field[] GetMapFields(CB_MetaToolLib_3._3.TableName table)
		{ return GetFields(false, table); }

		/// <summary>Get fields.</summary>
		/// <param name="queryFieldsOnly">True if only query fields allow.</param>
		/// <param name="table">The table the fields are from.</param>
		private CB_MetaToolLib_3._3.Field[] GetFields(bool queryFieldsOnly, CB_MetaToolLib_3._3.TableName table)
		{
			SortedList<string, CB_MetaToolLib_3._3.Field> fields = new SortedList<string, CB_MetaToolLib_3._3.Field>();
			// A table with an empty display name yields no fields and makes no server call.
			if (!string.IsNullOrEmpty(table.DisplayName))
			{
				// The first child of the GetList response holds the column definitions.
				XmlNode columns = m_Lists.GetList(table.Name).ChildNodes[0];
				foreach (XmlNode column in columns.ChildNodes)
				{
					XmlAttributeCollection attributes = column.Attributes;
					if (null == attributes)
					{ continue; }
					// Hidden columns, sealed columns and columns in group "_Hidden" are skipped.
					// The group match ignores case under the current culture.
					if (Attribute(attributes, "Hidden", false))
					{ continue; }
					if (Attribute(attributes, "Sealed", false))
					{ continue; }
					if (Attribute(attributes, "Group", "_Hidden", ""))
					{ continue; }
					Type dataType = null;
					// Only these column types are mapped. Any other type leaves dataType null and
					// the column is skipped.
					switch (attributes["Type"].Value)
					{
						case "Boolean": dataType = typeof(bool); break;
						case "DateTime": dataType = typeof(DateTime); break;
						case "Number": dataType = typeof(decimal); break;
						case "Note": dataType = typeof(string); break; // plus multi-line..., text or html.
						case "Text": dataType = typeof(string); break;						
						case "File": break;
						default: break;
					}
					// Query fields are restricted to strings because WhereExact and WhereStarts
					// accept only System.String.
					if (queryFieldsOnly && (typeof(string) != dataType))
					{ dataType = null; }
					if (null != dataType)
					{
						CB_MetaToolLib_3._3.Field field = new CB_MetaToolLib_3._3.Field(attributes["DisplayName"].Value, attributes["Name"].Value, dataType);
						// When two columns give the same Field.Name, the first one read is kept.
						if (!fields.ContainsKey(field.Name))
						{ fields.Add(field.Name, field); }
					}
				}
			}
			CB_MetaToolLib_3._3.Field[] flds = new CB_MetaToolLib_3._3.Field[fields.Count];
			for (int inx = 0; inx < flds.Length; inx++)
			{ flds[inx] = fields.Values[inx]; }
			return flds;
		}

		/// <summary>Get a attribute value.</summary>
		/// <param name="attributes">Undocumented.</param>
		/// <param name="name">Undocumented.</param>
		/// <param name="defaultValue">Undocumented.</param>
		private static bool Attribute(XmlAttributeCollection attributes, string name, bool defaultValue)
		{
			// Convert.ToBoolean accepts "true" or "false" in any case. Any other text throws
			// FormatException.
			XmlAttribute attribute = attributes[name];
			if (null != attribute)
			{ return Convert.ToBoolean(attribute.Value); }
			return defaultValue;
		}

		/// <summary>Get a attribute value.</summary>
		/// <param name="attributes">Undocumented.</param>
		/// <param name="name">Undocumented.</param>
		/// <param name="expectedValue">Undocumented.</param>
		/// <param name="defaultValue">Undocumented.</param>
		private static bool Attribute(XmlAttributeCollection attributes, string name, string expectedValue, string defaultValue)
		{
			XmlAttribute attribute = attributes[name];
			// A missing attribute is compared as defaultValue, so with "" a column without a Group
			// never matches "_Hidden".
			string value = (null != attribute) ? attribute.Value : defaultValue;
			return 0 == string.Compare(value, expectedValue, StringComparison.CurrentCultureIgnoreCase);
		}

		/// <summary>Find multiple records.</summary>
		/// <param name="table">Table to search.</param>
		/// <param name="filter">True if the search should be filtered.</param>
		/// <param name="filterFields">List of filter fields.</param>
		/// <param name="filterValues">List of filter values.</param>
		/// <param name="recordField">Record field.</param>
		/// <param name="recordToField">If not null, the field where the range ends.</param>
		/// <param name="recordValue">Undocumented.</param>
		/// <param name="fields">Fields to get the values of.</param>
		/// <param name="alsoTime">Undocumented.</param>
		public CB_MetaToolLib_3._3.Records FindMultiple(CB_MetaToolLib_3._3.TableName table, bool filter, CB_MetaToolLib_3._3.Field[] filterFields, int[] filterTypes, string[] filterValues, CB_MetaToolLib_3._3.Field recordField, CB_MetaToolLib_3._3.Field recordToField, string recordValue, CB_MetaToolLib_3._3.Field[] fields, bool alsoTime)
		{ return Find(table, filter, filterFields, filterTypes, filterValues, recordField, recordToField, recordValue, SharePointConnector.FindCount.Multiple, fields.Length == 0 ? new CB_MetaToolLib_3._3.Field[] { recordField } : fields); }

		/// <summary>Maximum number of records to read from TOP</summary>
		internal const int MaxiRecords = 1001;

		/// <summary>Find maximum number of records.</summary>
		/// <param name="table">Table to search.</param>
		/// <param name="filter">True if the search should be filtered.</param>
		/// <param name="filterFields">List of filter fields.</param>
		/// <param name="filterTypes">Undocumented.</param>
		/// <param name="filterValues">List of filter values.</param>
		/// <param name="recordField">Record field.</param>
		/// <param name="recordToField">If not null, the field where the range ends.</param>
		/// <param name="recordValue">Undocumented.</param>
		/// <param name="fields">Fields to get the values of.</param>
		/// <param name="alsoTime">Undocumented.</param>
		public CB_MetaToolLib_3._3.Records FindMaxi(CB_MetaToolLib_3._3.TableName table, bool filter, CB_MetaToolLib_3._3.Field[] filterFields, int[] filterTypes, string[] filterValues, CB_MetaToolLib_3._3.Field recordField, CB_MetaToolLib_3._3.Field recordToField, string recordValue, CB_MetaToolLib_3._3.Field[] fields, bool alsoTime)
		{ return Find(table, filter, filterFields, filterTypes, filterValues, recordField, recordToField, recordValue, SharePointConnector.FindCount.Maxi, (0 == fields.Length) ? new CB_MetaToolLib_3._3.Field[] { recordField } : fields); }


		/// <summary>Find all records.</summary>
		/// <param name="table">Table to search.</param>
		/// <param name="fields">Fields to get the values of.</param>
		/// <param name="alsoTime">Undocumented.</param>
		public CB_MetaToolLib_3._3.Records FindAll(CB_MetaToolLib_3._3.TableName table, CB_MetaToolLib_3._3.Field[] fields, bool alsoTime)
		{ return Find(table, false, null, new int[0], null, null, null, null, SharePointConnector.FindCount.All, fields); }

		/// <summary>Find the number of records specified by count.</summary>
		/// <param name="table">Table to search.</param>
		/// <param name="filter">True if the search should be filtered.</param>
		/// <param name="filterFields">List of filter fields.</param>
		/// <param name="filterTypes">Undocumented.</param>
		/// <param name="filterValues">List of filter values.</param>
		/// <param name="recordField">Record field.</param>
		/// <param name="recordToField">If not null, the field where the range ends.</param>
		/// <param name="recordValue">Undocumented.</param>
		/// <param name="count">Undocumented.</param>
		/// <param name="fields">Fields to get the values of.</param>
		private CB_MetaToolLib_3._3.Records Find(CB_MetaToolLib_3._3.TableName table, bool filter, CB_MetaToolLib_3._3.Field[] filterFields, int[] filterTypes, string[] filterValues, CB_MetaToolLib_3._3.Field recordField, CB_MetaToolLib_3._3.Field recordToField, string recordValue, FindCount count, CB_MetaToolLib_3._3.Field[] fields)
		{
			XmlDocument query = new XmlDocument();
			XmlElement Query = query.CreateElement("Query");
			// Row limit: Multiple asks for 2 rows, Maxi for MaxiRecords (1001) and All for 0. All
			// builds no Where clause at all.
			int recordCount = (FindCount.Multiple == count) ? 2 : (FindCount.Maxi == count) ? MaxiRecords : 0;
			// Filter fields are used only when filter is true. The recordField begins-with
			// condition is always added last.
			if (0 < recordCount)
			{ Query.InnerXml = WhereFilter(table, filter ? filterFields : null, filterTypes, filterValues, WhereStarts(table, recordField, recordValue)); }

			XmlElement viewFields = query.CreateElement("ViewFields");
			foreach (CB_MetaToolLib_3._3.Field fld in fields)
			{ viewFields.InnerXml += string.Format("<FieldRef Name='{0}' />\r\n", InternalName(table, fld)); }

			XmlElement queryOptions = query.CreateElement("QueryOptions");
			// Only the listed view fields are returned, with dates in UTC.
			queryOptions.InnerXml = "<IncludeMandatoryColumns>FALSE</IncludeMandatoryColumns>\r\n<DateInUtc>TRUE</DateInUtc>\r\n";

			XmlNode nodeListItems = m_Lists.GetListItems(table.Name, null, Query, viewFields, Convert.ToString(recordCount), queryOptions, null);
			List<string[]> records = new List<string[]>();
			// Rows arrive as z:row elements under rs:data, with each value in an attribute named
			// "ows_" plus the internal name.
			foreach (XmlNode nodeResult in nodeListItems)
			{
				if ("rs:data" == nodeResult.Name)
				{
					foreach (XmlNode nodeRecord in nodeResult.ChildNodes)
					{
						if ("z:row" == nodeRecord.Name)
						{
							string[] values = new string[fields.Length];
							for (int inx = 0; inx < fields.Length; inx++)
							{
								XmlAttribute attribute = nodeRecord.Attributes["ows_" + InternalName(table, fields[inx])];
								// Line breaks are normalized to CRLF, e.g. "a\nb\r\nc\rd" becomes
								// "a\r\nb\r\nc\r\nd". CRLF must turn into LF first, or it would
								// end up doubled. A missing attribute gives an empty value.
								values[inx] = (null == attribute) ? string.Empty : attribute.Value.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "\r\n");
							}
							records.Add(values);
						}
					}
				}
			}
			return new CB_MetaToolLib_3._3.Records(fields, records.ToArray());
		}

		/// <summary>Get the internal name of a field.</summary>
		/// <param name="table">Undocumented.</param>
		/// <param name="field">Undocumented.</param>
		private string InternalName(CB_MetaToolLib_3._3.TableName table, CB_MetaToolLib_3._3.Field field)
		{
			// The field list is cached for one table and reloaded with a GetList call whenever a
			// different table is asked for.
			if (m_InternalTable != table.Name)
			{
				m_InternalFields = GetFields(false, table);
				m_InternalTable = table.Name;
			}
			foreach (CB_MetaToolLib_3._3.Field fld in m_InternalFields)
			{
				// The cached list only confirms that the name exists. The internal name returned
				// comes from the field passed in.
				if (fld.Name == field.Name)
				{ return field.InternalName; }
			}
			throw new Exception(string.Format("Field {1} does not exist in table {0}", table.DisplayName, field.Name));
		}

		/// <summary>Add the filter to the where string.</summary>
		/// <param name="table">Undocumented.</param>
		/// <param name="filterFields">List of filter fields.</param>
		/// <param name="filterTypes">Undocumented.</param>
		/// <param name="filterValues">List of filter values.</param>
		/// <param name="where">Undocumented.</param>
		private string WhereFilter(CB_MetaToolLib_3._3.TableName table, CB_MetaToolLib_3._3.Field[] filterFields, int[] filterTypes, string[] filterValues, string where)
		{
			List<string> queries = new List<string>();
			if (null != filterFields)
			{
				for (int inx = 0; inx < filterFields.Length; inx++)
				{
					// Empty filter values are skipped. Type 0 means an exact match and any other
					// type means begins-with. filterTypes and filterValues must be at least as
					// long as filterFields.
					if (!string.IsNullOrEmpty(filterValues[inx]))
					{
						string query = (0 == filterTypes[inx]) ?
							WhereExact(table, filterFields[inx], filterValues[inx]) :
							WhereStarts(table, filterFields[inx], filterValues[inx]);
						if (!string.IsNullOrEmpty(query))
						{ queries.Add(query); }
					}
				}
			}
			if (!string.IsNullOrEmpty(where))
			{ queries.Add(where); }
			// And takes two conditions, so n conditions need n-1 nested Ands. For A, B and C this
			// gives <Where><And><And>A B</And> C</And></Where>. A single condition gets no And,
			// and none gives an empty string.
			string strWhere = "";
			if (0 < queries.Count)
			{
				strWhere = "<Where>\r\n";
				for (int inx = 1; inx < queries.Count; inx++)
				{ strWhere += "<And>\r\n"; }
				for (int inx = 0; inx < queries.Count; inx++)
				{
					strWhere += queries[inx];
					if (0 < inx)
					{ strWhere += "</And>\r\n"; }
				}
				strWhere += "</Where>\r\n";
			}
			return strWhere;
		}

		/// <summary>Return an equal to query.</summary>
		/// <param name="table">Undocumented.</param>
		/// <param name="field">Undocumented.</param>
		/// <param name="value">Undocumented.</param>
		private string WhereExact(CB_MetaToolLib_3._3.TableName table, CB_MetaToolLib_3._3.Field field, string value)
		{
			// A null field or empty value returns an empty string, which WhereFilter drops.
			// Non-string fields throw.
			if ((null == field) || string.IsNullOrEmpty(value))
			{ return string.Empty; }
			if (field.DataType.ToString() == "System.String")
			{ return string.Format("<Eq>\r\n<FieldRef Name='{0}' />\r\n<Value Type='Text'>{1}</Value>\r\n</Eq>\r\n", InternalName(table, field), EscapeValue(value)); }
			throw new Exception(string.Format("{0} Formatter does not handle field type {1}", "SharePoint", field.DataType));
		}

		/// <summary>Return an begins with query.</summary>
		/// <param name="table">Undocumented.</param>
		/// <param name="field">Undocumented.</param>
		/// <param name="value">Undocumented.</param>
		private string WhereStarts(CB_MetaToolLib_3._3.TableName table, CB_MetaToolLib_3._3.Field field, string value)
		{
			// Same rules as WhereExact, but it matches values that begin with the given text.
			if ((null == field) || string.IsNullOrEmpty(value))
			{ return string.Empty; }
			if (field.DataType.ToString() == "System.String")
			{ return string.Format("<BeginsWith>\r\n<FieldRef Name='{0}' />\r\n<Value Type='Text'>{1}</Value>\r\n</BeginsWith>\r\n", InternalName(table, field), EscapeValue(value)); }
			throw new Exception(string.Format("{0} Formatter does not handle field type {1}", "SharePoint", field.DataType));
		}

		/// <summary>How many records a search returns.</summary>
		public enum FindCount : int
		{ Multiple, Maxi, All }

		/// <summary>Escape a Xml value.</summary>
		private static string EscapeValue(string value)
		{
			// & must be replaced first, or the entities added by later replacements would be
			// escaped again. For example, "a<b" becomes "a&lt;b".
			foreach (string[] pair in new string[][] {
				new string[] { "&", "&amp;" },
				new string[] { "<", "&lt;" },
				new string[] { ">", "&gt;" },
				new string[] { "\"", "&quot;" },
				new string[] { "'", "&apos;" }
			})
			{ value = value.Replace(pair[0], pair[1]); }
			return value;
		}
	}
}
