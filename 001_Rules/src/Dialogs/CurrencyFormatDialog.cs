/*
 * Lets the user edit a currency format in the dialog's controls and returns it as a
 * NumberFormatInfo. The CurrencyFormat setter fills the controls from a given format, and the
 * getter builds a new format from the current culture, overwrites its currency fields from the
 * controls and copies the separators and digit count into the plain number fields. Reset reloads
 * the culture defaults through the same setter, and OK closes the dialog with an OK result.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace VellaRel._3.Dialogs
{
    public partial class CurrencyFormatDialog : XtraForm
    {
        internal NumberFormatInfo CurrencyFormat
        {
            get
            {
                // A CultureInfo created by name gives a writable NumberFormat, so the assignments
                // below can change it.
                var format = new CultureInfo(CultureInfo.CurrentCulture.Name).NumberFormat;
                format.CurrencySymbol = txtCurrencySymbol.Text;
                format.CurrencyDecimalSeparator = txtDecimalSeparator.Text;
                format.CurrencyDecimalDigits = (int)txtDecimals.Value;
                format.CurrencyGroupSeparator = txtDigitGroupingSymbol.Text;
                // List positions match the .NET pattern numbers: 0–3 for positive and 0–15 for
                // negative.
                format.CurrencyPositivePattern = lstPositiveFormat.SelectedIndex;
                format.CurrencyNegativePattern = lstNegativeFormat.SelectedIndex;
                // Plain number formatting with this object then uses the same separators and digit
                // count as currency.
                format.NumberDecimalSeparator = format.CurrencyDecimalSeparator;
                format.NumberDecimalDigits = format.CurrencyDecimalDigits;
                format.NumberGroupSeparator = format.CurrencyGroupSeparator;
                return format;
            }
            set
            {
                txtCurrencySymbol.Text = value.CurrencySymbol;
                txtDecimalSeparator.Text = value.CurrencyDecimalSeparator;
                txtDecimals.Value = value.CurrencyDecimalDigits;
                txtDigitGroupingSymbol.Text = value.CurrencyGroupSeparator;
                lstPositiveFormat.SelectedIndex = value.CurrencyPositivePattern;
                lstNegativeFormat.SelectedIndex = value.CurrencyNegativePattern;
            }
        }

        public CurrencyFormatDialog()
        {
            InitializeComponent();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            CurrencyFormat = new CultureInfo(CultureInfo.CurrentCulture.Name).NumberFormat;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.docs-vendor.example/metatool/metatool-help/extraction/060-780/#02-02");
        }
    }
}
