/*
 * Provides a dialog for editing one condition of a set field value rule: the index field to
 * compare and the value to compare it with. The value is shown in localized form and read back in
 * normalized form. Both conversions go through the evaluator chosen by browse mode. A Setup button
 * opens a popup menu whose items insert macros into the value. Every edit of the value
 * re-evaluates it with fixed numbers to refresh a preview label, and the value is turned red when
 * evaluation throws. The OK button closes the dialog through its DialogResult, without any
 * validation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CB_MetaToolLib_3._3;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GALRANIA.Common;
using VellaRel._3;

namespace CB_MetaTool.Rules.Extract.Edit.SetFieldValue
{
    /// <summary>
    /// Condition of a set field value rule: the index field compared and the value it is compared with
    /// </summary>
    internal class ConditionSetupDialog : XtraForm
    {
        /// <summary>
        /// The browse mode picks the evaluator, both for converting the value and for the preview.
        /// </summary>
        private readonly BrowseMode m_BrowseMode;
        private readonly string m_JobName;
        private readonly string m_BatchName;
        private readonly string m_OriginalFileName;
        /// <summary>
        /// Each index field name prefixed with "@"; the preview passes these as the field values.
        /// </summary>
        private readonly string[] m_IndexFieldValues;
        /// <summary>
        /// Fixed when the dialog is created, so the preview time does not move between edits.
        /// </summary>
        private readonly DateTime m_SetupStart = DateTime.Now;

        private readonly System.ComponentModel.Container components = new System.ComponentModel.Container();
        private readonly BarManager barManagerForPopupMenu;
        private readonly PopupMenu popupMenuValue;
        private readonly LabelControl lblIndexField = new LabelControl { Location = new Point(13, 11), Text = "If index field:" };
        private readonly ComboBoxEdit lstIndexField = new ComboBoxEdit { Location = new Point(155, 8), Size = new Size(387, 20) };
        private readonly LabelControl lblValue = new LabelControl { Location = new Point(13, 37) };
        private readonly TextEdit txtValue = new TextEdit { Location = new Point(155, 34), Size = new Size(298, 20) };
        private readonly SimpleButton btnValue = new SimpleButton { Location = new Point(467, 33), Size = new Size(75, 23), Text = "Setup..." };
        private readonly LabelControl txtSampleValue = new LabelControl { Location = new Point(158, 60), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(214, 64) };
        private readonly SimpleButton btnOK = new SimpleButton { Location = new Point(378, 95), Size = new Size(75, 23), Text = "OK", DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Location = new Point(467, 95), Size = new Size(75, 23), Text = "Cancel", DialogResult = DialogResult.Cancel };

        /// <summary>Index field compared</summary>
        internal string ConditionField
        {
            get { return lstIndexField.Text; }
            set { lstIndexField.Text = value; }
        }

        /// <summary>Value compared with (normalized)</summary>
        internal string ConditionSetup
        {
            // Trims before normalizing; the preview reads this same property, so any exception
            // from it also turns the value red.
            get { return Evaluator().Normalize(txtValue.Text.Trim()); }
            // Setting this after construction changes txtValue, whose change handler refreshes the
            // preview.
            set { txtValue.Text = Evaluator().Localize(value); }
        }

        internal ConditionSetupDialog(BrowseMode browseMode, string jobName, string batchName, string originalFileName, CRuleEditSetFieldValue.ApplyCondition condition, List<string> indexFieldNames)
        {
            m_BrowseMode = browseMode;
            m_JobName = jobName;
            m_BatchName = batchName;
            m_OriginalFileName = originalFileName;
            // A null list is treated as empty. Example: "Total" becomes "@Total".
            m_IndexFieldValues = (indexFieldNames ?? new List<string>()).ConvertAll(name => "@" + name).ToArray();

            Text = "Condition - Setup";
            ClientSize = new Size(554, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // The condition is used as an index into this table, so it must lie between 0 and 8;
            // values 0 to 2 give a label of ":" alone. Example: 3 gives "is equal to:".
            lblValue.Text = new[] { "", "", "", "is equal to", "is not equal to", "is greater than", "is greater than or equal to", "is less than", "is less than or equal to" }[(int)condition] + ":";
            lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Unlike the line above, a null list is guarded here and simply adds no items.
            if (null != indexFieldNames)
                lstIndexField.Properties.Items.AddRange(indexFieldNames);
            Controls.AddRange(new Control[] { lblIndexField, lstIndexField, lblValue, txtValue, btnValue, txtSampleValue, btnOK, btnCancel });

            // The popup menu needs a BarManager attached to this form to be shown. Both belong to
            // components and are disposed with the dialog.
            barManagerForPopupMenu = new BarManager(components) { Form = this };
            popupMenuValue = new PopupMenu(components);
            popupMenuValue.Manager = barManagerForPopupMenu;
            // Clicking a menu item hands the item to EvaluateText.UpdateText along with txtValue.
            Evaluator().UpdateMenu(popupMenuValue, (sender, e) => EvaluateText.UpdateText(txtValue, e.Item), indexFieldNames);
            btnValue.Click += (sender, e) => Utilities.ShowMenu(this, btnValue, popupMenuValue);
            txtValue.EditValueChanged += (sender, e) => UpdateSampleValue();
        }

        /// <summary>
        /// Disposes the container, and with it the bar manager and popup menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>The evaluator of the rule's values: the batch one while separating (as the rule applies it)</summary>
        private EvaluateSetFieldValue Evaluator()
        {
            // The same choice is made in UpdateSampleValue, so the stored value and the preview
            // use the same evaluator.
            return (BrowseMode.Batch == m_BrowseMode) ? EvaluateSetFieldBatchValue.Instance : EvaluateSetFieldValue.Instance;
        }

        private void UpdateSampleValue()
        {
            try
            {
                // The batch evaluator takes one more number argument than the other one. Both get
                // line number 1, fixed numbers, the setup start time and the "@" field values.
                txtSampleValue.Text = (BrowseMode.Batch == m_BrowseMode)
                    ? EvaluateSetFieldBatchValue.Instance.Evaluate(ConditionSetup, 1, m_JobName, m_BatchName, 13579, 54321, 36791, m_SetupStart, 49384, 12345, 456, 228, m_IndexFieldValues, m_OriginalFileName)
                    : EvaluateSetFieldValue.Instance.Evaluate(ConditionSetup, 1, m_JobName, m_BatchName, 13579, 54321, 36791, m_SetupStart, 12345, 456, 228, m_IndexFieldValues, m_OriginalFileName);
                // On success the value's color is reset to the label's color, which clears any
                // earlier red.
                txtValue.Properties.Appearance.ForeColor = lblValue.Appearance.ForeColor;
            }
            catch (Exception)
            {
                // On failure the preview is emptied and the value is shown in red; no message box
                // appears.
                txtSampleValue.Text = string.Empty;
                txtValue.Properties.Appearance.ForeColor = Color.Red;
            }
        }
    }
}
