namespace CB_MetaTool.Ocr
{
   partial class OcrSetupDialog
   {
      private System.ComponentModel.IContainer components = null;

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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OcrSetupDialog));
         DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
         this.btnOK = new DevExpress.XtraEditors.SimpleButton();
         this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
         this.grpOCR = new DevExpress.XtraEditors.GroupControl();
         this.btnFormat = new DevExpress.XtraEditors.SimpleButton();
         this.lstFormat = new DevExpress.XtraEditors.ComboBoxEdit();
         this.lblFormat = new DevExpress.XtraEditors.LabelControl();
         this.btnReplace = new DevExpress.XtraEditors.SimpleButton();
         this.tipConfidence = new DevExpress.XtraEditors.PictureEdit();
         this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
         this.txtConfidence = new DevExpress.XtraEditors.SpinEdit();
         this.lblConfidence = new DevExpress.XtraEditors.LabelControl();
         this.btnAdvancedSettings = new DevExpress.XtraEditors.SimpleButton();
         this.panelFontSize = new DevExpress.XtraEditors.PanelControl();
         this.panelBetween = new DevExpress.XtraEditors.PanelControl();
         this.tipBetweenKeep = new DevExpress.XtraEditors.PictureEdit();
         this.lstBetweenKeep = new DevExpress.XtraEditors.ComboBoxEdit();
         this.txtFontSizeHigh = new DevExpress.XtraEditors.SpinEdit();
         this.txtFontSizeLow = new DevExpress.XtraEditors.SpinEdit();
         this.lblBetweenKeep = new DevExpress.XtraEditors.LabelControl();
         this.lblFontSize2 = new DevExpress.XtraEditors.LabelControl();
         this.lblFontSize3 = new DevExpress.XtraEditors.LabelControl();
         this.radFontSize = new DevExpress.XtraEditors.RadioGroup();
         this.lblFontSize = new DevExpress.XtraEditors.LabelControl();
         this.btnCharSet = new DevExpress.XtraEditors.SimpleButton();
         this.panelLex = new DevExpress.XtraEditors.PanelControl();
         this.lstLex = new DevExpress.XtraEditors.ComboBoxEdit();
         this.tipLex = new DevExpress.XtraEditors.PictureEdit();
         this.lblLex = new DevExpress.XtraEditors.LabelControl();
         this.chkReplace = new DevExpress.XtraEditors.CheckEdit();
         this.grpColorImageProcessing = new DevExpress.XtraEditors.GroupControl();
         this.tipThickening = new DevExpress.XtraEditors.PictureEdit();
         this.yipBrightness = new DevExpress.XtraEditors.PictureEdit();
         this.lblVThickening = new DevExpress.XtraEditors.PictureEdit();
         this.lblHThickening = new DevExpress.XtraEditors.PictureEdit();
         this.lblThickening = new DevExpress.XtraEditors.LabelControl();
         this.lstHThickening = new DevExpress.XtraEditors.ComboBoxEdit();
         this.lstVThickening = new DevExpress.XtraEditors.ComboBoxEdit();
         this.lblDropOut = new DevExpress.XtraEditors.LabelControl();
         this.txtBrightness = new DevExpress.XtraEditors.SpinEdit();
         this.lblBrightness = new DevExpress.XtraEditors.LabelControl();
         this.lstDropOut = new DevExpress.XtraEditors.ComboBoxEdit();
         this.imgSnippet = new System.Windows.Forms.PictureBox();
         this.grpOCRResult = new DevExpress.XtraEditors.GroupControl();
         this.lblResultLargest = new DevExpress.XtraEditors.LabelControl();
         this.txtResultLargest = new DevExpress.XtraEditors.LabelControl();
         this.lblResultSmallest = new DevExpress.XtraEditors.LabelControl();
         this.txtResultSmallest = new DevExpress.XtraEditors.LabelControl();
         this.chkAutoTest = new DevExpress.XtraEditors.CheckEdit();
         this.btnTest = new DevExpress.XtraEditors.SimpleButton();
         this.txtOCRResult = new DevExpress.XtraEditors.MemoEdit();
         this.lblResultConfidence = new DevExpress.XtraEditors.LabelControl();
         this.txtResultConfidence = new DevExpress.XtraEditors.LabelControl();
         this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
         this.panelSnippet = new DevExpress.XtraEditors.XtraScrollableControl();
         this.borderPanelSnippet = new DevExpress.XtraEditors.PictureEdit();
         this.timerImage = new System.Windows.Forms.Timer(this.components);
         this.timerTest = new System.Windows.Forms.Timer(this.components);
         this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
         ((System.ComponentModel.ISupportInitialize)(this.grpOCR)).BeginInit();
         this.grpOCR.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.lstFormat.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tipConfidence.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtConfidence.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelFontSize)).BeginInit();
         this.panelFontSize.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.panelBetween)).BeginInit();
         this.panelBetween.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tipBetweenKeep.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lstBetweenKeep.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFontSizeHigh.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFontSizeLow.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.radFontSize.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelLex)).BeginInit();
         this.panelLex.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.lstLex.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tipLex.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkReplace.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.grpColorImageProcessing)).BeginInit();
         this.grpColorImageProcessing.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tipThickening.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.yipBrightness.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lblVThickening.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lblHThickening.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lstHThickening.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lstVThickening.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtBrightness.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lstDropOut.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.imgSnippet)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.grpOCRResult)).BeginInit();
         this.grpOCRResult.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.chkAutoTest.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtOCRResult.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
         this.splitContainerControl1.Panel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
         this.splitContainerControl1.Panel2.SuspendLayout();
         this.splitContainerControl1.SuspendLayout();
         this.panelSnippet.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.borderPanelSnippet.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // btnOK
         // 
         this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.btnOK.Location = new System.Drawing.Point(479, 470);
         this.btnOK.Name = "btnOK";
         this.btnOK.Size = new System.Drawing.Size(90, 23);
         this.btnOK.TabIndex = 1;
         this.btnOK.Text = "OK";
         // 
         // btnCancel
         // 
         this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btnCancel.Location = new System.Drawing.Point(583, 470);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(90, 23);
         this.btnCancel.TabIndex = 2;
         this.btnCancel.Text = "Cancel";
         // 
         // grpOCR
         // 
         this.grpOCR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.grpOCR.Controls.Add(this.btnFormat);
         this.grpOCR.Controls.Add(this.lstFormat);
         this.grpOCR.Controls.Add(this.lblFormat);
         this.grpOCR.Controls.Add(this.btnReplace);
         this.grpOCR.Controls.Add(this.tipConfidence);
         this.grpOCR.Controls.Add(this.txtConfidence);
         this.grpOCR.Controls.Add(this.lblConfidence);
         this.grpOCR.Controls.Add(this.btnAdvancedSettings);
         this.grpOCR.Controls.Add(this.panelFontSize);
         this.grpOCR.Controls.Add(this.btnCharSet);
         this.grpOCR.Controls.Add(this.panelLex);
         this.grpOCR.Controls.Add(this.chkReplace);
         this.grpOCR.Location = new System.Drawing.Point(1, 3);
         this.grpOCR.Name = "grpOCR";
         this.grpOCR.Size = new System.Drawing.Size(670, 133);
         this.grpOCR.TabIndex = 0;
         this.grpOCR.Text = "OCR";
         // 
         // btnFormat
         // 
         this.btnFormat.Enabled = false;
         this.btnFormat.Location = new System.Drawing.Point(606, 105);
         this.btnFormat.Name = "btnFormat";
         this.btnFormat.Size = new System.Drawing.Size(60, 23);
         this.btnFormat.TabIndex = 11;
         this.btnFormat.Text = "Setup...";
         this.btnFormat.Click += new System.EventHandler(this.btnFormat_Click);
         // 
         // lstFormat
         // 
         this.lstFormat.Location = new System.Drawing.Point(504, 106);
         this.lstFormat.Name = "lstFormat";
         this.lstFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lstFormat.Properties.DropDownRows = 15;
         this.lstFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.lstFormat.Size = new System.Drawing.Size(97, 20);
         this.lstFormat.TabIndex = 10;
         this.lstFormat.SelectedIndexChanged += new System.EventHandler(this.lstFormat_SelectedIndexChanged);
         // 
         // lblFormat
         // 
         this.lblFormat.Location = new System.Drawing.Point(444, 109);
         this.lblFormat.Name = "lblFormat";
         this.lblFormat.Size = new System.Drawing.Size(38, 13);
         this.lblFormat.TabIndex = 9;
         this.lblFormat.Text = "Format:";
         // 
         // btnReplace
         // 
         this.btnReplace.Enabled = false;
         this.btnReplace.Location = new System.Drawing.Point(355, 105);
         this.btnReplace.Name = "btnReplace";
         this.btnReplace.Size = new System.Drawing.Size(60, 23);
         this.btnReplace.TabIndex = 8;
         this.btnReplace.Text = "Setup...";
         this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
         // 
         // tipConfidence
         // 
         this.tipConfidence.EditValue = global::VellaRel._3.Properties.Resources.Info;
         this.tipConfidence.Location = new System.Drawing.Point(157, 25);
         this.tipConfidence.Name = "tipConfidence";
         this.tipConfidence.Properties.AllowFocused = false;
         this.tipConfidence.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.tipConfidence.Properties.Appearance.Options.UseBackColor = true;
         this.tipConfidence.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.tipConfidence.Size = new System.Drawing.Size(24, 24);
         toolTipItem1.Text = "Characters with a confidence level lower than the set confidence level will be ignored.\r\nAt level 0, all characters are accepted";
         superToolTip1.Items.Add(toolTipItem1);
         this.tipConfidence.SuperTip = superToolTip1;
         this.tipConfidence.TabIndex = 2;
         this.tipConfidence.ToolTipController = this.toolTipControllerForPopupMenu;
         // 
         // toolTipControllerForPopupMenu
         // 
         this.toolTipControllerForPopupMenu.AutoPopDelay = 30000;
         // 
         // txtConfidence
         // 
         this.txtConfidence.EditValue = new decimal(new int[] {
            70,
            0,
            0,
            0});
         this.txtConfidence.Location = new System.Drawing.Point(89, 26);
         this.txtConfidence.Name = "txtConfidence";
         this.txtConfidence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.txtConfidence.Properties.Mask.EditMask = "###0";
         this.txtConfidence.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
         this.txtConfidence.Size = new System.Drawing.Size(64, 20);
         this.txtConfidence.TabIndex = 1;
         this.txtConfidence.EditValueChanged += new System.EventHandler(this.txtConfidence_EditValueChanged);
         // 
         // lblConfidence
         // 
         this.lblConfidence.Location = new System.Drawing.Point(8, 29);
         this.lblConfidence.Name = "lblConfidence";
         this.lblConfidence.Size = new System.Drawing.Size(58, 13);
         this.lblConfidence.TabIndex = 0;
         this.lblConfidence.Text = "Confidence:";
         // 
         // btnAdvancedSettings
         // 
         this.btnAdvancedSettings.Location = new System.Drawing.Point(109, 105);
         this.btnAdvancedSettings.Name = "btnAdvancedSettings";
         this.btnAdvancedSettings.Size = new System.Drawing.Size(130, 23);
         this.btnAdvancedSettings.TabIndex = 6;
         this.btnAdvancedSettings.Text = "Processing Options...";
         this.btnAdvancedSettings.Click += new System.EventHandler(this.btnAdvancedSettings_Click);
         // 
         // panelFontSize
         // 
         this.panelFontSize.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.panelFontSize.Controls.Add(this.panelBetween);
         this.panelFontSize.Controls.Add(this.radFontSize);
         this.panelFontSize.Controls.Add(this.lblFontSize);
         this.panelFontSize.Location = new System.Drawing.Point(220, 25);
         this.panelFontSize.Name = "panelFontSize";
         this.panelFontSize.Size = new System.Drawing.Size(447, 77);
         this.panelFontSize.TabIndex = 4;
         // 
         // panelBetween
         // 
         this.panelBetween.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.panelBetween.Controls.Add(this.tipBetweenKeep);
         this.panelBetween.Controls.Add(this.lstBetweenKeep);
         this.panelBetween.Controls.Add(this.txtFontSizeHigh);
         this.panelBetween.Controls.Add(this.txtFontSizeLow);
         this.panelBetween.Controls.Add(this.lblBetweenKeep);
         this.panelBetween.Controls.Add(this.lblFontSize2);
         this.panelBetween.Controls.Add(this.lblFontSize3);
         this.panelBetween.Enabled = false;
         this.panelBetween.Location = new System.Drawing.Point(149, 27);
         this.panelBetween.Name = "panelBetween";
         this.panelBetween.Size = new System.Drawing.Size(293, 52);
         this.panelBetween.TabIndex = 2;
         // 
         // tipBetweenKeep
         // 
         this.tipBetweenKeep.EditValue = global::VellaRel._3.Properties.Resources.Info;
         this.tipBetweenKeep.Location = new System.Drawing.Point(44, 26);
         this.tipBetweenKeep.Name = "tipBetweenKeep";
         this.tipBetweenKeep.Properties.AllowFocused = false;
         this.tipBetweenKeep.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.tipBetweenKeep.Properties.Appearance.Options.UseBackColor = true;
         this.tipBetweenKeep.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.tipBetweenKeep.Size = new System.Drawing.Size(24, 24);
         toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
         superToolTip2.Items.Add(toolTipItem2);
         this.tipBetweenKeep.SuperTip = superToolTip2;
         this.tipBetweenKeep.TabIndex = 5;
         this.tipBetweenKeep.ToolTipController = this.toolTipControllerForPopupMenu;
         // 
         // lstBetweenKeep
         // 
         this.lstBetweenKeep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.lstBetweenKeep.Location = new System.Drawing.Point(75, 28);
         this.lstBetweenKeep.Name = "lstBetweenKeep";
         this.lstBetweenKeep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lstBetweenKeep.Properties.DropDownRows = 15;
         this.lstBetweenKeep.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.lstBetweenKeep.Size = new System.Drawing.Size(157, 20);
         this.lstBetweenKeep.TabIndex = 6;
         // 
         // txtFontSizeHigh
         // 
         this.txtFontSizeHigh.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
         this.txtFontSizeHigh.Location = new System.Drawing.Point(75, 2);
         this.txtFontSizeHigh.Name = "txtFontSizeHigh";
         this.txtFontSizeHigh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.txtFontSizeHigh.Properties.Mask.EditMask = "##0";
         this.txtFontSizeHigh.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
         this.txtFontSizeHigh.Properties.MinValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
         this.txtFontSizeHigh.Size = new System.Drawing.Size(40, 20);
         this.txtFontSizeHigh.TabIndex = 2;
         this.txtFontSizeHigh.EditValueChanged += new System.EventHandler(this.txtFontSizeHigh_EditValueChanged);
         // 
         // txtFontSizeLow
         // 
         this.txtFontSizeLow.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
         this.txtFontSizeLow.Location = new System.Drawing.Point(5, 2);
         this.txtFontSizeLow.Name = "txtFontSizeLow";
         this.txtFontSizeLow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.txtFontSizeLow.Properties.Mask.EditMask = "##0";
         this.txtFontSizeLow.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
         this.txtFontSizeLow.Properties.MinValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
         this.txtFontSizeLow.Size = new System.Drawing.Size(40, 20);
         this.txtFontSizeLow.TabIndex = 0;
         this.txtFontSizeLow.EditValueChanged += new System.EventHandler(this.txtFontSizeLow_EditValueChanged);
         // 
         // lblBetweenKeep
         // 
         this.lblBetweenKeep.Location = new System.Drawing.Point(5, 31);
         this.lblBetweenKeep.Name = "lblBetweenKeep";
         this.lblBetweenKeep.Size = new System.Drawing.Size(28, 13);
         this.lblBetweenKeep.TabIndex = 4;
         this.lblBetweenKeep.Text = "Keep:";
         // 
         // lblFontSize2
         // 
         this.lblFontSize2.Location = new System.Drawing.Point(51, 5);
         this.lblFontSize2.Name = "lblFontSize2";
         this.lblFontSize2.Size = new System.Drawing.Size(18, 13);
         this.lblFontSize2.TabIndex = 1;
         this.lblFontSize2.Text = "and";
         // 
         // lblFontSize3
         // 
         this.lblFontSize3.Location = new System.Drawing.Point(121, 5);
         this.lblFontSize3.Name = "lblFontSize3";
         this.lblFontSize3.Size = new System.Drawing.Size(10, 13);
         this.lblFontSize3.TabIndex = 3;
         this.lblFontSize3.Text = "pt";
         // 
         // radFontSize
         // 
         this.radFontSize.Location = new System.Drawing.Point(65, -5);
         this.radFontSize.Name = "radFontSize";
         this.radFontSize.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.radFontSize.Properties.Appearance.Options.UseBackColor = true;
         this.radFontSize.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.radFontSize.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Between")});
         this.radFontSize.Size = new System.Drawing.Size(93, 61);
         this.radFontSize.TabIndex = 1;
         this.radFontSize.SelectedIndexChanged += new System.EventHandler(this.radFontSize_SelectedIndexChanged);
         // 
         // lblFontSize
         // 
         this.lblFontSize.Location = new System.Drawing.Point(5, 4);
         this.lblFontSize.Name = "lblFontSize";
         this.lblFontSize.Size = new System.Drawing.Size(47, 13);
         this.lblFontSize.TabIndex = 0;
         this.lblFontSize.Text = "Font size:";
         // 
         // btnCharSet
         // 
         this.btnCharSet.Location = new System.Drawing.Point(5, 105);
         this.btnCharSet.Name = "btnCharSet";
         this.btnCharSet.Size = new System.Drawing.Size(100, 23);
         this.btnCharSet.TabIndex = 5;
         this.btnCharSet.Text = "Character Set...";
         this.btnCharSet.Click += new System.EventHandler(this.btnCharSet_Click);
         // 
         // panelLex
         // 
         this.panelLex.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.panelLex.Controls.Add(this.lstLex);
         this.panelLex.Controls.Add(this.tipLex);
         this.panelLex.Controls.Add(this.lblLex);
         this.panelLex.Location = new System.Drawing.Point(3, 51);
         this.panelLex.Name = "panelLex";
         this.panelLex.Size = new System.Drawing.Size(196, 25);
         this.panelLex.TabIndex = 3;
         // 
         // lstLex
         // 
         this.lstLex.Location = new System.Drawing.Point(86, 3);
         this.lstLex.Name = "lstLex";
         this.lstLex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lstLex.Properties.DropDownRows = 15;
         this.lstLex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.lstLex.Size = new System.Drawing.Size(100, 20);
         this.lstLex.TabIndex = 2;
         this.lstLex.SelectedIndexChanged += new System.EventHandler(this.lstLex_SelectedIndexChanged);
         // 
         // tipLex
         // 
         this.tipLex.EditValue = global::VellaRel._3.Properties.Resources.Info;
         this.tipLex.Location = new System.Drawing.Point(34, 0);
         this.tipLex.Name = "tipLex";
         this.tipLex.Properties.AllowFocused = false;
         this.tipLex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.tipLex.Properties.Appearance.Options.UseBackColor = true;
         this.tipLex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.tipLex.Size = new System.Drawing.Size(24, 24);
         toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
         superToolTip3.Items.Add(toolTipItem3);
         this.tipLex.SuperTip = superToolTip3;
         this.tipLex.TabIndex = 1;
         this.tipLex.ToolTipController = this.toolTipControllerForPopupMenu;
         // 
         // lblLex
         // 
         this.lblLex.Location = new System.Drawing.Point(5, 6);
         this.lblLex.Name = "lblLex";
         this.lblLex.Size = new System.Drawing.Size(21, 13);
         this.lblLex.TabIndex = 0;
         this.lblLex.Text = "Lex:";
         // 
         // chkReplace
         // 
         this.chkReplace.Location = new System.Drawing.Point(259, 107);
         this.chkReplace.Name = "chkReplace";
         this.chkReplace.Properties.Caption = "Replace text";
         this.chkReplace.Size = new System.Drawing.Size(99, 19);
         this.chkReplace.TabIndex = 7;
         this.chkReplace.CheckedChanged += new System.EventHandler(this.chkReplace_CheckedChanged);
         // 
         // grpColorImageProcessing
         // 
         this.grpColorImageProcessing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.grpColorImageProcessing.Controls.Add(this.tipThickening);
         this.grpColorImageProcessing.Controls.Add(this.yipBrightness);
         this.grpColorImageProcessing.Controls.Add(this.lblVThickening);
         this.grpColorImageProcessing.Controls.Add(this.lblHThickening);
         this.grpColorImageProcessing.Controls.Add(this.lblThickening);
         this.grpColorImageProcessing.Controls.Add(this.lstHThickening);
         this.grpColorImageProcessing.Controls.Add(this.lstVThickening);
         this.grpColorImageProcessing.Controls.Add(this.lblDropOut);
         this.grpColorImageProcessing.Controls.Add(this.txtBrightness);
         this.grpColorImageProcessing.Controls.Add(this.lblBrightness);
         this.grpColorImageProcessing.Controls.Add(this.lstDropOut);
         this.grpColorImageProcessing.Location = new System.Drawing.Point(1, 1);
         this.grpColorImageProcessing.Name = "grpColorImageProcessing";
         this.grpColorImageProcessing.Size = new System.Drawing.Size(670, 50);
         this.grpColorImageProcessing.TabIndex = 0;
         this.grpColorImageProcessing.Text = "Image Processing";
         // 
         // tipThickening
         // 
         this.tipThickening.EditValue = global::VellaRel._3.Properties.Resources.Info;
         this.tipThickening.Location = new System.Drawing.Point(423, 25);
         this.tipThickening.Name = "tipThickening";
         this.tipThickening.Properties.AllowFocused = false;
         this.tipThickening.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.tipThickening.Properties.Appearance.Options.UseBackColor = true;
         this.tipThickening.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.tipThickening.Size = new System.Drawing.Size(24, 24);
         toolTipItem4.Text = resources.GetString("toolTipItem4.Text");
         toolTipTitleItem1.Appearance.Image = global::VellaRel._3.Properties.Resources.Thickening;
         toolTipTitleItem1.Appearance.Options.UseImage = true;
         toolTipTitleItem1.ImageOptions.Image = global::VellaRel._3.Properties.Resources.Thickening;
         superToolTip4.Items.Add(toolTipItem4);
         superToolTip4.Items.Add(toolTipTitleItem1);
         this.tipThickening.SuperTip = superToolTip4;
         this.tipThickening.TabIndex = 6;
         this.tipThickening.ToolTipController = this.toolTipControllerForPopupMenu;
         // 
         // yipBrightness
         // 
         this.yipBrightness.EditValue = global::VellaRel._3.Properties.Resources.Brightness_16;
         this.yipBrightness.Location = new System.Drawing.Point(8, 24);
         this.yipBrightness.Name = "yipBrightness";
         this.yipBrightness.Properties.AllowFocused = false;
         this.yipBrightness.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.yipBrightness.Properties.Appearance.Options.UseBackColor = true;
         this.yipBrightness.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.yipBrightness.Size = new System.Drawing.Size(24, 24);
         this.yipBrightness.TabIndex = 0;
         this.yipBrightness.ToolTipController = this.toolTipControllerForPopupMenu;
         // 
         // lblVThickening
         // 
         this.lblVThickening.EditValue = global::VellaRel._3.Properties.Resources.ThickVert_16;
         this.lblVThickening.Location = new System.Drawing.Point(566, 24);
         this.lblVThickening.Name = "lblVThickening";
         this.lblVThickening.Properties.AllowFocused = false;
         this.lblVThickening.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.lblVThickening.Properties.Appearance.Options.UseBackColor = true;
         this.lblVThickening.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.lblVThickening.Size = new System.Drawing.Size(24, 24);
         this.lblVThickening.TabIndex = 9;
         this.lblVThickening.ToolTipController = this.toolTipControllerForPopupMenu;
         // 
         // lblHThickening
         // 
         this.lblHThickening.EditValue = global::VellaRel._3.Properties.Resources.ThickHor_16;
         this.lblHThickening.Location = new System.Drawing.Point(464, 24);
         this.lblHThickening.Name = "lblHThickening";
         this.lblHThickening.Properties.AllowFocused = false;
         this.lblHThickening.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.lblHThickening.Properties.Appearance.Options.UseBackColor = true;
         this.lblHThickening.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.lblHThickening.Size = new System.Drawing.Size(24, 24);
         this.lblHThickening.TabIndex = 7;
         this.lblHThickening.ToolTipController = this.toolTipControllerForPopupMenu;
         // 
         // lblThickening
         // 
         this.lblThickening.Location = new System.Drawing.Point(354, 30);
         this.lblThickening.Name = "lblThickening";
         this.lblThickening.Size = new System.Drawing.Size(54, 13);
         this.lblThickening.TabIndex = 5;
         this.lblThickening.Text = "Thickening:";
         // 
         // lstHThickening
         // 
         this.lstHThickening.Location = new System.Drawing.Point(504, 26);
         this.lstHThickening.Name = "lstHThickening";
         this.lstHThickening.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lstHThickening.Properties.DropDownRows = 15;
         this.lstHThickening.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
         this.lstHThickening.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.lstHThickening.Size = new System.Drawing.Size(40, 20);
         this.lstHThickening.TabIndex = 8;
         this.lstHThickening.SelectedIndexChanged += new System.EventHandler(this.lstHThickening_SelectedIndexChanged);
         // 
         // lstVThickening
         // 
         this.lstVThickening.Location = new System.Drawing.Point(606, 26);
         this.lstVThickening.Name = "lstVThickening";
         this.lstVThickening.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lstVThickening.Properties.DropDownRows = 15;
         this.lstVThickening.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
         this.lstVThickening.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.lstVThickening.Size = new System.Drawing.Size(40, 20);
         this.lstVThickening.TabIndex = 10;
         this.lstVThickening.SelectedIndexChanged += new System.EventHandler(this.lstVThickening_SelectedIndexChanged);
         // 
         // lblDropOut
         // 
         this.lblDropOut.Location = new System.Drawing.Point(181, 29);
         this.lblDropOut.Name = "lblDropOut";
         this.lblDropOut.Size = new System.Drawing.Size(46, 13);
         this.lblDropOut.TabIndex = 3;
         this.lblDropOut.Text = "Drop out:";
         // 
         // txtBrightness
         // 
         this.txtBrightness.EditValue = new decimal(new int[] {
            128,
            0,
            0,
            0});
         this.txtBrightness.Location = new System.Drawing.Point(89, 26);
         this.txtBrightness.Name = "txtBrightness";
         this.txtBrightness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.txtBrightness.Properties.Mask.EditMask = "###0";
         this.txtBrightness.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
         this.txtBrightness.Size = new System.Drawing.Size(64, 20);
         this.txtBrightness.TabIndex = 2;
         this.txtBrightness.EditValueChanged += new System.EventHandler(this.txtBrightness_EditValueChanged);
         // 
         // lblBrightness
         // 
         this.lblBrightness.Location = new System.Drawing.Point(8, 29);
         this.lblBrightness.Name = "lblBrightness";
         this.lblBrightness.Size = new System.Drawing.Size(54, 13);
         this.lblBrightness.TabIndex = 1;
         this.lblBrightness.Text = "Brightness:";
         this.lblBrightness.Visible = false;
         // 
         // lstDropOut
         // 
         this.lstDropOut.Location = new System.Drawing.Point(262, 26);
         this.lstDropOut.Name = "lstDropOut";
         this.lstDropOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lstDropOut.Properties.DropDownRows = 15;
         this.lstDropOut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.lstDropOut.Size = new System.Drawing.Size(64, 20);
         this.lstDropOut.TabIndex = 4;
         this.lstDropOut.SelectedIndexChanged += new System.EventHandler(this.lstDropOut_SelectedIndexChanged);
         // 
         // imgSnippet
         // 
         this.imgSnippet.Location = new System.Drawing.Point(0, 0);
         this.imgSnippet.Name = "imgSnippet";
         this.imgSnippet.Size = new System.Drawing.Size(310, 80);
         this.imgSnippet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
         this.imgSnippet.TabIndex = 0;
         this.imgSnippet.TabStop = false;
         // 
         // grpOCRResult
         // 
         this.grpOCRResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.grpOCRResult.Controls.Add(this.lblResultLargest);
         this.grpOCRResult.Controls.Add(this.txtResultLargest);
         this.grpOCRResult.Controls.Add(this.lblResultSmallest);
         this.grpOCRResult.Controls.Add(this.txtResultSmallest);
         this.grpOCRResult.Controls.Add(this.chkAutoTest);
         this.grpOCRResult.Controls.Add(this.btnTest);
         this.grpOCRResult.Controls.Add(this.txtOCRResult);
         this.grpOCRResult.Controls.Add(this.lblResultConfidence);
         this.grpOCRResult.Controls.Add(this.txtResultConfidence);
         this.grpOCRResult.Enabled = false;
         this.grpOCRResult.Location = new System.Drawing.Point(1, 140);
         this.grpOCRResult.Name = "grpOCRResult";
         this.grpOCRResult.Size = new System.Drawing.Size(670, 161);
         this.grpOCRResult.TabIndex = 1;
         this.grpOCRResult.Text = "OCR Result";
         // 
         // lblResultLargest
         // 
         this.lblResultLargest.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         this.lblResultLargest.Location = new System.Drawing.Point(256, 50);
         this.lblResultLargest.Name = "lblResultLargest";
         this.lblResultLargest.Size = new System.Drawing.Size(101, 19);
         this.lblResultLargest.TabIndex = 6;
         this.lblResultLargest.Text = "Largest character:";
         // 
         // txtResultLargest
         // 
         this.txtResultLargest.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         this.txtResultLargest.Location = new System.Drawing.Point(363, 53);
         this.txtResultLargest.Name = "txtResultLargest";
         this.txtResultLargest.Size = new System.Drawing.Size(46, 13);
         this.txtResultLargest.TabIndex = 7;
         // 
         // lblResultSmallest
         // 
         this.lblResultSmallest.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         this.lblResultSmallest.Location = new System.Drawing.Point(256, 28);
         this.lblResultSmallest.Name = "lblResultSmallest";
         this.lblResultSmallest.Size = new System.Drawing.Size(101, 13);
         this.lblResultSmallest.TabIndex = 4;
         this.lblResultSmallest.Text = "Smallest character:";
         // 
         // txtResultSmallest
         // 
         this.txtResultSmallest.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         this.txtResultSmallest.Location = new System.Drawing.Point(363, 28);
         this.txtResultSmallest.Name = "txtResultSmallest";
         this.txtResultSmallest.Size = new System.Drawing.Size(46, 13);
         this.txtResultSmallest.TabIndex = 5;
         // 
         // chkAutoTest
         // 
         this.chkAutoTest.Location = new System.Drawing.Point(102, 25);
         this.chkAutoTest.Name = "chkAutoTest";
         this.chkAutoTest.Properties.Caption = "Auto te&st";
         this.chkAutoTest.Size = new System.Drawing.Size(75, 19);
         this.chkAutoTest.TabIndex = 1;
         this.chkAutoTest.CheckedChanged += new System.EventHandler(this.chkAutoTest_CheckedChanged);
         // 
         // btnTest
         // 
         this.btnTest.Appearance.Options.UseTextOptions = true;
         this.btnTest.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         this.btnTest.ImageOptions.Image = global::VellaRel._3.Properties.Resources.test_32;
         this.btnTest.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
         this.btnTest.Location = new System.Drawing.Point(5, 25);
         this.btnTest.Name = "btnTest";
         this.btnTest.Size = new System.Drawing.Size(94, 46);
         toolTipItem5.Text = "Test OCR result";
         superToolTip5.Items.Add(toolTipItem5);
         this.btnTest.SuperTip = superToolTip5;
         this.btnTest.TabIndex = 0;
         this.btnTest.Text = "Test";
         this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
         // 
         // txtOCRResult
         // 
         this.txtOCRResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.txtOCRResult.Location = new System.Drawing.Point(5, 75);
         this.txtOCRResult.Name = "txtOCRResult";
         this.txtOCRResult.Size = new System.Drawing.Size(660, 81);
         this.txtOCRResult.TabIndex = 8;
         // 
         // lblResultConfidence
         // 
         this.lblResultConfidence.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         this.lblResultConfidence.Location = new System.Drawing.Point(105, 53);
         this.lblResultConfidence.Name = "lblResultConfidence";
         this.lblResultConfidence.Size = new System.Drawing.Size(72, 13);
         this.lblResultConfidence.TabIndex = 2;
         this.lblResultConfidence.Text = "Confidence:";
         // 
         // txtResultConfidence
         // 
         this.txtResultConfidence.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         this.txtResultConfidence.Location = new System.Drawing.Point(183, 53);
         this.txtResultConfidence.Name = "txtResultConfidence";
         this.txtResultConfidence.Size = new System.Drawing.Size(46, 13);
         this.txtResultConfidence.TabIndex = 3;
         // 
         // splitContainerControl1
         // 
         this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.splitContainerControl1.Appearance.ForeColor = System.Drawing.Color.Black;
         this.splitContainerControl1.Appearance.Options.UseForeColor = true;
         this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
         this.splitContainerControl1.Horizontal = false;
         this.splitContainerControl1.Location = new System.Drawing.Point(6, 6);
         this.splitContainerControl1.Name = "splitContainerControl1";
         this.splitContainerControl1.Panel1.Controls.Add(this.panelSnippet);
         this.splitContainerControl1.Panel1.Controls.Add(this.grpColorImageProcessing);
         this.splitContainerControl1.Panel1.Controls.Add(this.borderPanelSnippet);
         this.splitContainerControl1.Panel1.Text = "Panel1";
         this.splitContainerControl1.Panel2.Controls.Add(this.grpOCR);
         this.splitContainerControl1.Panel2.Controls.Add(this.grpOCRResult);
         this.splitContainerControl1.Panel2.Text = "Panel2";
         this.splitContainerControl1.Size = new System.Drawing.Size(672, 456);
         this.splitContainerControl1.SplitterPosition = 302;
         this.splitContainerControl1.TabIndex = 0;
         this.splitContainerControl1.Text = "splitContainerControl1";
         // 
         // panelSnippet
         // 
         this.panelSnippet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.panelSnippet.Controls.Add(this.imgSnippet);
         this.panelSnippet.Location = new System.Drawing.Point(2, 58);
         this.panelSnippet.Name = "panelSnippet";
         this.panelSnippet.Size = new System.Drawing.Size(668, 83);
         this.panelSnippet.TabIndex = 5;
         // 
         // borderPanelSnippet
         // 
         this.borderPanelSnippet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.borderPanelSnippet.Enabled = false;
         this.borderPanelSnippet.Location = new System.Drawing.Point(1, 57);
         this.borderPanelSnippet.Name = "borderPanelSnippet";
         this.borderPanelSnippet.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.borderPanelSnippet.Properties.Appearance.Options.UseBackColor = true;
         this.borderPanelSnippet.Size = new System.Drawing.Size(670, 85);
         this.borderPanelSnippet.TabIndex = 1;
         // 
         // timerImage
         // 
         this.timerImage.Interval = 500;
         this.timerImage.Tick += new System.EventHandler(this.timerImage_Tick);
         // 
         // timerTest
         // 
         this.timerTest.Interval = 500;
         this.timerTest.Tick += new System.EventHandler(this.timerTest_Tick);
         // 
         // btnHelp
         // 
         this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnHelp.Location = new System.Drawing.Point(375, 470);
         this.btnHelp.Name = "btnHelp";
         this.btnHelp.Size = new System.Drawing.Size(90, 23);
         this.btnHelp.TabIndex = 0;
         this.btnHelp.Text = "Help";
         this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
         // 
         // OcrSetupDialog
         // 
         this.AcceptButton = this.btnOK;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.btnCancel;
         this.ClientSize = new System.Drawing.Size(684, 505);
         this.Controls.Add(this.btnHelp);
         this.Controls.Add(this.splitContainerControl1);
         this.Controls.Add(this.btnOK);
         this.Controls.Add(this.btnCancel);
         this.IconOptions.ShowIcon = false;
         this.MinimizeBox = false;
         this.Name = "OcrSetupDialog";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "OCR - Setup";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OcrSetupDialog_FormClosing);
         this.Load += new System.EventHandler(this.OcrSetupDialog_Load);
         ((System.ComponentModel.ISupportInitialize)(this.grpOCR)).EndInit();
         this.grpOCR.ResumeLayout(false);
         this.grpOCR.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.lstFormat.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tipConfidence.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtConfidence.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelFontSize)).EndInit();
         this.panelFontSize.ResumeLayout(false);
         this.panelFontSize.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.panelBetween)).EndInit();
         this.panelBetween.ResumeLayout(false);
         this.panelBetween.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tipBetweenKeep.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lstBetweenKeep.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFontSizeHigh.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFontSizeLow.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.radFontSize.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelLex)).EndInit();
         this.panelLex.ResumeLayout(false);
         this.panelLex.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.lstLex.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tipLex.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkReplace.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.grpColorImageProcessing)).EndInit();
         this.grpColorImageProcessing.ResumeLayout(false);
         this.grpColorImageProcessing.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tipThickening.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.yipBrightness.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lblVThickening.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lblHThickening.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lstHThickening.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lstVThickening.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtBrightness.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lstDropOut.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.imgSnippet)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.grpOCRResult)).EndInit();
         this.grpOCRResult.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.chkAutoTest.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtOCRResult.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
         this.splitContainerControl1.Panel1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
         this.splitContainerControl1.Panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
         this.splitContainerControl1.ResumeLayout(false);
         this.panelSnippet.ResumeLayout(false);
         this.panelSnippet.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.borderPanelSnippet.Properties)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion

      private DevExpress.XtraEditors.SimpleButton btnOK;
      private DevExpress.XtraEditors.SimpleButton btnCancel;
      private DevExpress.XtraEditors.GroupControl grpOCR;
      private DevExpress.XtraEditors.SpinEdit txtConfidence;
      private DevExpress.XtraEditors.LabelControl lblConfidence;
      private DevExpress.XtraEditors.SimpleButton btnAdvancedSettings;
      private DevExpress.XtraEditors.PanelControl panelFontSize;
      private DevExpress.XtraEditors.PanelControl panelBetween;
      private DevExpress.XtraEditors.SpinEdit txtFontSizeHigh;
      private DevExpress.XtraEditors.SpinEdit txtFontSizeLow;
      private DevExpress.XtraEditors.LabelControl lblFontSize2;
      private DevExpress.XtraEditors.LabelControl lblFontSize3;
      private DevExpress.XtraEditors.RadioGroup radFontSize;
      private DevExpress.XtraEditors.LabelControl lblFontSize;
      private DevExpress.XtraEditors.SimpleButton btnCharSet;
      private DevExpress.XtraEditors.PanelControl panelLex;
      private DevExpress.XtraEditors.ComboBoxEdit lstLex;
      private DevExpress.XtraEditors.PictureEdit tipLex;
      private DevExpress.XtraEditors.LabelControl lblLex;
      private DevExpress.XtraEditors.GroupControl grpColorImageProcessing;
      private DevExpress.XtraEditors.LabelControl lblDropOut;
      private DevExpress.XtraEditors.SpinEdit txtBrightness;
      private DevExpress.XtraEditors.LabelControl lblBrightness;
      private DevExpress.XtraEditors.ComboBoxEdit lstDropOut;
      private DevExpress.XtraEditors.GroupControl grpOCRResult;
      private DevExpress.XtraEditors.LabelControl txtResultConfidence;
      private DevExpress.XtraEditors.MemoEdit txtOCRResult;
      private DevExpress.XtraEditors.LabelControl lblResultConfidence;
      private DevExpress.XtraEditors.SimpleButton btnTest;
      private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
      private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
      private System.Windows.Forms.PictureBox imgSnippet;
      private System.Windows.Forms.Timer timerImage;
      private DevExpress.XtraEditors.CheckEdit chkAutoTest;
      private System.Windows.Forms.Timer timerTest;
      private DevExpress.XtraEditors.PictureEdit tipConfidence;
      private DevExpress.XtraEditors.SimpleButton btnReplace;
      private DevExpress.XtraEditors.CheckEdit chkReplace;
      private DevExpress.XtraEditors.PictureEdit borderPanelSnippet;
      private DevExpress.XtraEditors.LabelControl lblResultLargest;
      private DevExpress.XtraEditors.LabelControl txtResultLargest;
      private DevExpress.XtraEditors.LabelControl lblResultSmallest;
      private DevExpress.XtraEditors.LabelControl txtResultSmallest;
      private DevExpress.XtraEditors.ComboBoxEdit lstBetweenKeep;
      private DevExpress.XtraEditors.LabelControl lblBetweenKeep;
      private DevExpress.XtraEditors.PictureEdit tipBetweenKeep;
      private DevExpress.XtraEditors.XtraScrollableControl panelSnippet;
      private DevExpress.XtraEditors.SimpleButton btnFormat;
      private DevExpress.XtraEditors.ComboBoxEdit lstFormat;
      private DevExpress.XtraEditors.LabelControl lblFormat;
      private DevExpress.XtraEditors.PictureEdit tipThickening;
      private DevExpress.XtraEditors.PictureEdit yipBrightness;
      private DevExpress.XtraEditors.PictureEdit lblVThickening;
      private DevExpress.XtraEditors.PictureEdit lblHThickening;
      private DevExpress.XtraEditors.LabelControl lblThickening;
      private DevExpress.XtraEditors.ComboBoxEdit lstHThickening;
      private DevExpress.XtraEditors.ComboBoxEdit lstVThickening;
      private DevExpress.XtraEditors.SimpleButton btnHelp;
   }
}
