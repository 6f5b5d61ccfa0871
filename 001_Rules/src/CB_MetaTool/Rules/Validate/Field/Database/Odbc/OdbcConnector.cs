/*
 * Connects to an ODBC data source by DSN and answers table listings, column listings and record
 * lookups through the IDbConnector members. The constructor resolves the DSN, opens the connection
 * and sorts the driver's data types into two allowed-type arrays, which GetQueryFields and
 * GetMapFields hand to the shared GetFields. The first Find call probes the driver with test
 * SELECT statements to learn its bracket, qualification, terminator, case-function and row-limit
 * syntax. It caches that result in m_SqlFormat and writes it to an XML settings file. Each Find
 * then has the data source build its SQL, runs it on the open connection and turns every returned
 * column into display text through Format, and schema replies and SQL outcomes go to the log along
 * the way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CB_MetaToolLib_3._3;
using DevExpress.XtraEditors;

namespace CB_MetaTool.Rules.Validate.Field.Database.Odbc
{
    using Field = CB_MetaToolLib_3._3.Field;

    internal partial class OdbcConnector : IDbConnector
    {
        #region Variables
        /// <summary>
        /// Receives schema replies, SQL probe results and errors; it is created in the constructor
        /// before LoadDataTypes, which writes to it.
        /// </summary>
        private readonly Log m_Log;
        /// <summary>
        /// Becomes true only after Open succeeded and the state was confirmed Open; Disconnect
        /// checks it so it closes the connection at most once per successful open.
        /// </summary>
        private bool m_Connected;
        /// <summary>
        /// Resolved once from the DSN; supplies the driver name used by SQL detection and turns
        /// schema rows into table names, fields and find SQL.
        /// </summary>
        private readonly DataSource m_DataSource;
        private readonly OdbcConnection m_Connection;
        /// <summary>
        /// Applied to every OdbcCommand as CommandTimeout, which ADO.NET counts in seconds.
        /// </summary>
        private readonly int m_Timeout;
        /// <summary>
        /// Types a query field may have: strings, booleans and the numeric types found by
        /// LoadDataTypes.
        /// </summary>
        private DataType[] m_QueryFieldTypes;
        /// <summary>
        /// The query field types plus DateTime, used for map fields.
        /// </summary>
        private DataType[] m_DataFieldTypes;
        /// <summary>
        /// Null until the first Find, which detects and caches it; every later Find reuses it,
        /// whichever table it targets.
        /// </summary>
        private SqlFormat m_SqlFormat;
        #endregion

        /// <summary>
        /// Returns the first listed source whose name equals the DSN ignoring case; if that match
        /// has an unsupported driver it throws at once instead of searching further, and no match
        /// at all throws "Data source not found".
        /// </summary>
        private static DataSource GetDataSource(string dsn)
        {
            foreach (DataSource dataSource in OdbcWrapper.GetDataSources())
            {
                if (string.Compare(dataSource.Name, dsn, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    if (!dataSource.IsSupported)
                    {
                        throw new Exception(string.Format("This driver is not supported: {0}", dataSource.DriverName));
                    }
                    return dataSource;
                }
            }
            throw new Exception(string.Format("Data source not found: {0}", dsn));
        }

        #region Interface IDbConnector
        public bool Connected
        {
            get
            {
                return m_Connected;
            }
        }

        /// <summary>
        /// Range lookups are always permitted for ODBC sources.
        /// </summary>
        public bool AllowFindRange()
        {
            return true;
        }
        #endregion

        #region Construction
        /// <summary>
        /// The order matters: the log must exist before anything writes to it, the DSN is resolved
        /// before a connection is built so an unknown or unsupported source fails early, and data
        /// types are loaded only once the connection is open. Any failure throws out of the
        /// constructor, leaving no usable connector.
        /// </summary>
        internal OdbcConnector(string logDirectory, string dsn, string userName, string password, int timeout, ref List<object> connections)
        {
            this.Disconnect();

            if (string.IsNullOrEmpty(dsn))
            {
                throw new Exception("No data source selected.");
            }

            m_Log = new Log(logDirectory);
            m_Log.Write("Connect", dsn + "\r\n" + userName);

            m_DataSource = GetDataSource(dsn);

            // The builder escapes each value, so a user name or password containing characters
            // such as ';' does not split the connection string; a null user name or password is
            // sent as empty.
            OdbcConnectionStringBuilder connectionString = new OdbcConnectionStringBuilder();
            connectionString["DSN"] = dsn;
            connectionString["UID"] = userName ?? string.Empty;
            connectionString["PWD"] = password ?? string.Empty;
            m_Connection = new OdbcConnection(connectionString.ConnectionString);
            m_Timeout = timeout;

            m_Connection.Open();
            // A State other than Open after Open returns is treated like a failed connection.
            if (ConnectionState.Open != m_Connection.State)
            {
                throw new Exception(string.Format("Unable to connect to {0}", dsn));
            }

            m_Connected = true;
            this.LoadDataTypes();
        }
        #endregion

        #region Misc
        public void Disconnect()
        {
            if (m_Connected)
            {
                m_Connection.Close();
                m_Connected = false;
            }
        }

        /// <summary>
        /// Reads the driver's DataTypes schema and splits it into two arrays: types a query field
        /// may use and types a mapped field may use. Each row is classified by its .NET type name;
        /// rows that fail are logged with their row number and skipped, so one bad row does not
        /// stop the rest.
        /// </summary>
        internal void LoadDataTypes()
        {
            List<DataType> stringTypes = new List<DataType>();
            List<DataType> allTypes = new List<DataType>();

            m_Log.Write("GetSchema DataType", "DataTypes");
            List<string> schemaReply = new List<string>();

            using (DataTable types = GetSchema("DataTypes"))
            {
                // The first logged reply line is the row count; one line per successfully read
                // type follows.
                schemaReply.Add(types.Rows.Count.ToString());

                int index = 0;
                foreach (DataRow row in types.Rows)
                {
                    string typeName = string.Empty;
                    string typeString = string.Empty;
                    long columnSize = 0;
                    string log = string.Empty;

                    try
                    {
                        // A missing or non-numeric ColumnSize leaves 0; the value is only logged
                        // and never affects classification.
                        columnSize = Convert.ToInt64(row["ColumnSize"].ToString());
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        // A null TypeName makes ToLower throw, and the catch below logs and skips
                        // that row.
                        typeName = (row["TypeName"] as string).ToLower();

                        Type type;
                        // varchar is mapped straight to string without reading the DataType
                        // column, so typeString stays empty for it in the log.
                        if ("varchar" == typeName)
                        {
                            type = typeof(string);
                        }
                        else
                        {
                            typeString = row["DataType"] as string;
                            // Type.GetType resolves names such as "System.Int32"; an unknown name
                            // gives null, so type.ToString below throws and the row ends up in the
                            // error log.
                            type = Type.GetType(typeString);
                        }
                        log = type.ToString();

                        var dataType = new DataType(typeName, type);
                        // Strings, booleans and numbers go into both lists and are marked '^';
                        // DateTime goes only into the map list, marked '*'; anything else is left
                        // out and marked '?'.
                        switch (log)
                        {
                            case "System.String":
                                stringTypes.Add(dataType);
                                allTypes.Add(dataType);
                                log += "^";
                                break;
                            case "System.Boolean":
                            case "System.Byte":
                            case "System.Int16":
                            case "System.Int32":
                            case "System.Int64":
                            case "System.UInt16":
                            case "System.UInt32":
                            case "System.UInt64":
                            case "System.Decimal":
                            case "System.Single":
                            case "System.Double":
                                stringTypes.Add(dataType);
                                allTypes.Add(dataType);
                                log += "^";
                                break;
                            case "System.DateTime":
                                allTypes.Add(dataType);
                                log += "*";
                                break;
                            default:
                                log += "?";
                                break;
                        }
                        schemaReply.Add(typeName + "\t" + typeString + "\t" + columnSize + "\t" + log);
                    }
                    catch (Exception ex)
                    {
                        // Error entries number the rows from 1.
                        m_Log.Write("GetSchema_Error_" + (index + 1).ToString(), string.Join("\r\n", typeName, columnSize.ToString(), typeString, log, ex.Message, ex.StackTrace));
                    }
                    index++;
                }
            }
            m_Log.Write("GetSchema_Reply", schemaReply);

            // Both arrays are replaced whole, so calling this again discards the earlier
            // classification.
            m_QueryFieldTypes = stringTypes.ToArray();
            m_DataFieldTypes = allTypes.ToArray();
        }
        #endregion

        #region Interface IDbConnector
        /// <summary>
        /// Lists tables and views together, keyed and sorted by display name, and logs every schema
        /// row, including rows the data source turns into no table name.
        /// </summary>
        public TableName[] GetTables()
        {
            SortedList<string, TableName> map = new SortedList<string, TableName>();

            // Tables are read before views, so a view whose display name matches a table's is
            // logged as a duplicate and dropped; the first name seen wins.
            string[] schemaTypes = new string[] { OdbcMetaDataCollectionNames.Tables, OdbcMetaDataCollectionNames.Views };
            foreach (string schemaType in schemaTypes)
            {
                m_Log.Write("GetSchema " + schemaType, schemaType);
                List<string> schemaReply = new List<string>();

                using (DataTable tables = GetSchema(schemaType))
                {
                    schemaReply.Add(tables.Rows.Count.ToString());

                    int index = 0;
                    foreach (DataRow table in tables.Rows)
                    {
                        // A null result means the row is not listed, though it is still logged
                        // below.
                        TableName tableName = m_DataSource.TableName(table);
                        if (null != tableName)
                        {
                            // The key comparison uses the default string comparer, which is
                            // case-sensitive, so names differing only in case are both kept.
                            if (map.ContainsKey(tableName.DisplayName))
                            {
                                m_Log.Write("GetSchema_Error_" + (index + 1).ToString(), string.Join("\r\n", tableName.DisplayName, tableName.Name));
                            }
                            else
                            {
                                map.Add(tableName.DisplayName, tableName);
                            }
                        }

                        // Logging is kept apart from listing; if either column is missing, the log
                        // line just shows empty text.
                        string name = string.Empty;
                        string type = string.Empty;
                        try
                        {
                            name = table["TABLE_NAME"] as string;
                            type = table["TABLE_TYPE"] as string;
                        }
                        catch (Exception)
                        {
                        }
                        schemaReply.Add(string.Format("{0}, {1}", name, type));
                    }
                }
                m_Log.Write("GetSchema_Reply", schemaReply);
            }

            // SortedList keeps its values in key order, so the array comes out sorted by display
            // name.
            TableName[] tables1 = new TableName[map.Count];
            for (int i = 0; i < tables1.Length; i++)
            {
                tables1[i] = map.Values[i];
            }

            return tables1;
        }

        public Field[] GetQueryFields(TableName table)
        {
            // Query fields may only use the types in m_QueryFieldTypes, which exclude DateTime.
            return this.GetFields(m_QueryFieldTypes, table);
        }

        public Field[] GetMapFields(TableName table)
        {
            // Map fields may also be DateTime.
            return this.GetFields(m_DataFieldTypes, table);
        }

        /// <summary>
        /// Reads the Columns schema for one table, keeps the columns the data source accepts for
        /// the allowed types, drops names that repeat ignoring case, and returns the rest sorted by
        /// name. A table with an empty display name gives an empty array without any schema call.
        /// </summary>
        private Field[] GetFields(DataType[] allowedFieldTypes, TableName table)
        {
            SortedList<string, Field> map = new SortedList<string, Field>();

            // Get all the columns of the table.
            m_Log.Write("GetSchema Columns", string.Format("{0}, {1}", table.Name, table.DisplayName));
            if (!string.IsNullOrEmpty(table.DisplayName))
            {
                List<string> schemaReply = new List<string>();

                // The Columns restrictions are catalog, schema, table name and column name; only
                // the table name is set, so every catalog and schema is matched.
                using (DataTable columns = GetSchema(OdbcMetaDataCollectionNames.Columns, new string[] { null, null, table.Name, null }))
                {
                    schemaReply.Add(columns.Rows.Count.ToString());

                    int index = 0;
                    foreach (DataRow column in columns.Rows)
                    {
                        try
                        {
                            // Incremented first, so log entries number rows from 1.
                            index++;
                            // Each log write has its own catch, so a missing column only skips
                            // that log line, not the row.
                            try { m_Log.Write("GetSchema_Reply Row " + index.ToString() + " 1", column["COLUMN_NAME"] as string); }
                            catch (Exception) { }
                            try { m_Log.Write("GetSchema_Reply Row " + index.ToString() + " 2", column["TYPE_NAME"] as string); }
                            catch (Exception) { }
                            try { m_Log.Write("GetSchema_Reply Row " + index.ToString() + " 3", column["DATA_TYPE"] as string); }
                            catch (Exception) { }

                            // A null field means the data source rejected the column, for example
                            // for a type outside allowedFieldTypes, and it is skipped.
                            Field field = m_DataSource.Field(allowedFieldTypes, column);
                            if (null != field)
                            {
                                // The SortedList compares keys with case, so this case-insensitive
                                // scan runs first: if "Name" is already stored, a later "NAME" is
                                // skipped and the first spelling kept.
                                bool exists = false;
                                foreach (var list in map)
                                {
                                    if (string.Compare(list.Key, field.Name, StringComparison.OrdinalIgnoreCase) == 0)
                                    {
                                        exists = true;
                                        break;
                                    }
                                }

                                if (!exists)
                                {
                                    map.Add(field.Name, field);
                                    schemaReply.Add(column["COLUMN_NAME"] + "\t" + column["DATA_TYPE"] + "\t" + column["TYPE_NAME"]);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failing row shows a message box and the loop goes on with the next
                            // row.
                            XtraMessageBox.Show(ex.Message, "ODBC");
                        }
                    }
                }
                m_Log.Write("GetSchema_Reply", schemaReply);
            }

            // Fields come out in the SortedList's key order, that is sorted by name.
            Field[] fields = new Field[map.Count];
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = map.Values[i];
            }
            return fields;
        }

        public Records FindMultiple(TableName table, bool filter, Field[] filterFields, int[] filterTypes, string[] filterValues, Field recordField, Field recordToField, string recordValue, Field[] fields, bool alsoTime)
        {
            // An empty fields array is replaced with just recordField, so the query still returns
            // the searched column.
            return this.Find(table, filter, filterFields, filterTypes, filterValues, recordField, recordToField, recordValue, DataSource.FindCount.Multiple, (0 == fields.Length) ? new Field[] { recordField } : fields, alsoTime);
        }

        public Records FindMaxi(TableName table, bool filter, Field[] filterFields, int[] filterTypes, string[] filterValues, Field recordField, Field recordToField, string recordValue, Field[] fields, bool alsoTime)
        {
            // Same as FindMultiple except for the count mode handed to the SQL builder.
            return this.Find(table, filter, filterFields, filterTypes, filterValues, recordField, recordToField, recordValue, DataSource.FindCount.Maxi, (0 == fields.Length) ? new Field[] { recordField } : fields, alsoTime);
        }

        public Records FindAll(TableName table, Field[] fields, bool alsoTime)
        {
            // No filter or record values are passed; if this is the first Find, fields must hold
            // at least one element, since detection reads fields[0].
            return this.Find(table, false, null, new int[] { }, null, null, null, null, DataSource.FindCount.All, fields, alsoTime);
        }

        /// <summary>
        /// Detects the SQL dialect on first use, then builds and runs the query. Errors while
        /// building or running the SQL are shown in a message box and give a Records with no rows;
        /// errors from detection are not caught here and reach the caller.
        /// </summary>
        private Records Find(TableName table, bool filter, Field[] filterFields, int[] filterTypes, string[] filterValues, Field recordField, Field recordToField, string recordValue, DataSource.FindCount count, Field[] fields, bool alsoTime)
        {
            if (null == m_SqlFormat)
            {
                // Detection probes with the table and fields of whichever call comes first.
                m_SqlFormat = this.DetectSqlFormat(table, fields);
            }

            string[][] values;
            try
            {
                string sql = m_DataSource.FindString(m_SqlFormat, table, filter, filterFields, filterTypes, filterValues, recordField, recordToField, recordValue, count, fields);
                values = this.SqlRequest(sql, fields, alsoTime);
            }
            catch (Exception ex)
            {
                values = new string[0][];
                XtraMessageBox.Show(ex.Message, "ODBC");
            }

            return new Records(fields, values);
        }

        /// <summary>
        /// Sorts rows by their first column, choosing text or numeric order from the first filter
        /// field's type; a null or empty filter list means text order.
        /// </summary>
        internal static void Sort(string[][] values, Field[] filterFields)
        {
            string dataType = (null == filterFields || 0 == filterFields.Length) ? "System.String" : filterFields[0].DataType.ToString();
            switch (dataType)
            {
                case "System.String":
                case "System.DateTime":
                case "System.Boolean":
                    // DateTime and Boolean values are compared as text too, ignoring case under
                    // the current culture.
                    Array.Sort<string[]>(values, (value1, value2) => string.Compare(value1[0], value2[0], StringComparison.CurrentCultureIgnoreCase));
                    break;
                case "System.Int16":
                case "System.Int32":
                case "System.Int64":
                case "System.UInt16":
                case "System.UInt32":
                case "System.UInt64":
                case "System.Decimal":
                case "System.Single":
                case "System.Double":
                    // Both values go through Convert.ToDecimal under the current culture, so "10"
                    // sorts after "9". Types not listed here, such as Byte, leave the array in its
                    // original order.
                    Array.Sort<string[]>(values, (value1, value2) => decimal.Compare(Convert.ToDecimal(value1[0]), Convert.ToDecimal(value2[0])));
                    break;
            }
        }

        /// <summary>
        /// Two nulls count as equal; one null array or a length difference counts as unequal.
        /// Elements are compared ordinally, and a null element in list1 makes the result false even
        /// when list2 also holds null there.
        /// </summary>
        internal static bool StringEquals(string[] list1, string[] list2)
        {
            if (null == list1 && null == list2)
            {
                return true;
            }

            if (null == list1 || null == list2 || list1.Length != list2.Length)
            {
                return false;
            }

            for (int i = 0; i < list1.Length; i++)
            {
                if (null == list1[i] || !list1[i].Equals(list2[i]))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Private Methods
        #region Sql
        /// <summary>
        /// Probes the driver in three steps, each building on the last. It picks the first SELECT
        /// template the driver accepts, then the first upper-case function that works inside it,
        /// then the first row-limit syntax. The result is returned and written to an XML file.
        /// fields must hold at least one element, since every probe selects fields[0].
        /// </summary>
        private SqlFormat DetectSqlFormat(TableName table, Field[] fields)
        {
            #region For Microsoft Access, Microsoft Excel, and other programs that show their column names as first rec
            // Contains is an ordinal, case-sensitive match on the driver name.
            bool isAccessOrExcel = m_DataSource.DriverName.Contains("Microsoft Access") || m_DataSource.DriverName.Contains("Microsoft Excel");
            #endregion

            #region Default
            // Assume none of the options are needed, and see if we get an answer.
            BracketFormat bracketFormat = BracketFormat.None;
            // These defaults only matter where a step finds nothing; steps 1 and 2 throw instead,
            // so only countFormat can stay at its default, Limit.
            QualifyFormat qualifyFormat = QualifyFormat.Default;
            TerminatorFormat terminatorFormat = TerminatorFormat.None;
            CaseFormat caseFormat = CaseFormat.NotApplicable;
            CountFormat countFormat = CountFormat.Limit;

            // Each entry holds bracket format, qualify format, terminator format and a template.
            // In the template, {0} is the table, {1} the first field, {2} the WHERE condition, {3}
            // text after SELECT, {4} text at the end and {5} the schema.
            List<string[]> select = new List<string[]>();
            #region Step 1. Find the selected sql expression that returns valid data.
            #region Excel Formats
            // Access and Excel try square brackets first and other drivers try unbracketed names
            // first; since the first accepted template wins, this order decides which style is
            // chosen when several work.
            if (isAccessOrExcel)
            {
                // "SELECT [Self Age] FROM [Sheet1$] WHERE JobTitle='President' ORDER BY [Sheet1$].[Self Age]",
                select.Add(new string[] { BracketFormat.Square.ToString(), QualifyFormat.OrderByTable.ToString(), TerminatorFormat.None.ToString(), "SELECT{3} [{1}] FROM [{0}] WHERE {2} ORDER BY [{0}].[{1}]{4}" });
                // "SELECT [Self Age] FROM [Sheet1$] WHERE JobTitle='President' ORDER BY [Self Age]",
                select.Add(new string[] { BracketFormat.Square.ToString(), QualifyFormat.Default.ToString(), TerminatorFormat.None.ToString(), "SELECT{3} [{1}] FROM [{0}] WHERE {2} ORDER BY [{1}]{4}" });

                // Schema-qualified variants are added only when the table has a schema, since {5}
                // would otherwise be empty.
                if (!string.IsNullOrEmpty(table.Schema))
                {
                    // "SELECT [Self Age] FROM [dbo].[Sheet1$] WHERE JobTitle='President' ORDER BY [dbo].[Sheet1$].[Self Age]",
                    select.Add(new string[] { BracketFormat.Square.ToString(), QualifyFormat.OrderBySchema.ToString(), TerminatorFormat.None.ToString(), "SELECT{3} [{1}] FROM [{5}].[{0}] WHERE {2} ORDER BY [{5}].[{0}].[{1}]{4}" });
                }

                // "SELECT Self Age FROM Sheet1$ WHERE JobTitle='President' ORDER BY Sheet1$.Self Age",
                select.Add(new string[] { BracketFormat.None.ToString(), QualifyFormat.OrderByTable.ToString(), TerminatorFormat.None.ToString(), "SELECT{3} {1} FROM {0} WHERE {2} ORDER BY {0}.{1}{4}" });
                // "SELECT Self Age FROM Sheet1$ WHERE JobTitle='President' ORDER BY Self Age",
                select.Add(new string[] { BracketFormat.None.ToString(), QualifyFormat.Default.ToString(), TerminatorFormat.None.ToString(), "SELECT{3} {1} FROM {0} WHERE {2} ORDER BY {1}{4}" });

                if (!string.IsNullOrEmpty(table.Schema))
                {
                    // "SELECT Self Age FROM dbo.Sheet1$ WHERE JobTitle='President' ORDER BY dbo.Sheet1$.Self Age",
                    select.Add(new string[] { BracketFormat.None.ToString(), QualifyFormat.OrderBySchema.ToString(), TerminatorFormat.None.ToString(), "SELECT{3} {1} FROM {5}.{0} WHERE {2} ORDER BY {5}.{0}.{1}{4}" });
                }
            }
            #endregion
            else
            {
                #region SQL Formats
                // "SELECT Self Age FROM Sheet1$ WHERE JobTitle='President' ORDER BY Sheet1$.Self Age",
                select.Add(new string[] { BracketFormat.None.ToString(), QualifyFormat.OrderByTable.ToString(), TerminatorFormat.None.ToString(), "SELECT{3} {1} FROM {0} WHERE {2} ORDER BY {0}.{1}{4}" });
                // "SELECT Self Age FROM Sheet1$ WHERE JobTitle='President' ORDER BY Self Age",
                select.Add(new string[] { BracketFormat.None.ToString(), QualifyFormat.Default.ToString(), TerminatorFormat.None.ToString(), "SELECT{3} {1} FROM {0} WHERE {2} ORDER BY {1}{4}" });

                if (!string.IsNullOrEmpty(table.Schema))
                {
                    // "SELECT Self Age FROM dbo.Sheet1$ WHERE JobTitle='President' ORDER BY dbo.Sheet1$.Self Age",
                    select.Add(new string[] { BracketFormat.None.ToString(), QualifyFormat.OrderBySchema.ToString(), TerminatorFormat.None.ToString(), "SELECT{3} {1} FROM {5}.{0} WHERE {2} ORDER BY {5}.{0}.{1}{4}" });
                }

                // "SELECT [Self Age] FROM [Sheet1$] WHERE JobTitle='President' ORDER BY [Sheet1$].[Self Age]",
                select.Add(new string[] { BracketFormat.Square.ToString(), QualifyFormat.OrderByTable.ToString(), TerminatorFormat.None.ToString(), "SELECT{3} [{1}] FROM [{0}] WHERE {2} ORDER BY [{0}].[{1}]{4}" });
                // "SELECT [Self Age] FROM [Sheet1$] WHERE JobTitle='President' ORDER BY [Self Age]",
                select.Add(new string[] { BracketFormat.Square.ToString(), QualifyFormat.Default.ToString(), TerminatorFormat.None.ToString(), "SELECT{3} [{1}] FROM [{0}] WHERE {2} ORDER BY [{1}]{4}" });

                if (!string.IsNullOrEmpty(table.Schema))
                {
                    // "SELECT [Self Age] FROM [dbo].[Sheet1$] WHERE JobTitle='President' ORDER BY [dbo].[Sheet1$].[Self Age]",
                    select.Add(new string[] { BracketFormat.Square.ToString(), QualifyFormat.OrderBySchema.ToString(), TerminatorFormat.None.ToString(), "SELECT{3} [{1}] FROM [{5}].[{0}] WHERE {2} ORDER BY [{5}].[{0}].[{1}]{4}" });
                }
                #endregion
            }

            // For the second try: Repeat with a final semicolon.
            for (int i = 0, size = select.Count; i < size; i++)
            {
                // size is fixed before the loop, so the copies are not copied again and every
                // semicolon variant comes after all plain ones; with no schema, 4 plain templates
                // become 8.
                select.Add(new string[]
                        {
                            select[i][0], select[i][1], TerminatorFormat.Semicolon.ToString(), select[i][3] + ";"
                        }
                        );
            }

            // Check to see which sql command works.
            int index;
            for (index = 0; index < select.Count; index++)
            {
                // "1=0" matches no rows, so the probe tests only whether the syntax is accepted;
                // the prefix and suffix are left empty.
                string formatSql = string.Format(select[index][3], table.Name, fields[0], "1=0", "", "", table.Schema);
                if (this.IsSqlRequestValid(formatSql, fields))
                {
                    bracketFormat = (BracketFormat)Enum.Parse(typeof(BracketFormat), select[index][0]);
                    qualifyFormat = (QualifyFormat)Enum.Parse(typeof(QualifyFormat), select[index][1]);
                    terminatorFormat = (TerminatorFormat)Enum.Parse(typeof(TerminatorFormat), select[index][2]);
                    break;
                }
            }

            // index reaches select.Count only when no template passed.
            if (index >= select.Count)
            {
                throw new Exception("Unable to talk to this DB.");
            }
            #endregion

            #region Step 2. Find the case insensitive function that returns valid data.
            // Each entry pairs a case format with a WHERE condition that uses the function on
            // constants and matches no rows.
            string[][] caseHandling = new string[][] {
                // "SELECT Self Age FROM Sheet1$ WHERE UPPER('1')='0'",
                new string[] { CaseFormat.Upper.ToString(), "UPPER('1')='0'" },
                // "SELECT Self Age FROM Sheet1$ WHERE UCASE('1')='0'",
                new string[] { CaseFormat.UCase.ToString(), "UCASE('1')='0'" },
            };

            // Check to see which sql command works.
            int caseIndex;
            for (caseIndex = 0; caseIndex < caseHandling.Length; caseIndex++)
            {
                // Reuses the template chosen in step 1 and tests only whether the function exists.
                string isUpperSql = string.Format(select[index][3], table.Name, fields[0], caseHandling[caseIndex][1], "", "", table.Schema);
                if (this.IsSqlRequestValid(isUpperSql, fields))
                {
                    caseFormat = (CaseFormat)Enum.Parse(typeof(CaseFormat), caseHandling[caseIndex][0]);
                    break;
                }
            }

            if (caseIndex >= caseHandling.Length)
            {
                throw new Exception("Unable to talk to this DB.");
            }
            #endregion

            #region Step 3. Find the number limiters.
            // Each entry holds a count format, the text placed after SELECT ({3}) and the text
            // appended at the end ({4}).
            string[][] countHandling = new string[][] {
                // "SELECT Self Age FROM Sheet1$ WHERE UPPER('1')='0' LIMIT 1",
                new string[] { CountFormat.Limit.ToString(), "", " LIMIT 1" },
                // "SELECT Self Age FROM Sheet1$ WHERE UPPER('1')='0' WHERE ROWNUM <= 1",
                new string[] { CountFormat.RowNum.ToString(), "", " WHERE ROWNUM <= 1" },
                // "SELECT TOP 1 Self Age FROM Sheet1$ WHERE UPPER('1')='0'",
                new string[] { CountFormat.Top.ToString(), " TOP 1", "" },
                // "SELECT Self Age FROM Sheet1$ WHERE UPPER('1')='0'",
                new string[] { CountFormat.Fetch.ToString(), "", "" },
            };

            // Check to see which sql command works.
            for (int countIndex = 0; countIndex < countHandling.Length; countIndex++)
            {
                // Fetch adds nothing, so its query is the one step 2 already passed; in practice
                // it is the fallback when the other three fail.
                string isUpperSql = string.Format(select[index][3], table.Name, fields[0], caseHandling[caseIndex][1], countHandling[countIndex][1], countHandling[countIndex][2], table.Schema);
                if (this.IsSqlRequestValid(isUpperSql, fields))
                {
                    countFormat = (CountFormat)Enum.Parse(typeof(CountFormat), countHandling[countIndex][0]);
                    break;
                }
            }
            #endregion
            // The case argument comes before qualify here, unlike the order used in the probe
            // tables.
            SqlFormat sqlFormat = new SqlFormat(bracketFormat, caseFormat, qualifyFormat, terminatorFormat, countFormat);

            #region Step 4. Persist knowledge
            // The settings file sits in the directory of the connector data file; CreateDirectory
            // does nothing if the folder exists.
            string ioPath = Path.GetDirectoryName(GALRANIA.Common.Utilities.GetSpecialName(GALRANIA.Common.Utilities.SpecialName.ConnectorDataFileName, "MetaTool"));
            string detectedSettingsFilePath = Path.Combine(ioPath, "OdbcConnectionSettings.xml");
            Directory.CreateDirectory(ioPath);

            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "utf-8", null));

            System.Xml.XmlNode node = xmlDocument.AppendChild(xmlDocument.CreateElement("SerializedRoot"));
            node = node.AppendChild(xmlDocument.CreateElement("OdbcConnectionSettings"));
            node.AppendChild(xmlDocument.CreateElement("Version")).InnerText = "1";

            System.Xml.XmlNode members = node.AppendChild(xmlDocument.CreateElement("Members"));
            members.AppendChild(xmlDocument.CreateElement("Source")).InnerText = m_DataSource.Name;
            members.AppendChild(xmlDocument.CreateElement("Driver")).InnerText = m_DataSource.DriverName;

            members.AppendChild(xmlDocument.CreateElement("Brackets")).InnerText = sqlFormat.BracketFormat.ToString();
            members.AppendChild(xmlDocument.CreateElement("Case")).InnerText = sqlFormat.CaseFormat.ToString();
            members.AppendChild(xmlDocument.CreateElement("Qualify")).InnerText = sqlFormat.QualifyFormat.ToString();
            members.AppendChild(xmlDocument.CreateElement("Terminator")).InnerText = sqlFormat.TerminatorFormat.ToString();
            members.AppendChild(xmlDocument.CreateElement("Count")).InnerText = sqlFormat.CountFormat.ToString();

            // Save overwrites any earlier file, so it holds only the latest detection.
            xmlDocument.Save(detectedSettingsFilePath);
            #endregion

            return sqlFormat;
            #endregion
        }

        /// <summary>
        /// Only success matters: returned rows are discarded, time is not formatted, and any
        /// exception marks the command invalid. Every probe is logged with its outcome.
        /// </summary>
        private bool IsSqlRequestValid(string command, Field[] fields)
        {
            bool isValid = false;
            try
            {
                this.SendSqlRequest(command, fields, false);
                isValid = true;
            }
            catch (Exception)
            {
            }
            m_Log.Write("SqlRequest_" + (isValid ? "Valid" : "Invalid"), string.Join("\r\n", command));
            return isValid;
        }

        /// <summary>
        /// Logs the failing command with the exception, then rethrows it unchanged, keeping its
        /// stack trace, for Find to report.
        /// </summary>
        private string[][] SqlRequest(string command, Field[] fields, bool alsoTime)
        {
            try
            {
                return this.SendSqlRequest(command, fields, alsoTime);
            }
            catch (Exception ex)
            {
                m_Log.Write("SqlRequest_Error", string.Join("\r\n", command, ex.Message, ex.StackTrace));
                throw;
            }
        }

        /// <summary>
        /// Column i of each row is read by position into fields[i], so the SELECT must list its
        /// columns in the same order as fields. A column GetString cannot return as text becomes an
        /// empty string; any other exception, such as a parse error in Format, aborts the whole
        /// request.
        /// </summary>
        private string[][] SendSqlRequest(string findCommand, Field[] fields, bool alsoTime)
        {
            List<string[]> findValues = new List<string[]>();
            using (OdbcCommand command = new OdbcCommand(findCommand, m_Connection))
            {
                command.CommandTimeout = m_Timeout;
                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string[] values = new string[fields.Length];
                        for (int i = 0; i < values.Length; i++)
                        {
                            try
                            {
                                values[i] = this.Format(fields[i], reader.GetString(i), alsoTime);
                            }
                            catch (InvalidCastException)
                            {
                                values[i] = string.Empty;
                            }
                        }
                        findValues.Add(values);
                    }
                }
            }
            return findValues.ToArray();
        }

        /// <summary>
        /// Turns one raw column value into display text by the field's .NET type; an unhandled type
        /// throws, which aborts the request.
        /// </summary>
        private string Format(Field field, string strValue, bool alsoTime)
        {
            switch (field.DataType.ToString())
            {
                case "System.String":
                {
                    return strValue;
                }
                case "System.DateTime":
                {
                    // With alsoTime and a value of 19 or more characters, its first 19 characters
                    // are parsed with seconds; otherwise only the first 10, the date part. A value
                    // shorter than 10 characters makes Substring throw.
                    string format = (alsoTime && strValue.Length >= "yyyy-MM-dd HH:mm:ss".Length) ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd";
                    DateTime x = DateTime.ParseExact(strValue.Substring(0, format.Length), format, null);
                    // The date is shown in the current culture's short date form, followed by
                    // 24-hour time when alsoTime is set.
                    string time = x.ToShortDateString();
                    if (alsoTime)
                    {
                        time += " " + x.ToString("HH:mm:ss");
                    }
                    return time;
                }
                case "System.Boolean":
                {
                    // Only the exact text "1" is TRUE; anything else, including "true", gives
                    // FALSE.
                    return ("1" == strValue) ? "TRUE" : "FALSE";
                }
                case "System.Byte":
                case "System.Int16":
                case "System.Int32":
                case "System.Int64":
                case "System.UInt16":
                case "System.UInt32":
                case "System.UInt64":
                {
                    return strValue;
                }
                case "System.Decimal":
                case "System.Single":
                case "System.Double":
                {
                    // The driver's text is parsed with the invariant culture, so its decimal point
                    // is '.'.
                    decimal x = Convert.ToDecimal(strValue, CultureInfo.InvariantCulture);

                    // Values of 10 or more use the group-separator pattern, but the separator is
                    // emptied below, so no grouping appears either way.
                    string outPutFormat1 = (x < 10) ? "0" : "0,0";
                    var outPutSetting = new CultureInfo(System.Globalization.CultureInfo.CurrentCulture.Name); // The reason why we use a copy of CurrentCulture is because we cannot override 1000 devider.
                    var decDigits = outPutSetting.NumberFormat.NumberDecimalDigits;
                    outPutSetting.NumberFormat.NumberGroupSeparator = string.Empty;

                    if (0 < decDigits)
                    {
                        // Adds a point and decDigits zeros, so with 2 digits 1234.5 gives "0,0.00"
                        // and prints "1234.50", while 3.14159 gives "0.00" and prints "3.14". The
                        // culture supplies the decimal separator.
                        outPutFormat1 = outPutFormat1 + ".000000000".Substring(0, decDigits + 1);
                    }
                    return x.ToString(outPutFormat1, outPutSetting);
                }
                default:
                    throw new Exception(String.Format("ODBC Formatter does not handle field type {0}", field.DataType));
            }
        }
        #endregion
        #endregion
    }
}
