using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CB_MetaTool.Rules.Validate.Field.Database;
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;
using VellaRel._3;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> The Database lookup validate rule (VRuleDatabase) as the validation runs it: read back from its settings, StartValidate, PreProcess (fills the mapped fields), IsValid, EndValidate. </summary>
    [Collection("Database")]
    public class DatabaseRuleTests
    {
        private static readonly string[] Labels = { "Customer", "City" };
        private readonly DatabaseFixture m_Fixture;

        public DatabaseRuleTests(DatabaseFixture fixture)
        {
            m_Fixture = fixture;
            // Each test sets the invariant culture on its own thread, so numbers read and compared
            // do not follow the machine's culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Null for an unknown name; Rule then fails on kind.Id.
        /// </summary>
        private static IDbType Kind(string name) => Array.Find(GALRANIA.Common.Utilities.LoadDbTypes(), t => t.StringId == name);

        /// <summary> The rule set up for a kind of database, written and read back as the job keeps it. </summary>
        private static VRuleDatabase Rule(IDbType kind, string dsn, string user, string password, string table, string lookupField, string mapTo, bool preload = false, string cityFilter = null)
        {
            // Customer is looked up, and City is filled from the column mapTo. The filter arrays
            // are always set, but only a city makes FilterTable true, as an exact match (type 0).
            var rule = new VRuleDatabase
            {
                IndexFieldName = Labels[0], Label = Labels[0], DbTypeId = kind.Id, Dsn = dsn, UserName = user, Password = password,
                Table = new TableName(table, table, string.Empty, true), LookupField = lookupField, Preload = preload,
                IndexFieldMapping = new Dictionary<string, string> { { Labels[1], mapTo } },
                FilterTable = null != cityFilter, FilterField = new[] { "City" }, FilterType = new[] { 0 }, FilterValue = new[] { EvaluateFilterValue.Instance.Normalize(cityFilter) },
            };
            var stream = new MemoryStream();
            // The rule is written and read back, so anything its serialization leaves out is lost
            // here, as in a saved job. The stream must be rewound first.
            rule.Serialize(new Serializer(stream));
            stream.Position = 0;
            return (VRuleDatabase)MetaToolSettings.DeserializeValidateRule(new Deserializer(stream), rule.Id);
        }

        /// <summary> The rule started on a batch. </summary>
        private static VRuleDatabase Start(IDbType kind, string dsn, string user, string password, string table, string lookupField, string mapTo, bool preload = false, string cityFilter = null)
        {
            var rule = Rule(kind, dsn, user, password, table, lookupField, mapTo, preload, cityFilter);
            var connections = new List<object>();
            // Each start gets its own connection list. The tests end with EndValidate.
            rule.StartValidate("Job", "B1", 1, 1, 1, DateTime.Now, Labels, new[] { "", "" }, ref connections);
            return rule;
        }

        private static DocumentFromDisk Doc(string customer) => new DocumentFromDisk
        {
            m_Number = 1, m_IndexId = new[] { Guid.NewGuid(), Guid.NewGuid() }, m_IndexLabel = Labels, m_IndexValue = new[] { customer, "" }, m_Page = new IPage[0],
        };

        /// <summary> The value's error (empty if valid) and the mapped field that PreProcess fills from the record found. </summary>
        private static string[] Check(VRuleDatabase rule, string value)
        {
            var values = new[] { value, "" };
            // PreProcess runs before IsValid, as in validation. Element 1 is City.
            string mapped = rule.PreProcess(Doc(value), 0, values, new[] { "", "" }, new bool[2])[1];
            rule.IsValid(null, Doc(value), 0, value, values, true);
            return new[] { rule.ErrorText, mapped };
        }

        [Fact]
        public void Odbc_ValidatesAndFillsFields()
        {
            var rule = Start(Kind("ODBC"), "MetaToolTest", "", "", "Customers", "Name", "City");
            Assert.Equal(new[] { "", "Sydney" }, Check(rule, "Bolt Brothers"));
            // No match leaves City null. "Acme" starts two records, Acme Supplies and Acme Tools,
            // so it matches more than one.
            Assert.Equal(new[] { "No matching record found in the database.", null }, Check(rule, "Zenith"));
            Assert.Equal("Multiple records found in the database.", Check(rule, "Acme")[0]);
            rule.EndValidate();
        }

        /// <summary> The rule's setup opened on its saved settings: Connect on the Database tab shows the saved lookup field and description column, and OK keeps them. </summary>
        [Fact]
        public void Odbc_SetupDialogShowsTheSavedFields()
        {
            var rule = new VRuleDatabase
            {
                IndexFieldName = Labels[0], Label = Labels[0], DbTypeId = Kind("ODBC").Id, Dsn = "MetaToolTest",
                Table = new TableName("Customers", "Customers", string.Empty, true), LookupField = "Name", LookupDescription = new[] { "City" },
            };
            var timer = new System.Windows.Forms.Timer { Interval = 1000 };
            timer.Tick += (s, e) =>
            {
                // Stopped first so the tick runs once, inside the modal Setup.
                timer.Stop();
                var dialog = Application.OpenForms.OfType<VRuleDatabaseSetupDialog>().Single();
                ((TabControl)dialog.Controls.Find("tabControl", true)[0]).SelectedIndex = 1;
                ((Button)dialog.Controls.Find("btnConnect", true)[0]).PerformClick();
                // Closed rather than confirmed, so a missing field fails the assertion instead of
                // waiting on a message box.
                if (string.IsNullOrEmpty(dialog.LookupField))
                    dialog.Close(); // OK would answer "Please select the field to look the value up in."
                else
                    ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
            bool ok = rule.Setup(DateTime.Now, new List<IExporter>(), "Job", "B1", "Export", new ICbDocument[] { Doc("Acme") }, 0, 0, Labels, Labels);
            Assert.Equal("True Name City", string.Join(" ", ok, rule.LookupField, string.Join(",", rule.LookupDescription)));
        }

        [Fact]
        public void Odbc_PreloadedRecordsFiltered()
        {
            // all records loaded at the start, then only those of Perth: "Acme" starts one record only, "Acme Supplies" is in Sydney
            var rule = Start(Kind("ODBC"), "MetaToolTest", "", "", "Customers", "Name", "City", preload: true, cityFilter: "Perth");
            Assert.Equal(new[] { "", "Perth" }, Check(rule, "Acme Tools"));
            // With only Acme Tools left, "Acme" matches one record, but only as its start.
            Assert.Equal("The value is not complete.", Check(rule, "Acme")[0]);
            Assert.Equal("No matching record found in the database.", Check(rule, "Acme Supplies")[0]);
            rule.EndValidate();
        }

        [Fact]
        public void SharePoint_ValidatesAndFillsFields()
        {
            // The list is named by its id, in braces.
            var rule = Start(Kind("SharePoint"), m_Fixture.Url, "scanner", "Secret-1", "{8A1E5C3B-2F4D-4B6A-9C7E-1D3F5A7B9C2E}", "Customer", "Account");
            Assert.Equal(new[] { "", "B-300" }, Check(rule, "Bolt Brothers"));
            Assert.Equal("No matching record found in the database.", Check(rule, "Zenith")[0]);
            rule.EndValidate();
        }

        [Fact]
        public void Abn_ValidatesAndFillsFields()
        {
            // Preload as a new rule has it (the service's records can't be loaded beforehand), validated as the export does
            var rule = Rule(Kind("ABN Lookup"), m_Fixture.Url, "", "6f1b3a52-9c1d-4e0b-8f7e-3d2a1c0b9e84", "ABN", "ABN", "Entity name", preload: true);
            // Validate gives "valid" and the mapped field for a match, and otherwise the error
            // prefixed by "Value: ".
            Assert.Equal(new[] { "valid AUSTRALIAN TAXATION OFFICE", "Value: No matching record found in the database." }, ValidateRuleTests.Validate(rule, "51824753556", "53004085616"));
        }

        [Fact]
        public void Jobpac_ValidatesAndFillsFields()
        {
            var rule = Rule(Kind("Jobpac"), m_Fixture.Url, "scanner", "Secret-1", "ABN", "ABN", "Name", preload: true);
            Assert.Equal(new[] { "valid Acme Pty Ltd", "Value: No matching record found in the database." }, ValidateRuleTests.Validate(rule, "53004085616", "51824753557"));
        }
    }
}
