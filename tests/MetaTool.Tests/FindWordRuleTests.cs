/*
 * Runs the find-word rule through FindRuleTests.Extract on the same invoice page, matching single
 * words by mask, by a word list, or by names read from an ODBC table that DatabaseFixture
 * provides. The database test also serializes the rule and reads it back before running it.
 */
using System;
using System.IO;
using System.Linq;
using CB_MetaTool.Rules;
using CB_MetaTool.Rules.Extract.Find.WordMask;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;
using VellaRel._3;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> Find word with mask / words on the invoice page of FindRuleTests, its accept words also from a real ODBC database (DatabaseFixture). </summary>
    public class FindWordRuleTests : IClassFixture<DatabaseFixture>
    {
        static CRuleFindWordMask Rule() => new CRuleFindWordMask { IndexFieldName = "Result", SourceFieldName = "Text" };

        [Fact]
        public void FindWordWithMaskOrWords()
        {
            var mask = Rule();
            mask.AcceptMask = ValidateMask.Instance.Normalize("INV-9999-9999");
            mask.AcceptLength = 13;
            // Only the matched word is returned, not its line, and the old value is replaced.
            Assert.Equal("INV-2024-0815", FindRuleTests.Extract("old", mask));
            var words = Rule();
            words.AcceptWords = new[] { "Total", "Widget" };
            // Each found word is returned once per occurrence, in page order.
            Assert.Equal("Widget\nTotal\nTotal", FindRuleTests.Extract("", words));
            words.MatchType = CRuleFindWordMask.Match.Last;
            Assert.Equal("Total", FindRuleTests.Extract("", words));
        }

        [Fact]
        public void FindWordAcceptsWordsFromADatabase()
        {
            var rule = Rule();
            rule.AcceptFromDatabase = true;
            // The database type is looked up by its string id; Single throws if "ODBC" is missing
            // or listed twice.
            rule.AcceptDatabase.DbTypeId = Utilities.LoadDbTypes().Single(t => t.StringId == "ODBC").Id;
            rule.AcceptDatabase.Dsn = "MetaToolTest";
            rule.AcceptDatabase.Table = new TableName("Customers", "Customers", "", true);
            rule.AcceptDatabase.LookupField = "Name";
            var stream = new MemoryStream();
            using (var writer = new Serializer(stream))
                rule.Serialize(writer);
            var read = MetaToolSettings.DeserializeExtractRule(new Deserializer(new MemoryStream(stream.ToArray())), rule.Id);

            Assert.Equal("ACME Supplies", FindRuleTests.Extract("", read));
            rule.AcceptDatabase.LookupField = "Town";
            // The original rule, now looking up a Town column, must throw exactly Exception, since
            // Assert.Throws does not accept subclasses.
            Assert.Throws<Exception>(() => FindRuleTests.Extract("", rule));
        }
    }
}
