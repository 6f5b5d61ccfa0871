/*
 * Edits a SoftekSettings object in a three-tab form: the constructor copies every setting into the
 * controls, and OK copies them back. Save writes into the same object that the constructor stored,
 * so the caller sees the changes in its own instance and doesn't get a new one. Checked-list
 * settings are stored in two ways. Each barcode type has its own boolean tied to a fixed item
 * index. Unread-barcode and scan-direction choices are packed into one integer bit mask.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CB_MetaTool.Barcode
{
    public partial class BarcodeOptionsSetupDialog : XtraForm
    {
		#region Private Variables

		/// <summary>
		/// Static, so the field holds whichever settings object the most recent constructor
		/// received. Save targets that object.
		/// </summary>
		private static SoftekSettings m_SoftekSettings;

		#endregion

		#region Display And Validation Of The Dialog

		/// <summary>
		/// Each lstTypes index must match the item order in the designer list, for example 0 is
		/// Codabar and 17 is Patch codes. Reordering the items there without changing both this
		/// method and Save would cross-wire the flags.
		/// </summary>
		private void Display(SoftekSettings settings)
		{
			//Type array is 0-based
			CheckListItem(lstTypes, 0, settings.ReadCodabar);
			CheckListItem(lstTypes, 1, settings.ReadCode25);
			CheckListItem(lstTypes, 2, settings.ReadCode25ni);
			CheckListItem(lstTypes, 3, settings.ReadCode39);
			CheckListItem(lstTypes, 4, settings.ExtendedCode39);
			CheckListItem(lstTypes, 5, settings.ReadCode93);
			CheckListItem(lstTypes, 6, settings.ReadCode128);
			CheckListItem(lstTypes, 7, settings.ReadShortCode128);
			CheckListItem(lstTypes, 8, settings.ReadDatabar);
			CheckListItem(lstTypes, 9, settings.ReadDataMatrix);
			CheckListItem(lstTypes, 10, settings.ReadEAN8);
			CheckListItem(lstTypes, 11, settings.ReadEAN13);
			CheckListItem(lstTypes, 12, settings.ReadMicroPDF417);
			CheckListItem(lstTypes, 13, settings.ReadPDF417);
			CheckListItem(lstTypes, 14, settings.ReadQRCode);
			CheckListItem(lstTypes, 15, settings.ReadUPCA);
			CheckListItem(lstTypes, 16, settings.ReadUPCE);
			CheckListItem(lstTypes, 17, settings.ReadPatchCodes);
            chkAllowDuplicateValues.Checked = settings.AllowDuplicateValues;
            chkBarcodesAtTopOfPage.Checked = settings.BarcodesAtTopOfPage;
            chkCode25Checksum.Checked = settings.Code25Checksum;
            chkCode39Checksum.Checked = settings.Code39Checksum;
            chkCode39NeedStartStop.Checked = settings.Code39NeedStartStop;
            txtColorProcessingLevel.Value = settings.ColorProcessingLevel;
            txtColorThreshold.Value = settings.ColorThreshold;
            chkConvertUPCEToEAN13.Checked = settings.ConvertUPCEToEAN13;
            chkDespeckle.Checked = settings.Despeckle;
            // The stored integer is the position in the Raw/Quoted/Unicode/UTF-8 list, not a code
            // page. Save reads SelectedIndex back, so the round trip keeps the same number.
            lstEncoding.SelectedIndex = settings.Encoding;
            chkErrorCorrection.Checked = settings.ErrorCorrection;
			txtFastScanLineJump.Value = settings.FastScanLineJump;
			txtGammaCorrection.Value = settings.GammaCorrection;
			txtLineJump.Value = settings.LineJump;
            txtMaxBarcodesPerPage.Value = settings.MaxBarcodesPerPage;
            txtMaxLength.Value = settings.MaxLength;
            chkMedianFilter.Checked = settings.MedianFilter;
            txtMinLength.Value = settings.MinLength;
			txtMinOccurrence.Value = settings.MinOccurrence;
			txtMinSeparation.Value = settings.MinSeparation;
			txtMinSpaceBarWidth.Value = settings.MinSpaceBarWidth;
            chkMultipleRead.Checked = settings.MultipleRead;
			txtNoiseReduction.Value = settings.NoiseReduction;
			txtPattern.Text = settings.Pattern;
			txtPrefOccurrence.Value = settings.PrefOccurrence;
			txtQuietZoneSize.Value = settings.QuietZoneSize;
            chkReadNumeric.Checked = settings.ReadNumeric;
			// Unpacks a bit mask in which item i corresponds to bit 2^i. See CheckList.
			CheckList(lstReportUnreadBarcodes, settings.ReportUnreadBarcodes);
			CheckList(lstScanDirection, settings.ScanDirection);
			txtShortCode128MinLength.Value = settings.ShortCode128MinLength;
			chkShowCheckDigit.Checked = settings.ShowCheckDigit;
			lstShowCodabarStartStop.SelectedIndex = settings.ShowCodabarStartStop;
            chkSkewedDatamatrix.Checked = settings.SkewedDatamatrix;
            chkSkewedLinear.Checked = settings.SkewedLinear;
			txtSkewLineJump.Value = settings.SkewLineJump;
			// The index selects from the six fixed angle items, so 2 shows "21°".
			lstSkewTolerance.SelectedIndex = settings.SkewTolerance;
			txtTimeOut.Value = settings.TimeOut;
			chkUseFastScan.Checked = settings.UseFastScan;
			chkUseOverSampling.Checked = settings.UseOverSampling;
		}

        /// <summary>
        /// Mirrors Display field for field. Any setting added to one method must be added to the
        /// other, or it will be shown but never saved, or saved from a control that was never
        /// filled.
        /// </summary>
        private void Save(SoftekSettings readerSettings)
        {
			readerSettings.ReadCodabar = ListItemCheck(lstTypes, 0);
			readerSettings.ReadCode25 = ListItemCheck(lstTypes, 1);
			readerSettings.ReadCode25ni = ListItemCheck(lstTypes, 2);
			readerSettings.ReadCode39 = ListItemCheck(lstTypes, 3);
			readerSettings.ExtendedCode39 = ListItemCheck(lstTypes, 4);
			readerSettings.ReadCode93 = ListItemCheck(lstTypes, 5);
			readerSettings.ReadCode128 = ListItemCheck(lstTypes, 6);
			readerSettings.ReadShortCode128 = ListItemCheck(lstTypes, 7);
			readerSettings.ReadDatabar = ListItemCheck(lstTypes, 8);
			readerSettings.ReadDataMatrix = ListItemCheck(lstTypes, 9);
			readerSettings.ReadEAN8 = ListItemCheck(lstTypes, 10);
			readerSettings.ReadEAN13 = ListItemCheck(lstTypes, 11);
			readerSettings.ReadMicroPDF417 = ListItemCheck(lstTypes, 12);
			readerSettings.ReadPDF417 = ListItemCheck(lstTypes, 13);
			readerSettings.ReadQRCode = ListItemCheck(lstTypes, 14);
			readerSettings.ReadUPCA = ListItemCheck(lstTypes, 15);
			readerSettings.ReadUPCE = ListItemCheck(lstTypes, 16);
			readerSettings.ReadPatchCodes = ListItemCheck(lstTypes, 17);
            readerSettings.AllowDuplicateValues = chkAllowDuplicateValues.Checked;
            readerSettings.BarcodesAtTopOfPage = chkBarcodesAtTopOfPage.Checked;
            readerSettings.Code25Checksum = chkCode25Checksum.Checked;
            readerSettings.Code39Checksum = chkCode39Checksum.Checked;
            readerSettings.Code39NeedStartStop = chkCode39NeedStartStop.Checked;
            // The spin edits hold decimals. Their masks allow only whole numbers, so the
            // conversion to int keeps the shown value.
            readerSettings.ColorProcessingLevel = Convert.ToInt32(txtColorProcessingLevel.Value);
			readerSettings.ColorThreshold = Convert.ToInt32(txtColorThreshold.Value);
            readerSettings.ConvertUPCEToEAN13 = chkConvertUPCEToEAN13.Checked;
            readerSettings.Despeckle = chkDespeckle.Checked;
			readerSettings.Encoding = lstEncoding.SelectedIndex;
            readerSettings.ErrorCorrection = chkErrorCorrection.Checked;
			readerSettings.FastScanLineJump = Convert.ToInt32(txtFastScanLineJump.Value);
			readerSettings.GammaCorrection = Convert.ToInt32(txtGammaCorrection.Value);
			readerSettings.LineJump = Convert.ToInt32(txtLineJump.Value);
            readerSettings.MaxBarcodesPerPage = Convert.ToInt32(txtMaxBarcodesPerPage.Value);
            readerSettings.MaxLength = Convert.ToInt32(txtMaxLength.Value);
            readerSettings.MedianFilter = chkMedianFilter.Checked;
            readerSettings.MinLength = Convert.ToInt32(txtMinLength.Value);
			readerSettings.MinOccurrence = Convert.ToInt32(txtMinOccurrence.Value);
			readerSettings.MinSeparation = Convert.ToInt32(txtMinSeparation.Value);
            readerSettings.MinSpaceBarWidth = Convert.ToInt32(txtMinSpaceBarWidth.Value);
            readerSettings.MultipleRead = chkMultipleRead.Checked;
			readerSettings.NoiseReduction = Convert.ToInt32(txtNoiseReduction.Value);
            readerSettings.Pattern = txtPattern.Text;
			readerSettings.PrefOccurrence = Convert.ToInt32(txtPrefOccurrence.Value);
			readerSettings.QuietZoneSize = Convert.ToInt32(txtQuietZoneSize.Value);
			readerSettings.ReadNumeric = chkReadNumeric.Checked;
			// Repacks the checked items into the same bit layout that CheckList reads.
			readerSettings.ReportUnreadBarcodes = ListCheck(lstReportUnreadBarcodes);
			readerSettings.ScanDirection = ListCheck(lstScanDirection);
			readerSettings.ShortCode128MinLength = Convert.ToInt32(txtShortCode128MinLength.Value);
			readerSettings.ShowCheckDigit = chkShowCheckDigit.Checked;
			readerSettings.ShowCodabarStartStop = lstShowCodabarStartStop.SelectedIndex;
            readerSettings.SkewedDatamatrix = chkSkewedDatamatrix.Checked;
            readerSettings.SkewedLinear = chkSkewedLinear.Checked;
			readerSettings.SkewLineJump = Convert.ToInt32(txtSkewLineJump.Value);
			readerSettings.SkewTolerance = lstSkewTolerance.SelectedIndex;
			readerSettings.TimeOut = Convert.ToInt32(txtTimeOut.Value);
			readerSettings.UseFastScan = chkUseFastScan.Checked;
			readerSettings.UseOverSampling = chkUseOverSampling.Checked;
		}

		/// <summary>
		/// Throws if line is outside the item list, so the indices in Display and Save depend on
		/// the designer's 18 items.
		/// </summary>
		private static bool ListItemCheck(CheckedComboBoxEdit list, int line)
		{
			return (list.Properties.Items[line].CheckState == CheckState.Checked);
		}

		/// <summary>
		/// Builds the mask by doubling bit for each item. If items 0 and 2 of lstScanDirection are
		/// checked, the result is 1 + 4 = 5.
		/// </summary>
		private static int ListCheck(CheckedComboBoxEdit list)
		{
			int value = 0;
			int bit = 1;
			for (int i = 0; i < list.Properties.Items.Count; i++)
			{
				if (list.Properties.Items[i].CheckState == CheckState.Checked)
					value += bit;
				bit *= 2;
			}
			return value;
		}

		/// <summary>
		/// The boolean maps only to Checked or Unchecked, never to the indeterminate state.
		/// </summary>
		private static void CheckListItem(CheckedComboBoxEdit list, int line, bool value)
		{
			list.Properties.Items[line].CheckState = (value ? CheckState.Checked : CheckState.Unchecked);
		}

		/// <summary>
		/// Reads the lowest bit and then halves the value, once per item. For 5: item 0 is checked
		/// and value becomes 2, item 1 is unchecked and value becomes 1, item 2 is checked and
		/// value becomes 0, item 3 is unchecked. Bits above the item count are ignored. A negative
		/// value leaves every item unchecked, because value % 2 is never 1 for it.
		/// </summary>
		private static void CheckList(CheckedComboBoxEdit list, int value)
		{
			for (int i = 0; i < list.Properties.Items.Count; i++)
			{
				list.Properties.Items[i].CheckState = ((value % 2) == 1 ? CheckState.Checked : CheckState.Unchecked);
				value /= 2;
			}
		}
		#endregion

		#region Form Events

		internal BarcodeOptionsSetupDialog(SoftekSettings softekSettings)
        {
			m_SoftekSettings = softekSettings;
            // Must run before Display, because the controls that Display fills are created here.
            InitializeComponent();
			Display(m_SoftekSettings);
        }

        /// <summary>
        /// Locks the height by making the minimum and maximum heights equal, so the user can only
        /// resize horizontally. The width is capped at 1000 or the screen width, and the form is
        /// then centred horizontally in the working area. For example, a working area starting at 0
        /// and 1920 wide gives Width 1000 and Left (1920 - 1000) / 2 = 460.
        /// </summary>
        private void BarcodeOptionsSetupDialog_Load(object sender, EventArgs e)
        {
            Screen screen = Screen.FromControl(this);
            MaximumSize = new System.Drawing.Size(screen.WorkingArea.Width, this.Size.Height);
			// Taken from the designed size before Width changes, so the form can't shrink below
			// its layout.
			MinimumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);
			Width = Math.Min(1000, MaximumSize.Width);
			Left = screen.WorkingArea.Left + (MaximumSize.Width - Width) / 2;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Reset first so that a failure in the steps below leaves the modal form open with the
            // user's edits intact.
            DialogResult = DialogResult.None;
            try
            {
                CheckSettings();
                Save(m_SoftekSettings);
                // Reached only when both calls return without throwing, and it closes the modal
                // dialog with OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception x)
            {
                // Shows the exception text with the form caption as title. The settings object
                // keeps any fields that Save had already assigned before the throw.
                XtraMessageBox.Show(x.Message, Text);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs before Save. An exception thrown here blocks the save and is reported by
        /// btnOK_Click.
        /// </summary>
        private void CheckSettings()
        {
        }

		#endregion

		#region Open Help Links

		private void btnHelpStandard_Click(object sender, EventArgs e)
		{
			// Passes a documentation address to Process.Start. The address fragment differs for
			// each tab's Help button and selects the matching section.
			System.Diagnostics.Process.Start("https://www.metatool-docs.example/metatool/metatool-help/extraction/060-510/#11");
		}

		private void btnHelpAdvanced_Click(object sender, EventArgs e)
		{
			// Same page as the Standard tab, with the fragment for the Advanced section.
			System.Diagnostics.Process.Start("https://www.metatool-docs.example/metatool/metatool-help/extraction/060-510/#12");
		}

		private void btnHelpReturnedValues_Click(object sender, EventArgs e)
		{
			// Same page again, with the fragment for the Returned Values section.
			System.Diagnostics.Process.Start("https://www.metatool-docs.example/metatool/metatool-help/extraction/060-510/#13");
		}
		#endregion
	}
}
