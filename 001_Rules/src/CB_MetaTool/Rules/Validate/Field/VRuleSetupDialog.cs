/*
 * Builds a settings form for one validate rule and reads each setting back, either from its editor
 * or, through reflection, from the rule's own property or field. The constructor and the protected
 * Edit, List, Keep, EditMask and EditTextType methods fill m_Editors, which maps a setting name to
 * a function that reads its control. Value and the internal properties look in that map first and
 * fall back to the rule, so a setting without an editor passes through unchanged. Editors read
 * their controls live, so a property returns the edited value whether the dialog ended with OK or
 * Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CB_MetaTool.Rules.Validate.Field
{
    /// <summary>
    /// Setup dialog of the validate rules Text, Number, Multi-line, Quick choice and Date (their own dialogs are not in
    /// the files; written from the rules' Setup methods, which read the settings back from the dialog's properties).
    /// Each setting starts as the rule has it; the settings that the dialog of a rule lists get an editor (text, number,
    /// check box or list), the others (zone of the image, OCR settings) stay as they are.
    /// </summary>
    internal class VRuleSetupDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Non-public members are included so that Value and Edit can also reach private fields and
        /// properties of the rule.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly string[] Views = { "Input", "Input (manual navigation)", "Read only", "Hidden" };
        /// <summary>
        /// Parallel to Views: item i of the list stands for ViewOfItem[i]. The list order differs
        /// from the ViewMode numbers, so a rule with View 3 (Manual) shows item 1, and choosing
        /// "Read only" (item 2) stores 1 (Review).
        /// </summary>
        private static readonly int[] ViewOfItem = { ViewMode.Input, ViewMode.Manual, ViewMode.Review, ViewMode.Hidden };

        private readonly object m_Rule;
        /// <summary>
        /// Setting name to a reader of its control; a later registration under the same name
        /// replaces the earlier one.
        /// </summary>
        private readonly Dictionary<string, Func<object>> m_Editors = new Dictionary<string, Func<object>>();
        /// <summary>
        /// Two columns, so Add fills one row per setting: the caption label, then the editor.
        /// </summary>
        private readonly TableLayoutPanel m_Table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };

        internal VRuleSetupDialog(string name, string[] indexFieldNames, object rule)
        {
            m_Rule = rule;
            Text = name;
            ClientSize = new Size(420, 640);
            StartPosition = FormStartPosition.CenterParent;
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30, Padding = new Padding(4) };
            buttons.Controls.AddRange(new Control[] { btnOK, btnCancel });
            Controls.Add(m_Table);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // A button with a DialogResult has already set the form's result when Click runs, so
            // resetting it to None here keeps the form open.
            btnOK.Click += (s, e) =>
            {
                if (string.IsNullOrEmpty(IndexFieldName))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select the index field.", Text);
                    DialogResult = DialogResult.None;
                }
            };

            // The reader is registered only after this call, so Value still reads the rule's name
            // here. A name missing from the list gives -1, which leaves nothing selected and an
            // empty Text that OK refuses.
            ComboBox lstField = List("Index field", indexFieldNames, Array.IndexOf(indexFieldNames, Value<string>("IndexFieldName")));
            m_Editors["IndexFieldName"] = () => lstField.Text;
            Edit("Label", "Description");
            ComboBox lstView = List("View", Views, Array.IndexOf(ViewOfItem, Value<int>("View")));
            // An unknown view also gives -1 in the list; Math.Max turns it into item 0, which is
            // Input.
            m_Editors["View"] = () => ViewOfItem[Math.Max(0, lstView.SelectedIndex)];
            Edit("Required", "AlwaysCheck", "FirstDocument", "BatchLevel", "Sticky", "CheckSticky", "StickyStartValue", "StickySave");
        }

        /// <summary>The setting as edited, else as the rule has it</summary>
        protected T Value<T>(string name)
        {
            // An editor wins over the rule, so once a setting is registered every read reflects
            // the control.
            Func<object> editor;
            if (m_Editors.TryGetValue(name, out editor))
            {
                object value = editor();
                // Editors return their control's raw type, so a conversion may be needed: a
                // NumericUpDown gives 12.0000m, which Value<int> turns into 12.
                return value is T ? (T)value : (T)Convert.ChangeType(value, typeof(T));
            }
            // Property first, then field of the same name.
            PropertyInfo property = m_Rule.GetType().GetProperty(name, Members);
            return (T)(null != property ? property.GetValue(m_Rule, null) : m_Rule.GetType().GetField(name, Members).GetValue(m_Rule));
        }

        /// <summary>Adds an editor for each setting, after its type</summary>
        protected void Edit(params string[] names)
        {
            foreach (string name in names)
            {
                // Settings that the rule has neither as property nor as field get no row, so one
                // name list serves all rule types.
                if (null == m_Rule.GetType().GetProperty(name, Members) && null == m_Rule.GetType().GetField(name, Members))
                    continue;
                object value = Value<object>(name);
                Control editor;
                if (value is bool)
                {
                    CheckBox check = new CheckBox { Checked = (bool)value, AutoSize = true };
                    m_Editors[name] = () => check.Checked;
                    editor = check;
                }
                else if (value is int || value is decimal || value is double)
                {
                    // Integers get no decimals and other numbers four; both read back as decimal
                    // and are converted in Value.
                    NumericUpDown number = new NumericUpDown { Minimum = -1000000000, Maximum = 1000000000, DecimalPlaces = value is int ? 0 : 4, Value = Convert.ToDecimal(value) };
                    m_Editors[name] = () => number.Value;
                    editor = number;
                }
                else
                {
                    // Any other type is shown through Convert.ToString and read back as a string.
                    TextBox text = new TextBox { Text = Convert.ToString(value), Width = 240 };
                    m_Editors[name] = () => text.Text;
                    editor = text;
                }
                Add(name, editor);
            }
        }

        /// <summary>Adds a list to choose one item of</summary>
        protected ComboBox List(string caption, object[] items, int selected)
        {
            ComboBox list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 240 };
            list.Items.AddRange(items);
            // Math.Min keeps an index past the end on the last item; -1 passes through and leaves
            // no item selected.
            list.SelectedIndex = Math.Min(selected, items.Length - 1);
            Add(caption, list);
            return list;
        }

        /// <summary>Adds a setting edited by its own control</summary>
        protected void Edit(string name, Control editor, Func<object> value)
        {
            // For settings whose control and reading need special handling, such as EditMask's
            // normalizing.
            m_Editors[name] = value;
            Add(name, editor);
        }

        /// <summary>A setting edited elsewhere (e.g. in a sub-dialog)</summary>
        protected void Keep(string name, Func<object> value)
        {
            // Registers a reader with no row, so Value returns the result that a sub-dialog holds.
            m_Editors[name] = value;
        }

        private void Add(string caption, Control editor)
        {
            // The control is named after its caption.
            editor.Name = caption;
            m_Table.Controls.Add(new Label { Text = caption + ":", AutoSize = true, Anchor = AnchorStyles.Left });
            m_Table.Controls.Add(editor);
        }

        internal string IndexFieldName { get { return Value<string>("IndexFieldName"); } }
        /// <summary>
        /// A label that is empty after trimming falls back to the index field name, so "  " gives
        /// IndexFieldName.
        /// </summary>
        internal string Label { get { string label = Value<string>("Label").Trim(); return 0 != label.Length ? label : IndexFieldName; } }
        internal string Description { get { return Value<string>("Description"); } }
        internal int PageIndex { get { return Value<int>("PageIndex"); } }
        internal CB_MetaToolLib_3._3.SelectionType SelectionType { get { return Value<CB_MetaToolLib_3._3.SelectionType>("SelectionType"); } }
        internal RectangleF ClipCm { get { return Value<RectangleF>("ClipCm"); } }
        internal SizeF ImageSizeCm { get { return Value<SizeF>("ImageSizeCm"); } }
        internal ContentAlignment Alignment { get { return Value<ContentAlignment>("Alignment"); } }
        internal int View { get { return Value<int>("View"); } }
        internal bool Ocr { get { return Value<bool>("Ocr"); } }
        internal CB_MetaTool.Ocr.TocrSettings OcrSettings { get { return Value<CB_MetaTool.Ocr.TocrSettings>("OcrSettings"); } }
        internal bool AlwaysCheck { get { return Value<bool>("AlwaysCheck"); } }
        internal bool FirstDocument { get { return Value<bool>("FirstDocument"); } }
        internal bool Required { get { return Value<bool>("Required"); } }
        internal bool BatchLevel { get { return Value<bool>("BatchLevel"); } }
        internal bool Sticky { get { return Value<bool>("Sticky"); } }
        internal bool CheckSticky { get { return Value<bool>("CheckSticky"); } }
        internal string StickyStartValue { get { return Value<string>("StickyStartValue"); } }
        internal bool StickySave { get { return Value<bool>("StickySave"); } }
        internal GALRANIA.Common.Zoom ZoomType { get { return Value<GALRANIA.Common.Zoom>("ZoomType"); } }
        internal int FontSize { get { return Value<int>("FontSize"); } }
        internal bool CheckBlank { get { return Value<bool>("CheckBlank"); } }
        internal bool CheckNotBlank { get { return Value<bool>("CheckNotBlank"); } }
        internal bool Increment { get { return Value<bool>("Increment"); } }
        internal int IncrementCount { get { return Value<int>("IncrementCount"); } }
        internal bool Uppercase { get { return Value<bool>("Uppercase"); } }
        internal GALRANIA.Common.FieldCursorInfo CursorInfo { get { return Value<GALRANIA.Common.FieldCursorInfo>("CursorInfo"); } }
        internal string Mask { get { return Value<string>("Mask"); } }

        /// <summary>The mask as the operator writes it (ValidateMask), kept normalized</summary>
        protected void EditMask()
        {
            // The text box shows the mask as ValidateMask localizes it; each read normalizes the
            // typed text again.
            TextBox txtMask = new TextBox { Text = ValidateMask.Instance.Localize(Value<string>("Mask")), Width = 240 };
            Edit("Mask", txtMask, () => ValidateMask.Instance.Normalize(txtMask.Text));
        }
        internal int MinimumLength { get { return Value<int>("MinimumLength"); } }
        internal VellaRel._3.CustomCharacterMask CustomCharacterMask { get { return Value<VellaRel._3.CustomCharacterMask>("CustomCharacterMask"); } }

        /// <summary>Text type: a list of the kinds, the rule's own kind (with its settings) in place of the new one of the same Id</summary>
        protected void EditTextType(string[] indexFieldNames)
        {
            // Read before TextType gets a reader, so this is the rule's own kind.
            CB_MetaToolLib_3._3.ITextType current = Value<CB_MetaToolLib_3._3.ITextType>("TextType");
            object[] types = new CB_MetaToolLib_3._3.ITextType[] {
                new Text.TextTypeFormat(), new CB_MetaToolLib_3._3.TextTypeAbn(), new Text.TextTypeNationalNumberBe(), new Text.TextTypeVcsBe(),
                new Text.TextTypeVatBe(), new Text.TextTypeBoletoBancario(), new Text.TextTypeBsn(), new Text.TextTypeCpf(), new Text.TextTypeCnpj(),
                new Text.TextTypeDanfe(), new Text.TextTypeVatNl(), new Text.TextTypeVatFr(), new Text.TextTypeVatDe(), new Text.TextTypeInamiRiziv(),
                new Text.TextTypeGreekInsert(), new Text.TextTypeNorvotor(), new Text.TextTypeLuhn(), new Text.TextTypeMatchingFile(), new Text.TextTypeOysterCard(),
                new Text.TextTypeVatPl(), new Text.TextTypeVatPt(), new Text.TextTypeVatZa(), new Text.TextTypeVatEs(), new Text.TextTypeVatUk(), new Text.TextTypeWeightedMod11() }
                .Select(type => type.Id == current.Id ? current : type).ToArray();
            ComboBox list = List("Text type", types, Array.IndexOf(types, current));
            // Only a choice the user commits opens that kind's setup, and its changes stay in the
            // instance held by the list.
            list.SelectionChangeCommitted += (s, e) => ((CB_MetaToolLib_3._3.ITextType)list.SelectedItem).Setup(indexFieldNames);
            m_Editors["TextType"] = () => list.SelectedItem;
        }
        /// <summary>
        /// Returns the selected list object itself, cast to ITextType by Value.
        /// </summary>
        internal CB_MetaToolLib_3._3.ITextType TextType { get { return Value<CB_MetaToolLib_3._3.ITextType>("TextType"); } }
    }
}
