/*
 * Lists the ODBC data sources known to the driver manager by calling odbc32 directly.
 * GetDataSources allocates an environment handle, calls SQLDataSources with the Next direction
 * until it reports an error, no data or a repeated entry, and then frees the handle. Each name and
 * description pair becomes a DataSource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace CB_MetaTool.Rules.Validate.Field.Database.Odbc
{
    class OdbcWrapper
    {
        /// <summary>
        /// Only these two return codes are checked; any other code is treated as a successful
        /// fetch.
        /// </summary>
        private enum SqlReturn
        {
            Error = -1,
            NoData = 100,
        }

        private enum SqlFetch
        {
            Next = 1,
        }

        [DllImport("odbc32.dll", EntryPoint = "SQLAllocEnv")]
        private static extern SqlReturn SqlAllocEnv(ref IntPtr envHandle);
        [DllImport("odbc32.dll", EntryPoint = "SQLFreeEnv")]
        private static extern SqlReturn SqlFreeEnv(IntPtr envHandle);
        [DllImport("odbc32.dll", EntryPoint = "SQLDataSources")]
        private static extern SqlReturn SqlDataSources(IntPtr envHandle, SqlFetch direction, StringBuilder serverName, int serverNameBufferLengthIn, ref int serverNameBufferLengthOut, StringBuilder description, int descriptionBufferLengthIn, ref int descriptionBufferLengthOut);

        internal static DataSource[] GetDataSources()
        {
            List<DataSource> result = new List<DataSource>();
            IntPtr environmentHandle = System.IntPtr.Zero;
            // If the environment cannot be allocated, nothing is fetched and an empty array is
            // returned.
            if (SqlReturn.Error != SqlAllocEnv(ref environmentHandle))
            {
                // The two buffers are reused on every call and their capacities are passed as the
                // input lengths; the returned lengths are not read.
                int serverNameBufferLength = 33;
                StringBuilder serverName = new StringBuilder(serverNameBufferLength);
                int callServerNameBufferLength = 0;
                int descriptionBufferLength = 300;
                StringBuilder description = new StringBuilder(descriptionBufferLength);
                int callDescriptionBufferLength = 0;
                while (true)
                {
                    SqlReturn error = SqlDataSources(
                        environmentHandle, SqlFetch.Next,
                        serverName, serverName.Capacity, ref callServerNameBufferLength,
                        description, description.Capacity, ref callDescriptionBufferLength);
                    if (SqlReturn.Error == error || SqlReturn.NoData == error)
                    {
                        break;
                    }
                    string dataSourceName = serverName.ToString();
                    string driverName = description.ToString();
                    // A repeat of an already listed name and driver pair ends the enumeration
                    // rather than being skipped.
                    if (AlreadyListed(result, dataSourceName, driverName))
                    {
                        break;
                    }
                    result.Add(new DataSource(dataSourceName, driverName));
                }
                // The handle is freed once the loop ends, before the collected list is returned.
                SqlFreeEnv(environmentHandle);
            }
            return result.ToArray();
        }

        /// <summary>
        /// A match needs both the data source name and the driver name to be equal.
        /// </summary>
        private static bool AlreadyListed(IEnumerable<DataSource> dataSources, string dataSourceName, string driverName)
        {
            return dataSources.Any(dataSource => dataSource.Name == dataSourceName && dataSource.DriverName == driverName);
        }
    }
}
