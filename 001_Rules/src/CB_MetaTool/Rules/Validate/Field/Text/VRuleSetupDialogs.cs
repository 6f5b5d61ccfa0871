/*
 * Setup dialogs for four validate rules. Each passes the rule's name, the index field names and
 * the rule to VRuleSetupDialog. It then names the settings it shows through Edit, either by name
 * alone or with its own control and a function that yields the value. Keep names values that are
 * carried along without being shown. Typed properties read a setting back through Value<T> under
 * the same name, so a name must be spelled the same in both places.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;

// The setup dialogs of the validate rules, each the settings its rule's Setup reads on VRuleSetupDialog

namespace CB_MetaTool.Rules.Validate.Field.Text
{
    internal class VRuleTextSetupDialog : VRuleSetupDialog
    {
        internal VRuleTextSetupDialog(IList<IExporter> exporters, string jobName, string batchName, string exportId, ICbDocument[] documents, int currentDocument, string[] indexFieldNames, string[] freeIndexFieldNames, VRuleText rule)
            : base(rule.Name, indexFieldNames, rule)
        {
            EditTextType(indexFieldNames);
            EditMask();
            // Same text type and mask editors as the multi-line dialog; only the settings after
            // CheckNotBlank differ.
            Edit("MinimumLength", "Uppercase", "CheckBlank", "CheckNotBlank", "Increment", "IncrementCount");
        }
    }
}

namespace CB_MetaTool.Rules.Validate.Field.MultiLine
{
    internal class VRuleMultiLineSetupDialog : VRuleSetupDialog
    {
        internal VRuleMultiLineSetupDialog(IList<IExporter> exporters, string jobName, string batchName, string exportId, ICbDocument[] documents, int currentDocument, string[] indexFieldNames, string[] freeIndexFieldNames, VRuleMultiLine rule)
            : base(rule.Name, indexFieldNames, rule)
        {
            EditTextType(indexFieldNames);
            EditMask();
            Edit("MinimumLength", "Uppercase", "CheckBlank", "CheckNotBlank", "LineCount", "MinimumLineCount", "MaximumLineCount", "CheckIfNotMaxiLineCount");
        }
        internal int LineCount { get { return Value<int>("LineCount"); } }
        internal int MinimumLineCount { get { return Value<int>("MinimumLineCount"); } }
        internal int MaximumLineCount { get { return Value<int>("MaximumLineCount"); } }
        internal bool CheckIfNotMaxiLineCount { get { return Value<bool>("CheckIfNotMaxiLineCount"); } }
    }
}

namespace CB_MetaTool.Rules.Validate.Field.Number
{
    internal class VRuleNumberSetupDialog : VRuleSetupDialog
    {
        internal VRuleNumberSetupDialog(IList<IExporter> exporters, string jobName, string batchName, string exportId, ICbDocument[] documents, int currentDocument, string[] indexFieldNames, string[] freeIndexFieldNames, VRuleNumber rule)
            : base(rule.Name, indexFieldNames, rule)
        {
            Edit("DecimalSeparator", "Decimals", "MinimumValue", "MaximumValue", "CheckBlank", "CheckNotBlank", "Increment", "IncrementCount", "Calculated");
            // the calculation of the field's button, in its own dialog
            string field1 = rule.CalculatedField1, field2 = rule.CalculatedField2;
            // The calculation settings start from the rule's values and live in these locals,
            // which the button's handler updates and the functions passed to Edit and Keep read.
            int operation = rule.CalculatedOperation;
            bool roundDown = rule.CalculatedRoundDown;
            Button btnCalculation = new Button { Text = "Calculation...", AutoSize = true };
            btnCalculation.Click += (s, e) =>
            {
                // DecimalSeparator and Decimals are read at the moment of the click and passed to
                // the calculation dialog.
                using (NumberCalcNumberSetupDialog dialog = new NumberCalcNumberSetupDialog(indexFieldNames, DecimalSeparator, Decimals))
                {
                    dialog.CalculatedField1 = field1;
                    dialog.CalculatedOperation = operation;
                    dialog.CalculatedField2 = field2;
                    dialog.CalculatedRoundDown = roundDown;
                    // Only OK copies the dialog's choices back; Cancel leaves the previous
                    // calculation untouched.
                    if (DialogResult.OK == dialog.ShowDialog())
                    {
                        field1 = dialog.CalculatedField1;
                        operation = dialog.CalculatedOperation;
                        field2 = dialog.CalculatedField2;
                        roundDown = dialog.CalculatedRoundDown;
                    }
                }
            };
            // The button takes the place of CalculatedField1's editor, and the other three parts
            // of the calculation are kept without a control of their own.
            Edit("CalculatedField1", btnCalculation, () => field1);
            Keep("CalculatedOperation", () => operation);
            Keep("CalculatedField2", () => field2);
            Keep("CalculatedRoundDown", () => roundDown);
        }
        internal string DecimalSeparator { get { return Value<string>("DecimalSeparator"); } }
        internal int Decimals { get { return Value<int>("Decimals"); } }
        internal decimal MinimumValue { get { return Value<decimal>("MinimumValue"); } }
        internal decimal MaximumValue { get { return Value<decimal>("MaximumValue"); } }
        internal bool Calculated { get { return Value<bool>("Calculated"); } }
        internal string CalculatedField1 { get { return Value<string>("CalculatedField1"); } }
        internal int CalculatedOperation { get { return Value<int>("CalculatedOperation"); } }
        internal string CalculatedField2 { get { return Value<string>("CalculatedField2"); } }
        internal bool CalculatedRoundDown { get { return Value<bool>("CalculatedRoundDown"); } }
    }
}

namespace CB_MetaTool.Rules.Validate.Field.QuickChoice
{
    internal class VRuleQuickChoiceSetupDialog : VRuleSetupDialog
    {
        internal VRuleQuickChoiceSetupDialog(IList<IExporter> exporters, string jobName, string batchName, string exportId, ICbDocument[] documents, int currentDocument, string[] indexFieldNames, string[] freeIndexFieldNames, VRuleQuickChoice rule)
            : base(rule.Name, indexFieldNames, rule)
        {
            // one option a line: label=value
            TextBox txtOptions = new TextBox { Multiline = true, Height = 100, Width = 240, Text = string.Join("\r\n", rule.Options.Select(o => o.Label + "=" + o.Value).ToArray()) };
            // Blank lines are dropped. The label is the text before the first '=' and the value is
            // everything after it, so "a=b=c" gives label a and value b=c. A line without '=',
            // such as "Maybe", uses itself for both.
            Edit("Options", txtOptions, () => txtOptions.Lines.Where(line => 0 != line.Length)
                .Select(line => new QuickChoiceOption(line.Split('=')[0], line.Contains('=') ? line.Substring(line.IndexOf('=') + 1) : line)).ToArray());
            Edit("Radio", "MinimumSelections", "MaximumSelections");
        }
        /// <summary>
        /// Read back under the name given to Edit above, as the QuickChoiceOption array built by
        /// that function.
        /// </summary>
        internal QuickChoiceOption[] Options { get { return Value<QuickChoiceOption[]>("Options"); } }
        internal bool Radio { get { return Value<bool>("Radio"); } }
        internal int MinimumSelections { get { return Value<int>("MinimumSelections"); } }
        internal int MaximumSelections { get { return Value<int>("MaximumSelections"); } }
    }
}
