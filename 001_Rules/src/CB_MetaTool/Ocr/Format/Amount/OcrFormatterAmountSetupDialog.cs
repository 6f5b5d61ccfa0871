/*
 * Lets the user set the decimal separator of the Amount format and shows, beside an example text,
 * what OcrFormatterAmount.Format makes of it. The caller sets DecimalSeparator and Example, shows
 * the dialog, and reads both properties back after OK. Each change to either edit recomputes the
 * output label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CB_MetaTool.Ocr.Format.Amount
{
    /// <summary>
    /// Setup of the Amount format of the OCR: the decimal separator and an example to try it on
    /// </summary>
    public class OcrFormatterAmountSetupDialog : XtraForm
    {
        /// <summary>
        /// These are created with the form, so the properties can be set before it is shown.
        /// </summary>
        private readonly TextEdit txtDecimalSeparator = new TextEdit();
        private readonly TextEdit txtSampleSource = new TextEdit();
        private readonly LabelControl txtSampleOutput = new LabelControl();

        /// <summary>
        /// Setting this raises EditValueChanged, which refreshes the example output.
        /// </summary>
        internal string DecimalSeparator
        {
            get { return txtDecimalSeparator.Text; }
            set { txtDecimalSeparator.Text = value; }
        }

        internal string Example
        {
            get { return txtSampleSource.Text; }
            set { txtSampleSource.Text = value; }
        }

        public OcrFormatterAmountSetupDialog()
        {
            // Each button closes the dialog with its DialogResult; Enter and Escape reach them
            // through AcceptButton and CancelButton.
            SimpleButton btnOK = new SimpleButton { Text = "OK", Location = new Point(228, 70), Size = new Size(75, 23), DialogResult = DialogResult.OK };
            SimpleButton btnCancel = new SimpleButton { Text = "Cancel", Location = new Point(309, 70), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            txtDecimalSeparator.Location = new Point(122, 12);
            txtDecimalSeparator.Size = new Size(40, 20);
            txtSampleSource.Location = new Point(122, 38);
            txtSampleSource.Size = new Size(120, 20);
            txtSampleOutput.Location = new Point(252, 41);
            txtDecimalSeparator.EditValueChanged += (s, e) => UpdateSampleOutput();
            txtSampleSource.EditValueChanged += (s, e) => UpdateSampleOutput();
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "Decimal separator:", Location = new Point(13, 15) }, txtDecimalSeparator,
                new LabelControl { Text = "Example:", Location = new Point(13, 41) }, txtSampleSource, txtSampleOutput, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(396, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Format Amount - Setup";
        }

        /// <summary>
        /// Passes false as the second argument of Format, with the separator exactly as typed, even
        /// when it is empty.
        /// </summary>
        private void UpdateSampleOutput()
        {
            txtSampleOutput.Text = OcrFormatterAmount.Format(txtSampleSource.Text, false, txtDecimalSeparator.Text);
        }
    }
}
