/*
 * Lets the user set up to three filter conditions for a database table, each made of a field, a
 * match type and a value that may contain placeholders. The three rows are handled by index
 * through parallel control arrays filled in the constructor, which also loads the previous
 * settings and hands the shared popup menu to EvaluateFilterValue.UpdateMenu. Editing a value
 * re-evaluates it against fixed sample inputs to show a preview, and the value turns red when
 * evaluation fails. OK applies the same check to every non-empty value before closing, and the
 * caller reads the results back through the four internal properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;

using GALRANIA;

using VellaRel._3;

using DevExpress.XtraBars;

namespace CB_MetaTool.Rules.Validate.Field.Database
{
    internal partial class FilterTableSetupDialog : DevExpress.XtraEditors.XtraForm
    {
        private readonly List<string> m_IndexFieldNames;
        private readonly string[] m_IndexFieldValues;

        /// <summary>
        /// Taken once so that the preview and the OK check evaluate with the same timestamp.
        /// </summary>
        private readonly DateTime m_SetupStart;

        /// <summary>
        /// Element 0, 1 or 2 of every array in this group belongs to the same row, so a single
        /// index addresses a whole row.
        /// </summary>
        private readonly ComboBoxEdit[] m_FilterFields;
        private readonly ComboBoxEdit[] m_FilterTypes;
        private readonly TextEdit[] m_FilterValues;

        private readonly Control[] m_FilterSampleValues;

        /// <summary>
        /// Set by a Setup button just before the shared popup menu opens, so the menu's item click
        /// knows which value box to update; it is null until the first Setup click.
        /// </summary>
        private TextEdit m_PopupField;

	    internal bool FilterTable => chkFilterTable.Checked;

        /// <summary>
        /// Yields an empty string for a row whose blank first item is selected.
        /// </summary>
        internal string[] FilterField => new[]
        {
            lstFilterField1.Text,
            lstFilterField2.Text,
            lstFilterField3.Text,
        };

        /// <summary>
        /// The lists are sorted, so 0 is "is equal to" and 1 is "starts with".
        /// </summary>
        internal int[] FilterType => new[]
        {
            lstFilterType1.SelectedIndex, lstFilterType2.SelectedIndex, lstFilterType3.SelectedIndex,
        };

        /// <summary>
        /// Returns the values in normalized form; a value that fails to normalize comes back as an
        /// empty string.
        /// </summary>
        internal string[] FilterValue => new[]
        {
             Normalize(0), Normalize(1), Normalize(2),
        };
        
        public FilterTableSetupDialog( List<string> indexFieldNames, CB_MetaToolLib_3._3.Field[] dbFields, bool filterTable, string[] filterField, int[] filterType, string[] filterValue )
        {
            // Must run first, because the arrays below hold controls that this call creates.
            InitializeComponent();

            m_FilterFields = new[] { lstFilterField1, lstFilterField2, lstFilterField3 };
            m_FilterTypes = new[] { lstFilterType1, lstFilterType2, lstFilterType3 };
            m_FilterValues = new[] { txtFilterValue1, txtFilterValue2, txtFilterValue3 };
            m_FilterSampleValues = new Control[] { txtSampleValue1, txtSampleValue2, txtSampleValue3 };

            m_SetupStart = DateTime.Now;

            m_IndexFieldNames = indexFieldNames;

            List<string> list = new List<string>();
            foreach (string indexName in indexFieldNames)
                list.Add( "@" + indexName );
            m_IndexFieldValues = list.ToArray();

            barManagerForPopupMenu.ForceLinkCreate();

            EvaluateFilterValue.Instance.UpdateMenu(popupMenuValue, popupMenuValue_ItemClick, m_IndexFieldNames);

	        chkFilterTable.Checked = filterTable;
            foreach (ComboBoxEdit filterFieldEdit in m_FilterFields)
            {
                // The blank entry comes first so that a row can be left without a field.
                filterFieldEdit.Properties.Items.Add( string.Empty );
                filterFieldEdit.Properties.Items.AddRange( dbFields );
            }

            // The stored arrays may be shorter than three; any row beyond their length keeps an
            // empty field, match type 0 and an empty value.
            for (int index = 0; index < m_FilterFields.Length; ++index)
            {
                if (index < m_FilterFields.Length && index < filterField.Length)
                    m_FilterFields[index].Text = filterField[index];

                if (index < m_FilterTypes.Length)
                {
                    m_FilterTypes[index].SelectedIndex = 0;
                    if ( index < filterType.Length )
                        m_FilterTypes[index].SelectedIndex = filterType[index];
                }

                if (index < m_FilterValues.Length && index < filterValue.Length)
                    m_FilterValues[index].Text = EvaluateFilterValue.Instance.Localize( filterValue[index] );
            }
        }

        private string Normalize(int index)
        {
            string filterValue = string.Empty;
            try
            {
                filterValue = EvaluateFilterValue.Instance.Normalize(m_FilterValues[index].Text.Trim());
            }
            catch (Exception)
            {
                // do nothing
            }
            return filterValue;
        }

        private void FilterTableSetupDialog_Load(object sender, EventArgs e)
        {
            Screen screen = Screen.FromControl(this);

            // Width may grow up to the screen's working area, but height is pinned to the designed
            // height, so the dialog can only be resized horizontally.
            MaximumSize = new Size(screen.WorkingArea.Width, Size.Height);
            MinimumSize = new Size(Size.Width, Size.Height);
        }

        private void chkFilterTable_CheckedChanged(object sender, EventArgs e)
        {
            // Rows 2 and 3 are nested inside panelFilter1, so this one switch enables or disables
            // all three rows.
            panelFilter1.Enabled = chkFilterTable.Checked;
        }

        private void txtFilterValue1_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSampleFilterValue(0);
        }

        /// <summary>
        /// Evaluates with fixed sample arguments to preview the result. On success it restores the
        /// label's text colour; on any exception it clears the preview and colours the value red.
        /// </summary>
        private void UpdateSampleFilterValue(int index)
        {
            try
            {
                m_FilterSampleValues[index].Text = EvaluateFilterValue.Instance.Evaluate(EvaluateFilterValue.Instance.Normalize(m_FilterValues[index].Text.Trim()), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues, "Original File Name");
                m_FilterValues[index].Properties.Appearance.ForeColor = lblFilterField.Appearance.ForeColor;
            }
            catch (Exception)
            {
                m_FilterSampleValues[index].Text = string.Empty;
                m_FilterValues[index].Properties.Appearance.ForeColor = Color.Red;
            }
        }

        private void btnFilterValue1_Click(object sender, EventArgs e)
        {
            m_PopupField = txtFilterValue1;
            GALRANIA.Common.Utilities.ShowMenu(this, btnFilterValue1, popupMenuValue);
        }

        private void txtFilterValue2_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSampleFilterValue(1);
        }

        private void btnFilterValue2_Click(object sender, EventArgs e)
        {
            m_PopupField = txtFilterValue2;
            GALRANIA.Common.Utilities.ShowMenu(this, btnFilterValue2, popupMenuValue);
        }

        private void txtFilterValue3_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSampleFilterValue(2);
        }

        private void btnFilterValue3_Click(object sender, EventArgs e)
        {
            m_PopupField = txtFilterValue3;
            GALRANIA.Common.Utilities.ShowMenu(this, btnFilterValue3, popupMenuValue);
        }

        private void popupMenuValue_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Inserts the chosen menu item into whichever value box the last Setup click recorded.
            GALRANIA.Common.EvaluateText.UpdateText(m_PopupField, e.Item);
        }

        private void barManagerForPopupMenu_HighlightedLinkChanged(object sender, HighlightedLinkChangedEventArgs e)
        {
            GALRANIA.Common.EvaluateText.ToolTip(barManagerForPopupMenu, e.Link);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Resetting to None keeps the dialog open on an error; it becomes OK only after every
            // check passes.
            DialogResult = DialogResult.None;
            try
            {
                if ( FilterTable )
                {
                    // Checked only when filtering is on; empty values are skipped. The first value
                    // that fails to evaluate gets focus, and the outer catch shows "Invalid filter
                    // value.".
                    foreach (TextEdit filterValue in m_FilterValues)
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(filterValue.Text.Trim()))
                                EvaluateFilterValue.Instance.Evaluate(EvaluateFilterValue.Instance.Normalize(filterValue.Text.Trim()), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues, "Original File Name");
                        }
                        catch (Exception)
                        {
                            filterValue.Focus();
                            throw new Exception("Invalid filter value.");
                        }
                    }
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text);
            }
        }

        private void lstFilterField1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lstFilterField2_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
