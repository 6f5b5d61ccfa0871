/*
 * Supplies schema tables to the ODBC connector from its m_Connection. On .NET the request goes
 * straight to OdbcConnection.GetSchema. Under Mono, a non-public OdbcCommand method is invoked
 * through reflection to run the catalog function for the requested collection, and every result
 * row is copied into a DataTable of object columns. For the data types collection, columns are
 * then renamed and one is added, so callers see TypeName, ColumnSize and a DataType column holding
 * a .NET type name.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Reflection;

namespace CB_MetaTool.Rules.Validate.Field.Database.Odbc
{
    /// <summary>
    /// The schema collections that the connector reads. Mono's System.Data lacks the ODBC metadata (OdbcMetaData.xml) that
    /// OdbcConnection.GetSchema needs: under Mono the same ODBC catalog functions (SQLGetTypeInfo, SQLTables, SQLColumns)
    /// are asked through the connection's own command.
    /// </summary>
    internal partial class OdbcConnector
    {
        /// <summary>
        /// Evaluated once per process: the Mono.Runtime type resolves only when running under Mono.
        /// </summary>
        private static readonly bool IsMono = null != Type.GetType("Mono.Runtime");

        private DataTable GetSchema(string collectionName, string[] restrictions = null)
        {
            // The overload that takes restrictions is used only when restrictions were supplied.
            if (!IsMono)
                return null == restrictions ? m_Connection.GetSchema(collectionName) : m_Connection.GetSchema(collectionName, restrictions);

            object[] arguments;
            int sqlApi;
            // Under Mono, Tables and Views ignore restrictions and filter only by table type. Any
            // other collection name is treated as a column query and passes restrictions through
            // as the catalog call's arguments.
            switch (collectionName)
            {
                case "DataTypes": arguments = new object[] { (short)0 }; sqlApi = 47; break;                       // SQLGetTypeInfo, all types
                case "Tables": arguments = new object[] { null, null, null, "TABLE" }; sqlApi = 54; break;           // SQLTables
                case "Views": arguments = new object[] { null, null, null, "VIEW" }; sqlApi = 54; break;
                default: arguments = restrictions; sqlApi = 40; break;                                             // SQLColumns
            }
            // The enum type of the method's second parameter is read from its signature, so the
            // integer function code can be converted with Enum.ToObject.
            MethodInfo execute = typeof(OdbcCommand).GetMethod("ExecuteReaderFromSQLMethod", BindingFlags.Instance | BindingFlags.NonPublic);
            DataTable table = new DataTable(collectionName);
            using (OdbcCommand command = m_Connection.CreateCommand())
            using (IDataReader reader = (IDataReader)execute.Invoke(command, new object[] { arguments, Enum.ToObject(execute.GetParameters()[1].ParameterType, sqlApi) }))
            {
                // Every column is typed object so that values of any driver type can be copied.
                // One values array is reused for all rows, which works because Rows.Add stores the
                // values into the new row rather than keeping the array.
                for (int i = 0; i < reader.FieldCount; i++)
                    table.Columns.Add(reader.GetName(i), typeof(object));
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
            }
            // Renames the type info columns to the names used by the DataTypes collection and adds
            // DataType. For example, a row with DATA_TYPE 4 maps to int and stores "System.Int32".
            if (47 == sqlApi)
            {
                table.Columns["TYPE_NAME"].ColumnName = "TypeName";
                table.Columns["COLUMN_SIZE"].ColumnName = "ColumnSize";
                table.Columns.Add("DataType", typeof(string));
                foreach (DataRow row in table.Rows)
                    row["DataType"] = SystemType(Convert.ToInt32(row["DATA_TYPE"])).FullName;
            }
            return table;
        }

        /// <summary>.NET type of an ODBC SQL data type</summary>
        private static Type SystemType(int sqlType)
        {
            // Several codes share a type; for example, 6 and 8 both give double. Any code not
            // listed falls back to byte[].
            switch (sqlType)
            {
                case 1: case 12: case -1: case -8: case -9: case -10: return typeof(string);
                case 2: case 3: return typeof(decimal);
                case 4: return typeof(int);
                case 5: return typeof(short);
                case -6: return typeof(byte);
                case -5: return typeof(long);
                case 7: return typeof(float);
                case 6: case 8: return typeof(double);
                case -7: return typeof(bool);
                case 9: case 10: case 11: case 91: case 92: case 93: return typeof(DateTime);
                case -11: return typeof(Guid);
                default: return typeof(byte[]);
            }
        }
    }
}
