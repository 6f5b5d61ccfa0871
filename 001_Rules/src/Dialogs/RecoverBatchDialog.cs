using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VellaRel._3.Dialogs
{
    /// <summary>
    /// Asks what to do with the batch saved when its last export failed: OK recovers it and validates it again,
    /// Yes recovers it as it was saved, Ignore exports the batch of Kofax Express instead
    /// </summary>
    internal class RecoverBatchDialog : XtraForm
    {
        /// <summary>
        /// New instance
        /// </summary>
        internal RecoverBatchDialog()
        {
            Text = ExportConnector.StringId + " - Recover batch";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(460, 110);
            LabelControl lblMessage = new LabelControl { Text = "The last export of this batch failed and the batch was saved." + System.Environment.NewLine + "Do you want to recover the saved batch?", Location = new Point(12, 16), AutoSize = true };
            SimpleButton btnRecover = new SimpleButton { Text = "Recover", DialogResult = DialogResult.Yes, Location = new Point(12, 70), Width = 130 };
            SimpleButton btnValidate = new SimpleButton { Text = "Recover and validate", DialogResult = DialogResult.OK, Location = new Point(150, 70), Width = 150 };
            SimpleButton btnIgnore = new SimpleButton { Text = "Ignore saved batch", DialogResult = DialogResult.Ignore, Location = new Point(308, 70), Width = 140 };
            Controls.AddRange(new Control[] { lblMessage, btnRecover, btnValidate, btnIgnore });
            AcceptButton = btnRecover;
            CancelButton = btnIgnore;
        }
    }
}
