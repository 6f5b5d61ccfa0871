using System.Linq;
using CB_MetaTool.Rules.Extract;
using CB_MetaTool.Rules.Extract.Edit.ReplaceText;
using CB_MetaTool.Rules.Extract.Find.LineMask;
using CB_MetaToolLib_3._3;
using VellaRel._3;
using Xunit;

namespace MetaTool.Tests
{
    /// <summary> Replace text (in the build with Find line with mask / words, whose line selection it uses). </summary>
    public partial class TextRuleTests
    {
        [Fact]
        public void ReplaceText()
        {
            // The field labels are given to the shared evaluator before any text is normalized, as
            // {@Supplier} names one of them.
            EvaluateSetFieldValue.Instance.UpdateMenu(null, null, Labels.ToList());
            TextBy By(string text, string by) => new TextBy(EvaluateSetFieldValue.Instance.Normalize(text), EvaluateSetFieldValue.Instance.Normalize(by));
            var rule = new CRuleEditReplaceText { IndexFieldName = "Invoice", TextBy = new[] { By("{@Supplier}", "S"), By("-", "/") } };
            // {@Supplier} takes the Supplier value "ACME" and still matches "acme"; "-" becomes
            // "/" on both lines.
            Assert.Equal("S/1\nC/D", Export(new IExtractRule[] { rule }, "acme-1\nC-D", "ACME", "")[0]);
            // a text by the line number is replaced line by line; an empty text gives a blank field its value
            rule.TextBy = new[] { By("#", "{Line Number}") };
            // "#" becomes 1 on the first line and 2 on the second.
            Assert.Equal("a1\nb2", Export(new IExtractRule[] { rule }, "a#\nb#", "", "")[0]);
            rule.TextBy = new[] { By("", "none") };
            Assert.Equal("none", Export(new IExtractRule[] { rule }, "", "", "")[0]);
            // The empty text fills only a blank field; "x" is kept.
            Assert.Equal("x", Export(new IExtractRule[] { rule }, "x", "", "")[0]);
            // only in the line after the one with the word "total"
            rule.TextBy = new[] { By(",", ".") };
            rule.ToSelectedLines = true;
            rule.SelectLines.AcceptWords = new[] { "total" };
            rule.SelectLines.Lines = CRuleFindLineMask.LineSelection.Second;
            // "Total" matches the word "total"; only the line after it changes, so "2,5" keeps its
            // comma.
            Assert.Equal("Total\n1.5\n2,5", Export(new IExtractRule[] { rule }, "Total\n1,5\n2,5", "", "")[0]);
        }
    }
}
