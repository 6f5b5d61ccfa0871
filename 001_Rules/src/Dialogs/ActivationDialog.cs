using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GALRANIA.Common;
using Kofax.Eclipse.Base;

namespace VellaRel._3.Dialogs
{
    /// <summary>
    /// Shows the Id of the Kofax Express installation and takes the activation code made for it;
    /// the code is checked by ExportConnectorSettings and kept only if it is valid
    /// </summary>
    internal class ActivationDialog : XtraForm
    {
        /// <summary>
        /// Activation code
        /// </summary>
        private readonly TextEdit txtActivationCode = new TextEdit();

        /// <summary>
        /// License data of Kofax Express
        /// </summary>
        private readonly IApplication m_LicenseData;

        /// <summary>
        /// Activation code shown
        /// </summary>
        internal string ActivationCode
        {
            // Write-only; it pre-fills the code box.
            set { txtActivationCode.Text = value; }
        }

        /// <summary>
        /// New instance
        /// </summary>
        /// <param name="licenseData">License data of Kofax Express</param>
        internal ActivationDialog(IApplication licenseData)
        {
            m_LicenseData = licenseData;
            Text = "Activate " + ExportConnector.StringId;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 150);
            LabelControl lblExpressId = new LabelControl { Text = "Kofax Express Id:", Location = new Point(12, 16), AutoSize = true };
            // The Express Id is shown read-only so the user can pass it on to get a code made for
            // it.
            TextEdit txtExpressId = new TextEdit { Text = ExportConnectorSettings.Instance.ExpressId, Location = new Point(130, 12), Width = 278 };
            txtExpressId.Properties.ReadOnly = true;
            LabelControl lblActivationCode = new LabelControl { Text = "Activation code:", Location = new Point(12, 52), AutoSize = true };
            txtActivationCode.Location = new Point(130, 48);
            txtActivationCode.Width = 278;
            SimpleButton btnOK = new SimpleButton { Text = "Activate", Location = new Point(252, 110) };
            // OK has no DialogResult, so the dialog stays open until btnOK_Click accepts a code.
            btnOK.Click += btnOK_Click;
            SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(333, 110) };
            Controls.AddRange(new Control[] { lblExpressId, txtExpressId, lblActivationCode, txtActivationCode, btnOK, btnCancel });
            // Enter tries activation and Esc cancels.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // Focus starts in the code box.
            ActiveControl = txtActivationCode;
        }

        /// <summary>
        /// Checks the activation code; a valid one is saved and closes the dialog
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Load throws on an invalid code. Save runs only after Load succeeds, so an
                // invalid code is never stored.
                ExportConnectorSettings.Instance.Load(txtActivationCode.Text, m_LicenseData.SerialNumber, Utilities.LicenseLevel(m_LicenseData));
                ExportConnectorSettings.Instance.Save();
                DialogResult = DialogResult.OK;
            }
            catch (Exception x)
            {
                // The error is shown under the dialog's title and the dialog stays open for
                // another try.
                XtraMessageBox.Show(x.Message, Text);
            }
        }
    }
}
