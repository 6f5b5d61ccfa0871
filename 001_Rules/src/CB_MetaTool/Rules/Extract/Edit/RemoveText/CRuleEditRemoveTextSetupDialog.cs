/*
 * Builds the Remove text setup dialog entirely in code. It places controls at fixed positions and
 * fills them from the rule passed in. Its read-only properties return whatever the controls hold
 * at the moment they are read, which the rule's Setup does after OK. The OK handler keeps the
 * dialog open until an index field is selected and at least one text has been entered.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CB_MetaTool.Rules.Extract.Edit.RemoveText
{
    /// <summary>
    /// Setup of the Remove text rule: the index field and the texts removed from it
    /// </summary>
    internal class CRuleEditRemoveTextSetupDialog : XtraForm
    {
        private readonly LabelControl lblDescription = new LabelControl { Location = new Point(13, 15), Text = "Description:" };
        private readonly TextEdit txtDescription = new TextEdit { Location = new Point(130, 12), Size = new Size(411, 20) };
        private readonly LabelControl lblIndexField = new LabelControl { Location = new Point(13, 41), Text = "Index field:" };
        private readonly ComboBoxEdit lstIndexField = new ComboBoxEdit { Location = new Point(130, 38), Size = new Size(411, 20) };
        private readonly LabelControl lblTexts = new LabelControl { Location = new Point(13, 68), Text = "Remove:" };
        /// <summary>
        /// Holds the list of texts to remove; it is given the index field names and the rule's
        /// texts in the constructor.
        /// </summary>
        private readonly Controls.RemoveText tableRemove = new Controls.RemoveText { Location = new Point(109, 64), Width = 432 };
        private readonly CheckEdit chkWholeWord = new CheckEdit { Location = new Point(128, 186), Size = new Size(200, 19) };
        private readonly CheckEdit chkCaseSensitive = new CheckEdit { Location = new Point(128, 209), Size = new Size(200, 19) };
        private readonly SimpleButton btnOK = new SimpleButton { Location = new Point(377, 240), Size = new Size(75, 23), Text = "OK" };
        /// <summary>
        /// Cancel closes the dialog through its own DialogResult. OK has none and relies on the
        /// click handler to set one.
        /// </summary>
        private readonly SimpleButton btnCancel = new SimpleButton { Location = new Point(466, 240), Size = new Size(75, 23), Text = "Cancel", DialogResult = DialogResult.Cancel };

        /// <summary>
        /// These are live reads of the controls, not copies taken when OK is pressed.
        /// </summary>
        internal string IndexFieldName { get { return lstIndexField.Text; } }
        internal string[] Texts { get { return tableRemove.Texts; } }
        internal bool WholeWord { get { return chkWholeWord.Checked; } }
        internal bool CaseSensitive { get { return chkCaseSensitive.Checked; } }
        internal string Description { get { return txtDescription.Text; } }

        internal CRuleEditRemoveTextSetupDialog(List<string> indexFieldNames, CRuleEditRemoveText rule)
        {
            Text = "Remove text - Setup";
            ClientSize = new Size(554, 275);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            chkWholeWord.Properties.Caption = "Whole words only";
            chkCaseSensitive.Properties.Caption = "Case sensitive";
            // Disabling the text editor means a field can only be picked from the list, not typed.
            lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            lstIndexField.Properties.Items.AddRange(indexFieldNames);
            Controls.AddRange(new Control[] { lblDescription, txtDescription, lblIndexField, lstIndexField, lblTexts, tableRemove, chkWholeWord, chkCaseSensitive, btnOK, btnCancel });
            btnOK.Click += btnOK_Click;

            tableRemove.IndexFieldNames = indexFieldNames;
            // The stored name is shown as the combo text. OK still tests SelectedIndex, so a name
            // that matches no entry in the list will not pass.
            lstIndexField.Text = rule.IndexFieldName;
            tableRemove.Texts = rule.Texts;
            chkWholeWord.Checked = rule.WholeWord;
            chkCaseSensitive.Checked = rule.CaseSensitive;
            txtDescription.Text = rule.Description;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The result is cleared first, so any failed check leaves the dialog open. Only the
            // last step of the try block sets OK.
            DialogResult = DialogResult.None;
            try
            {
                // A SelectedIndex of -1 means no entry of the list is selected. Focus moves to the
                // list before the message appears.
                if (-1 == lstIndexField.SelectedIndex)
                {
                    lstIndexField.Focus();
                    // Each failed check throws its message so that the single catch shows it in
                    // one message box titled with the dialog's caption.
                    throw new Exception("Please select the index field to be modified.");
                }
                // Texts comes from the table control; an empty array means there is nothing to
                // remove.
                if (0 == Texts.Length)
                    throw new Exception("Please type the text to be removed.");
                DialogResult = DialogResult.OK;
            }
            catch (Exception error)
            {
                XtraMessageBox.Show(error.Message, Text);
            }
        }
    }
}
