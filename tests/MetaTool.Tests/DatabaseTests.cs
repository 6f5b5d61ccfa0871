/*
 * Sets up one shared test environment and runs look-ups against it. The fixture writes an odbc.ini
 * that points the DSN MetaToolTest at a SQLite file, points unixODBC at that file through ODBCINI,
 * and fills a Customers table with three rows. It then starts the stub web-service program under
 * mono on a free loopback port and waits for its "ready" line. xUnit builds the fixture once for
 * the "Database" collection, hands the same instance to every test class in it, and disposes it
 * after them. Each test goes through Find, which loads the kinds, connects, resolves the table and
 * fields, and runs FindMultiple, then always disconnects.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> A real ODBC database (unixODBC, SQLite ODBC driver) and the loopback web services of stubs/WebServices, for the tests of the database kinds. </summary>
    public sealed class DatabaseFixture : IDisposable
    {
        /// <summary>
        /// Base address of the stub services, with the port chosen in the constructor; it is passed
        /// as the database argument to the web-service kinds.
        /// </summary>
        internal readonly string Url;
        /// <summary>
        /// The stub process, started with redirected standard input and output: output carries its
        /// ready line, and input is closed in Dispose.
        /// </summary>
        private readonly Process m_Services;

        public DatabaseFixture()
        {
            // The odbc.ini and the SQLite file both go in the folder Programs.TempFolder returns.
            string dir = Programs.TempFolder();
            string db = Path.Combine(dir, "customers.db");
            // The section name is the DSN the ODBC tests pass as their database, and its Database
            // key is the file the rows below are written to.
            File.WriteAllText(Path.Combine(dir, "odbc.ini"), $"[MetaToolTest]\nDriver=SQLite3\nDatabase={db}\n");
            // Set before any OdbcConnection opens, because the DSN used just below is resolved
            // through this file.
            Environment.SetEnvironmentVariable("ODBCINI", Path.Combine(dir, "odbc.ini"));
            using (var connection = new OdbcConnection("DSN=MetaToolTest"))
            {
                connection.Open();
                // Two names start with "Acme", one in Sydney and one in Perth, and account numbers
                // 1001 and 1002 share the prefix "10"; the duplicate, filter and prefix tests
                // depend on exactly these rows.
                foreach (string sql in new[] {
                    "CREATE TABLE Customers (Name varchar, City varchar, Account integer, Balance numeric)",
                    "INSERT INTO Customers VALUES ('Acme Supplies', 'Sydney', 1001, 12.5)",
                    "INSERT INTO Customers VALUES ('Acme Tools', 'Perth', 1002, 3)",
                    "INSERT INTO Customers VALUES ('Bolt Brothers', 'Sydney', 2001, 40.25)" })
                    new OdbcCommand(sql, connection).ExecuteNonQuery();
            }

            // Port 0 makes the OS pick a free loopback port; it is read and the listener is
            // stopped at once so the stub can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = $"http://127.0.0.1:{port}";
            // The stub gets the port and its data file as arguments, both paths quoted in case
            // they hold spaces.
            m_Services = Process.Start(new ProcessStartInfo("mono", $"\"{Programs.Bin("stubs/WebServices", "WebServices.exe")}\" {port} \"{Programs.Bin("stubs/WebServices", "data.xml")}\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            // Blocks until the stub prints its first line; any other line fails the fixture and
            // with it every test of the collection.
            Assert.Equal("ready", m_Services.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            // Closes the stub's input first, then gives it ten seconds to exit before killing it,
            // so the test run cannot hang on it.
            m_Services.StandardInput.Close();
            if (!m_Services.WaitForExit(10000)) m_Services.Kill();
        }
    }

    /// <summary> The database and services are made once for all the database tests (unixODBC reads its odbc.ini once a process). </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }

    /// <summary> Look-ups in each kind of database, as the Database lookup rule makes them (Utilities.LoadDbTypes, Connect, GetTables, GetQueryFields/GetMapFields, FindMultiple). </summary>
    [Collection("Database")]
    public class DatabaseTests
    {
        private readonly DatabaseFixture m_Fixture;

        public DatabaseTests(DatabaseFixture fixture)
        {
            m_Fixture = fixture;
            // Invariant culture on the test thread keeps decimals such as "40.25" in the form the
            // assertions expect, whatever the machine's locale.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary> Connects as the rule's StartValidate does, to the kind named, and finds the records of a value with the mapped fields. </summary>
        private static string[][] Find(string kind, string database, string user, string password, string table, string lookupField, string value, string[] mapFields,
                                       string[] filterFields = null, int[] filterTypes = null, string[] filterValues = null)
        {
            // Single throws if the kind name is missing or listed twice, so a renamed kind fails
            // here rather than later.
            IDbType dbType = Utilities.LoadDbTypes().Single(t => t.StringId == kind);
            var connections = new List<object>();
            // The empty first argument and the timeout of 30 are passed as they stand; the list
            // goes by ref, the same way StartValidate passes it.
            IDbConnector db = dbType.Connect(string.Empty, database, user, password, 30, ref connections);
            try
            {
                // Tables are matched by DisplayName, giving the TableName object that the later
                // calls need.
                TableName tableName = db.GetTables().Single(t => t.DisplayName == table);
                // Query fields are the ones a lookup or filter may name; map fields are the ones
                // whose values come back in the result.
                CB_MetaToolLib_3._3.Field[] query = db.GetQueryFields(tableName), map = db.GetMapFields(tableName);
                CB_MetaToolLib_3._3.Field lookup = query.Single(f => f.Name == lookupField);
                // Each filter name is resolved to its query field; with no filterFields the array
                // is empty and the "filter on" flag below is false.
                var filter = (filterFields ?? new string[0]).Select(n => query.Single(f => f.Name == n)).ToArray();
                // Lines holds one string array per record found, its items in the order of
                // mapFields.
                return db.FindMultiple(tableName, null != filterFields, filter, filterTypes, filterValues, lookup, null, value,
                                       mapFields.Select(n => map.Single(f => f.Name == n)).ToArray(), false).Lines;
            }
            finally
            {
                // Runs even when connecting succeeded but the lookup threw, so the connector is
                // always released.
                db.Disconnect();
            }
        }

        [Fact]
        public void Odbc_LooksUpRecords()
        {
            // Index 0 of LoadDbTypes is used as the ODBC kind; its GetDatabases must list the DSN
            // the fixture wrote.
            Assert.Contains("MetaToolTest", Utilities.LoadDbTypes()[0].GetDatabases());
            // "Bolt" matches Bolt Brothers by its start, and the City and Balance of that row come
            // back.
            var found = Find("ODBC", "MetaToolTest", "", "", "Customers", "Name", "Bolt", new[] { "City", "Balance" });
            Assert.Equal(new[] { "Sydney", "40.25" }, Assert.Single(found));
            Assert.Empty(Find("ODBC", "MetaToolTest", "", "", "Customers", "Name", "Zenith", new[] { "City" }));
        }

        [Fact]
        public void Odbc_FiltersExactOrStartingAndFindsNumbers()
        {
            // two "Acme" records: the filter on City (exact, any case) keeps one, a filter on City starting "s" the same
            Assert.Equal(2, Find("ODBC", "MetaToolTest", "", "", "Customers", "Name", "acme", new[] { "City" }).Length);
            // Filter type 0 compares the whole value: "SYDNEY" keeps only Acme Supplies.
            Assert.Equal("Acme Supplies", Assert.Single(Find("ODBC", "MetaToolTest", "", "", "Customers", "Name", "Acme", new[] { "Name" }, new[] { "City" }, new[] { 0 }, new[] { "SYDNEY" }))[0]);
            // Filter type 1 compares the start: "s" drops Perth and again leaves only Acme
            // Supplies.
            Assert.Equal("Acme Supplies", Assert.Single(Find("ODBC", "MetaToolTest", "", "", "Customers", "Name", "Acme", new[] { "Name" }, new[] { "City" }, new[] { 1 }, new[] { "s" }))[0]);
            // an integer field looked up by its first digits: 100x but not 2001
            Assert.Equal(new[] { "Acme Supplies", "Acme Tools" }, Find("ODBC", "MetaToolTest", "", "", "Customers", "Account", "10", new[] { "Name" }).Select(r => r[0]).OrderBy(n => n));
        }

        /// <summary> The SQL of a look-up: an exact filter on a number field, the record count limited by ROWNUM (Oracle) after the conditions </summary>
        [Fact]
        public void Odbc_SqlOfANumberFilterLimitedByRowNum()
        {
            // The field types matter: the int Account field makes its filter value appear unquoted
            // in the SQL.
            var name = new CB_MetaToolLib_3._3.Field("Name", typeof(string));
            var account = new CB_MetaToolLib_3._3.Field("Account", typeof(int));
            // No brackets, no case change, default qualifying, no terminator, and the row limit
            // written as ROWNUM; each setting is visible in the expected string.
            var format = new CB_MetaTool.Rules.Validate.Field.Database.Odbc.SqlFormat(CB_MetaTool.Rules.Validate.Field.Database.Odbc.BracketFormat.None, CB_MetaTool.Rules.Validate.Field.Database.Odbc.CaseFormat.NotApplicable,
                CB_MetaTool.Rules.Validate.Field.Database.Odbc.QualifyFormat.Default, CB_MetaTool.Rules.Validate.Field.Database.Odbc.TerminatorFormat.None, CB_MetaTool.Rules.Validate.Field.Database.Odbc.CountFormat.RowNum);
            // Traced: the number filter becomes (Account = 1002), the lookup becomes LIKE 'Acme%',
            // the count 5 becomes ROWNUM <= 5 after the conditions, and ORDER BY uses the lookup
            // field.
            Assert.Equal("SELECT Name FROM Customers WHERE (Account = 1002) AND (Name LIKE 'Acme%') AND ROWNUM <= 5 ORDER BY Name",
                new CB_MetaTool.Rules.Validate.Field.Database.Odbc.Formatter.OdbcGenericSqlFormatter().FindString(format, new TableName("Customers", "Customers", "", true), true,
                    new[] { account }, new[] { 0 }, new[] { "1002" }, name, null, "Acme", 5, new[] { name }));
        }

        [Fact]
        public void SharePoint_LooksUpListItemsAfterSignIn()
        {
            // Lower-case "acme" with an exact City filter of "Perth" is expected to find exactly
            // one item.
            var found = Find("SharePoint", m_Fixture.Url, "scanner", "Secret-1", "Customers", "Customer", "acme", new[] { "Account" }, new[] { "City" }, new[] { 0 }, new[] { "Perth" });
            Assert.Equal("A-200", Assert.Single(found)[0]);
            Assert.Empty(Find("SharePoint", m_Fixture.Url, "scanner", "Secret-1", "Customers", "Customer", "Zenith", new[] { "Account" }));
            // A wrong password surfaces from Find as an Exception of exactly that type, carrying
            // this message.
            var e = Assert.Throws<Exception>(() => Find("SharePoint", m_Fixture.Url, "scanner", "wrong", "Customers", "Customer", "acme", new[] { "Account" }));
            Assert.Equal("Invalid user name or password.", e.Message);
        }

        [Fact]
        public void Abn_LooksUpBusinessEntity()
        {
            const string guid = "6f1b3a52-9c1d-4e0b-8f7e-3d2a1c0b9e84";
            // The number is written with spaces; the same digits without spaces are used below
            // with an unregistered key.
            var found = Find("ABN Lookup", m_Fixture.Url, "", guid, "ABN", "ABN", "51 824 753 556", new[] { "Entity name", "State", "Postcode" });
            Assert.Equal(new[] { "AUSTRALIAN TAXATION OFFICE", "Australian Capital Territory", "2600" }, Assert.Single(found));
            // This is the number the creditor kind finds, but it returns no entity through this
            // kind.
            Assert.Empty(Find("ABN Lookup", m_Fixture.Url, "", guid, "ABN", "ABN", "53004085616", new[] { "Entity name" }));
            // An unknown key gives an empty result rather than an exception.
            Assert.Empty(Find("ABN Lookup", m_Fixture.Url, "", "not-registered", "ABN", "ABN", "51824753556", new[] { "Entity name" }));
        }

        [Fact]
        public void Jobpac_LooksUpCreditors()
        {
            var found = Find("Jobpac", m_Fixture.Url, "scanner", "Secret-1", "ABN", "ABN", "53004085616", new[] { "Name", "TaxCode" });
            Assert.Equal(new[] { "Acme Pty Ltd", "FRE" }, Assert.Single(found));
            // A Client filter of "C01" excludes the creditor that the unfiltered lookup finds.
            Assert.Empty(Find("Jobpac", m_Fixture.Url, "scanner", "Secret-1", "ABN", "ABN", "53004085616", new[] { "Name" }, new[] { "Client" }, new[] { 0 }, new[] { "C01" }));
            // ThrowsAny: a failed sign-in through this kind may raise any exception type, not just
            // Exception.
            Assert.ThrowsAny<Exception>(() => Find("Jobpac", m_Fixture.Url, "scanner", "wrong", "ABN", "ABN", "53004085616", new[] { "Name" }));
        }
    }
}
