/*
 * Loads the settings of a CRuleFindNumber into DevExpress controls, lets the operator edit them,
 * and hands the edited values back through internal properties that read the controls directly
 * whenever they are called. The caller reads those properties after the dialog closes with OK. The
 * OK handler keeps the form open until every check passes. Two event handlers keep the controls
 * consistent: the Range box enables the value range, and the source field follows the index field
 * while both show the same item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Extract.Find.Number
{
    /// <summary>
    /// The setup dialog of the Find number rule
    /// </summary>
    internal class CRuleFindNumberSetupDialog : XtraForm
    {
        #region Private Member Data

        /// <summary>
        /// Position of the index field before its latest change; the source field follows the index
        /// field only while its position equals this one.
        /// </summary>
        private int m_LastSelectedIndex = -1;

        private LabelControl lblSubValueField;
        private ComboBoxEdit lstSubValueField;
        private LabelControl lblDescription;
        private TextEdit txtDescription;
        private LabelControl lblSubValueSourceField;
        private ComboBoxEdit lstSubValueSourceField;
        private LabelControl lblDecimalSeparator;
        private CheckEdit chkDecimalPoint;
        private CheckEdit chkDecimalComma;
        private CheckEdit chkDecimalApostrophe;
        private LabelControl lblDecimals;
        private SpinEdit txtMinimumDecimals;
        private LabelControl lblDecimalsTo;
        private SpinEdit txtMaximumDecimals;
        private CheckEdit chkWholeWord;
        private CheckEdit chkRange;
        private SpinEdit txtMinimumValue;
        private LabelControl lblRangeTo;
        private SpinEdit txtMaximumValue;
        private LabelControl lblMatch;
        private ComboBoxEdit lstMatch;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        #endregion

        #region Internal Properties

        internal string IndexFieldName { get { return lstSubValueField.Text; } }
        internal string SourceFieldName { get { return lstSubValueSourceField.Text; } }
        internal bool WholeWord { get { return chkWholeWord.Checked; } }
        internal int MinimumDecimals { get { return (int)txtMinimumDecimals.Value; } }
        internal int MaximumDecimals { get { return (int)txtMaximumDecimals.Value; } }
        internal bool Range { get { return chkRange.Checked; } }
        internal decimal MinimumValue { get { return txtMinimumValue.Value; } }
        internal decimal MaximumValue { get { return txtMaximumValue.Value; } }
        /// <summary>
        /// The cast relies on the items added to lstMatch in InitializeComponent being in the same
        /// order as the values of CRuleFindNumber.Match; reordering either changes what is saved.
        /// With nothing selected the value is -1.
        /// </summary>
        internal CRuleFindNumber.Match MatchType { get { return (CRuleFindNumber.Match)lstMatch.SelectedIndex; } }
        internal string Description { get { return txtDescription.Text; } }

        /// <summary>The checked decimal separators</summary>
        internal string[] DecimalSeparator
        {
            get
            {
                // Collects the Tag strings of the checked boxes in the order point, comma,
                // apostrophe; the array is empty when none is checked, which the OK handler
                // rejects.
                var separators = new List<string>();
                foreach (var separator in new[] { chkDecimalPoint, chkDecimalComma, chkDecimalApostrophe })
                    if (separator.Checked)
                        separators.Add((string)separator.Tag);
                return separators.ToArray();
            }
        }

        #endregion

        /// <summary>New dialog showing the settings of the rule</summary>
        internal CRuleFindNumberSetupDialog(IList<IExporter> exporters, ICbDocument[] documents, List<string> indexFieldNames, CRuleFindNumber rule)
        {
            InitializeComponent();

            // Both lists get the same items, so the same position names the same field in each;
            // the selection handler compares positions across the two lists and depends on this.
            foreach (var comboBox in new[] { lstSubValueField, lstSubValueSourceField })
                comboBox.Properties.Items.AddRange(indexFieldNames);

            // If setting the text selects an item, the selection handler copies it into the still
            // unselected source field; the next line runs afterwards and puts the rule's own
            // source field back.
            lstSubValueField.Text = rule.IndexFieldName;
            lstSubValueSourceField.Text = rule.SourceFieldName;
            chkWholeWord.Checked = rule.WholeWord;
            // A box is checked when its Tag is in the rule's array; any other string in that array
            // has no box and is missing from DecimalSeparator afterwards.
            foreach (var separator in new[] { chkDecimalPoint, chkDecimalComma, chkDecimalApostrophe })
                separator.Checked = Array.IndexOf(rule.DecimalSeparator, (string)separator.Tag) >= 0;
            txtMinimumDecimals.Value = rule.MinimumDecimals;
            txtMaximumDecimals.Value = rule.MaximumDecimals;
            // If Range is false the box does not change, so no event fires and the spin edits stay
            // disabled as created.
            chkRange.Checked = rule.Range;
            txtMinimumValue.Value = rule.MinimumValue;
            txtMaximumValue.Value = rule.MaximumValue;
            lstMatch.SelectedIndex = (int)rule.MatchType;
            txtDescription.Text = rule.Description;
        }

        #region Private Methods

        private void lstSubValueField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: both fields are at position 2, the operator picks 5 as index field, so the
            // source moves to 5 too. Had the source been changed to 3, it stays at 3.
            if (m_LastSelectedIndex == lstSubValueSourceField.SelectedIndex)
            {
                lstSubValueSourceField.SelectedIndex = -1;
                lstSubValueSourceField.SelectedIndex = lstSubValueField.SelectedIndex;
            }
            m_LastSelectedIndex = lstSubValueField.SelectedIndex;
        }

        private void chkRange_CheckedChanged(object sender, EventArgs e)
        {
            // While disabled, the spin edits still keep their values, and MinimumValue and
            // MaximumValue still return them.
            txtMinimumValue.Enabled = txtMaximumValue.Enabled = chkRange.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK has no DialogResult of its own, so the modal dialog only closes when the end
            // of the try block sets OK.
            DialogResult = DialogResult.None;
            try
            {
                if (-1 == lstSubValueField.SelectedIndex)
                {
                    lstSubValueField.Focus();
                    throw new Exception("Please select the index field to be set.");
                }
                if (-1 == lstSubValueSourceField.SelectedIndex)
                {
                    lstSubValueSourceField.Focus();
                    throw new Exception("Please select the source index field.");
                }
                if (0 == DecimalSeparator.Length)
                {
                    chkDecimalPoint.Focus();
                    throw new Exception("Please select a decimal separator.");
                }
                if (MinimumDecimals > MaximumDecimals)
                {
                    txtMaximumDecimals.Focus();
                    throw new Exception("The maximum number of decimals must not be less than the minimum.");
                }
                if (Range && MinimumValue > MaximumValue)
                {
                    txtMaximumValue.Focus();
                    throw new Exception("The maximum value must not be less than the minimum.");
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception x)
            {
                // Each check moves focus to the failing control before throwing, so the operator
                // lands there once the message box closes.
                XtraMessageBox.Show(x.Message, Text);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The range spin edits start disabled and accept the whole decimal range with two decimal
        /// places; each separator box's Tag is the string DecimalSeparator returns for it.
        /// </summary>
        private void InitializeComponent()
        {
            lblSubValueField = new LabelControl { Location = new System.Drawing.Point(13, 15), Text = "Index field:" };
            lstSubValueField = new ComboBoxEdit { Location = new System.Drawing.Point(119, 12), Size = new System.Drawing.Size(253, 20), TabIndex = 1 };
            lstSubValueField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            lstSubValueField.SelectedIndexChanged += lstSubValueField_SelectedIndexChanged;
            lblDescription = new LabelControl { Location = new System.Drawing.Point(13, 41), Text = "Description:" };
            txtDescription = new TextEdit { Location = new System.Drawing.Point(119, 38), Size = new System.Drawing.Size(253, 20), TabIndex = 2 };
            lblSubValueSourceField = new LabelControl { Location = new System.Drawing.Point(13, 67), Text = "Source field:" };
            lstSubValueSourceField = new ComboBoxEdit { Location = new System.Drawing.Point(119, 64), Size = new System.Drawing.Size(253, 20), TabIndex = 3 };
            lstSubValueSourceField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            lblDecimalSeparator = new LabelControl { Location = new System.Drawing.Point(13, 93), Text = "Separator:" };
            chkDecimalPoint = new CheckEdit { Location = new System.Drawing.Point(117, 91), Size = new System.Drawing.Size(60, 19), Tag = ".", TabIndex = 4 };
            chkDecimalPoint.Properties.Caption = "Point .";
            chkDecimalComma = new CheckEdit { Location = new System.Drawing.Point(187, 91), Size = new System.Drawing.Size(80, 19), Tag = ",", TabIndex = 5 };
            chkDecimalComma.Properties.Caption = "Comma ,";
            chkDecimalApostrophe = new CheckEdit { Location = new System.Drawing.Point(277, 91), Size = new System.Drawing.Size(95, 19), Tag = "'", TabIndex = 6 };
            chkDecimalApostrophe.Properties.Caption = "Apostrophe '";
            lblDecimals = new LabelControl { Location = new System.Drawing.Point(13, 119), Text = "Decimals:" };
            txtMinimumDecimals = new SpinEdit { Location = new System.Drawing.Point(119, 116), Size = new System.Drawing.Size(60, 20), TabIndex = 7 };
            lblDecimalsTo = new LabelControl { Location = new System.Drawing.Point(190, 119), Text = "to" };
            txtMaximumDecimals = new SpinEdit { Location = new System.Drawing.Point(215, 116), Size = new System.Drawing.Size(60, 20), TabIndex = 8 };
            chkWholeWord = new CheckEdit { Location = new System.Drawing.Point(117, 143), Size = new System.Drawing.Size(200, 19), TabIndex = 9 };
            chkWholeWord.Properties.Caption = "Whole word";
            chkRange = new CheckEdit { Location = new System.Drawing.Point(11, 170), Size = new System.Drawing.Size(100, 19), TabIndex = 10 };
            chkRange.Properties.Caption = "Range:";
            chkRange.CheckedChanged += chkRange_CheckedChanged;
            txtMinimumValue = new SpinEdit { Location = new System.Drawing.Point(119, 169), Size = new System.Drawing.Size(110, 20), Enabled = false, DecimalPlaces = 2, Minimum = decimal.MinValue, Maximum = decimal.MaxValue, TabIndex = 11 };
            lblRangeTo = new LabelControl { Location = new System.Drawing.Point(240, 172), Text = "to" };
            txtMaximumValue = new SpinEdit { Location = new System.Drawing.Point(262, 169), Size = new System.Drawing.Size(110, 20), Enabled = false, DecimalPlaces = 2, Minimum = decimal.MinValue, Maximum = decimal.MaxValue, TabIndex = 12 };
            lblMatch = new LabelControl { Location = new System.Drawing.Point(13, 200), Text = "Match:" };
            lstMatch = new ComboBoxEdit { Location = new System.Drawing.Point(119, 197), Size = new System.Drawing.Size(253, 20), TabIndex = 13 };
            lstMatch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            lstMatch.Properties.Items.AddRange(new[] { "All", "Highest", "Lowest", "First", "Last", "Highest or lowest" });
            btnOK = new SimpleButton { Location = new System.Drawing.Point(208, 235), Size = new System.Drawing.Size(75, 23), Text = "OK", TabIndex = 14 };
            btnOK.Click += btnOK_Click;
            btnCancel = new SimpleButton { Location = new System.Drawing.Point(297, 235), Size = new System.Drawing.Size(75, 23), Text = "Cancel", DialogResult = DialogResult.Cancel, TabIndex = 15 };

            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(384, 270);
            Controls.AddRange(new Control[] { lblSubValueField, lstSubValueField, lblDescription, txtDescription, lblSubValueSourceField, lstSubValueSourceField,
                lblDecimalSeparator, chkDecimalPoint, chkDecimalComma, chkDecimalApostrophe, lblDecimals, txtMinimumDecimals, lblDecimalsTo, txtMaximumDecimals,
                chkWholeWord, chkRange, txtMinimumValue, lblRangeTo, txtMaximumValue, lblMatch, lstMatch, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Find Number - Setup";
        }

        #endregion
    }
}
