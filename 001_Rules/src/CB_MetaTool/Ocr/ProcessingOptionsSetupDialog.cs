/*
 * A modal dialog for editing OCR options in three groups: image processing (rotation, inversion),
 * OCR processing (speed, rubbish rejection, merge/break characters, OCR-B font, section page) and
 * result processing (removing spaces around digits, replacing long spaces). The caller sets the
 * internal properties before showing the dialog and reads them back once it returns OK. The
 * properties read and write the controls directly, so the dialog holds no other copy of the
 * settings. Two checkbox handlers enable or disable the controls that depend on them, and OK and
 * Cancel end the dialog through their DialogResult values.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GALRANIA;
using GALRANIA.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CB_MetaTool.Ocr
{
    public class ProcessingOptionsSetupDialog : XtraForm
    {
        /// <summary>
        /// Holds the tooltip controller created in InitializeComponent, so Dispose releases it
        /// along with the form.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Each tip* picture edit shows an info icon whose SuperTip explains the control next to
        /// it.
        /// </summary>
        private PictureEdit tipSpeed;

        /// <summary>
        /// All tip icons share this controller, which keeps a tooltip open for 20 seconds.
        /// </summary>
        private ToolTipController toolTipControllerForPopupMenu;

        private GroupControl grpImageProcessing;

        private PictureEdit tipInvertAll;

        private PictureEdit tipInvertText;

        private CheckEdit chkInvertAll;

        private CheckEdit chkInvertText;

        private CheckEdit chkRotate;

        private PictureEdit tipRotate;

        private RadioGroup radRotate;

        private LabelControl lblInvert;

        private PictureEdit tipOcrB;

        private PictureEdit tipMergeBreak;

        private CheckEdit chkOcrB;

        private RadioGroup radSpeed;

        private CheckEdit chkMergeBreakChars;

        private GroupControl grpOCRProcessing;

        private LabelControl lblSpeed;

        private SimpleButton btnOK;

        private SimpleButton btnCancel;

        private GroupControl grpResultProcessing;

        private CheckEdit chkRemoveSpacesBefore;

        private CheckEdit chkRemoveSpacesBetween;

        private PictureEdit tipRemoveSpaces;

        private LabelControl lblRemoveSpaces;

        private CheckEdit chkRemoveSpacesAfter;

        private CheckEdit chkRejectRubbish;

        private CheckEdit chkSectionPage;

        private CheckEdit chkDetectLongSpaces;

        private PictureEdit tipLongSpaces;

        private PanelControl panelLongSpaces;

        /// <summary>
        /// The spin box is capped at 9.99 and shows two decimals through the "#.##" mask.
        /// </summary>
        private SpinEdit txtLongSpaceLength;

        private LabelControl lblLongSpaceLength;

        private LabelControl lblLongSpaceLengthUnit;

        private TextEdit txtLongSpaceSymbol;

        private LabelControl lblLongSpaceSymbol;

        private SimpleButton btnHelp;

        /// <summary>
        /// The radRotate options matter only while this is checked, because
        /// chkRotate_CheckedChanged keeps the radio group's Enabled state in step with it.
        /// </summary>
        internal bool Rotate
        {
            get
            {
                return chkRotate.Checked;
            }
            set
            {
                chkRotate.Checked = value;
            }
        }

        /// <summary>
        /// This casts the selected index to the enum, so the radio items must stay in the enum's
        /// order. An unselected group (index -1) gives a value outside the named members.
        /// </summary>
        internal TocrSettings.Orientation OrientationType
        {
            get
            {
                return (TocrSettings.Orientation)radRotate.SelectedIndex;
            }
            set
            {
                radRotate.SelectedIndex = (int)value;
            }
        }

        /// <summary>
        /// This uses the same index-to-enum cast as OrientationType, so the items Slow, Medium,
        /// Fast and Express must match the order of TocrSettings.Speed.
        /// </summary>
        internal TocrSettings.Speed SpeedType
        {
            get
            {
                return (TocrSettings.Speed)radSpeed.SelectedIndex;
            }
            set
            {
                radSpeed.SelectedIndex = (int)value;
            }
        }

        internal bool InvertPage
        {
            get
            {
                return chkInvertAll.Checked;
            }
            set
            {
                chkInvertAll.Checked = value;
            }
        }

        internal bool InvertZones
        {
            get
            {
                return chkInvertText.Checked;
            }
            set
            {
                chkInvertText.Checked = value;
            }
        }

        internal bool RejectRubbish
        {
            get
            {
                return chkRejectRubbish.Checked;
            }
            set
            {
                chkRejectRubbish.Checked = value;
            }
        }

        internal bool MergeBreakChars
        {
            get
            {
                return chkMergeBreakChars.Checked;
            }
            set
            {
                chkMergeBreakChars.Checked = value;
            }
        }

        internal bool OcrB
        {
            get
            {
                return chkOcrB.Checked;
            }
            set
            {
                chkOcrB.Checked = value;
            }
        }

        internal bool SectionPage
        {
            get
            {
                return chkSectionPage.Checked;
            }
            set
            {
                chkSectionPage.Checked = value;
            }
        }

        internal bool RemoveSpacesBefore
        {
            get
            {
                return chkRemoveSpacesBefore.Checked;
            }
            set
            {
                chkRemoveSpacesBefore.Checked = value;
            }
        }

        internal bool RemoveSpacesBetween
        {
            get
            {
                return chkRemoveSpacesBetween.Checked;
            }
            set
            {
                chkRemoveSpacesBetween.Checked = value;
            }
        }

        internal bool RemoveSpacesAfter
        {
            get
            {
                return chkRemoveSpacesAfter.Checked;
            }
            set
            {
                chkRemoveSpacesAfter.Checked = value;
            }
        }

        internal bool DetectLongSpaces
        {
            get
            {
                return chkDetectLongSpaces.Checked;
            }
            set
            {
                chkDetectLongSpaces.Checked = value;
            }
        }

        /// <summary>
        /// The getter passes the spin box value through Utilities.LocalToCm and the setter passes
        /// values back through CmToLocal. Callers therefore work in the converted unit while the
        /// box shows the regional unit.
        /// </summary>
        internal float LongSpaceLength
        {
            get
            {
                return Utilities.LocalToCm(txtLongSpaceLength.Value);
            }
            set
            {
                txtLongSpaceLength.Value = Utilities.CmToLocal(value);
            }
        }

        internal string LongSpaceSymbol
        {
            get
            {
                return txtLongSpaceSymbol.Text;
            }
            set
            {
                txtLongSpaceSymbol.Text = value;
            }
        }

        public ProcessingOptionsSetupDialog()
        {
            this.InitializeComponent();
            // In non-metric regions only the unit label changes to "in". Any change of the numbers
            // themselves comes from the Utilities conversions in LongSpaceLength.
            if (!RegionInfo.CurrentRegion.IsMetric)
            {
                this.lblLongSpaceLengthUnit.Text = "in";
            }
        }

        /// <summary>
        /// radRotate starts out disabled. Setting Rotate to true in code raises CheckedChanged,
        /// which enables it here.
        /// </summary>
        private void chkRotate_CheckedChanged(object sender, System.EventArgs e)
        {
            this.radRotate.Enabled = this.chkRotate.Checked;
        }

        /// <summary>
        /// This works like chkRotate_CheckedChanged. Disabling the panel disables both the
        /// minimum-width box and the symbol box together.
        /// </summary>
        private void chkDetectLongSpaces_CheckedChanged(object sender, System.EventArgs e)
        {
            this.panelLongSpaces.Enabled = this.chkDetectLongSpaces.Checked;
        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            // A fixed help address is passed to Process.Start, which opens it with the system's
            // default handler.
            Process.Start("https://www.help.example/metatool/metatool-help/validation/080-210/#03-08");
        }

        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer (disposing false), only the base class cleans up,
            // because managed components must not be touched then.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProcessingOptionsSetupDialog));
            ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            this.tipSpeed = new PictureEdit();
            this.toolTipControllerForPopupMenu = new ToolTipController(this.components);
            this.grpImageProcessing = new GroupControl();
            this.tipInvertAll = new PictureEdit();
            this.tipInvertText = new PictureEdit();
            this.chkInvertAll = new CheckEdit();
            this.chkInvertText = new CheckEdit();
            this.tipRotate = new PictureEdit();
            this.radRotate = new RadioGroup();
            this.lblInvert = new LabelControl();
            this.chkRotate = new CheckEdit();
            this.tipOcrB = new PictureEdit();
            this.tipMergeBreak = new PictureEdit();
            this.chkOcrB = new CheckEdit();
            this.radSpeed = new RadioGroup();
            this.chkMergeBreakChars = new CheckEdit();
            this.grpOCRProcessing = new GroupControl();
            this.chkSectionPage = new CheckEdit();
            this.chkRejectRubbish = new CheckEdit();
            this.lblSpeed = new LabelControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.grpResultProcessing = new GroupControl();
            this.panelLongSpaces = new PanelControl();
            this.txtLongSpaceSymbol = new TextEdit();
            this.lblLongSpaceSymbol = new LabelControl();
            this.txtLongSpaceLength = new SpinEdit();
            this.lblLongSpaceLength = new LabelControl();
            this.lblLongSpaceLengthUnit = new LabelControl();
            this.chkDetectLongSpaces = new CheckEdit();
            this.tipLongSpaces = new PictureEdit();
            this.chkRemoveSpacesAfter = new CheckEdit();
            this.chkRemoveSpacesBefore = new CheckEdit();
            this.chkRemoveSpacesBetween = new CheckEdit();
            this.tipRemoveSpaces = new PictureEdit();
            this.lblRemoveSpaces = new LabelControl();
            this.btnHelp = new SimpleButton();
            ((ISupportInitialize)this.tipSpeed.Properties).BeginInit();
            ((ISupportInitialize)this.grpImageProcessing).BeginInit();
            this.grpImageProcessing.SuspendLayout();
            ((ISupportInitialize)this.tipInvertAll.Properties).BeginInit();
            ((ISupportInitialize)this.tipInvertText.Properties).BeginInit();
            ((ISupportInitialize)this.chkInvertAll.Properties).BeginInit();
            ((ISupportInitialize)this.chkInvertText.Properties).BeginInit();
            ((ISupportInitialize)this.tipRotate.Properties).BeginInit();
            ((ISupportInitialize)this.radRotate.Properties).BeginInit();
            ((ISupportInitialize)this.chkRotate.Properties).BeginInit();
            ((ISupportInitialize)this.tipOcrB.Properties).BeginInit();
            ((ISupportInitialize)this.tipMergeBreak.Properties).BeginInit();
            ((ISupportInitialize)this.chkOcrB.Properties).BeginInit();
            ((ISupportInitialize)this.radSpeed.Properties).BeginInit();
            ((ISupportInitialize)this.chkMergeBreakChars.Properties).BeginInit();
            ((ISupportInitialize)this.grpOCRProcessing).BeginInit();
            this.grpOCRProcessing.SuspendLayout();
            ((ISupportInitialize)this.chkSectionPage.Properties).BeginInit();
            ((ISupportInitialize)this.chkRejectRubbish.Properties).BeginInit();
            ((ISupportInitialize)this.grpResultProcessing).BeginInit();
            this.grpResultProcessing.SuspendLayout();
            ((ISupportInitialize)this.panelLongSpaces).BeginInit();
            this.panelLongSpaces.SuspendLayout();
            ((ISupportInitialize)this.txtLongSpaceSymbol.Properties).BeginInit();
            ((ISupportInitialize)this.txtLongSpaceLength.Properties).BeginInit();
            ((ISupportInitialize)this.chkDetectLongSpaces.Properties).BeginInit();
            ((ISupportInitialize)this.tipLongSpaces.Properties).BeginInit();
            ((ISupportInitialize)this.chkRemoveSpacesAfter.Properties).BeginInit();
            ((ISupportInitialize)this.chkRemoveSpacesBefore.Properties).BeginInit();
            ((ISupportInitialize)this.chkRemoveSpacesBetween.Properties).BeginInit();
            ((ISupportInitialize)this.tipRemoveSpaces.Properties).BeginInit();
            base.SuspendLayout();
            this.tipSpeed.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipSpeed.Location = new Point(5, 21);
            this.tipSpeed.Name = "tipSpeed";
            this.tipSpeed.Properties.AllowFocused = false;
            this.tipSpeed.Properties.Appearance.BackColor = Color.Transparent;
            this.tipSpeed.Properties.Appearance.Options.UseBackColor = true;
            this.tipSpeed.Properties.BorderStyle = BorderStyles.NoBorder;
            this.tipSpeed.Size = new Size(24, 24);
            toolTipItem.Text = "The speed option indicates how exhaustive the OCR process should be looking for improvements.\r\nThere is a small loss in accuracy from slower to faster speed options.";
            superToolTip.Items.Add(toolTipItem);
            this.tipSpeed.SuperTip = superToolTip;
            this.tipSpeed.TabIndex = 0;
            this.tipSpeed.ToolTipController = this.toolTipControllerForPopupMenu;
            this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            this.grpImageProcessing.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.grpImageProcessing.Controls.Add(this.tipInvertAll);
            this.grpImageProcessing.Controls.Add(this.tipInvertText);
            this.grpImageProcessing.Controls.Add(this.chkInvertAll);
            this.grpImageProcessing.Controls.Add(this.chkInvertText);
            this.grpImageProcessing.Controls.Add(this.tipRotate);
            this.grpImageProcessing.Controls.Add(this.radRotate);
            this.grpImageProcessing.Controls.Add(this.lblInvert);
            this.grpImageProcessing.Controls.Add(this.chkRotate);
            this.grpImageProcessing.Location = new Point(7, 8);
            this.grpImageProcessing.Name = "grpImageProcessing";
            this.grpImageProcessing.Size = new Size(430, 122);
            this.grpImageProcessing.TabIndex = 0;
            this.grpImageProcessing.Text = "Image Processing";
            this.tipInvertAll.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipInvertAll.Location = new Point(244, 45);
            this.tipInvertAll.Name = "tipInvertAll";
            this.tipInvertAll.Properties.AllowFocused = false;
            this.tipInvertAll.Properties.Appearance.BackColor = Color.Transparent;
            this.tipInvertAll.Properties.Appearance.Options.UseBackColor = true;
            this.tipInvertAll.Properties.BorderStyle = BorderStyles.NoBorder;
            this.tipInvertAll.Size = new Size(24, 24);
            toolTipItem2.Text = "Inverts the whole selection before sending it to the OCR engine.";
            superToolTip2.Items.Add(toolTipItem2);
            this.tipInvertAll.SuperTip = superToolTip2;
            this.tipInvertAll.TabIndex = 6;
            this.tipInvertAll.ToolTipController = this.toolTipControllerForPopupMenu;
            this.tipInvertText.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipInvertText.Location = new Point(244, 21);
            this.tipInvertText.Name = "tipInvertText";
            this.tipInvertText.Properties.AllowFocused = false;
            this.tipInvertText.Properties.Appearance.BackColor = Color.Transparent;
            this.tipInvertText.Properties.Appearance.Options.UseBackColor = true;
            this.tipInvertText.Properties.BorderStyle = BorderStyles.NoBorder;
            this.tipInvertText.Size = new Size(24, 24);
            toolTipItem3.Text = "Automatically detects inverted text objects in the selection (white text on dark background) and inverts them before sending the selection to the OCR engine.";
            superToolTip3.Items.Add(toolTipItem3);
            this.tipInvertText.SuperTip = superToolTip3;
            this.tipInvertText.TabIndex = 4;
            this.tipInvertText.ToolTipController = this.toolTipControllerForPopupMenu;
            this.chkInvertAll.Location = new Point(271, 48);
            this.chkInvertAll.Name = "chkInvertAll";
            this.chkInvertAll.Properties.Caption = "Invert whole selection";
            this.chkInvertAll.Size = new Size(139, 19);
            this.chkInvertAll.TabIndex = 7;
            this.chkInvertText.Location = new Point(271, 24);
            this.chkInvertText.Name = "chkInvertText";
            this.chkInvertText.Properties.Caption = "Automatically invert text";
            this.chkInvertText.Size = new Size(159, 19);
            this.chkInvertText.TabIndex = 5;
            this.tipRotate.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipRotate.Location = new Point(5, 21);
            this.tipRotate.Name = "tipRotate";
            this.tipRotate.Properties.AllowFocused = false;
            this.tipRotate.Properties.Appearance.BackColor = Color.Transparent;
            this.tipRotate.Properties.Appearance.Options.UseBackColor = true;
            this.tipRotate.Properties.BorderStyle = BorderStyles.NoBorder;
            this.tipRotate.Size = new Size(24, 24);
            toolTipItem4.Text = "The selection will be rotated as specified before OCR processing.";
            superToolTip4.Items.Add(toolTipItem4);
            this.tipRotate.SuperTip = superToolTip4;
            this.tipRotate.TabIndex = 0;
            this.tipRotate.ToolTipController = this.toolTipControllerForPopupMenu;
            this.radRotate.Enabled = false;
            this.radRotate.Location = new Point(98, 18);
            this.radRotate.Name = "radRotate";
            this.radRotate.Properties.Appearance.BackColor = Color.Transparent;
            this.radRotate.Properties.Appearance.Options.UseBackColor = true;
            this.radRotate.Properties.BorderStyle = BorderStyles.NoBorder;
            this.radRotate.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(null, "Automatic"),
                new RadioGroupItem(null, "90° right"),
                new RadioGroupItem(null, "180°"),
                new RadioGroupItem(null, "90° left")
            });
            this.radRotate.Size = new Size(93, 104);
            this.radRotate.TabIndex = 2;
            this.lblInvert.Location = new Point(200, 26);
            this.lblInvert.Name = "lblInvert";
            this.lblInvert.Size = new Size(34, 13);
            this.lblInvert.TabIndex = 3;
            this.lblInvert.Text = "Invert:";
            this.chkRotate.Location = new Point(32, 24);
            this.chkRotate.Name = "chkRotate";
            this.chkRotate.Properties.Caption = "Rotate";
            this.chkRotate.Size = new Size(88, 19);
            this.chkRotate.TabIndex = 1;
            this.chkRotate.CheckedChanged += new System.EventHandler(this.chkRotate_CheckedChanged);
            this.tipOcrB.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipOcrB.Location = new Point(244, 69);
            this.tipOcrB.Name = "tipOcrB";
            this.tipOcrB.Properties.AllowFocused = false;
            this.tipOcrB.Properties.Appearance.BackColor = Color.Transparent;
            this.tipOcrB.Properties.Appearance.Options.UseBackColor = true;
            this.tipOcrB.Properties.BorderStyle = BorderStyles.NoBorder;
            this.tipOcrB.Size = new Size(24, 24);
            toolTipItem5.Text = resources.GetString("toolTipItem5.Text");
            toolTipTitleItem.Appearance.Image = VellaRel._3.Properties.Resources.OcrB;
            toolTipTitleItem.Appearance.Options.UseImage = true;
            toolTipTitleItem.ImageOptions.Image = VellaRel._3.Properties.Resources.OcrB;
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipTitleItem);
            this.tipOcrB.SuperTip = superToolTip5;
            this.tipOcrB.TabIndex = 6;
            this.tipOcrB.ToolTipController = this.toolTipControllerForPopupMenu;
            this.tipMergeBreak.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipMergeBreak.Location = new Point(244, 45);
            this.tipMergeBreak.Name = "tipMergeBreak";
            this.tipMergeBreak.Properties.AllowFocused = false;
            this.tipMergeBreak.Properties.Appearance.BackColor = Color.Transparent;
            this.tipMergeBreak.Properties.Appearance.Options.UseBackColor = true;
            this.tipMergeBreak.Properties.BorderStyle = BorderStyles.NoBorder;
            this.tipMergeBreak.Size = new Size(24, 24);
            toolTipItem6.Text = resources.GetString("toolTipItem6.Text");
            superToolTip6.Items.Add(toolTipItem6);
            this.tipMergeBreak.SuperTip = superToolTip6;
            this.tipMergeBreak.TabIndex = 4;
            this.tipMergeBreak.ToolTipController = this.toolTipControllerForPopupMenu;
            this.chkOcrB.Location = new Point(271, 72);
            this.chkOcrB.Name = "chkOcrB";
            this.chkOcrB.Properties.Caption = "OCR-B font";
            this.chkOcrB.Size = new Size(178, 19);
            this.chkOcrB.TabIndex = 7;
            this.radSpeed.Location = new Point(98, 18);
            this.radSpeed.Name = "radSpeed";
            this.radSpeed.Properties.Appearance.BackColor = Color.Transparent;
            this.radSpeed.Properties.Appearance.Options.UseBackColor = true;
            this.radSpeed.Properties.BorderStyle = BorderStyles.NoBorder;
            this.radSpeed.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(null, "Slow"),
                new RadioGroupItem(null, "Medium"),
                new RadioGroupItem(null, "Fast"),
                new RadioGroupItem(null, "Express")
            });
            this.radSpeed.Size = new Size(93, 104);
            this.radSpeed.TabIndex = 2;
            this.chkMergeBreakChars.Location = new Point(271, 48);
            this.chkMergeBreakChars.Name = "chkMergeBreakChars";
            this.chkMergeBreakChars.Properties.Caption = "Merge / break characters";
            this.chkMergeBreakChars.Size = new Size(178, 19);
            this.chkMergeBreakChars.TabIndex = 5;
            this.grpOCRProcessing.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.grpOCRProcessing.Controls.Add(this.chkSectionPage);
            this.grpOCRProcessing.Controls.Add(this.chkRejectRubbish);
            this.grpOCRProcessing.Controls.Add(this.tipSpeed);
            this.grpOCRProcessing.Controls.Add(this.tipOcrB);
            this.grpOCRProcessing.Controls.Add(this.tipMergeBreak);
            this.grpOCRProcessing.Controls.Add(this.chkOcrB);
            this.grpOCRProcessing.Controls.Add(this.chkMergeBreakChars);
            this.grpOCRProcessing.Controls.Add(this.radSpeed);
            this.grpOCRProcessing.Controls.Add(this.lblSpeed);
            this.grpOCRProcessing.Location = new Point(7, 138);
            this.grpOCRProcessing.Name = "grpOCRProcessing";
            this.grpOCRProcessing.Size = new Size(430, 122);
            this.grpOCRProcessing.TabIndex = 1;
            this.grpOCRProcessing.Text = "OCR Processing";
            this.chkSectionPage.Location = new Point(271, 96);
            this.chkSectionPage.Name = "chkSectionPage";
            this.chkSectionPage.Properties.Caption = "Section page";
            this.chkSectionPage.Size = new Size(178, 19);
            this.chkSectionPage.TabIndex = 8;
            this.chkRejectRubbish.Location = new Point(271, 24);
            this.chkRejectRubbish.Name = "chkRejectRubbish";
            this.chkRejectRubbish.Properties.Caption = "Reject lines of rubbish";
            this.chkRejectRubbish.Size = new Size(178, 19);
            this.chkRejectRubbish.TabIndex = 3;
            this.lblSpeed.Location = new Point(34, 26);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new Size(34, 13);
            this.lblSpeed.TabIndex = 1;
            this.lblSpeed.Text = "Speed:";
            this.btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(238, 429);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(90, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(342, 429);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.grpResultProcessing.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.grpResultProcessing.Controls.Add(this.panelLongSpaces);
            this.grpResultProcessing.Controls.Add(this.chkDetectLongSpaces);
            this.grpResultProcessing.Controls.Add(this.tipLongSpaces);
            this.grpResultProcessing.Controls.Add(this.chkRemoveSpacesAfter);
            this.grpResultProcessing.Controls.Add(this.chkRemoveSpacesBefore);
            this.grpResultProcessing.Controls.Add(this.chkRemoveSpacesBetween);
            this.grpResultProcessing.Controls.Add(this.tipRemoveSpaces);
            this.grpResultProcessing.Controls.Add(this.lblRemoveSpaces);
            this.grpResultProcessing.Location = new Point(7, 268);
            this.grpResultProcessing.Name = "grpResultProcessing";
            this.grpResultProcessing.Size = new Size(430, 150);
            this.grpResultProcessing.TabIndex = 2;
            this.grpResultProcessing.Text = "Result Processing";
            this.panelLongSpaces.BorderStyle = BorderStyles.NoBorder;
            this.panelLongSpaces.Controls.Add(this.txtLongSpaceSymbol);
            this.panelLongSpaces.Controls.Add(this.lblLongSpaceSymbol);
            this.panelLongSpaces.Controls.Add(this.txtLongSpaceLength);
            this.panelLongSpaces.Controls.Add(this.lblLongSpaceLength);
            this.panelLongSpaces.Controls.Add(this.lblLongSpaceLengthUnit);
            this.panelLongSpaces.Enabled = false;
            this.panelLongSpaces.Location = new Point(200, 95);
            this.panelLongSpaces.Name = "panelLongSpaces";
            this.panelLongSpaces.Size = new Size(225, 50);
            this.panelLongSpaces.TabIndex = 7;
            this.txtLongSpaceSymbol.EditValue = "";
            this.txtLongSpaceSymbol.Location = new Point(117, 27);
            this.txtLongSpaceSymbol.Name = "txtLongSpaceSymbol";
            this.txtLongSpaceSymbol.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtLongSpaceSymbol.Size = new Size(55, 20);
            this.txtLongSpaceSymbol.TabIndex = 4;
            this.lblLongSpaceSymbol.Location = new Point(9, 30);
            this.lblLongSpaceSymbol.Name = "lblLongSpaceSymbol";
            this.lblLongSpaceSymbol.Size = new Size(94, 13);
            this.lblLongSpaceSymbol.TabIndex = 3;
            this.lblLongSpaceSymbol.Text = "Long space symbol:";
            this.txtLongSpaceLength.EditValue = new decimal(new int[]
            {
                999,
                0,
                0,
                131072
            });
            this.txtLongSpaceLength.Location = new Point(117, 3);
            this.txtLongSpaceLength.Name = "txtLongSpaceLength";
            this.txtLongSpaceLength.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.txtLongSpaceLength.Properties.Mask.EditMask = "#.##";
            this.txtLongSpaceLength.Properties.MaxValue = new decimal(new int[]
            {
                999,
                0,
                0,
                131072
            });
            this.txtLongSpaceLength.Size = new Size(55, 20);
            this.txtLongSpaceLength.TabIndex = 1;
            this.lblLongSpaceLength.Location = new Point(9, 6);
            this.lblLongSpaceLength.Name = "lblLongSpaceLength";
            this.lblLongSpaceLength.Size = new Size(73, 13);
            this.lblLongSpaceLength.TabIndex = 0;
            this.lblLongSpaceLength.Text = "Minimum width:";
            this.lblLongSpaceLengthUnit.Location = new Point(178, 6);
            this.lblLongSpaceLengthUnit.Name = "lblLongSpaceLengthUnit";
            this.lblLongSpaceLengthUnit.Size = new Size(13, 13);
            this.lblLongSpaceLengthUnit.TabIndex = 2;
            this.lblLongSpaceLengthUnit.Text = "cm";
            this.chkDetectLongSpaces.Location = new Point(32, 98);
            this.chkDetectLongSpaces.Name = "chkDetectLongSpaces";
            this.chkDetectLongSpaces.Properties.Caption = "Detect long spaces";
            this.chkDetectLongSpaces.Size = new Size(136, 19);
            this.chkDetectLongSpaces.TabIndex = 6;
            this.chkDetectLongSpaces.CheckedChanged += new System.EventHandler(this.chkDetectLongSpaces_CheckedChanged);
            this.tipLongSpaces.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipLongSpaces.Location = new Point(5, 95);
            this.tipLongSpaces.Name = "tipLongSpaces";
            this.tipLongSpaces.Properties.AllowFocused = false;
            this.tipLongSpaces.Properties.Appearance.BackColor = Color.Transparent;
            this.tipLongSpaces.Properties.Appearance.Options.UseBackColor = true;
            this.tipLongSpaces.Properties.BorderStyle = BorderStyles.NoBorder;
            this.tipLongSpaces.Size = new Size(24, 24);
            toolTipItem7.Text = "Replace long spaces with a specified symbol in the OCR result. A long space is a space between two words longer or equal to the specified length.";
            superToolTip7.Items.Add(toolTipItem7);
            this.tipLongSpaces.SuperTip = superToolTip7;
            this.tipLongSpaces.TabIndex = 5;
            this.tipLongSpaces.ToolTipController = this.toolTipControllerForPopupMenu;
            this.chkRemoveSpacesAfter.Location = new Point(205, 72);
            this.chkRemoveSpacesAfter.Name = "chkRemoveSpacesAfter";
            this.chkRemoveSpacesAfter.Properties.Caption = "Following a digit";
            this.chkRemoveSpacesAfter.Size = new Size(178, 19);
            this.chkRemoveSpacesAfter.TabIndex = 4;
            this.chkRemoveSpacesBefore.Location = new Point(205, 24);
            this.chkRemoveSpacesBefore.Name = "chkRemoveSpacesBefore";
            this.chkRemoveSpacesBefore.Properties.Caption = "Preceding a digit";
            this.chkRemoveSpacesBefore.Size = new Size(178, 19);
            this.chkRemoveSpacesBefore.TabIndex = 2;
            this.chkRemoveSpacesBetween.Location = new Point(205, 48);
            this.chkRemoveSpacesBetween.Name = "chkRemoveSpacesBetween";
            this.chkRemoveSpacesBetween.Properties.Caption = "Between digits";
            this.chkRemoveSpacesBetween.Size = new Size(178, 19);
            this.chkRemoveSpacesBetween.TabIndex = 3;
            this.tipRemoveSpaces.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipRemoveSpaces.Location = new Point(5, 21);
            this.tipRemoveSpaces.Name = "tipRemoveSpaces";
            this.tipRemoveSpaces.Properties.AllowFocused = false;
            this.tipRemoveSpaces.Properties.Appearance.BackColor = Color.Transparent;
            this.tipRemoveSpaces.Properties.Appearance.Options.UseBackColor = true;
            this.tipRemoveSpaces.Properties.BorderStyle = BorderStyles.NoBorder;
            this.tipRemoveSpaces.Size = new Size(24, 24);
            toolTipItem8.Text = "Full text OCR sometimes generates redundant spaces in numeric data. You can filter these spaces by using these options.";
            superToolTip8.Items.Add(toolTipItem8);
            this.tipRemoveSpaces.SuperTip = superToolTip8;
            this.tipRemoveSpaces.TabIndex = 0;
            this.tipRemoveSpaces.ToolTipController = this.toolTipControllerForPopupMenu;
            this.lblRemoveSpaces.Location = new Point(34, 26);
            this.lblRemoveSpaces.Name = "lblRemoveSpaces";
            this.lblRemoveSpaces.Size = new Size(134, 13);
            this.lblRemoveSpaces.TabIndex = 1;
            this.lblRemoveSpaces.Text = "Remove spaces in numbers:";
            this.btnHelp.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnHelp.Location = new Point(134, 429);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(90, 23);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(444, 464);
            base.Controls.Add(this.btnHelp);
            base.Controls.Add(this.grpResultProcessing);
            base.Controls.Add(this.grpImageProcessing);
            base.Controls.Add(this.grpOCRProcessing);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.IconOptions.ShowIcon = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ProcessingOptionsSetupDialog";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "OCR Processing Options - Setup";
            ((ISupportInitialize)this.tipSpeed.Properties).EndInit();
            ((ISupportInitialize)this.grpImageProcessing).EndInit();
            this.grpImageProcessing.ResumeLayout(false);
            this.grpImageProcessing.PerformLayout();
            ((ISupportInitialize)this.tipInvertAll.Properties).EndInit();
            ((ISupportInitialize)this.tipInvertText.Properties).EndInit();
            ((ISupportInitialize)this.chkInvertAll.Properties).EndInit();
            ((ISupportInitialize)this.chkInvertText.Properties).EndInit();
            ((ISupportInitialize)this.tipRotate.Properties).EndInit();
            ((ISupportInitialize)this.radRotate.Properties).EndInit();
            ((ISupportInitialize)this.chkRotate.Properties).EndInit();
            ((ISupportInitialize)this.tipOcrB.Properties).EndInit();
            ((ISupportInitialize)this.tipMergeBreak.Properties).EndInit();
            ((ISupportInitialize)this.chkOcrB.Properties).EndInit();
            ((ISupportInitialize)this.radSpeed.Properties).EndInit();
            ((ISupportInitialize)this.chkMergeBreakChars.Properties).EndInit();
            ((ISupportInitialize)this.grpOCRProcessing).EndInit();
            this.grpOCRProcessing.ResumeLayout(false);
            this.grpOCRProcessing.PerformLayout();
            ((ISupportInitialize)this.chkSectionPage.Properties).EndInit();
            ((ISupportInitialize)this.chkRejectRubbish.Properties).EndInit();
            ((ISupportInitialize)this.grpResultProcessing).EndInit();
            this.grpResultProcessing.ResumeLayout(false);
            this.grpResultProcessing.PerformLayout();
            ((ISupportInitialize)this.panelLongSpaces).EndInit();
            this.panelLongSpaces.ResumeLayout(false);
            this.panelLongSpaces.PerformLayout();
            ((ISupportInitialize)this.txtLongSpaceSymbol.Properties).EndInit();
            ((ISupportInitialize)this.txtLongSpaceLength.Properties).EndInit();
            ((ISupportInitialize)this.chkDetectLongSpaces.Properties).EndInit();
            ((ISupportInitialize)this.tipLongSpaces.Properties).EndInit();
            ((ISupportInitialize)this.chkRemoveSpacesAfter.Properties).EndInit();
            ((ISupportInitialize)this.chkRemoveSpacesBefore.Properties).EndInit();
            ((ISupportInitialize)this.chkRemoveSpacesBetween.Properties).EndInit();
            ((ISupportInitialize)this.tipRemoveSpaces.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
