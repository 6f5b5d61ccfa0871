/*
 * Provides a dialog for editing the progress text of the Show progress rule, together with the
 * shared progress window settings. The evaluator is chosen by browse mode. It localizes the rule's
 * text for display, normalizes it when ProgressText is read, and fills a macro popup menu. Each
 * edit refreshes a preview of the text. On OK the check boxes are written straight into the
 * ProgressSettings object passed in, while the caller reads ProgressText and Description itself.
 * Cancel leaves that object untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CB_MetaToolLib_3._3;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GALRANIA.Common;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Extract.Message.ShowProgress
{
    /// <summary>
    /// Setup of the Show progress rule: the text shown in the progress window and the settings of that window
    /// </summary>
    internal class CRuleMessageShowProgressSetupDialog : XtraForm
    {
        /// <summary>
        /// Owned by the caller and changed in place only by the OK handler.
        /// </summary>
        private readonly ProgressSettings m_ProgressSettings;
        private readonly EvaluateMacro m_Evaluator;
        private readonly bool m_Batch;
        /// <summary>
        /// The first document, or null when there are none; the preview uses only its page count.
        /// </summary>
        private readonly ICbDocument m_Document;
        /// <summary>
        /// Each index field name prefixed with "@"; the preview passes these as the field values.
        /// </summary>
        private readonly string[] m_IndexFieldValues;

        private readonly System.ComponentModel.Container components = new System.ComponentModel.Container();
        private readonly PopupMenu popupMenuText;
        private readonly LabelControl lblDescription = new LabelControl { Location = new Point(13, 15), Text = "Description:" };
        private readonly TextEdit txtDescription = new TextEdit { Location = new Point(130, 12), Size = new Size(411, 20) };
        private readonly LabelControl lblText = new LabelControl { Location = new Point(13, 41), Text = "Progress text:" };
        private readonly TextEdit txtText = new TextEdit { Location = new Point(130, 38), Size = new Size(322, 20) };
        private readonly SimpleButton btnText = new SimpleButton { Location = new Point(466, 37), Size = new Size(75, 23), Text = "Setup..." };
        private readonly LabelControl txtSampleText = new LabelControl { Location = new Point(133, 64), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(408, 20) };
        private readonly CheckEdit chkEnabled = new CheckEdit { Location = new Point(128, 88), Size = new Size(400, 19) };
        private readonly CheckEdit chkCloseDuringValidation = new CheckEdit { Location = new Point(128, 111), Size = new Size(400, 19) };
        private readonly SimpleButton btnOK = new SimpleButton { Location = new Point(377, 142), Size = new Size(75, 23), Text = "OK" };
        private readonly SimpleButton btnCancel = new SimpleButton { Location = new Point(466, 142), Size = new Size(75, 23), Text = "Cancel", DialogResult = DialogResult.Cancel };

        /// <summary>Progress text (normalized)</summary>
        internal string ProgressText
        {
            get { return m_Evaluator.Normalize(txtText.Text.Trim()); }
        }

        /// <summary>Description of the rule</summary>
        internal string Description
        {
            get { return txtDescription.Text; }
        }

        internal CRuleMessageShowProgressSetupDialog(IList<IExporter> exporters, ProgressSettings progressSettings, BrowseMode browseMode, ICbDocument[] documents, List<string> indexFieldNames, CRuleMessageShowProgress rule)
        {
            m_ProgressSettings = progressSettings;
            // True only when the browse mode is batch; it picks both the evaluator and the preview
            // overload.
            m_Batch = BrowseMode.batch == browseMode;
            // The cast gives both singletons the common type EvaluateMacro so they fit one field.
            m_Evaluator = m_Batch ? (EvaluateMacro)EvaluateDescriptionBatch.Instance : EvaluateDescriptionDocument.Instance;
            m_Document = (null != documents && 0 < documents.Length) ? documents[0] : null;
            // A null list is treated as empty. Example: "Total" becomes "@Total".
            m_IndexFieldValues = (indexFieldNames ?? new List<string>()).ConvertAll(name => "@" + name).ToArray();

            Text = "Show progress - Setup";
            ClientSize = new Size(554, 177);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            chkEnabled.Properties.Caption = "Show the progress window";
            chkCloseDuringValidation.Properties.Caption = "Close the progress window while the documents are validated";
            Controls.AddRange(new Control[] { lblDescription, txtDescription, lblText, txtText, btnText, txtSampleText, chkEnabled, chkCloseDuringValidation, btnOK, btnCancel });

            // The popup menu needs a BarManager on this form to be shown; both belong to
            // components.
            popupMenuText = new PopupMenu(components) { Manager = new BarManager(components) { Form = this } };
            // Clicking a menu item hands the item to EvaluateText.UpdateText along with txtText.
            m_Evaluator.UpdateMenu(popupMenuText, (sender, e) => EvaluateText.UpdateText(txtText, e.Item), indexFieldNames);
            btnText.Click += (sender, e) => Utilities.ShowMenu(this, btnText, popupMenuText);
            txtText.EditValueChanged += (sender, e) => UpdateSampleText();
            btnOK.Click += btnOK_Click;

            txtDescription.Text = rule.Description;
            // The stored text is normalized; it is localized for editing, and ProgressText
            // normalizes it again.
            txtText.Text = m_Evaluator.Localize(rule.Text);
            // The check boxes start from the shared settings, not from the rule.
            chkEnabled.Checked = progressSettings.Enabled;
            chkCloseDuringValidation.Checked = progressSettings.CloseDuringValidation;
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

        /// <summary>The text as the rule shows it for the first document</summary>
        private void UpdateSampleText()
        {
            try
            {
                // Example: with no documents the preview assumes 1 page; otherwise it uses the
                // first document's page count.
                int pageCount = (null == m_Document) ? 1 : m_Document.PageCount;
                // Batch preview: batch "Batch001", 12 documents, the current time, page 1 of 34.
                // Document preview: the same batch values, document number 1 and the page count
                // found above.
                txtSampleText.Text = m_Batch
                    ? EvaluateDescriptionBatch.Instance.Evaluate(ProgressText, "Batch001", 12, DateTime.Now, 1, 34, m_IndexFieldValues)
                    : EvaluateDescriptionDocument.Instance.Evaluate(ProgressText, "Batch001", 12, DateTime.Now, 1, pageCount, m_IndexFieldValues);
                // On success the text's color is reset to the label's color, which clears any
                // earlier red.
                txtText.Properties.Appearance.ForeColor = lblText.Appearance.ForeColor;
            }
            catch (Exception)
            {
                // On failure the preview is emptied and the text is shown in red; the error
                // appears only when OK is pressed.
                txtSampleText.Text = string.Empty;
                txtText.Properties.Appearance.ForeColor = Color.Red;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The result is cleared first, so a failure leaves the dialog open.
            DialogResult = DialogResult.None;
            try
            {
                // ProgressText is read before the settings are touched. If normalization throws,
                // ProgressSettings stays unchanged and the catch shows the message.
                string text = ProgressText;
                // These writes go straight into the caller's object, so they take effect even
                // though the caller reads only ProgressText and Description.
                m_ProgressSettings.Enabled = chkEnabled.Checked;
                m_ProgressSettings.CloseDuringValidation = chkCloseDuringValidation.Checked;
                DialogResult = DialogResult.OK;
            }
            catch (Exception)
            {
                // Focus moves to the text box before the fixed message is shown; the exception's
                // own message is not used.
                txtText.Focus();
                XtraMessageBox.Show("The progress text is not valid.", Text);
            }
        }
    }
}
