using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace CB_MetaTool.Barcode
{
    partial class BarcodeOptionsSetupDialog
    {
        private System.ComponentModel.IContainer components;
        private XtraTabControl tabSettings;
		private XtraTabPage tabStandard;
		private XtraTabPage tabAdvanced;
		private XtraTabPage tabReturnedValues;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private GroupControl grpStandardBarcode;
        private LabelControl lblShortCode128MinLength;
		private CheckedComboBoxEdit lstTypes;
        private LabelControl lblTypes;
        private CheckEdit chkMultipleRead;
        private CheckEdit chkCode39NeedStartStop;
        private CheckEdit chkCode39Checksum;
        private CheckEdit chkCode25Checksum;
        private SpinEdit txtShortCode128MinLength;
        private PictureEdit tipMultipleRead;
        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private PictureEdit tipConfidence;
		private LabelControl lblConfidence;
        private SpinEdit txtMaxBarcodesPerPage;
        private PictureEdit tipMaxBarcodesPerPage;
        private LabelControl lblMaxBarcodesPerPage;
		private SpinEdit txtMinOccurrence;
		private LabelControl lblMinOccurrence;
        private SpinEdit txtPrefOccurrence;
        private LabelControl lblPrefOccurrence;
        private GroupControl grpStandardImage;
        private PictureEdit tipColorThreshold;
        private LabelControl lblColorThreshold;
        private SpinEdit txtSkewLineJump;
        private PictureEdit tipSkewLineJump;
        private LabelControl lblSkewLineJump;
        private ComboBoxEdit lstSkewTolerance;
        private PictureEdit tipSkewTolerance;
        private LabelControl lblSkewTolerance;
        private SpinEdit txtColorProcessingLevel;
        private PictureEdit tipColorProcessingLevel;
        private LabelControl lblColorProcessingLevel;
        private SpinEdit txtColorThreshold;
        private GroupControl grpAdvancedImage;
        private GroupControl grpAdvancedBarcode;
        private CheckEdit chkConvertUPCEToEAN13;
        private PictureEdit tipPattern;
        private LabelControl lblPattern;
        private CheckEdit chkReadNumeric;
        private SpinEdit txtMaxLength;
        private LabelControl lblMaxLength;
        private SpinEdit txtMinLength;
        private LabelControl lblMinLength;
        private CheckEdit chkBarcodesAtTopOfPage;
        private PictureEdit tipBarcodesAtTopOfPage;
        private PictureEdit tipQuietZoneSize;
        private LabelControl lblQuietZoneSize;
        private CheckedComboBoxEdit lstScanDirection;
        private PictureEdit tipScanDirection;
        private LabelControl lblScanDirection;
        private TextEdit txtPattern;
        private CheckEdit chkErrorCorrection;
        private SpinEdit txtMinSeparation;
        private LabelControl lblMinSeparation;
        private SpinEdit txtMinSpaceBarWidth;
        private PictureEdit tipMinSpaceBarWidth;
        private LabelControl lblMinSpaceBarWidth;
        private SpinEdit txtQuietZoneSize;
        private SpinEdit txtTimeOut;
        private LabelControl lblTimeOut;
        private SpinEdit txtNoiseReduction;
		private PictureEdit tipSkewedDatamatrix;
        private PictureEdit tipNoiseReduction;
        private CheckEdit chkSkewedDatamatrix;
        private LabelControl lblNoiseReduction;
		private PictureEdit tipSkewedLinear;
        private SpinEdit txtGammaCorrection;
		private PictureEdit tipGammaCorrection;
        private CheckEdit chkSkewedLinear;
        private LabelControl lblGammaCorrection;
        private LabelControl lblSeconds;
		private PictureEdit tipUseOverSampling;
        private CheckEdit chkUseOverSampling;
		private PictureEdit tipMedianFilter;
        private CheckEdit chkMedianFilter;
		private PictureEdit tipDespeckle;
        private CheckEdit chkDespeckle;
        private SpinEdit txtFastScanLineJump;
        private PictureEdit tipFastScanLineJump;
        private LabelControl lblFastScanLineJump;
        private PictureEdit tipUseFastScan;
        private CheckEdit chkUseFastScan;
        private SpinEdit txtLineJump;
        private PictureEdit tipLineJump;
        private LabelControl lblLineJump;
        private ComboBoxEdit lstEncoding;
        private PictureEdit tipEncoding;
        private LabelControl lblEncoding;
        private ComboBoxEdit lstShowCodabarStartStop;
        private LabelControl lblShowCodabarStartStop;
        private CheckedComboBoxEdit lstReportUnreadBarcodes;
        private LabelControl lblReportUnreadBarcodes;
        private CheckEdit chkShowCheckDigit;
        private CheckEdit chkAllowDuplicateValues;
        private SimpleButton btnHelpStandard;
        private SimpleButton btnHelpAdvanced;
        private SimpleButton btnHelpReturnedValues;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodeOptionsSetupDialog));
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            this.tabSettings = new DevExpress.XtraTab.XtraTabControl();
            this.tabStandard = new DevExpress.XtraTab.XtraTabPage();
            this.btnHelpStandard = new DevExpress.XtraEditors.SimpleButton();
            this.grpStandardImage = new DevExpress.XtraEditors.GroupControl();
            this.txtSkewLineJump = new DevExpress.XtraEditors.SpinEdit();
            this.tipSkewLineJump = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
            this.lblSkewLineJump = new DevExpress.XtraEditors.LabelControl();
            this.lstSkewTolerance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tipSkewTolerance = new DevExpress.XtraEditors.PictureEdit();
            this.lblSkewTolerance = new DevExpress.XtraEditors.LabelControl();
            this.txtColorProcessingLevel = new DevExpress.XtraEditors.SpinEdit();
            this.tipColorProcessingLevel = new DevExpress.XtraEditors.PictureEdit();
            this.lblColorProcessingLevel = new DevExpress.XtraEditors.LabelControl();
            this.txtColorThreshold = new DevExpress.XtraEditors.SpinEdit();
            this.tipColorThreshold = new DevExpress.XtraEditors.PictureEdit();
            this.lblColorThreshold = new DevExpress.XtraEditors.LabelControl();
            this.grpStandardBarcode = new DevExpress.XtraEditors.GroupControl();
            this.txtMinOccurrence = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinOccurrence = new DevExpress.XtraEditors.LabelControl();
            this.txtPrefOccurrence = new DevExpress.XtraEditors.SpinEdit();
            this.lblPrefOccurrence = new DevExpress.XtraEditors.LabelControl();
            this.tipConfidence = new DevExpress.XtraEditors.PictureEdit();
            this.lblConfidence = new DevExpress.XtraEditors.LabelControl();
            this.txtMaxBarcodesPerPage = new DevExpress.XtraEditors.SpinEdit();
            this.tipMaxBarcodesPerPage = new DevExpress.XtraEditors.PictureEdit();
            this.lblMaxBarcodesPerPage = new DevExpress.XtraEditors.LabelControl();
            this.tipMultipleRead = new DevExpress.XtraEditors.PictureEdit();
            this.chkMultipleRead = new DevExpress.XtraEditors.CheckEdit();
            this.chkCode39NeedStartStop = new DevExpress.XtraEditors.CheckEdit();
            this.chkCode39Checksum = new DevExpress.XtraEditors.CheckEdit();
            this.chkCode25Checksum = new DevExpress.XtraEditors.CheckEdit();
            this.txtShortCode128MinLength = new DevExpress.XtraEditors.SpinEdit();
            this.lblShortCode128MinLength = new DevExpress.XtraEditors.LabelControl();
            this.lstTypes = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblTypes = new DevExpress.XtraEditors.LabelControl();
            this.tabAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.btnHelpAdvanced = new DevExpress.XtraEditors.SimpleButton();
            this.grpAdvancedImage = new DevExpress.XtraEditors.GroupControl();
            this.txtFastScanLineJump = new DevExpress.XtraEditors.SpinEdit();
            this.tipFastScanLineJump = new DevExpress.XtraEditors.PictureEdit();
            this.lblFastScanLineJump = new DevExpress.XtraEditors.LabelControl();
            this.tipUseFastScan = new DevExpress.XtraEditors.PictureEdit();
            this.chkUseFastScan = new DevExpress.XtraEditors.CheckEdit();
            this.txtLineJump = new DevExpress.XtraEditors.SpinEdit();
            this.tipLineJump = new DevExpress.XtraEditors.PictureEdit();
            this.lblLineJump = new DevExpress.XtraEditors.LabelControl();
            this.tipUseOverSampling = new DevExpress.XtraEditors.PictureEdit();
            this.chkUseOverSampling = new DevExpress.XtraEditors.CheckEdit();
            this.tipMedianFilter = new DevExpress.XtraEditors.PictureEdit();
            this.chkMedianFilter = new DevExpress.XtraEditors.CheckEdit();
            this.tipDespeckle = new DevExpress.XtraEditors.PictureEdit();
            this.chkDespeckle = new DevExpress.XtraEditors.CheckEdit();
            this.txtNoiseReduction = new DevExpress.XtraEditors.SpinEdit();
            this.tipSkewedDatamatrix = new DevExpress.XtraEditors.PictureEdit();
            this.tipNoiseReduction = new DevExpress.XtraEditors.PictureEdit();
            this.chkSkewedDatamatrix = new DevExpress.XtraEditors.CheckEdit();
            this.lblNoiseReduction = new DevExpress.XtraEditors.LabelControl();
            this.tipSkewedLinear = new DevExpress.XtraEditors.PictureEdit();
            this.txtGammaCorrection = new DevExpress.XtraEditors.SpinEdit();
            this.tipGammaCorrection = new DevExpress.XtraEditors.PictureEdit();
            this.chkSkewedLinear = new DevExpress.XtraEditors.CheckEdit();
            this.lblGammaCorrection = new DevExpress.XtraEditors.LabelControl();
            this.lblSeconds = new DevExpress.XtraEditors.LabelControl();
            this.txtTimeOut = new DevExpress.XtraEditors.SpinEdit();
            this.lblTimeOut = new DevExpress.XtraEditors.LabelControl();
            this.grpAdvancedBarcode = new DevExpress.XtraEditors.GroupControl();
            this.chkErrorCorrection = new DevExpress.XtraEditors.CheckEdit();
            this.txtMinSeparation = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinSeparation = new DevExpress.XtraEditors.LabelControl();
            this.txtMinSpaceBarWidth = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinSpaceBarWidth = new DevExpress.XtraEditors.LabelControl();
            this.txtQuietZoneSize = new DevExpress.XtraEditors.SpinEdit();
            this.tipQuietZoneSize = new DevExpress.XtraEditors.PictureEdit();
            this.lblQuietZoneSize = new DevExpress.XtraEditors.LabelControl();
            this.lstScanDirection = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.tipScanDirection = new DevExpress.XtraEditors.PictureEdit();
            this.lblScanDirection = new DevExpress.XtraEditors.LabelControl();
            this.txtPattern = new DevExpress.XtraEditors.TextEdit();
            this.tipPattern = new DevExpress.XtraEditors.PictureEdit();
            this.lblPattern = new DevExpress.XtraEditors.LabelControl();
            this.chkReadNumeric = new DevExpress.XtraEditors.CheckEdit();
            this.txtMaxLength = new DevExpress.XtraEditors.SpinEdit();
            this.lblMaxLength = new DevExpress.XtraEditors.LabelControl();
            this.txtMinLength = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinLength = new DevExpress.XtraEditors.LabelControl();
            this.chkBarcodesAtTopOfPage = new DevExpress.XtraEditors.CheckEdit();
            this.tipBarcodesAtTopOfPage = new DevExpress.XtraEditors.PictureEdit();
            this.chkConvertUPCEToEAN13 = new DevExpress.XtraEditors.CheckEdit();
            this.tipMinSpaceBarWidth = new DevExpress.XtraEditors.PictureEdit();
            this.tabReturnedValues = new DevExpress.XtraTab.XtraTabPage();
            this.btnHelpReturnedValues = new DevExpress.XtraEditors.SimpleButton();
            this.lstShowCodabarStartStop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblShowCodabarStartStop = new DevExpress.XtraEditors.LabelControl();
            this.lstReportUnreadBarcodes = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblReportUnreadBarcodes = new DevExpress.XtraEditors.LabelControl();
            this.chkShowCheckDigit = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowDuplicateValues = new DevExpress.XtraEditors.CheckEdit();
            this.lstEncoding = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tipEncoding = new DevExpress.XtraEditors.PictureEdit();
            this.lblEncoding = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).BeginInit();
            this.tabSettings.SuspendLayout();
            this.tabStandard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpStandardImage)).BeginInit();
            this.grpStandardImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkewLineJump.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSkewLineJump.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSkewTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSkewTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorProcessingLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipColorProcessingLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorThreshold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipColorThreshold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStandardBarcode)).BeginInit();
            this.grpStandardBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinOccurrence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefOccurrence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipConfidence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxBarcodesPerPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipMaxBarcodesPerPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipMultipleRead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultipleRead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCode39NeedStartStop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCode39Checksum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCode25Checksum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCode128MinLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstTypes.Properties)).BeginInit();
            this.tabAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAdvancedImage)).BeginInit();
            this.grpAdvancedImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFastScanLineJump.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipFastScanLineJump.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipUseFastScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseFastScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineJump.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipLineJump.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipUseOverSampling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseOverSampling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipMedianFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMedianFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDespeckle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDespeckle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoiseReduction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSkewedDatamatrix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipNoiseReduction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkewedDatamatrix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSkewedLinear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGammaCorrection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipGammaCorrection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkewedLinear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAdvancedBarcode)).BeginInit();
            this.grpAdvancedBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkErrorCorrection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinSeparation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinSpaceBarWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuietZoneSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipQuietZoneSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstScanDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipScanDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipPattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReadNumeric.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarcodesAtTopOfPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipBarcodesAtTopOfPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConvertUPCEToEAN13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipMinSpaceBarWidth.Properties)).BeginInit();
            this.tabReturnedValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstShowCodabarStartStop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstReportUnreadBarcodes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCheckDigit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowDuplicateValues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstEncoding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipEncoding.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSettings
            // 
            this.tabSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSettings.Location = new System.Drawing.Point(12, 12);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedTabPage = this.tabStandard;
            this.tabSettings.Size = new System.Drawing.Size(670, 356);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabStandard,
            this.tabAdvanced,
            this.tabReturnedValues});
            // 
            // tabStandard
            // 
            this.tabStandard.Controls.Add(this.btnHelpStandard);
            this.tabStandard.Controls.Add(this.grpStandardImage);
            this.tabStandard.Controls.Add(this.grpStandardBarcode);
            this.tabStandard.Name = "tabStandard";
            this.tabStandard.Size = new System.Drawing.Size(668, 331);
            this.tabStandard.Text = "Standard";
            // 
            // btnHelpStandard
            // 
            this.btnHelpStandard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelpStandard.Location = new System.Drawing.Point(585, 299);
            this.btnHelpStandard.Name = "btnHelpStandard";
            this.btnHelpStandard.Size = new System.Drawing.Size(75, 23);
            this.btnHelpStandard.TabIndex = 2;
            this.btnHelpStandard.Text = "Help";
            this.btnHelpStandard.Click += new System.EventHandler(this.btnHelpStandard_Click);
            // 
            // grpStandardImage
            // 
            this.grpStandardImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpStandardImage.Controls.Add(this.txtSkewLineJump);
            this.grpStandardImage.Controls.Add(this.tipSkewLineJump);
            this.grpStandardImage.Controls.Add(this.lblSkewLineJump);
            this.grpStandardImage.Controls.Add(this.lstSkewTolerance);
            this.grpStandardImage.Controls.Add(this.tipSkewTolerance);
            this.grpStandardImage.Controls.Add(this.lblSkewTolerance);
            this.grpStandardImage.Controls.Add(this.txtColorProcessingLevel);
            this.grpStandardImage.Controls.Add(this.tipColorProcessingLevel);
            this.grpStandardImage.Controls.Add(this.lblColorProcessingLevel);
            this.grpStandardImage.Controls.Add(this.txtColorThreshold);
            this.grpStandardImage.Controls.Add(this.tipColorThreshold);
            this.grpStandardImage.Controls.Add(this.lblColorThreshold);
            this.grpStandardImage.Location = new System.Drawing.Point(365, 8);
            this.grpStandardImage.Name = "grpStandardImage";
            this.grpStandardImage.Size = new System.Drawing.Size(291, 217);
            this.grpStandardImage.TabIndex = 1;
            this.grpStandardImage.Text = "Image processing";
            // 
            // txtSkewLineJump
            // 
            this.txtSkewLineJump.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSkewLineJump.Location = new System.Drawing.Point(156, 96);
            this.txtSkewLineJump.Name = "txtSkewLineJump";
            this.txtSkewLineJump.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSkewLineJump.Properties.Mask.EditMask = "##0";
            this.txtSkewLineJump.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtSkewLineJump.Size = new System.Drawing.Size(75, 20);
            this.txtSkewLineJump.TabIndex = 11;
            // 
            // tipSkewLineJump
            // 
            this.tipSkewLineJump.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipSkewLineJump.Location = new System.Drawing.Point(130, 92);
            this.tipSkewLineJump.Name = "tipSkewLineJump";
            this.tipSkewLineJump.Properties.AllowFocused = false;
            this.tipSkewLineJump.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipSkewLineJump.Properties.Appearance.Options.UseBackColor = true;
            this.tipSkewLineJump.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipSkewLineJump.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = "This is the frequency with which scan lines are sampled when searching for skewed barcodes.\r\nIncreasing the value will increase the speed at which an image is processed but may decrease the read rate.";
            superToolTip1.Items.Add(toolTipItem1);
            this.tipSkewLineJump.SuperTip = superToolTip1;
            this.tipSkewLineJump.TabIndex = 10;
            this.tipSkewLineJump.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // toolTipControllerForPopupMenu
            // 
            this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            // 
            // lblSkewLineJump
            // 
            this.lblSkewLineJump.Location = new System.Drawing.Point(9, 99);
            this.lblSkewLineJump.Name = "lblSkewLineJump";
            this.lblSkewLineJump.Size = new System.Drawing.Size(74, 13);
            this.lblSkewLineJump.TabIndex = 9;
            this.lblSkewLineJump.Text = "Skew line jump:";
            // 
            // lstSkewTolerance
            // 
            this.lstSkewTolerance.Location = new System.Drawing.Point(156, 73);
            this.lstSkewTolerance.Name = "lstSkewTolerance";
            this.lstSkewTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSkewTolerance.Properties.Items.AddRange(new object[] {
            "5°",
            "13°",
            "21°",
            "29°",
            "37°",
            "45°"});
            this.lstSkewTolerance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSkewTolerance.Size = new System.Drawing.Size(75, 20);
            this.lstSkewTolerance.TabIndex = 8;
            // 
            // tipSkewTolerance
            // 
            this.tipSkewTolerance.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipSkewTolerance.Location = new System.Drawing.Point(130, 69);
            this.tipSkewTolerance.Name = "tipSkewTolerance";
            this.tipSkewTolerance.Properties.AllowFocused = false;
            this.tipSkewTolerance.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipSkewTolerance.Properties.Appearance.Options.UseBackColor = true;
            this.tipSkewTolerance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipSkewTolerance.Size = new System.Drawing.Size(24, 24);
            toolTipItem2.Text = "This is the maximum angle from the horizontal or vertical at which a barcode will still be read. ";
            superToolTip2.Items.Add(toolTipItem2);
            this.tipSkewTolerance.SuperTip = superToolTip2;
            this.tipSkewTolerance.TabIndex = 7;
            this.tipSkewTolerance.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblSkewTolerance
            // 
            this.lblSkewTolerance.Location = new System.Drawing.Point(9, 76);
            this.lblSkewTolerance.Name = "lblSkewTolerance";
            this.lblSkewTolerance.Size = new System.Drawing.Size(77, 13);
            this.lblSkewTolerance.TabIndex = 6;
            this.lblSkewTolerance.Text = "Skew tolerance:";
            // 
            // txtColorProcessingLevel
            // 
            this.txtColorProcessingLevel.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtColorProcessingLevel.Location = new System.Drawing.Point(156, 50);
            this.txtColorProcessingLevel.Name = "txtColorProcessingLevel";
            this.txtColorProcessingLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtColorProcessingLevel.Properties.Mask.EditMask = "##0";
            this.txtColorProcessingLevel.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtColorProcessingLevel.Size = new System.Drawing.Size(75, 20);
            this.txtColorProcessingLevel.TabIndex = 5;
            // 
            // tipColorProcessingLevel
            // 
            this.tipColorProcessingLevel.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipColorProcessingLevel.Location = new System.Drawing.Point(130, 46);
            this.tipColorProcessingLevel.Name = "tipColorProcessingLevel";
            this.tipColorProcessingLevel.Properties.AllowFocused = false;
            this.tipColorProcessingLevel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipColorProcessingLevel.Properties.Appearance.Options.UseBackColor = true;
            this.tipColorProcessingLevel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipColorProcessingLevel.Size = new System.Drawing.Size(24, 24);
            toolTipItem3.Text = "A high value will result in higher accuracy and read-rate levels but will be slower than a low value.";
            superToolTip3.Items.Add(toolTipItem3);
            this.tipColorProcessingLevel.SuperTip = superToolTip3;
            this.tipColorProcessingLevel.TabIndex = 4;
            this.tipColorProcessingLevel.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblColorProcessingLevel
            // 
            this.lblColorProcessingLevel.Location = new System.Drawing.Point(9, 53);
            this.lblColorProcessingLevel.Name = "lblColorProcessingLevel";
            this.lblColorProcessingLevel.Size = new System.Drawing.Size(108, 13);
            this.lblColorProcessingLevel.TabIndex = 3;
            this.lblColorProcessingLevel.Text = "Color processing level:";
            // 
            // txtColorThreshold
            // 
            this.txtColorThreshold.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtColorThreshold.Location = new System.Drawing.Point(156, 27);
            this.txtColorThreshold.Name = "txtColorThreshold";
            this.txtColorThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtColorThreshold.Properties.Mask.EditMask = "##0";
            this.txtColorThreshold.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.txtColorThreshold.Size = new System.Drawing.Size(75, 20);
            this.txtColorThreshold.TabIndex = 2;
            // 
            // tipColorThreshold
            // 
            this.tipColorThreshold.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipColorThreshold.Location = new System.Drawing.Point(130, 23);
            this.tipColorThreshold.Name = "tipColorThreshold";
            this.tipColorThreshold.Properties.AllowFocused = false;
            this.tipColorThreshold.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipColorThreshold.Properties.Appearance.Options.UseBackColor = true;
            this.tipColorThreshold.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipColorThreshold.Size = new System.Drawing.Size(24, 24);
            toolTipItem4.Text = resources.GetString("toolTipItem4.Text");
            superToolTip4.Items.Add(toolTipItem4);
            this.tipColorThreshold.SuperTip = superToolTip4;
            this.tipColorThreshold.TabIndex = 1;
            this.tipColorThreshold.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblColorThreshold
            // 
            this.lblColorThreshold.Location = new System.Drawing.Point(9, 30);
            this.lblColorThreshold.Name = "lblColorThreshold";
            this.lblColorThreshold.Size = new System.Drawing.Size(77, 13);
            this.lblColorThreshold.TabIndex = 0;
            this.lblColorThreshold.Text = "Color threshold:";
            // 
            // grpStandardBarcode
            // 
            this.grpStandardBarcode.Controls.Add(this.txtMinOccurrence);
            this.grpStandardBarcode.Controls.Add(this.lblMinOccurrence);
            this.grpStandardBarcode.Controls.Add(this.txtPrefOccurrence);
            this.grpStandardBarcode.Controls.Add(this.lblPrefOccurrence);
            this.grpStandardBarcode.Controls.Add(this.tipConfidence);
            this.grpStandardBarcode.Controls.Add(this.lblConfidence);
            this.grpStandardBarcode.Controls.Add(this.txtMaxBarcodesPerPage);
            this.grpStandardBarcode.Controls.Add(this.tipMaxBarcodesPerPage);
            this.grpStandardBarcode.Controls.Add(this.lblMaxBarcodesPerPage);
            this.grpStandardBarcode.Controls.Add(this.tipMultipleRead);
            this.grpStandardBarcode.Controls.Add(this.chkMultipleRead);
            this.grpStandardBarcode.Controls.Add(this.chkCode39NeedStartStop);
            this.grpStandardBarcode.Controls.Add(this.chkCode39Checksum);
            this.grpStandardBarcode.Controls.Add(this.chkCode25Checksum);
            this.grpStandardBarcode.Controls.Add(this.txtShortCode128MinLength);
            this.grpStandardBarcode.Controls.Add(this.lblShortCode128MinLength);
            this.grpStandardBarcode.Controls.Add(this.lstTypes);
            this.grpStandardBarcode.Controls.Add(this.lblTypes);
            this.grpStandardBarcode.Location = new System.Drawing.Point(11, 8);
            this.grpStandardBarcode.Name = "grpStandardBarcode";
            this.grpStandardBarcode.Size = new System.Drawing.Size(344, 217);
            this.grpStandardBarcode.TabIndex = 0;
            this.grpStandardBarcode.Text = "Barcode";
            // 
            // txtMinOccurrence
            // 
            this.txtMinOccurrence.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtMinOccurrence.Location = new System.Drawing.Point(260, 188);
            this.txtMinOccurrence.Name = "txtMinOccurrence";
            this.txtMinOccurrence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMinOccurrence.Properties.Mask.EditMask = "##0";
            this.txtMinOccurrence.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtMinOccurrence.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtMinOccurrence.Size = new System.Drawing.Size(75, 20);
            this.txtMinOccurrence.TabIndex = 17;
            // 
            // lblMinOccurrence
            // 
            this.lblMinOccurrence.Location = new System.Drawing.Point(130, 191);
            this.lblMinOccurrence.Name = "lblMinOccurrence";
            this.lblMinOccurrence.Size = new System.Drawing.Size(44, 13);
            this.lblMinOccurrence.TabIndex = 16;
            this.lblMinOccurrence.Text = "Minimum:";
            // 
            // txtPrefOccurrence
            // 
            this.txtPrefOccurrence.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtPrefOccurrence.Location = new System.Drawing.Point(260, 165);
            this.txtPrefOccurrence.Name = "txtPrefOccurrence";
            this.txtPrefOccurrence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPrefOccurrence.Properties.Mask.EditMask = "##0";
            this.txtPrefOccurrence.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtPrefOccurrence.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtPrefOccurrence.Size = new System.Drawing.Size(75, 20);
            this.txtPrefOccurrence.TabIndex = 15;
            // 
            // lblPrefOccurrence
            // 
            this.lblPrefOccurrence.Location = new System.Drawing.Point(130, 168);
            this.lblPrefOccurrence.Name = "lblPrefOccurrence";
            this.lblPrefOccurrence.Size = new System.Drawing.Size(50, 13);
            this.lblPrefOccurrence.TabIndex = 14;
            this.lblPrefOccurrence.Text = "Preferred:";
            // 
            // tipConfidence
            // 
            this.tipConfidence.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipConfidence.Location = new System.Drawing.Point(100, 161);
            this.tipConfidence.Name = "tipConfidence";
            this.tipConfidence.Properties.AllowFocused = false;
            this.tipConfidence.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipConfidence.Properties.Appearance.Options.UseBackColor = true;
            this.tipConfidence.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipConfidence.Size = new System.Drawing.Size(24, 24);
            toolTipItem5.Text = "Any candidates with a score >= Preferred are reported.\r\nIf no candidate meets this criteria then the candidate with the highest score is reported if it has a score >=  Minimum.";
            superToolTip5.Items.Add(toolTipItem5);
            this.tipConfidence.SuperTip = superToolTip5;
            this.tipConfidence.TabIndex = 13;
            this.tipConfidence.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblConfidence
            // 
            this.lblConfidence.Location = new System.Drawing.Point(9, 168);
            this.lblConfidence.Name = "lblConfidence";
            this.lblConfidence.Size = new System.Drawing.Size(83, 13);
            this.lblConfidence.TabIndex = 12;
            this.lblConfidence.Text = "Confidence level:";
            // 
            // txtMaxBarcodesPerPage
            // 
            this.txtMaxBarcodesPerPage.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMaxBarcodesPerPage.Location = new System.Drawing.Point(260, 142);
            this.txtMaxBarcodesPerPage.Name = "txtMaxBarcodesPerPage";
            this.txtMaxBarcodesPerPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMaxBarcodesPerPage.Properties.Mask.EditMask = "##0";
            this.txtMaxBarcodesPerPage.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtMaxBarcodesPerPage.Size = new System.Drawing.Size(75, 20);
            this.txtMaxBarcodesPerPage.TabIndex = 11;
            // 
            // tipMaxBarcodesPerPage
            // 
            this.tipMaxBarcodesPerPage.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipMaxBarcodesPerPage.Location = new System.Drawing.Point(235, 138);
            this.tipMaxBarcodesPerPage.Name = "tipMaxBarcodesPerPage";
            this.tipMaxBarcodesPerPage.Properties.AllowFocused = false;
            this.tipMaxBarcodesPerPage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipMaxBarcodesPerPage.Properties.Appearance.Options.UseBackColor = true;
            this.tipMaxBarcodesPerPage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipMaxBarcodesPerPage.Size = new System.Drawing.Size(24, 24);
            toolTipItem6.Text = resources.GetString("toolTipItem6.Text");
            superToolTip6.Items.Add(toolTipItem6);
            this.tipMaxBarcodesPerPage.SuperTip = superToolTip6;
            this.tipMaxBarcodesPerPage.TabIndex = 10;
            this.tipMaxBarcodesPerPage.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblMaxBarcodesPerPage
            // 
            this.lblMaxBarcodesPerPage.Location = new System.Drawing.Point(130, 145);
            this.lblMaxBarcodesPerPage.Name = "lblMaxBarcodesPerPage";
            this.lblMaxBarcodesPerPage.Size = new System.Drawing.Size(95, 13);
            this.lblMaxBarcodesPerPage.TabIndex = 9;
            this.lblMaxBarcodesPerPage.Text = "Maximum barcodes:";
            // 
            // tipMultipleRead
            // 
            this.tipMultipleRead.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipMultipleRead.Location = new System.Drawing.Point(100, 138);
            this.tipMultipleRead.Name = "tipMultipleRead";
            this.tipMultipleRead.Properties.AllowFocused = false;
            this.tipMultipleRead.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipMultipleRead.Properties.Appearance.Options.UseBackColor = true;
            this.tipMultipleRead.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipMultipleRead.Size = new System.Drawing.Size(24, 24);
            toolTipItem7.Text = "Select this option if more than one barcode is to be read.";
            superToolTip7.Items.Add(toolTipItem7);
            this.tipMultipleRead.SuperTip = superToolTip7;
            this.tipMultipleRead.TabIndex = 8;
            this.tipMultipleRead.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // chkMultipleRead
            // 
            this.chkMultipleRead.Location = new System.Drawing.Point(7, 142);
            this.chkMultipleRead.Name = "chkMultipleRead";
            this.chkMultipleRead.Properties.Caption = "Multiple read";
            this.chkMultipleRead.Size = new System.Drawing.Size(127, 19);
            this.chkMultipleRead.TabIndex = 7;
            // 
            // chkCode39NeedStartStop
            // 
            this.chkCode39NeedStartStop.Location = new System.Drawing.Point(129, 119);
            this.chkCode39NeedStartStop.Name = "chkCode39NeedStartStop";
            this.chkCode39NeedStartStop.Properties.Caption = "Code 39 includes start/stop";
            this.chkCode39NeedStartStop.Size = new System.Drawing.Size(200, 19);
            this.chkCode39NeedStartStop.TabIndex = 6;
            // 
            // chkCode39Checksum
            // 
            this.chkCode39Checksum.Location = new System.Drawing.Point(129, 96);
            this.chkCode39Checksum.Name = "chkCode39Checksum";
            this.chkCode39Checksum.Properties.Caption = "Code 39 includes checksum";
            this.chkCode39Checksum.Size = new System.Drawing.Size(200, 19);
            this.chkCode39Checksum.TabIndex = 5;
            // 
            // chkCode25Checksum
            // 
            this.chkCode25Checksum.Location = new System.Drawing.Point(129, 73);
            this.chkCode25Checksum.Name = "chkCode25Checksum";
            this.chkCode25Checksum.Properties.Caption = "Code 2 of 5 includes checksum";
            this.chkCode25Checksum.Size = new System.Drawing.Size(200, 19);
            this.chkCode25Checksum.TabIndex = 4;
            // 
            // txtShortCode128MinLength
            // 
            this.txtShortCode128MinLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtShortCode128MinLength.Location = new System.Drawing.Point(260, 50);
            this.txtShortCode128MinLength.Name = "txtShortCode128MinLength";
            this.txtShortCode128MinLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtShortCode128MinLength.Properties.Mask.EditMask = "###0";
            this.txtShortCode128MinLength.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtShortCode128MinLength.Size = new System.Drawing.Size(75, 20);
            this.txtShortCode128MinLength.TabIndex = 3;
            // 
            // lblShortCode128MinLength
            // 
            this.lblShortCode128MinLength.Location = new System.Drawing.Point(9, 53);
            this.lblShortCode128MinLength.Name = "lblShortCode128MinLength";
            this.lblShortCode128MinLength.Size = new System.Drawing.Size(155, 13);
            this.lblShortCode128MinLength.TabIndex = 2;
            this.lblShortCode128MinLength.Text = "Short Code 128 minimum length:";
            // 
            // lstTypes
            // 
            this.lstTypes.EditValue = "";
            this.lstTypes.Location = new System.Drawing.Point(130, 27);
            this.lstTypes.Name = "lstTypes";
            this.lstTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstTypes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Codabar"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Code 2 of 5 interleaved"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Code 2 of 5 non-interleaved"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Code 39"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Extended Code 39"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Code 93"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Code 128"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Short Code 128"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Databar"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Datamatrix"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "EAN 8"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "EAN 13"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Micro PDF417"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "PDF417"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "QR code"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "UPC-A"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "UPC-E"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Patch codes")});
            this.lstTypes.Size = new System.Drawing.Size(205, 20);
            this.lstTypes.TabIndex = 1;
            // 
            // lblTypes
            // 
            this.lblTypes.Location = new System.Drawing.Point(9, 30);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Size = new System.Drawing.Size(33, 13);
            this.lblTypes.TabIndex = 0;
            this.lblTypes.Text = "Types:";
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.btnHelpAdvanced);
            this.tabAdvanced.Controls.Add(this.grpAdvancedImage);
            this.tabAdvanced.Controls.Add(this.grpAdvancedBarcode);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Size = new System.Drawing.Size(668, 331);
            this.tabAdvanced.Text = "Advanced";
            // 
            // btnHelpAdvanced
            // 
            this.btnHelpAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelpAdvanced.Location = new System.Drawing.Point(585, 299);
            this.btnHelpAdvanced.Name = "btnHelpAdvanced";
            this.btnHelpAdvanced.Size = new System.Drawing.Size(75, 23);
            this.btnHelpAdvanced.TabIndex = 2;
            this.btnHelpAdvanced.Text = "Help";
            this.btnHelpAdvanced.Click += new System.EventHandler(this.btnHelpAdvanced_Click);
            // 
            // grpAdvancedImage
            // 
            this.grpAdvancedImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAdvancedImage.Controls.Add(this.txtFastScanLineJump);
            this.grpAdvancedImage.Controls.Add(this.tipFastScanLineJump);
            this.grpAdvancedImage.Controls.Add(this.lblFastScanLineJump);
            this.grpAdvancedImage.Controls.Add(this.tipUseFastScan);
            this.grpAdvancedImage.Controls.Add(this.chkUseFastScan);
            this.grpAdvancedImage.Controls.Add(this.txtLineJump);
            this.grpAdvancedImage.Controls.Add(this.tipLineJump);
            this.grpAdvancedImage.Controls.Add(this.lblLineJump);
            this.grpAdvancedImage.Controls.Add(this.tipUseOverSampling);
            this.grpAdvancedImage.Controls.Add(this.chkUseOverSampling);
            this.grpAdvancedImage.Controls.Add(this.tipMedianFilter);
            this.grpAdvancedImage.Controls.Add(this.chkMedianFilter);
            this.grpAdvancedImage.Controls.Add(this.tipDespeckle);
            this.grpAdvancedImage.Controls.Add(this.chkDespeckle);
            this.grpAdvancedImage.Controls.Add(this.txtNoiseReduction);
            this.grpAdvancedImage.Controls.Add(this.tipSkewedDatamatrix);
            this.grpAdvancedImage.Controls.Add(this.tipNoiseReduction);
            this.grpAdvancedImage.Controls.Add(this.chkSkewedDatamatrix);
            this.grpAdvancedImage.Controls.Add(this.lblNoiseReduction);
            this.grpAdvancedImage.Controls.Add(this.tipSkewedLinear);
            this.grpAdvancedImage.Controls.Add(this.txtGammaCorrection);
            this.grpAdvancedImage.Controls.Add(this.tipGammaCorrection);
            this.grpAdvancedImage.Controls.Add(this.chkSkewedLinear);
            this.grpAdvancedImage.Controls.Add(this.lblGammaCorrection);
            this.grpAdvancedImage.Controls.Add(this.lblSeconds);
            this.grpAdvancedImage.Controls.Add(this.txtTimeOut);
            this.grpAdvancedImage.Controls.Add(this.lblTimeOut);
            this.grpAdvancedImage.Location = new System.Drawing.Point(369, 8);
            this.grpAdvancedImage.Name = "grpAdvancedImage";
            this.grpAdvancedImage.Size = new System.Drawing.Size(291, 286);
            this.grpAdvancedImage.TabIndex = 1;
            this.grpAdvancedImage.Text = "Image processing";
            // 
            // txtFastScanLineJump
            // 
            this.txtFastScanLineJump.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFastScanLineJump.Location = new System.Drawing.Point(137, 259);
            this.txtFastScanLineJump.Name = "txtFastScanLineJump";
            this.txtFastScanLineJump.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFastScanLineJump.Properties.Mask.EditMask = "##0";
            this.txtFastScanLineJump.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtFastScanLineJump.Size = new System.Drawing.Size(75, 20);
            this.txtFastScanLineJump.TabIndex = 0;
            // 
            // tipFastScanLineJump
            // 
            this.tipFastScanLineJump.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipFastScanLineJump.Location = new System.Drawing.Point(112, 255);
            this.tipFastScanLineJump.Name = "tipFastScanLineJump";
            this.tipFastScanLineJump.Properties.AllowFocused = false;
            this.tipFastScanLineJump.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipFastScanLineJump.Properties.Appearance.Options.UseBackColor = true;
            this.tipFastScanLineJump.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipFastScanLineJump.Size = new System.Drawing.Size(24, 24);
            toolTipItem8.Text = "This is the frequency with which scan lines are sampled for a fast scan.\r\nThe default value is 25, to quickly capture any easy-to-read barcodes.\r\nDecreasing the value may decrease the overall speed.";
            superToolTip8.Items.Add(toolTipItem8);
            this.tipFastScanLineJump.SuperTip = superToolTip8;
            this.tipFastScanLineJump.TabIndex = 26;
            this.tipFastScanLineJump.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblFastScanLineJump
            // 
            this.lblFastScanLineJump.Location = new System.Drawing.Point(9, 262);
            this.lblFastScanLineJump.Name = "lblFastScanLineJump";
            this.lblFastScanLineJump.Size = new System.Drawing.Size(95, 13);
            this.lblFastScanLineJump.TabIndex = 25;
            this.lblFastScanLineJump.Text = "Fast scan line jump:";
            // 
            // tipUseFastScan
            // 
            this.tipUseFastScan.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipUseFastScan.Location = new System.Drawing.Point(112, 230);
            this.tipUseFastScan.Name = "tipUseFastScan";
            this.tipUseFastScan.Properties.AllowFocused = false;
            this.tipUseFastScan.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipUseFastScan.Properties.Appearance.Options.UseBackColor = true;
            this.tipUseFastScan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipUseFastScan.Size = new System.Drawing.Size(24, 24);
            toolTipItem9.Text = resources.GetString("toolTipItem9.Text");
            superToolTip9.Items.Add(toolTipItem9);
            this.tipUseFastScan.SuperTip = superToolTip9;
            this.tipUseFastScan.TabIndex = 23;
            this.tipUseFastScan.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // chkUseFastScan
            // 
            this.chkUseFastScan.Location = new System.Drawing.Point(134, 234);
            this.chkUseFastScan.Name = "chkUseFastScan";
            this.chkUseFastScan.Properties.Caption = "Use fast scan";
            this.chkUseFastScan.Size = new System.Drawing.Size(150, 19);
            this.chkUseFastScan.TabIndex = 24;
            // 
            // txtLineJump
            // 
            this.txtLineJump.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLineJump.Location = new System.Drawing.Point(137, 211);
            this.txtLineJump.Name = "txtLineJump";
            this.txtLineJump.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLineJump.Properties.Mask.EditMask = "##0";
            this.txtLineJump.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtLineJump.Size = new System.Drawing.Size(75, 20);
            this.txtLineJump.TabIndex = 22;
            // 
            // tipLineJump
            // 
            this.tipLineJump.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipLineJump.Location = new System.Drawing.Point(112, 207);
            this.tipLineJump.Name = "tipLineJump";
            this.tipLineJump.Properties.AllowFocused = false;
            this.tipLineJump.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipLineJump.Properties.Appearance.Options.UseBackColor = true;
            this.tipLineJump.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipLineJump.Size = new System.Drawing.Size(24, 24);
            toolTipItem10.Text = "This is the frequency with which scan lines are sampled when searching for barcodes.\r\nIncreasing the value will increase the speed at which an image is processed but may decrease the read rate.";
            superToolTip10.Items.Add(toolTipItem10);
            this.tipLineJump.SuperTip = superToolTip10;
            this.tipLineJump.TabIndex = 21;
            this.tipLineJump.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblLineJump
            // 
            this.lblLineJump.Location = new System.Drawing.Point(9, 214);
            this.lblLineJump.Name = "lblLineJump";
            this.lblLineJump.Size = new System.Drawing.Size(49, 13);
            this.lblLineJump.TabIndex = 20;
            this.lblLineJump.Text = "Line jump:";
            // 
            // tipUseOverSampling
            // 
            this.tipUseOverSampling.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipUseOverSampling.Location = new System.Drawing.Point(112, 185);
            this.tipUseOverSampling.Name = "tipUseOverSampling";
            this.tipUseOverSampling.Properties.AllowFocused = false;
            this.tipUseOverSampling.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipUseOverSampling.Properties.Appearance.Options.UseBackColor = true;
            this.tipUseOverSampling.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipUseOverSampling.Size = new System.Drawing.Size(24, 24);
            toolTipItem11.Text = "This forces to sample 3 scan lines at a time and take the average pixel value. It is useful for images containing both black and white speckles.";
            superToolTip11.Items.Add(toolTipItem11);
            this.tipUseOverSampling.SuperTip = superToolTip11;
            this.tipUseOverSampling.TabIndex = 18;
            this.tipUseOverSampling.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // chkUseOverSampling
            // 
            this.chkUseOverSampling.Location = new System.Drawing.Point(134, 189);
            this.chkUseOverSampling.Name = "chkUseOverSampling";
            this.chkUseOverSampling.Properties.Caption = "Use over sampling";
            this.chkUseOverSampling.Size = new System.Drawing.Size(150, 19);
            this.chkUseOverSampling.TabIndex = 19;
            // 
            // tipMedianFilter
            // 
            this.tipMedianFilter.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipMedianFilter.Location = new System.Drawing.Point(112, 161);
            this.tipMedianFilter.Name = "tipMedianFilter";
            this.tipMedianFilter.Properties.AllowFocused = false;
            this.tipMedianFilter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipMedianFilter.Properties.Appearance.Options.UseBackColor = true;
            this.tipMedianFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipMedianFilter.Size = new System.Drawing.Size(24, 24);
            toolTipItem12.Text = "This filter is useful for cleaning high resolution images that contain speckles of black and white. It is not recommended for images where the black bars or white spaces are less than 2 pixels wide.";
            superToolTip12.Items.Add(toolTipItem12);
            this.tipMedianFilter.SuperTip = superToolTip12;
            this.tipMedianFilter.TabIndex = 16;
            this.tipMedianFilter.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // chkMedianFilter
            // 
            this.chkMedianFilter.Location = new System.Drawing.Point(134, 165);
            this.chkMedianFilter.Name = "chkMedianFilter";
            this.chkMedianFilter.Properties.Caption = "Median filter";
            this.chkMedianFilter.Size = new System.Drawing.Size(150, 19);
            this.chkMedianFilter.TabIndex = 17;
            // 
            // tipDespeckle
            // 
            this.tipDespeckle.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipDespeckle.Location = new System.Drawing.Point(112, 138);
            this.tipDespeckle.Name = "tipDespeckle";
            this.tipDespeckle.Properties.AllowFocused = false;
            this.tipDespeckle.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipDespeckle.Properties.Appearance.Options.UseBackColor = true;
            this.tipDespeckle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipDespeckle.Size = new System.Drawing.Size(24, 24);
            toolTipItem13.Text = "When Noise reduction is not zero this filter removes white speckles inside the bars of a barcode before removing black marks from the spaces between bars.";
            superToolTip13.Items.Add(toolTipItem13);
            this.tipDespeckle.SuperTip = superToolTip13;
            this.tipDespeckle.TabIndex = 14;
            this.tipDespeckle.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // chkDespeckle
            // 
            this.chkDespeckle.Location = new System.Drawing.Point(134, 142);
            this.chkDespeckle.Name = "chkDespeckle";
            this.chkDespeckle.Properties.Caption = "Despeckle";
            this.chkDespeckle.Size = new System.Drawing.Size(150, 19);
            this.chkDespeckle.TabIndex = 15;
            // 
            // txtNoiseReduction
            // 
            this.txtNoiseReduction.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNoiseReduction.Location = new System.Drawing.Point(137, 119);
            this.txtNoiseReduction.Name = "txtNoiseReduction";
            this.txtNoiseReduction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtNoiseReduction.Properties.Mask.EditMask = "##0";
            this.txtNoiseReduction.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtNoiseReduction.Size = new System.Drawing.Size(75, 20);
            this.txtNoiseReduction.TabIndex = 13;
            // 
            // tipSkewedDatamatrix
            // 
            this.tipSkewedDatamatrix.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipSkewedDatamatrix.Location = new System.Drawing.Point(112, 69);
            this.tipSkewedDatamatrix.Name = "tipSkewedDatamatrix";
            this.tipSkewedDatamatrix.Properties.AllowFocused = false;
            this.tipSkewedDatamatrix.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipSkewedDatamatrix.Properties.Appearance.Options.UseBackColor = true;
            this.tipSkewedDatamatrix.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipSkewedDatamatrix.Size = new System.Drawing.Size(24, 24);
            toolTipItem14.Text = "When selected, skewed linear Datamatrix barcodes are read without the need to set Skew tolerance.";
            superToolTip14.Items.Add(toolTipItem14);
            this.tipSkewedDatamatrix.SuperTip = superToolTip14;
            this.tipSkewedDatamatrix.TabIndex = 5;
            this.tipSkewedDatamatrix.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // tipNoiseReduction
            // 
            this.tipNoiseReduction.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipNoiseReduction.Location = new System.Drawing.Point(112, 115);
            this.tipNoiseReduction.Name = "tipNoiseReduction";
            this.tipNoiseReduction.Properties.AllowFocused = false;
            this.tipNoiseReduction.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipNoiseReduction.Properties.Appearance.Options.UseBackColor = true;
            this.tipNoiseReduction.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipNoiseReduction.Size = new System.Drawing.Size(24, 24);
            toolTipItem15.Text = "The filter removes marks from bitonal image. A larger value will remove larger marks from the \r\nimage, but may also destroy vital barcode information. A typical value is 10. ";
            superToolTip15.Items.Add(toolTipItem15);
            this.tipNoiseReduction.SuperTip = superToolTip15;
            this.tipNoiseReduction.TabIndex = 12;
            this.tipNoiseReduction.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // chkSkewedDatamatrix
            // 
            this.chkSkewedDatamatrix.Location = new System.Drawing.Point(134, 73);
            this.chkSkewedDatamatrix.Name = "chkSkewedDatamatrix";
            this.chkSkewedDatamatrix.Properties.Caption = "Read skewed Datamatrix";
            this.chkSkewedDatamatrix.Size = new System.Drawing.Size(150, 19);
            this.chkSkewedDatamatrix.TabIndex = 6;
            // 
            // lblNoiseReduction
            // 
            this.lblNoiseReduction.Location = new System.Drawing.Point(9, 122);
            this.lblNoiseReduction.Name = "lblNoiseReduction";
            this.lblNoiseReduction.Size = new System.Drawing.Size(78, 13);
            this.lblNoiseReduction.TabIndex = 10;
            this.lblNoiseReduction.Text = "Noise reduction:";
            // 
            // tipSkewedLinear
            // 
            this.tipSkewedLinear.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipSkewedLinear.Location = new System.Drawing.Point(112, 46);
            this.tipSkewedLinear.Name = "tipSkewedLinear";
            this.tipSkewedLinear.Properties.AllowFocused = false;
            this.tipSkewedLinear.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipSkewedLinear.Properties.Appearance.Options.UseBackColor = true;
            this.tipSkewedLinear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipSkewedLinear.Size = new System.Drawing.Size(24, 24);
            toolTipItem16.Text = "When selected, skewed linear barcodes are read without the need to set Skew tolerance.\r\nThis property only relates to Codabar, Code 25, Code 39 and Code 128 barcodes.";
            superToolTip16.Items.Add(toolTipItem16);
            this.tipSkewedLinear.SuperTip = superToolTip16;
            this.tipSkewedLinear.TabIndex = 3;
            this.tipSkewedLinear.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // txtGammaCorrection
            // 
            this.txtGammaCorrection.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGammaCorrection.Location = new System.Drawing.Point(137, 96);
            this.txtGammaCorrection.Name = "txtGammaCorrection";
            this.txtGammaCorrection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGammaCorrection.Properties.Mask.EditMask = "##0";
            this.txtGammaCorrection.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.txtGammaCorrection.Size = new System.Drawing.Size(75, 20);
            this.txtGammaCorrection.TabIndex = 9;
            // 
            // tipGammaCorrection
            // 
            this.tipGammaCorrection.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipGammaCorrection.Location = new System.Drawing.Point(112, 92);
            this.tipGammaCorrection.Name = "tipGammaCorrection";
            this.tipGammaCorrection.Properties.AllowFocused = false;
            this.tipGammaCorrection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipGammaCorrection.Properties.Appearance.Options.UseBackColor = true;
            this.tipGammaCorrection.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipGammaCorrection.Size = new System.Drawing.Size(24, 24);
            toolTipItem17.Text = "With a value other than 100, a gamma correction is applied to color images.";
            superToolTip17.Items.Add(toolTipItem17);
            this.tipGammaCorrection.SuperTip = superToolTip17;
            this.tipGammaCorrection.TabIndex = 8;
            this.tipGammaCorrection.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // chkSkewedLinear
            // 
            this.chkSkewedLinear.Location = new System.Drawing.Point(134, 50);
            this.chkSkewedLinear.Name = "chkSkewedLinear";
            this.chkSkewedLinear.Properties.Caption = "Read skewed linear";
            this.chkSkewedLinear.Size = new System.Drawing.Size(150, 19);
            this.chkSkewedLinear.TabIndex = 4;
            // 
            // lblGammaCorrection
            // 
            this.lblGammaCorrection.Location = new System.Drawing.Point(9, 99);
            this.lblGammaCorrection.Name = "lblGammaCorrection";
            this.lblGammaCorrection.Size = new System.Drawing.Size(90, 13);
            this.lblGammaCorrection.TabIndex = 7;
            this.lblGammaCorrection.Text = "Gamma correction:";
            // 
            // lblSeconds
            // 
            this.lblSeconds.Location = new System.Drawing.Point(218, 30);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(39, 13);
            this.lblSeconds.TabIndex = 2;
            this.lblSeconds.Text = "seconds";
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTimeOut.Location = new System.Drawing.Point(137, 27);
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTimeOut.Properties.Mask.EditMask = "##0";
            this.txtTimeOut.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtTimeOut.Size = new System.Drawing.Size(75, 20);
            this.txtTimeOut.TabIndex = 1;
            // 
            // lblTimeOut
            // 
            this.lblTimeOut.Location = new System.Drawing.Point(9, 30);
            this.lblTimeOut.Name = "lblTimeOut";
            this.lblTimeOut.Size = new System.Drawing.Size(42, 13);
            this.lblTimeOut.TabIndex = 0;
            this.lblTimeOut.Text = "Timeout:";
            // 
            // grpAdvancedBarcode
            // 
            this.grpAdvancedBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAdvancedBarcode.Controls.Add(this.chkErrorCorrection);
            this.grpAdvancedBarcode.Controls.Add(this.txtMinSeparation);
            this.grpAdvancedBarcode.Controls.Add(this.lblMinSeparation);
            this.grpAdvancedBarcode.Controls.Add(this.txtMinSpaceBarWidth);
            this.grpAdvancedBarcode.Controls.Add(this.lblMinSpaceBarWidth);
            this.grpAdvancedBarcode.Controls.Add(this.txtQuietZoneSize);
            this.grpAdvancedBarcode.Controls.Add(this.tipQuietZoneSize);
            this.grpAdvancedBarcode.Controls.Add(this.lblQuietZoneSize);
            this.grpAdvancedBarcode.Controls.Add(this.lstScanDirection);
            this.grpAdvancedBarcode.Controls.Add(this.tipScanDirection);
            this.grpAdvancedBarcode.Controls.Add(this.lblScanDirection);
            this.grpAdvancedBarcode.Controls.Add(this.txtPattern);
            this.grpAdvancedBarcode.Controls.Add(this.tipPattern);
            this.grpAdvancedBarcode.Controls.Add(this.lblPattern);
            this.grpAdvancedBarcode.Controls.Add(this.chkReadNumeric);
            this.grpAdvancedBarcode.Controls.Add(this.txtMaxLength);
            this.grpAdvancedBarcode.Controls.Add(this.lblMaxLength);
            this.grpAdvancedBarcode.Controls.Add(this.txtMinLength);
            this.grpAdvancedBarcode.Controls.Add(this.lblMinLength);
            this.grpAdvancedBarcode.Controls.Add(this.chkBarcodesAtTopOfPage);
            this.grpAdvancedBarcode.Controls.Add(this.tipBarcodesAtTopOfPage);
            this.grpAdvancedBarcode.Controls.Add(this.chkConvertUPCEToEAN13);
            this.grpAdvancedBarcode.Controls.Add(this.tipMinSpaceBarWidth);
            this.grpAdvancedBarcode.Location = new System.Drawing.Point(15, 8);
            this.grpAdvancedBarcode.Name = "grpAdvancedBarcode";
            this.grpAdvancedBarcode.Size = new System.Drawing.Size(344, 286);
            this.grpAdvancedBarcode.TabIndex = 0;
            this.grpAdvancedBarcode.Text = "Barcode";
            // 
            // chkErrorCorrection
            // 
            this.chkErrorCorrection.Location = new System.Drawing.Point(179, 257);
            this.chkErrorCorrection.Name = "chkErrorCorrection";
            this.chkErrorCorrection.Properties.Caption = "Error correction";
            this.chkErrorCorrection.Size = new System.Drawing.Size(160, 19);
            this.chkErrorCorrection.TabIndex = 22;
            // 
            // txtMinSeparation
            // 
            this.txtMinSeparation.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMinSeparation.Location = new System.Drawing.Point(180, 234);
            this.txtMinSeparation.Name = "txtMinSeparation";
            this.txtMinSeparation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMinSeparation.Properties.Mask.EditMask = "##0";
            this.txtMinSeparation.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.txtMinSeparation.Size = new System.Drawing.Size(75, 20);
            this.txtMinSeparation.TabIndex = 21;
            // 
            // lblMinSeparation
            // 
            this.lblMinSeparation.Location = new System.Drawing.Point(9, 237);
            this.lblMinSeparation.Name = "lblMinSeparation";
            this.lblMinSeparation.Size = new System.Drawing.Size(98, 13);
            this.lblMinSeparation.TabIndex = 20;
            this.lblMinSeparation.Text = "Minimum separation:";
            // 
            // txtMinSpaceBarWidth
            // 
            this.txtMinSpaceBarWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMinSpaceBarWidth.Location = new System.Drawing.Point(180, 211);
            this.txtMinSpaceBarWidth.Name = "txtMinSpaceBarWidth";
            this.txtMinSpaceBarWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMinSpaceBarWidth.Properties.Mask.EditMask = "##0";
            this.txtMinSpaceBarWidth.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.txtMinSpaceBarWidth.Size = new System.Drawing.Size(75, 20);
            this.txtMinSpaceBarWidth.TabIndex = 19;
            // 
            // lblMinSpaceBarWidth
            // 
            this.lblMinSpaceBarWidth.Location = new System.Drawing.Point(9, 214);
            this.lblMinSpaceBarWidth.Name = "lblMinSpaceBarWidth";
            this.lblMinSpaceBarWidth.Size = new System.Drawing.Size(123, 13);
            this.lblMinSpaceBarWidth.TabIndex = 17;
            this.lblMinSpaceBarWidth.Text = "Minimum space bar width:";
            // 
            // txtQuietZoneSize
            // 
            this.txtQuietZoneSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQuietZoneSize.Location = new System.Drawing.Point(180, 188);
            this.txtQuietZoneSize.Name = "txtQuietZoneSize";
            this.txtQuietZoneSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtQuietZoneSize.Properties.Mask.EditMask = "##0";
            this.txtQuietZoneSize.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtQuietZoneSize.Size = new System.Drawing.Size(75, 20);
            this.txtQuietZoneSize.TabIndex = 16;
            // 
            // tipQuietZoneSize
            // 
            this.tipQuietZoneSize.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipQuietZoneSize.Location = new System.Drawing.Point(155, 184);
            this.tipQuietZoneSize.Name = "tipQuietZoneSize";
            this.tipQuietZoneSize.Properties.AllowFocused = false;
            this.tipQuietZoneSize.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipQuietZoneSize.Properties.Appearance.Options.UseBackColor = true;
            this.tipQuietZoneSize.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipQuietZoneSize.Size = new System.Drawing.Size(24, 24);
            toolTipItem18.Text = "This is the size, in pixels, of the space around a barcode.\r\n0 implies a quiet zone equal to 10% of the image resolution (e.g. 30 pixels at 300 dpi).";
            superToolTip18.Items.Add(toolTipItem18);
            this.tipQuietZoneSize.SuperTip = superToolTip18;
            this.tipQuietZoneSize.TabIndex = 15;
            this.tipQuietZoneSize.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblQuietZoneSize
            // 
            this.lblQuietZoneSize.Location = new System.Drawing.Point(9, 191);
            this.lblQuietZoneSize.Name = "lblQuietZoneSize";
            this.lblQuietZoneSize.Size = new System.Drawing.Size(77, 13);
            this.lblQuietZoneSize.TabIndex = 14;
            this.lblQuietZoneSize.Text = "Quiet zone size:";
            // 
            // lstScanDirection
            // 
            this.lstScanDirection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstScanDirection.EditValue = "";
            this.lstScanDirection.Location = new System.Drawing.Point(180, 165);
            this.lstScanDirection.Name = "lstScanDirection";
            this.lstScanDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstScanDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Left to right"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Top to bottom"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Right to left"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Bottom to top")});
            this.lstScanDirection.Size = new System.Drawing.Size(155, 20);
            this.lstScanDirection.TabIndex = 13;
            // 
            // tipScanDirection
            // 
            this.tipScanDirection.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipScanDirection.Location = new System.Drawing.Point(155, 161);
            this.tipScanDirection.Name = "tipScanDirection";
            this.tipScanDirection.Properties.AllowFocused = false;
            this.tipScanDirection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipScanDirection.Properties.Appearance.Options.UseBackColor = true;
            this.tipScanDirection.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipScanDirection.Size = new System.Drawing.Size(24, 24);
            toolTipItem19.Text = "Only barcodes printed in the specified direction(s) will be recognized.";
            superToolTip19.Items.Add(toolTipItem19);
            this.tipScanDirection.SuperTip = superToolTip19;
            this.tipScanDirection.TabIndex = 12;
            this.tipScanDirection.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblScanDirection
            // 
            this.lblScanDirection.Location = new System.Drawing.Point(9, 168);
            this.lblScanDirection.Name = "lblScanDirection";
            this.lblScanDirection.Size = new System.Drawing.Size(76, 13);
            this.lblScanDirection.TabIndex = 11;
            this.lblScanDirection.Text = "Scan directions:";
            // 
            // txtPattern
            // 
            this.txtPattern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPattern.Location = new System.Drawing.Point(180, 142);
            this.txtPattern.Name = "txtPattern";
            this.txtPattern.Size = new System.Drawing.Size(155, 20);
            this.txtPattern.TabIndex = 10;
            // 
            // tipPattern
            // 
            this.tipPattern.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipPattern.Location = new System.Drawing.Point(155, 138);
            this.tipPattern.Name = "tipPattern";
            this.tipPattern.Properties.AllowFocused = false;
            this.tipPattern.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipPattern.Properties.Appearance.Options.UseBackColor = true;
            this.tipPattern.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipPattern.Size = new System.Drawing.Size(24, 24);
            toolTipItem20.Text = "Enter a regular expression (POSIX extended).";
            superToolTip20.Items.Add(toolTipItem20);
            this.tipPattern.SuperTip = superToolTip20;
            this.tipPattern.TabIndex = 9;
            this.tipPattern.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblPattern
            // 
            this.lblPattern.Location = new System.Drawing.Point(9, 145);
            this.lblPattern.Name = "lblPattern";
            this.lblPattern.Size = new System.Drawing.Size(40, 13);
            this.lblPattern.TabIndex = 8;
            this.lblPattern.Text = "Pattern:";
            // 
            // chkReadNumeric
            // 
            this.chkReadNumeric.Location = new System.Drawing.Point(179, 119);
            this.chkReadNumeric.Name = "chkReadNumeric";
            this.chkReadNumeric.Properties.Caption = "Numeric barcode";
            this.chkReadNumeric.Size = new System.Drawing.Size(160, 19);
            this.chkReadNumeric.TabIndex = 7;
            // 
            // txtMaxLength
            // 
            this.txtMaxLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMaxLength.Location = new System.Drawing.Point(180, 96);
            this.txtMaxLength.Name = "txtMaxLength";
            this.txtMaxLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMaxLength.Properties.Mask.EditMask = "###0";
            this.txtMaxLength.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtMaxLength.Size = new System.Drawing.Size(75, 20);
            this.txtMaxLength.TabIndex = 6;
            // 
            // lblMaxLength
            // 
            this.lblMaxLength.Location = new System.Drawing.Point(9, 99);
            this.lblMaxLength.Name = "lblMaxLength";
            this.lblMaxLength.Size = new System.Drawing.Size(81, 13);
            this.lblMaxLength.TabIndex = 5;
            this.lblMaxLength.Text = "Maximum length:";
            // 
            // txtMinLength
            // 
            this.txtMinLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMinLength.Location = new System.Drawing.Point(180, 73);
            this.txtMinLength.Name = "txtMinLength";
            this.txtMinLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMinLength.Properties.Mask.EditMask = "###0";
            this.txtMinLength.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtMinLength.Size = new System.Drawing.Size(75, 20);
            this.txtMinLength.TabIndex = 4;
            // 
            // lblMinLength
            // 
            this.lblMinLength.Location = new System.Drawing.Point(9, 76);
            this.lblMinLength.Name = "lblMinLength";
            this.lblMinLength.Size = new System.Drawing.Size(77, 13);
            this.lblMinLength.TabIndex = 3;
            this.lblMinLength.Text = "Minimum length:";
            // 
            // chkBarcodesAtTopOfPage
            // 
            this.chkBarcodesAtTopOfPage.Location = new System.Drawing.Point(177, 50);
            this.chkBarcodesAtTopOfPage.Name = "chkBarcodesAtTopOfPage";
            this.chkBarcodesAtTopOfPage.Properties.Caption = "Barcodes at top of page";
            this.chkBarcodesAtTopOfPage.Size = new System.Drawing.Size(160, 19);
            this.chkBarcodesAtTopOfPage.TabIndex = 2;
            // 
            // tipBarcodesAtTopOfPage
            // 
            this.tipBarcodesAtTopOfPage.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipBarcodesAtTopOfPage.Location = new System.Drawing.Point(155, 46);
            this.tipBarcodesAtTopOfPage.Name = "tipBarcodesAtTopOfPage";
            this.tipBarcodesAtTopOfPage.Properties.AllowFocused = false;
            this.tipBarcodesAtTopOfPage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipBarcodesAtTopOfPage.Properties.Appearance.Options.UseBackColor = true;
            this.tipBarcodesAtTopOfPage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipBarcodesAtTopOfPage.Size = new System.Drawing.Size(24, 24);
            toolTipItem21.Text = resources.GetString("toolTipItem21.Text");
            superToolTip21.Items.Add(toolTipItem21);
            this.tipBarcodesAtTopOfPage.SuperTip = superToolTip21;
            this.tipBarcodesAtTopOfPage.TabIndex = 1;
            this.tipBarcodesAtTopOfPage.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // chkConvertUPCEToEAN13
            // 
            this.chkConvertUPCEToEAN13.Location = new System.Drawing.Point(177, 27);
            this.chkConvertUPCEToEAN13.Name = "chkConvertUPCEToEAN13";
            this.chkConvertUPCEToEAN13.Properties.Caption = "Convert UPC-E to EAN13";
            this.chkConvertUPCEToEAN13.Size = new System.Drawing.Size(160, 19);
            this.chkConvertUPCEToEAN13.TabIndex = 0;
            // 
            // tipMinSpaceBarWidth
            // 
            this.tipMinSpaceBarWidth.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipMinSpaceBarWidth.Location = new System.Drawing.Point(155, 207);
            this.tipMinSpaceBarWidth.Name = "tipMinSpaceBarWidth";
            this.tipMinSpaceBarWidth.Properties.AllowFocused = false;
            this.tipMinSpaceBarWidth.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipMinSpaceBarWidth.Properties.Appearance.Options.UseBackColor = true;
            this.tipMinSpaceBarWidth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipMinSpaceBarWidth.Size = new System.Drawing.Size(24, 24);
            toolTipItem22.Text = "This is the minimum size for a space between bars. \r\n0 will automatically select the best value.";
            superToolTip22.Items.Add(toolTipItem22);
            this.tipMinSpaceBarWidth.SuperTip = superToolTip22;
            this.tipMinSpaceBarWidth.TabIndex = 18;
            this.tipMinSpaceBarWidth.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // tabReturnedValues
            // 
            this.tabReturnedValues.Controls.Add(this.btnHelpReturnedValues);
            this.tabReturnedValues.Controls.Add(this.lstShowCodabarStartStop);
            this.tabReturnedValues.Controls.Add(this.lblShowCodabarStartStop);
            this.tabReturnedValues.Controls.Add(this.lstReportUnreadBarcodes);
            this.tabReturnedValues.Controls.Add(this.lblReportUnreadBarcodes);
            this.tabReturnedValues.Controls.Add(this.chkShowCheckDigit);
            this.tabReturnedValues.Controls.Add(this.chkAllowDuplicateValues);
            this.tabReturnedValues.Controls.Add(this.lstEncoding);
            this.tabReturnedValues.Controls.Add(this.tipEncoding);
            this.tabReturnedValues.Controls.Add(this.lblEncoding);
            this.tabReturnedValues.Name = "tabReturnedValues";
            this.tabReturnedValues.Size = new System.Drawing.Size(668, 331);
            this.tabReturnedValues.Text = "Returned Values";
            // 
            // btnHelpReturnedValues
            // 
            this.btnHelpReturnedValues.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelpReturnedValues.Location = new System.Drawing.Point(585, 299);
            this.btnHelpReturnedValues.Name = "btnHelpReturnedValues";
            this.btnHelpReturnedValues.Size = new System.Drawing.Size(75, 23);
            this.btnHelpReturnedValues.TabIndex = 9;
            this.btnHelpReturnedValues.Text = "Help";
            this.btnHelpReturnedValues.Click += new System.EventHandler(this.btnHelpReturnedValues_Click);
            // 
            // lstShowCodabarStartStop
            // 
            this.lstShowCodabarStartStop.Location = new System.Drawing.Point(137, 113);
            this.lstShowCodabarStartStop.Name = "lstShowCodabarStartStop";
            this.lstShowCodabarStartStop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstShowCodabarStartStop.Properties.Items.AddRange(new object[] {
            "",
            "a, b, c, d / t, n, *, e",
            "A, B, C, D / T, N, *, E",
            "A, B, C, D / A, B, C, D"});
            this.lstShowCodabarStartStop.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstShowCodabarStartStop.Size = new System.Drawing.Size(140, 20);
            this.lstShowCodabarStartStop.TabIndex = 8;
            // 
            // lblShowCodabarStartStop
            // 
            this.lblShowCodabarStartStop.Location = new System.Drawing.Point(16, 116);
            this.lblShowCodabarStartStop.Name = "lblShowCodabarStartStop";
            this.lblShowCodabarStartStop.Size = new System.Drawing.Size(96, 13);
            this.lblShowCodabarStartStop.TabIndex = 7;
            this.lblShowCodabarStartStop.Text = "Codabar start/stop:";
            // 
            // lstReportUnreadBarcodes
            // 
            this.lstReportUnreadBarcodes.EditValue = "";
            this.lstReportUnreadBarcodes.Location = new System.Drawing.Point(137, 87);
            this.lstReportUnreadBarcodes.Name = "lstReportUnreadBarcodes";
            this.lstReportUnreadBarcodes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstReportUnreadBarcodes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Linear"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Datamatrix"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "QR code"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "PDF417")});
            this.lstReportUnreadBarcodes.Size = new System.Drawing.Size(140, 20);
            this.lstReportUnreadBarcodes.TabIndex = 6;
            // 
            // lblReportUnreadBarcodes
            // 
            this.lblReportUnreadBarcodes.Location = new System.Drawing.Point(16, 90);
            this.lblReportUnreadBarcodes.Name = "lblReportUnreadBarcodes";
            this.lblReportUnreadBarcodes.Size = new System.Drawing.Size(86, 13);
            this.lblReportUnreadBarcodes.TabIndex = 5;
            this.lblReportUnreadBarcodes.Text = "Unread barcodes:";
            // 
            // chkShowCheckDigit
            // 
            this.chkShowCheckDigit.Location = new System.Drawing.Point(134, 61);
            this.chkShowCheckDigit.Name = "chkShowCheckDigit";
            this.chkShowCheckDigit.Properties.Caption = "Return check digit";
            this.chkShowCheckDigit.Size = new System.Drawing.Size(150, 19);
            this.chkShowCheckDigit.TabIndex = 4;
            // 
            // chkAllowDuplicateValues
            // 
            this.chkAllowDuplicateValues.Location = new System.Drawing.Point(134, 35);
            this.chkAllowDuplicateValues.Name = "chkAllowDuplicateValues";
            this.chkAllowDuplicateValues.Properties.Caption = "Allow duplicates";
            this.chkAllowDuplicateValues.Size = new System.Drawing.Size(150, 19);
            this.chkAllowDuplicateValues.TabIndex = 3;
            // 
            // lstEncoding
            // 
            this.lstEncoding.Location = new System.Drawing.Point(137, 9);
            this.lstEncoding.Name = "lstEncoding";
            this.lstEncoding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstEncoding.Properties.Items.AddRange(new object[] {
            "Raw",
            "Quoted",
            "Unicode",
            "UTF-8"});
            this.lstEncoding.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstEncoding.Size = new System.Drawing.Size(140, 20);
            this.lstEncoding.TabIndex = 2;
            // 
            // tipEncoding
            // 
            this.tipEncoding.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipEncoding.Location = new System.Drawing.Point(112, 5);
            this.tipEncoding.Name = "tipEncoding";
            this.tipEncoding.Properties.AllowFocused = false;
            this.tipEncoding.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipEncoding.Properties.Appearance.Options.UseBackColor = true;
            this.tipEncoding.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipEncoding.Size = new System.Drawing.Size(24, 24);
            toolTipItem23.Text = "This applies to barcode types that use full symbol sets, such as PDF-417.";
            superToolTip23.Items.Add(toolTipItem23);
            this.tipEncoding.SuperTip = superToolTip23;
            this.tipEncoding.TabIndex = 1;
            this.tipEncoding.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblEncoding
            // 
            this.lblEncoding.Location = new System.Drawing.Point(16, 12);
            this.lblEncoding.Name = "lblEncoding";
            this.lblEncoding.Size = new System.Drawing.Size(47, 13);
            this.lblEncoding.TabIndex = 0;
            this.lblEncoding.Text = "Encoding:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(604, 379);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(515, 379);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // BarcodeOptionsSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(691, 414);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabSettings);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BarcodeOptionsSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Barcode - Setup";
            this.Load += new System.EventHandler(this.BarcodeOptionsSetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.tabStandard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpStandardImage)).EndInit();
            this.grpStandardImage.ResumeLayout(false);
            this.grpStandardImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkewLineJump.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSkewLineJump.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSkewTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSkewTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorProcessingLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipColorProcessingLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorThreshold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipColorThreshold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStandardBarcode)).EndInit();
            this.grpStandardBarcode.ResumeLayout(false);
            this.grpStandardBarcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinOccurrence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefOccurrence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipConfidence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxBarcodesPerPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipMaxBarcodesPerPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipMultipleRead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultipleRead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCode39NeedStartStop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCode39Checksum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCode25Checksum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCode128MinLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstTypes.Properties)).EndInit();
            this.tabAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpAdvancedImage)).EndInit();
            this.grpAdvancedImage.ResumeLayout(false);
            this.grpAdvancedImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFastScanLineJump.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipFastScanLineJump.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipUseFastScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseFastScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineJump.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipLineJump.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipUseOverSampling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseOverSampling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipMedianFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMedianFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDespeckle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDespeckle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoiseReduction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSkewedDatamatrix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipNoiseReduction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkewedDatamatrix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSkewedLinear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGammaCorrection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipGammaCorrection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkewedLinear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAdvancedBarcode)).EndInit();
            this.grpAdvancedBarcode.ResumeLayout(false);
            this.grpAdvancedBarcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkErrorCorrection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinSeparation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinSpaceBarWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuietZoneSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipQuietZoneSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstScanDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipScanDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipPattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReadNumeric.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarcodesAtTopOfPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipBarcodesAtTopOfPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConvertUPCEToEAN13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipMinSpaceBarWidth.Properties)).EndInit();
            this.tabReturnedValues.ResumeLayout(false);
            this.tabReturnedValues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstShowCodabarStartStop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstReportUnreadBarcodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCheckDigit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowDuplicateValues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstEncoding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipEncoding.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
