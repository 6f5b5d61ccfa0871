/*
 * Lets the user set up a rule that computes a number. The constructor loads the same index field
 * names into three combo boxes and copies the rule's current settings into the controls. The
 * caller reads the results back through the read-only properties. The OK handler keeps the dialog
 * open until every check passes. It also rewrites a typed literal value using a culture built from
 * the chosen decimal symbol. Picking an index field can drag the source field along with it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using CB_MetaToolLib_3._3;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Extract.Edit.CalcNumber
{
    internal partial class CRuleEditCalcNumberSetupDialog : DevExpress.XtraEditors.XtraForm
    {
        #region Properties Accessors

        internal string IndexFieldName
        {
            get
            {
                return lstIndexField.Text;
            }
        }

        internal string Number
        {
            get
            {
                return lstSubValueSourceField.Text;
            }
        }

        /// <summary>
        /// Index into the operation list "+", "-", "*", "/" (0 to 3), or -1 when nothing is
        /// selected.
        /// </summary>
        internal int Operation
        {
            get
            {
                return lstOperation.SelectedIndex;
            }
        }

        /// <summary>
        /// Either one of the listed field names or a typed number, which the OK handler has
        /// normalized.
        /// </summary>
        internal string Value
        {
            get
            {
                return lstValue.Text;
            }
        }

        internal string DecimalSeparator
        {
            get
            {
                return txtDecimalSeparator.Text;
            }
        }

        /// <summary>
        /// The spin edit is capped at 9, and the cast drops any fraction.
        /// </summary>
        internal int Decimals
        {
            get
            {
                return (int)txtDecimals.Value;
            }
        }

        internal bool RoundDown
        {
            get
            {
                return chkRoundDown.Checked;
            }
        }

        internal string Description
        {
            get
            {
                return txtDescription.Text;
            }
        }

        /// <summary>
        /// 0 means all documents and 1 means the first document, following the radio item order.
        /// </summary>
        internal int Selection
        {
            get
            {
                return radSelection.SelectedIndex;
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// The index field's previous selection, used to tell whether the source field is still
        /// following it; it is -1 before any selection.
        /// </summary>
        private int m_LastSelectedIndex = -1;
        #endregion

        public CRuleEditCalcNumberSetupDialog(IList<IExporter> exporters, ICbDocument[] documents, List<string> indexFieldNames, CRuleEditCalcNumber rule)
        {
            InitializeComponent();

            // All three lists get identical items, so the same index names the same field in each,
            // which the index-field handler relies on.
            ComboBoxEdit[] lstLocations = new ComboBoxEdit[] { lstIndexField, lstSubValueSourceField, lstValue };

            foreach (ComboBoxEdit lstLocation in lstLocations)
            {
                lstLocation.Properties.Items.AddRange(indexFieldNames);
            }

            lstIndexField.Text = rule.IndexFieldName;
            lstSubValueSourceField.Text = rule.Number;
            lstOperation.SelectedIndex = rule.Operation;
            lstValue.Text = rule.Value;
            txtDecimalSeparator.Text = rule.DecimalSeparator;
            txtDecimals.Value = rule.Decimals;
            chkRoundDown.Checked = rule.RoundDown;
            radSelection.SelectedIndex = rule.Selection;
            txtDescription.Text = rule.Description;
        }

        private void CRuleEditCalcNumberSetupDialog_Load(object sender, EventArgs e)
        {
            Screen screen = Screen.FromControl(this);
            this.MaximumSize = new Size(screen.WorkingArea.Width, this.Size.Height);
            this.MinimumSize = new Size(this.Size.Width, this.Size.Height);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Reset first so the form stays open unless the final assignment below sets OK.
            this.DialogResult = DialogResult.None;

            try
            {
                if (-1 == lstIndexField.SelectedIndex)
                {
                    lstIndexField.Focus();
                    throw new Exception("Please select the index field to be modified.");
                }

                if (-1 == lstSubValueSourceField.SelectedIndex)
                {
                    lstSubValueSourceField.Focus();
                    throw new Exception("Please select the source field.");
                }

                if (-1 == lstOperation.SelectedIndex)
                {
                    lstOperation.Focus();
                    throw new Exception("Please select the operation.");
                }

                // No list match means the text is taken as a literal number.
                if (-1 == lstValue.SelectedIndex)
                {
                    // Built from the culture name so its number format can be changed.
                    CultureInfo ci = new CultureInfo(CultureInfo.CurrentCulture.Name);
                    // With zero decimals, the culture's own decimal separator is kept.
                    if (Decimals != 0)
                    {
                        ci.NumberFormat.NumberDecimalSeparator = DecimalSeparator;
                    }
                    ci.NumberFormat.NumberGroupSeparator = string.Empty;

                    try
                    {
                        // Example: decimal symbol "," with text "3,50" parses to 3.5 and is
                        // written back as "3,5", so the stored text uses the chosen symbol.
                        double value = Convert.ToDouble(lstValue.Text, ci);
                        lstValue.Text = value.ToString(ci);
                    }
                    catch (Exception)
                    {
                        lstValue.Focus();
                        throw new Exception("Please select an index field or enter a valid value.");
                    }
                }

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult is still None here, so the user can correct the input.
                XtraMessageBox.Show(ex.Message, this.Text);
            }
        }

        private void lstIndexField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: index field moves from 2 to 5 while the source field sits at 2, so the
            // source becomes 5; a source the user set to 3 is left alone.
            if (m_LastSelectedIndex == lstSubValueSourceField.SelectedIndex)
            {
                lstSubValueSourceField.SelectedIndex = -1;
                lstSubValueSourceField.SelectedIndex = lstIndexField.SelectedIndex;
            }
            m_LastSelectedIndex = lstIndexField.SelectedIndex;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.help.example/metatool/metatool-help/extraction/060-690/");
        }
    }
}
