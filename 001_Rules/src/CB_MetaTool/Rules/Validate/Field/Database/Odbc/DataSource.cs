/*
 * Wraps an ODBC data source named by the caller and picks an SQL formatter from its driver name
 * once, at construction. IsSupported reports whether a formatter was found. TableName, Field and
 * FindString pass their work straight to that formatter, so they rely on IsSupported being true.
 * FindString also turns the requested FindCount into a record count.
 */
using System;
using System.Collections.Generic;
using System.Data;

using CB_MetaTool.Rules.Validate.Field.Database.Odbc.Formatter;

using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Validate.Field.Database.Odbc
{
    // DataSource is the Connector to a given ODBC database
    // DataSource takes care of finding database information regardless of specific conventions
    internal class DataSource
    {
        internal const int MaxiRecords = 1001;

        public enum FindCount
        {
            Multiple = 0, Maxi = 1, All = 2
        }

        internal readonly string Name;
        internal readonly string DriverName;
        /// <summary>
        /// Set only in the constructor; null when no formatter recognises the driver.
        /// </summary>
        private readonly IOdbcFormatter m_Connector;

        internal bool IsSupported
        {
            get
            {
                return m_Connector != null;
            }
        }

        internal DataSource(string name, string driverName)
        {
            Name = name;
            DriverName = driverName;

            m_Connector = GetConnector(driverName);
        }

        /// <summary>
        /// Collects the descriptions the generic SQL formatter reports and returns them sorted
        /// alphabetically.
        /// </summary>
        internal static string[] SupportedConnectors()
        {
            List<string> connectors = new List<string>();

            connectors.AddRange(OdbcGenericSqlFormatter.Description());

            connectors.Sort();

            return connectors.ToArray();
        }

        /// <summary>
        /// Returns null for any driver the generic SQL formatter does not claim, which makes
        /// IsSupported false.
        /// </summary>
        private static IOdbcFormatter GetConnector(string driverName)
        {
            if (OdbcGenericSqlFormatter.IsSupported(driverName))
            {
                return new OdbcGenericSqlFormatter();
            }

            return null;
        }

        internal TableName TableName(DataRow row)
        {
            return m_Connector.TableName(row);
        }

        internal CB_MetaToolLib_3._3.Field Field(DataType[] dataTypes, DataRow row)
        {
            return m_Connector.Field(dataTypes, row);
        }

        // Sql
        // ---
        internal string FindString(SqlFormat sqlFormat, TableName table, bool filter, CB_MetaToolLib_3._3.Field[] filterFields, int[] filterTypes, string[] filterValues, CB_MetaToolLib_3._3.Field recordField, CB_MetaToolLib_3._3.Field recordToField, string recordValue, FindCount count, CB_MetaToolLib_3._3.Field[] fields)
        {
            int records = count == FindCount.Multiple ? 2 : count == FindCount.Maxi ? MaxiRecords : 0;
        
            return m_Connector.FindString(sqlFormat, table, filter, filterFields, filterTypes, filterValues, recordField, recordToField, recordValue, records, fields);
        }
    }
}
