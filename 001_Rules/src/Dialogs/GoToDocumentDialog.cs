using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VellaRel._3.Dialogs
{
    /// <summary>
    /// Asks for the number of the document to go to
    /// </summary>
    internal class GoToDocumentDialog : XtraForm
    {
        /// <summary>
        /// Number
        /// </summary>
        private readonly SpinEdit spnNumber = new SpinEdit();

        /// <summary>
        /// Document number (1-based)
        /// </summary>
        internal int DocumentNumber
        {
            get { return (int)spnNumber.Value; }
        }

        /// <summary>
        /// New instance
        /// </summary>
        /// <param name="count">Number of documents</param>
        internal GoToDocumentDialog(int count)
            : this(count, "Go to Document", "Document")
        {
        }

        /// <summary>
        /// New instance
        /// </summary>
        /// <param name="count">Highest number</param>
        /// <param name="caption">Caption</param>
        /// <param name="label">What is numbered</param>
        protected GoToDocumentDialog(int count, string caption, string label)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(270, 90);
            LabelControl lblNumber = new LabelControl { Text = string.Format("{0} (1 - {1}):", label, count), Location = new Point(12, 16), AutoSize = true };
            spnNumber.Properties.MinValue = 1;
            spnNumber.Properties.MaxValue = count;
            spnNumber.Location = new Point(160, 12);
            spnNumber.Width = 95;
            SimpleButton btnOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(99, 52) };
            SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(180, 52) };
            Controls.AddRange(new Control[] { lblNumber, spnNumber, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
