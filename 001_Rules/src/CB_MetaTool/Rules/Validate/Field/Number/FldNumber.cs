/*
 * Shows one labelled numeric value of a validation rule in a text editor, and reports focus, edits
 * and hovering back to its owner through FocusChanged and ValueChanged, both tagged with the
 * field's id. Entering the editor copies the current document's index labels and values into
 * m_IndexInfo. It also starts a one-shot timer that places the caret by the cursor mode. The
 * calculate button reads that copy and combines a first index field with a second field or a
 * constant using the rule's operation. It writes every result back as its own line. The owner sets
 * the validity colouring through Valid.
 */
using GALRANIA.Common;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CB_MetaToolLib_3._3;
using System.Collections.Generic;
using CB_MetaTool.Rules.Extract;
using System.Globalization;

namespace CB_MetaTool.Rules.Validate.Field.Number
{
    internal class FldNumber : XtraUserControl
    {
        private readonly VRuleNumber m_Rule;
        private readonly Color m_Color;
        private readonly GetCurrentDocument m_GetCurrentDocument;
        private readonly int m_Id;
        private readonly FieldCursorInfo m_CursorInfo;
        /// <summary>
        /// Label and value pairs captured on each entry into the editor; null until the first
        /// entry, and btnCalculate_Click reads it, so a calculation depends on an earlier entry
        /// having filled it.
        /// </summary>
        private IndexInfo[] m_IndexInfo;

        internal event EventHandler FocusChanged;
        internal event EventHandler ValueChanged;

        public FldNumber()
        {
            InitializeComponent();
            Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            // Baseline text colour, taken after the designer setup, which Valid restores for any
            // state other than Invalid or NotChecked.
            m_Color = txtValue.ForeColor;
        }

        public FldNumber(VRuleNumber rule, GetCurrentDocument getCurrentDocument, int id, string label, FieldCursorInfo cursorInfo, bool enabled) : this()
        {
            m_Rule = rule;
            m_GetCurrentDocument = getCurrentDocument;
            m_Id = id;
            m_CursorInfo = cursorInfo;

            // The calculate button is visible and enabled only when the rule is a calculated one.
            btnCalculate.Enabled = btnCalculate.Visible = m_Rule.Calculated;
            // Normalises the label to exactly one trailing colon, so "Total" and "Total::" both
            // become "Total:".
            txtLabel.Text = label.TrimEnd(':') + ':';
            // A disabled field stays readable, but it cannot be edited and Tab skips it.
            txtValue.Properties.ReadOnly = !enabled;
            txtValue.TabStop = enabled;
        }

        public override string Text
        {
            get { return txtValue.Text; }
            set { txtValue.Text = value; }
        }

        public Validity Valid
        {
            set 
            {
                // Invalid paints text and border red, NotChecked paints them green, and any other
                // state goes back to m_Color; txtValue_MouseMove relies on the red colour to
                // recognise the invalid state.
                txtValue.Properties.Appearance.BorderColor = txtValue.ForeColor = (Validity.Invalid == value ? Color.Red : (Validity.NotChecked == value ? Color.Green : m_Color));
                // Only Valid keeps the default border; Invalid and NotChecked both use the simple
                // border.
                txtValue.BorderStyle = (Validity.Valid == value ? DevExpress.XtraEditors.Controls.BorderStyles.Default : DevExpress.XtraEditors.Controls.BorderStyles.Simple);
            }
        }

        private void txtValue_Enter(object sender, EventArgs e)
        {
            FocusChanged?.Invoke(this, new FocusChangedEventArgs(m_Id));

            // The document's index data is read at entry time, so later changes to the document
            // are not seen until the editor is entered again.
            ICbDocument cbDocument = m_GetCurrentDocument();
            m_IndexInfo = new IndexInfo[cbDocument.IndexDataCount];
            for (int n = 0; n < cbDocument.IndexDataCount; n++)
            {
                m_IndexInfo[n] = new IndexInfo(cbDocument.GetIndexDataLabel(n), cbDocument.GetIndexDataValue(n));
            }

            // The 1 ms timer stops itself on its first tick, so the caret is placed once, after
            // this Enter handler has returned.
            timerEnter.Start();
        }

        private void timerEnter_Tick(object sender, EventArgs e)
        {
            timerEnter.Stop();
            // Any FieldCursorInfo value other than these three leaves the selection as it is.
            switch (m_CursorInfo)
            {
                case FieldCursorInfo.SelectAll:
                    txtValue.SelectionStart = 0;
                    txtValue.SelectionLength = txtValue.Text.Length;
                    break;

                case FieldCursorInfo.InFront:
                    txtValue.SelectionStart = 0;
                    txtValue.SelectionLength = 0;
                    break;

                case FieldCursorInfo.AtEnd:
                    txtValue.SelectionStart = txtValue.Text.Length;
                    txtValue.SelectionLength = 0;
                    break;
            }
        }

        private void txtValue_EditValueChanged(object sender, EventArgs e)
        {
            TextValueChanged();
        }

        /// <summary>
        /// Puts text from outside into the editor according to the cursor mode, then raises
        /// ValueChanged.
        /// </summary>
        internal void Type(string text)
        {
            switch (m_CursorInfo)
            {
                case FieldCursorInfo.SelectAll:
                    Text = text;
                    txtValue.SelectionStart = 0;
                    txtValue.SelectionLength = txtValue.Text.Length;
                    break;

                case FieldCursorInfo.InFront:
                    // Prepends the text, with one space only when both parts are non-empty, and
                    // drops leading blanks of the old text: existing "5" and text "12" give "12
                    // 5".
                    Text = text + (string.IsNullOrEmpty(Text) || string.IsNullOrEmpty(text) ? "" : " ") + Text.TrimStart();
                    txtValue.SelectionStart = 0;
                    txtValue.SelectionLength = 0;
                    break;

                case FieldCursorInfo.AtEnd:
                    // Appends the same way after trimming trailing blanks: existing "5 " and text
                    // "12" give "5 12".
                    Text = Text.TrimEnd() + (string.IsNullOrEmpty(Text) || string.IsNullOrEmpty(text) ? "" : " ") + text;
                    txtValue.SelectionStart = txtValue.Text.Length;
                    txtValue.SelectionLength = 0;
                    break;
            }

            TextValueChanged();
        }

        private void TextValueChanged()
        {
            Changed();
        }

        private Point m_MouseMoveLocation;

        private void txtValue_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a real move of the pointer counts; repeated events at the same location are
            // ignored.
            if (m_MouseMoveLocation != e.Location)
            {
                m_MouseMoveLocation = e.Location;
                // While the field shows the invalid red colour, each pointer move raises
                // ValueChanged again.
                if (Color.Red == txtValue.ForeColor)
                {
                    Changed();
                }
            }
        }

        private void Changed()
        {
            ValueChanged?.Invoke(this, new ValueChangedEventArgs(m_Id));
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // Moves focus into the editor; the button itself cannot keep focus because its
            // AllowFocus is false.
            txtValue.Focus();

            // Works on a copy of the current culture, used both to parse index values and to
            // format results. The rule's separator replaces the decimal separator only when
            // decimals are used, and the group separator is emptied.
            var provider = new CultureInfo(CultureInfo.CurrentCulture.Name);

            if (m_Rule.Decimals != 0)
            {
                provider.NumberFormat.NumberDecimalSeparator = m_Rule.DecimalSeparator;
            }
            provider.NumberFormat.NumberGroupSeparator = string.Empty;

            // Pattern with the rule's number of decimal places: 0 decimals give "0" and 2 give
            // "0.00". The '.' is the format placeholder that prints the provider's separator.
            string format = (0 == m_Rule.Decimals ? "0" : ("0.000000000".Substring(0, 2 + m_Rule.Decimals)));

            var field1Index = ExtractUtilities.GetIndex(m_IndexInfo, m_Rule.CalculatedField1);

            int field2Index;
            List<decimal> decimalList = new List<decimal>();

            try
            {
                // A lookup that throws or returns -1 makes CalculatedField2 a constant instead of
                // a field name.
                field2Index = ExtractUtilities.GetIndex(m_IndexInfo, m_Rule.CalculatedField2);
            }
            catch (Exception)
            {
                field2Index = -1;
            }
            if (-1 == field2Index)
            {
                // Constant operand: a single right-hand value, parsed with the same provider.
                decimalList.Add(Convert.ToDecimal(m_Rule.CalculatedField2, provider));
            }
            else
            {
                // Field operand: each value of that field that parses is kept, and values that
                // fail to parse are skipped silently.
                foreach (string value in m_IndexInfo[field2Index].Values)
                {
                    try
                    {
                        decimalList.Add(Convert.ToDecimal(value, provider));
                    }
                    catch (Exception) { }
                }
            }

            List<string> list = new List<string>();

            // Pairs every right-hand value with every first-field value, with the right-hand side
            // in the outer loop. First-field values 10 and 20 with right-hand values 1 and 2 under
            // Add give 11, 21, 12, 22.
            foreach (decimal decimalValue in decimalList)
            {
                foreach (string value in m_IndexInfo[field1Index].Values)
                {
                    try
                    {
                        decimal field1Value = Convert.ToDecimal(value, provider);
                        decimal decimalResult;

                        switch (m_Rule.CalculatedOperation)
                        {
                            // The operation codes follow the order of the setup dialog's operator
                            // list: 0 is +, 1 is -, 2 is * and 3 is /.
                            case 0: // Add
                                decimalResult = field1Value + decimalValue;
                                break;

                            case 1: // Subtract
                                decimalResult = field1Value - decimalValue;
                                break;

                            case 2: // Multiply
                                decimalResult = field1Value * decimalValue;
                                break;

                            case 3: // Divide
                                decimalResult = field1Value / decimalValue;
                                break;

                            default:
                                // This throw, a failed parse and a division by zero are all caught
                                // below, and each drops only the current pair.
                                throw new Exception("Invalid operator: " + m_Rule.CalculatedOperation.ToString());
                        }
                        if (m_Rule.CalculatedRoundDown)
                        {
                            // x is 10 to the power of Decimals, so it is 100 for two decimals.
                            decimal x = Convert.ToDecimal(("100000000000000000000".Substring(0, m_Rule.Decimals + 1)));
                            // Scales up, adds 0.4, floors and scales back down. With two decimals,
                            // 12.345 becomes 1234.9 and then 12.34, while 12.346 becomes 1235.0
                            // and then 12.35.
                            decimalResult = (Math.Floor((decimalResult * x) + 0.4m) / x);
                        }
                        string resultValue = decimalResult.ToString(format, provider);
                        // Drops a decimal separator left at the very end of the formatted text.
                        if (0 < m_Rule.DecimalSeparator.Length && resultValue.EndsWith(m_Rule.DecimalSeparator))
                        {
                            resultValue = resultValue.Substring(0, resultValue.Length - m_Rule.DecimalSeparator.Length);
                        }
                        list.Add(resultValue);
                    }
                    catch (Exception) { }
                }
            }

            // Each result goes on its own line, and an empty result list clears the field.
            this.Text = string.Join("\r\n", list.ToArray());
        }

        #region Auto Generated

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            txtValue = new TextEdit();
            txtLabel = new LabelControl();
            timerEnter = new Timer(components);
            btnCalculate = new SimpleButton();
            ((ISupportInitialize)txtValue.Properties).BeginInit();
            SuspendLayout();
            txtValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtValue.Location = new Point(5, 23);
            txtValue.Name = "txtValue";
            txtValue.Size = new Size(190, 20);
            txtValue.TabIndex = 2;
            txtValue.EditValueChanged += new EventHandler(txtValue_EditValueChanged);
            txtValue.Enter += new EventHandler(txtValue_Enter);
            txtValue.MouseMove += new MouseEventHandler(txtValue_MouseMove);
            txtLabel.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtLabel.Appearance.Options.UseFont = true;
            txtLabel.Location = new Point(5, 4);
            txtLabel.Name = "txtLabel";
            txtLabel.Size = new Size(29, 13);
            txtLabel.TabIndex = 1;
            txtLabel.Text = "Label:";
            timerEnter.Interval = 1;
            timerEnter.Tick += new EventHandler(timerEnter_Tick);
            btnCalculate.AllowFocus = false;
            btnCalculate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCalculate.Image = VellaRel._3.Properties.Resources.Calculate_16;
            btnCalculate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnCalculate.Location = new Point(174, 0);
            btnCalculate.Name = "btnCalculate";
            btnCalculate.Size = new Size(22, 22);
            btnCalculate.TabIndex = 0;
            btnCalculate.TabStop = false;
            btnCalculate.Click += new EventHandler(btnCalculate_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btnCalculate);
            Controls.Add(txtValue);
            Controls.Add(txtLabel);
            Name = "FldNumber";
            Size = new Size(200, 48);
            ((ISupportInitialize)txtValue.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;

        private TextEdit txtValue;

        private LabelControl txtLabel;

        private Timer timerEnter;

        private SimpleButton btnCalculate;
        #endregion
    }
}
