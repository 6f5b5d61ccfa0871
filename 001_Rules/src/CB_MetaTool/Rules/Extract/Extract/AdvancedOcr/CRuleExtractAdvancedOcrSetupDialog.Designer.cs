namespace CB_MetaTool.Rules.Extract.Extract.AdvancedOcr
{
    partial class CRuleExtractAdvancedOcrSetupDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTipDescription = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemDescription = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipTest = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemTest = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipConfidence = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemConfidence = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipClear = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemClear = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipBetweenKeep = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemBetweenKeep = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipFontSize = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemFontSize = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCondition = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCondition = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipPages = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemPages = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipLex = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemLex = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipAppend = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemAppend = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipZoneAlignment = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemZoneAlignment = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipThickening = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemThickening = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRuleExtractAdvancedOcrSetupDialog));
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemThickening = new DevExpress.Utils.ToolTipTitleItem();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
            this.popupMenuSelection = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnMnuSelectionLasso = new DevExpress.XtraBars.BarButtonItem();
            this.btnMnuSelectionFullPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnMnuSelectionTopHalf = new DevExpress.XtraBars.BarButtonItem();
            this.btnMnuSelectionBottomHalf = new DevExpress.XtraBars.BarButtonItem();
            this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnZoneLocation = new DevExpress.XtraEditors.DropDownButton();
            this.timerTest = new System.Windows.Forms.Timer(this.components);
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpZone = new DevExpress.XtraEditors.GroupControl();
            this.grpPage = new DevExpress.XtraEditors.GroupControl();
            this.lblPageNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtPageCount = new DevExpress.XtraEditors.LabelControl();
            this.txtPageNumber = new DevExpress.XtraEditors.LabelControl();
            this.btnLastPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnNextPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreviousPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirstPage = new DevExpress.XtraEditors.SimpleButton();
            this.grpDocument = new DevExpress.XtraEditors.GroupControl();
            this.btnGoToDocument = new DevExpress.XtraEditors.SimpleButton();
            this.lblDocumentNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentCount = new DevExpress.XtraEditors.LabelControl();
            this.btnLastDocument = new DevExpress.XtraEditors.SimpleButton();
            this.txtDocumentNumber = new DevExpress.XtraEditors.LabelControl();
            this.btnNextDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreviousDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirstDocument = new DevExpress.XtraEditors.SimpleButton();
            this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
            this.splitOCRSettings = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitOCRResult = new DevExpress.XtraEditors.SplitContainerControl();
            this.imgPage = new CB_MetaTool.Controls.DrawSelection();
            this.lblBorder = new DevExpress.XtraEditors.ListBoxControl();
            this.grpOCRResult = new DevExpress.XtraEditors.GroupControl();
            this.lblResultLargest = new DevExpress.XtraEditors.LabelControl();
            this.txtResultLargest = new DevExpress.XtraEditors.LabelControl();
            this.lblResultSmallest = new DevExpress.XtraEditors.LabelControl();
            this.txtResultSmallest = new DevExpress.XtraEditors.LabelControl();
            this.txtResultConfidence = new DevExpress.XtraEditors.LabelControl();
            this.txtOCRResult = new DevExpress.XtraEditors.MemoEdit();
            this.lblResultConfidence = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoTest = new DevExpress.XtraEditors.CheckEdit();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.grpOCR = new DevExpress.XtraEditors.GroupControl();
            this.panelSide = new DevExpress.XtraEditors.PanelControl();
            this.lblSide = new DevExpress.XtraEditors.LabelControl();
            this.radSides = new DevExpress.XtraEditors.RadioGroup();
            this.tipConfidence = new DevExpress.XtraEditors.PictureEdit();
            this.txtConfidence = new DevExpress.XtraEditors.SpinEdit();
            this.lblConfidence = new DevExpress.XtraEditors.LabelControl();
            this.btnAdvancedSettings = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.tipClear = new DevExpress.XtraEditors.PictureEdit();
            this.panelFontSize = new DevExpress.XtraEditors.PanelControl();
            this.tipBetweenKeep = new DevExpress.XtraEditors.PictureEdit();
            this.lblBetweenKeep = new DevExpress.XtraEditors.LabelControl();
            this.tipFontSize = new DevExpress.XtraEditors.PictureEdit();
            this.panelBetween = new DevExpress.XtraEditors.PanelControl();
            this.lstBetweenKeep = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFontSizeHigh = new DevExpress.XtraEditors.SpinEdit();
            this.txtFontSizeLow = new DevExpress.XtraEditors.SpinEdit();
            this.lblFontSize2 = new DevExpress.XtraEditors.LabelControl();
            this.lblFontSize3 = new DevExpress.XtraEditors.LabelControl();
            this.lblFontSize = new DevExpress.XtraEditors.LabelControl();
            this.radFontSize = new DevExpress.XtraEditors.RadioGroup();
            this.btnCharSet = new DevExpress.XtraEditors.SimpleButton();
            this.panelPage = new DevExpress.XtraEditors.PanelControl();
            this.btnConditionSetup = new DevExpress.XtraEditors.SimpleButton();
            this.tipCondition = new DevExpress.XtraEditors.PictureEdit();
            this.lblCondition = new DevExpress.XtraEditors.LabelControl();
            this.lstCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPage = new DevExpress.XtraEditors.SpinEdit();
            this.txtPages = new DevExpress.XtraEditors.TextEdit();
            this.tipPages = new DevExpress.XtraEditors.PictureEdit();
            this.lblPage = new DevExpress.XtraEditors.LabelControl();
            this.radPages = new DevExpress.XtraEditors.RadioGroup();
            this.panelLex = new DevExpress.XtraEditors.PanelControl();
            this.lstLex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tipLex = new DevExpress.XtraEditors.PictureEdit();
            this.lblLex = new DevExpress.XtraEditors.LabelControl();
            this.tipAppend = new DevExpress.XtraEditors.PictureEdit();
            this.panelZoneAlignment = new DevExpress.XtraEditors.PanelControl();
            this.tipZoneAlignment = new DevExpress.XtraEditors.PictureEdit();
            this.radZoneAlignment = new DevExpress.XtraEditors.RadioGroup();
            this.lblZoneAlignment = new DevExpress.XtraEditors.LabelControl();
            this.chkClear = new DevExpress.XtraEditors.CheckEdit();
            this.chkAppend = new DevExpress.XtraEditors.CheckEdit();
            this.grpColorImageProcessing = new DevExpress.XtraEditors.GroupControl();
            this.tipThickening = new DevExpress.XtraEditors.PictureEdit();
            this.yipBrightness = new DevExpress.XtraEditors.PictureEdit();
            this.lblVThickening = new DevExpress.XtraEditors.PictureEdit();
            this.lblHThickening = new DevExpress.XtraEditors.PictureEdit();
            this.lblThickening = new DevExpress.XtraEditors.LabelControl();
            this.lblDropOut = new DevExpress.XtraEditors.LabelControl();
            this.lstHThickening = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBrightness = new DevExpress.XtraEditors.SpinEdit();
            this.lblBrightness = new DevExpress.XtraEditors.LabelControl();
            this.lstVThickening = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lstDropOut = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpIndexField = new DevExpress.XtraEditors.GroupControl();
            this.lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZone)).BeginInit();
            this.grpZone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPage)).BeginInit();
            this.grpPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).BeginInit();
            this.grpDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRSettings.Panel1)).BeginInit();
            this.splitOCRSettings.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRSettings.Panel2)).BeginInit();
            this.splitOCRSettings.Panel2.SuspendLayout();
            this.splitOCRSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel1)).BeginInit();
            this.splitOCRResult.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel2)).BeginInit();
            this.splitOCRResult.Panel2.SuspendLayout();
            this.splitOCRResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOCRResult)).BeginInit();
            this.grpOCRResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCRResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoTest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOCR)).BeginInit();
            this.grpOCR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSide)).BeginInit();
            this.panelSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSides.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipConfidence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfidence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipClear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFontSize)).BeginInit();
            this.panelFontSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipBetweenKeep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBetween)).BeginInit();
            this.panelBetween.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstBetweenKeep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSizeHigh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSizeLow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPage)).BeginInit();
            this.panelPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLex)).BeginInit();
            this.panelLex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstLex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipLex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipAppend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelZoneAlignment)).BeginInit();
            this.panelZoneAlignment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipZoneAlignment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radZoneAlignment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpColorImageProcessing)).BeginInit();
            this.grpColorImageProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipThickening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yipBrightness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVThickening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHThickening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstHThickening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrightness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstVThickening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDropOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIndexField)).BeginInit();
            this.grpIndexField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTipControllerForPopupMenu
            // 
            this.toolTipControllerForPopupMenu.AutoPopDelay = 30000;
            // 
            // popupMenuSelection
            // 
            this.popupMenuSelection.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMnuSelectionLasso),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMnuSelectionFullPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMnuSelectionTopHalf),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMnuSelectionBottomHalf)});
            this.popupMenuSelection.Manager = this.barManagerForPopupMenu;
            this.popupMenuSelection.Name = "popupMenuSelection";
            // 
            // btnMnuSelectionLasso
            // 
            this.btnMnuSelectionLasso.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuSelectionLasso.Caption = "Lasso";
            this.btnMnuSelectionLasso.Id = 0;
            this.btnMnuSelectionLasso.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeLasso_32;
            this.btnMnuSelectionLasso.Name = "btnMnuSelectionLasso";
            this.btnMnuSelectionLasso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuSelectionLasso_ItemClick);
            // 
            // btnMnuSelectionFullPage
            // 
            this.btnMnuSelectionFullPage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuSelectionFullPage.Caption = "Full Page";
            this.btnMnuSelectionFullPage.Id = 1;
            this.btnMnuSelectionFullPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeAll_32;
            this.btnMnuSelectionFullPage.Name = "btnMnuSelectionFullPage";
            this.btnMnuSelectionFullPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuSelectionFullPage_ItemClick);
            // 
            // btnMnuSelectionTopHalf
            // 
            this.btnMnuSelectionTopHalf.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuSelectionTopHalf.Caption = "Top Half";
            this.btnMnuSelectionTopHalf.Id = 2;
            this.btnMnuSelectionTopHalf.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeTop_32;
            this.btnMnuSelectionTopHalf.Name = "btnMnuSelectionTopHalf";
            this.btnMnuSelectionTopHalf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuSelectionTopHalf_ItemClick);
            // 
            // btnMnuSelectionBottomHalf
            // 
            this.btnMnuSelectionBottomHalf.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuSelectionBottomHalf.Caption = "Bottom Half";
            this.btnMnuSelectionBottomHalf.Id = 3;
            this.btnMnuSelectionBottomHalf.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeBottom_32;
            this.btnMnuSelectionBottomHalf.Name = "btnMnuSelectionBottomHalf";
            this.btnMnuSelectionBottomHalf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuSelectionBottomHalf_ItemClick);
            // 
            // barManagerForPopupMenu
            // 
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
            this.barManagerForPopupMenu.Form = this;
            this.barManagerForPopupMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnMnuSelectionLasso,
            this.btnMnuSelectionFullPage,
            this.btnMnuSelectionTopHalf,
            this.btnMnuSelectionBottomHalf});
            this.barManagerForPopupMenu.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerForPopupMenu;
            this.barDockControlTop.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 731);
            this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 731);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 0);
            this.barDockControlRight.Manager = this.barManagerForPopupMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 731);
            // 
            // btnZoneLocation
            // 
            this.btnZoneLocation.AllowFocus = false;
            this.btnZoneLocation.DropDownControl = this.popupMenuSelection;
            this.btnZoneLocation.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeBottom_32;
            this.btnZoneLocation.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnZoneLocation.Location = new System.Drawing.Point(5, 25);
            this.btnZoneLocation.Name = "btnZoneLocation";
            this.barManagerForPopupMenu.SetPopupContextMenu(this.btnZoneLocation, this.popupMenuSelection);
            this.btnZoneLocation.Size = new System.Drawing.Size(94, 74);
            this.btnZoneLocation.TabIndex = 16;
            this.btnZoneLocation.Text = "Bottom Half";
            this.btnZoneLocation.Click += new System.EventHandler(this.btnZoneLocation_Click);
            // 
            // timerTest
            // 
            this.timerTest.Interval = 500;
            this.timerTest.Tick += new System.EventHandler(this.timerTest_Tick);
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(110, 118);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(662, 20);
            this.txtDescription.TabIndex = 5;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(7, 121);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(57, 13);
            this.lblDescription.TabIndex = 3;
            this.lblDescription.Text = "Description:";
            // 
            // grpZone
            // 
            this.grpZone.Controls.Add(this.btnZoneLocation);
            this.grpZone.Location = new System.Drawing.Point(472, 8);
            this.grpZone.Name = "grpZone";
            this.grpZone.Size = new System.Drawing.Size(104, 104);
            this.grpZone.TabIndex = 2;
            this.grpZone.Text = "Zone";
            // 
            // grpPage
            // 
            this.grpPage.Controls.Add(this.lblPageNumber);
            this.grpPage.Controls.Add(this.txtPageCount);
            this.grpPage.Controls.Add(this.txtPageNumber);
            this.grpPage.Controls.Add(this.btnLastPage);
            this.grpPage.Controls.Add(this.btnNextPage);
            this.grpPage.Controls.Add(this.btnPreviousPage);
            this.grpPage.Controls.Add(this.btnFirstPage);
            this.grpPage.Location = new System.Drawing.Point(264, 8);
            this.grpPage.Name = "grpPage";
            this.grpPage.Size = new System.Drawing.Size(202, 104);
            this.grpPage.TabIndex = 1;
            this.grpPage.Text = "Page";
            // 
            // lblPageNumber
            // 
            this.lblPageNumber.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblPageNumber.Appearance.Options.UseForeColor = true;
            this.lblPageNumber.Location = new System.Drawing.Point(99, 3);
            this.lblPageNumber.Name = "lblPageNumber";
            this.lblPageNumber.Size = new System.Drawing.Size(4, 13);
            this.lblPageNumber.TabIndex = 1;
            this.lblPageNumber.Text = "/";
            // 
            // txtPageCount
            // 
            this.txtPageCount.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtPageCount.Appearance.Options.UseForeColor = true;
            this.txtPageCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtPageCount.Location = new System.Drawing.Point(108, 4);
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.Size = new System.Drawing.Size(35, 13);
            this.txtPageCount.TabIndex = 2;
            this.txtPageCount.Text = "98765";
            // 
            // txtPageNumber
            // 
            this.txtPageNumber.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtPageNumber.Appearance.Options.UseForeColor = true;
            this.txtPageNumber.Appearance.Options.UseTextOptions = true;
            this.txtPageNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPageNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtPageNumber.Location = new System.Drawing.Point(59, 4);
            this.txtPageNumber.Name = "txtPageNumber";
            this.txtPageNumber.Size = new System.Drawing.Size(35, 13);
            this.txtPageNumber.TabIndex = 0;
            this.txtPageNumber.Text = "15";
            // 
            // btnLastPage
            // 
            this.btnLastPage.AllowFocus = false;
            this.btnLastPage.Appearance.Options.UseTextOptions = true;
            this.btnLastPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLastPage.Enabled = false;
            this.btnLastPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_LastPage_32;
            this.btnLastPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLastPage.Location = new System.Drawing.Point(152, 25);
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new System.Drawing.Size(45, 74);
            this.btnLastPage.TabIndex = 6;
            this.btnLastPage.Text = "Last";
            this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.AllowFocus = false;
            this.btnNextPage.Appearance.Options.UseTextOptions = true;
            this.btnNextPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNextPage.Enabled = false;
            this.btnNextPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_NextPage_32;
            this.btnNextPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnNextPage.Location = new System.Drawing.Point(103, 25);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(45, 74);
            this.btnNextPage.TabIndex = 5;
            this.btnNextPage.Text = "Next";
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.AllowFocus = false;
            this.btnPreviousPage.Appearance.Options.UseTextOptions = true;
            this.btnPreviousPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPreviousPage.Enabled = false;
            this.btnPreviousPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_PreviousPage_32;
            this.btnPreviousPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPreviousPage.Location = new System.Drawing.Point(54, 25);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(45, 74);
            this.btnPreviousPage.TabIndex = 4;
            this.btnPreviousPage.Text = "Prev.";
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.AllowFocus = false;
            this.btnFirstPage.Appearance.Options.UseTextOptions = true;
            this.btnFirstPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFirstPage.Enabled = false;
            this.btnFirstPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_FirstPage_32;
            this.btnFirstPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFirstPage.Location = new System.Drawing.Point(5, 25);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(45, 74);
            this.btnFirstPage.TabIndex = 3;
            this.btnFirstPage.Text = "First";
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
            // 
            // grpDocument
            // 
            this.grpDocument.Controls.Add(this.btnGoToDocument);
            this.grpDocument.Controls.Add(this.lblDocumentNumber);
            this.grpDocument.Controls.Add(this.txtDocumentCount);
            this.grpDocument.Controls.Add(this.btnLastDocument);
            this.grpDocument.Controls.Add(this.txtDocumentNumber);
            this.grpDocument.Controls.Add(this.btnNextDocument);
            this.grpDocument.Controls.Add(this.btnPreviousDocument);
            this.grpDocument.Controls.Add(this.btnFirstDocument);
            this.grpDocument.Location = new System.Drawing.Point(7, 8);
            this.grpDocument.Name = "grpDocument";
            this.grpDocument.Size = new System.Drawing.Size(251, 104);
            this.grpDocument.TabIndex = 0;
            this.grpDocument.Text = "Document";
            // 
            // btnGoToDocument
            // 
            this.btnGoToDocument.AllowFocus = false;
            this.btnGoToDocument.Appearance.Options.UseTextOptions = true;
            this.btnGoToDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGoToDocument.Enabled = false;
            this.btnGoToDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.goto_32;
            this.btnGoToDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGoToDocument.Location = new System.Drawing.Point(201, 25);
            this.btnGoToDocument.Name = "btnGoToDocument";
            this.btnGoToDocument.Size = new System.Drawing.Size(45, 74);
            this.btnGoToDocument.TabIndex = 7;
            this.btnGoToDocument.Text = "Go To";
            this.btnGoToDocument.Click += new System.EventHandler(this.btnGoToDocument_Click);
            // 
            // lblDocumentNumber
            // 
            this.lblDocumentNumber.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDocumentNumber.Appearance.Options.UseForeColor = true;
            this.lblDocumentNumber.Location = new System.Drawing.Point(99, 3);
            this.lblDocumentNumber.Name = "lblDocumentNumber";
            this.lblDocumentNumber.Size = new System.Drawing.Size(4, 13);
            this.lblDocumentNumber.TabIndex = 1;
            this.lblDocumentNumber.Text = "/";
            // 
            // txtDocumentCount
            // 
            this.txtDocumentCount.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtDocumentCount.Appearance.Options.UseForeColor = true;
            this.txtDocumentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtDocumentCount.Location = new System.Drawing.Point(108, 4);
            this.txtDocumentCount.Name = "txtDocumentCount";
            this.txtDocumentCount.Size = new System.Drawing.Size(35, 13);
            this.txtDocumentCount.TabIndex = 2;
            this.txtDocumentCount.Text = "98765";
            // 
            // btnLastDocument
            // 
            this.btnLastDocument.AllowFocus = false;
            this.btnLastDocument.Appearance.Options.UseTextOptions = true;
            this.btnLastDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLastDocument.Enabled = false;
            this.btnLastDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Last_32;
            this.btnLastDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLastDocument.Location = new System.Drawing.Point(152, 25);
            this.btnLastDocument.Name = "btnLastDocument";
            this.btnLastDocument.Size = new System.Drawing.Size(45, 74);
            this.btnLastDocument.TabIndex = 6;
            this.btnLastDocument.Text = "Last";
            this.btnLastDocument.Click += new System.EventHandler(this.btnLastDocument_Click);
            // 
            // txtDocumentNumber
            // 
            this.txtDocumentNumber.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtDocumentNumber.Appearance.Options.UseForeColor = true;
            this.txtDocumentNumber.Appearance.Options.UseTextOptions = true;
            this.txtDocumentNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDocumentNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtDocumentNumber.Location = new System.Drawing.Point(59, 4);
            this.txtDocumentNumber.Name = "txtDocumentNumber";
            this.txtDocumentNumber.Size = new System.Drawing.Size(35, 13);
            this.txtDocumentNumber.TabIndex = 0;
            this.txtDocumentNumber.Text = "15";
            // 
            // btnNextDocument
            // 
            this.btnNextDocument.AllowFocus = false;
            this.btnNextDocument.Appearance.Options.UseTextOptions = true;
            this.btnNextDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNextDocument.Enabled = false;
            this.btnNextDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Next_32;
            this.btnNextDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnNextDocument.Location = new System.Drawing.Point(103, 25);
            this.btnNextDocument.Name = "btnNextDocument";
            this.btnNextDocument.Size = new System.Drawing.Size(45, 74);
            this.btnNextDocument.TabIndex = 5;
            this.btnNextDocument.Text = "Next";
            this.btnNextDocument.Click += new System.EventHandler(this.btnNextDocument_Click);
            // 
            // btnPreviousDocument
            // 
            this.btnPreviousDocument.AllowFocus = false;
            this.btnPreviousDocument.Appearance.Options.UseTextOptions = true;
            this.btnPreviousDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPreviousDocument.Enabled = false;
            this.btnPreviousDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Previous_32;
            this.btnPreviousDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPreviousDocument.Location = new System.Drawing.Point(54, 25);
            this.btnPreviousDocument.Name = "btnPreviousDocument";
            this.btnPreviousDocument.Size = new System.Drawing.Size(45, 74);
            this.btnPreviousDocument.TabIndex = 4;
            this.btnPreviousDocument.Text = "Prev.";
            this.btnPreviousDocument.Click += new System.EventHandler(this.btnPreviousDocument_Click);
            // 
            // btnFirstDocument
            // 
            this.btnFirstDocument.AllowFocus = false;
            this.btnFirstDocument.Appearance.Options.UseTextOptions = true;
            this.btnFirstDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFirstDocument.Enabled = false;
            this.btnFirstDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_First_32;
            this.btnFirstDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFirstDocument.Location = new System.Drawing.Point(5, 25);
            this.btnFirstDocument.Name = "btnFirstDocument";
            this.btnFirstDocument.Size = new System.Drawing.Size(45, 74);
            this.btnFirstDocument.TabIndex = 3;
            this.btnFirstDocument.Text = "First";
            this.btnFirstDocument.Click += new System.EventHandler(this.btnFirstDocument_Click);
            // 
            // tipDescription
            // 
            this.tipDescription.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipDescription.Location = new System.Drawing.Point(82, 115);
            this.tipDescription.Name = "tipDescription";
            this.tipDescription.Properties.AllowFocused = false;
            this.tipDescription.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipDescription.Properties.Appearance.Options.UseBackColor = true;
            this.tipDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipDescription.Size = new System.Drawing.Size(24, 24);
            toolTipItemDescription.Text = "Describe the purpose of the rule here (optional). ";
            superToolTipDescription.Items.Add(toolTipItemDescription);
            this.tipDescription.SuperTip = superToolTipDescription;
            this.tipDescription.TabIndex = 4;
            this.tipDescription.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // splitOCRSettings
            // 
            this.splitOCRSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitOCRSettings.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitOCRSettings.Location = new System.Drawing.Point(7, 145);
            this.splitOCRSettings.Name = "splitOCRSettings";
            this.splitOCRSettings.Panel1.Controls.Add(this.splitOCRResult);
            this.splitOCRSettings.Panel1.Text = "Panel1";
            this.splitOCRSettings.Panel2.Controls.Add(this.grpOCR);
            this.splitOCRSettings.Panel2.Controls.Add(this.grpColorImageProcessing);
            this.splitOCRSettings.Panel2.Controls.Add(this.grpIndexField);
            this.splitOCRSettings.Panel2.Text = "Panel2";
            this.splitOCRSettings.Size = new System.Drawing.Size(765, 543);
            this.splitOCRSettings.SplitterPosition = 342;
            this.splitOCRSettings.TabIndex = 6;
            this.splitOCRSettings.Text = "splitContainerControl1";
            // 
            // splitOCRResult
            // 
            this.splitOCRResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitOCRResult.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitOCRResult.Location = new System.Drawing.Point(0, 0);
            this.splitOCRResult.Name = "splitOCRResult";
            this.splitOCRResult.Panel1.Controls.Add(this.imgPage);
            this.splitOCRResult.Panel1.Controls.Add(this.lblBorder);
            this.splitOCRResult.Panel1.MinSize = 150;
            this.splitOCRResult.Panel1.Text = "Panel1";
            this.splitOCRResult.Panel2.Controls.Add(this.grpOCRResult);
            this.splitOCRResult.Panel2.MinSize = 200;
            this.splitOCRResult.Panel2.Text = "Panel2";
            this.splitOCRResult.Size = new System.Drawing.Size(411, 543);
            this.splitOCRResult.SplitterPosition = 190;
            this.splitOCRResult.TabIndex = 7;
            this.splitOCRResult.Text = "splitContainerControl1";
            // 
            // imgPage
            // 
            this.imgPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imgPage.Location = new System.Drawing.Point(16, 16);
            this.imgPage.Name = "imgPage";
            this.imgPage.Size = new System.Drawing.Size(160, 508);
            this.imgPage.TabIndex = 0;
            this.imgPage.TabStop = false;
            // 
            // lblBorder
            // 
            this.lblBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBorder.Enabled = false;
            this.lblBorder.Location = new System.Drawing.Point(0, 0);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new System.Drawing.Size(190, 543);
            this.lblBorder.TabIndex = 0;
            this.lblBorder.TabStop = false;
            // 
            // grpOCRResult
            // 
            this.grpOCRResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOCRResult.Controls.Add(this.lblResultLargest);
            this.grpOCRResult.Controls.Add(this.txtResultLargest);
            this.grpOCRResult.Controls.Add(this.lblResultSmallest);
            this.grpOCRResult.Controls.Add(this.txtResultSmallest);
            this.grpOCRResult.Controls.Add(this.txtResultConfidence);
            this.grpOCRResult.Controls.Add(this.txtOCRResult);
            this.grpOCRResult.Controls.Add(this.lblResultConfidence);
            this.grpOCRResult.Controls.Add(this.chkAutoTest);
            this.grpOCRResult.Controls.Add(this.btnTest);
            this.grpOCRResult.Location = new System.Drawing.Point(0, 0);
            this.grpOCRResult.Name = "grpOCRResult";
            this.grpOCRResult.Size = new System.Drawing.Size(209, 543);
            this.grpOCRResult.TabIndex = 0;
            this.grpOCRResult.Text = "OCR Result";
            // 
            // lblResultLargest
            // 
            this.lblResultLargest.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblResultLargest.Location = new System.Drawing.Point(5, 127);
            this.lblResultLargest.Name = "lblResultLargest";
            this.lblResultLargest.Size = new System.Drawing.Size(101, 13);
            this.lblResultLargest.TabIndex = 6;
            this.lblResultLargest.Text = "Largest character:";
            // 
            // txtResultLargest
            // 
            this.txtResultLargest.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtResultLargest.Location = new System.Drawing.Point(113, 127);
            this.txtResultLargest.Name = "txtResultLargest";
            this.txtResultLargest.Size = new System.Drawing.Size(46, 13);
            this.txtResultLargest.TabIndex = 7;
            // 
            // lblResultSmallest
            // 
            this.lblResultSmallest.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblResultSmallest.Location = new System.Drawing.Point(5, 101);
            this.lblResultSmallest.Name = "lblResultSmallest";
            this.lblResultSmallest.Size = new System.Drawing.Size(101, 13);
            this.lblResultSmallest.TabIndex = 4;
            this.lblResultSmallest.Text = "Smallest character:";
            // 
            // txtResultSmallest
            // 
            this.txtResultSmallest.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtResultSmallest.Location = new System.Drawing.Point(113, 101);
            this.txtResultSmallest.Name = "txtResultSmallest";
            this.txtResultSmallest.Size = new System.Drawing.Size(46, 13);
            this.txtResultSmallest.TabIndex = 5;
            // 
            // txtResultConfidence
            // 
            this.txtResultConfidence.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtResultConfidence.Location = new System.Drawing.Point(113, 75);
            this.txtResultConfidence.Name = "txtResultConfidence";
            this.txtResultConfidence.Size = new System.Drawing.Size(33, 13);
            this.txtResultConfidence.TabIndex = 3;
            // 
            // txtOCRResult
            // 
            this.txtOCRResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOCRResult.Location = new System.Drawing.Point(5, 150);
            this.txtOCRResult.Name = "txtOCRResult";
            this.txtOCRResult.Size = new System.Drawing.Size(199, 389);
            this.txtOCRResult.TabIndex = 8;
            // 
            // lblResultConfidence
            // 
            this.lblResultConfidence.Location = new System.Drawing.Point(5, 75);
            this.lblResultConfidence.Name = "lblResultConfidence";
            this.lblResultConfidence.Size = new System.Drawing.Size(58, 13);
            this.lblResultConfidence.TabIndex = 2;
            this.lblResultConfidence.Text = "Confidence:";
            // 
            // chkAutoTest
            // 
            this.chkAutoTest.Location = new System.Drawing.Point(111, 36);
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
            this.btnTest.Enabled = false;
            this.btnTest.ImageOptions.Image = global::VellaRel._3.Properties.Resources.test_32;
            this.btnTest.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTest.Location = new System.Drawing.Point(5, 23);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(94, 46);
            toolTipItemTest.Text = "Test OCR result";
            superToolTipTest.Items.Add(toolTipItemTest);
            this.btnTest.SuperTip = superToolTipTest;
            this.btnTest.TabIndex = 0;
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // grpOCR
            // 
            this.grpOCR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOCR.Controls.Add(this.panelSide);
            this.grpOCR.Controls.Add(this.tipConfidence);
            this.grpOCR.Controls.Add(this.txtConfidence);
            this.grpOCR.Controls.Add(this.lblConfidence);
            this.grpOCR.Controls.Add(this.btnAdvancedSettings);
            this.grpOCR.Controls.Add(this.pictureEdit2);
            this.grpOCR.Controls.Add(this.pictureEdit1);
            this.grpOCR.Controls.Add(this.tipClear);
            this.grpOCR.Controls.Add(this.panelFontSize);
            this.grpOCR.Controls.Add(this.btnCharSet);
            this.grpOCR.Controls.Add(this.panelPage);
            this.grpOCR.Controls.Add(this.panelLex);
            this.grpOCR.Controls.Add(this.tipAppend);
            this.grpOCR.Controls.Add(this.panelZoneAlignment);
            this.grpOCR.Controls.Add(this.chkClear);
            this.grpOCR.Controls.Add(this.chkAppend);
            this.grpOCR.Location = new System.Drawing.Point(3, 134);
            this.grpOCR.Name = "grpOCR";
            this.grpOCR.Size = new System.Drawing.Size(339, 409);
            this.grpOCR.TabIndex = 2;
            this.grpOCR.Text = "OCR";
            // 
            // panelSide
            // 
            this.panelSide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSide.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSide.Controls.Add(this.lblSide);
            this.panelSide.Controls.Add(this.radSides);
            this.panelSide.Location = new System.Drawing.Point(295, 12);
            this.panelSide.Name = "panelSide";
            this.panelSide.Size = new System.Drawing.Size(335, 103);
            this.panelSide.TabIndex = 0;
            // 
            // lblSide
            // 
            this.lblSide.Location = new System.Drawing.Point(5, 5);
            this.lblSide.Name = "lblSide";
            this.lblSide.Size = new System.Drawing.Size(24, 13);
            this.lblSide.TabIndex = 0;
            this.lblSide.Text = "Side:";
            // 
            // radSides
            // 
            this.radSides.Location = new System.Drawing.Point(97, -5);
            this.radSides.Name = "radSides";
            this.radSides.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radSides.Properties.Appearance.Options.UseBackColor = true;
            this.radSides.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radSides.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Front only"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Back only"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Both")});
            this.radSides.Size = new System.Drawing.Size(93, 87);
            this.radSides.TabIndex = 1;
            // 
            // tipConfidence
            // 
            this.tipConfidence.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipConfidence.Location = new System.Drawing.Point(172, 185);
            this.tipConfidence.Name = "tipConfidence";
            this.tipConfidence.Properties.AllowFocused = false;
            this.tipConfidence.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipConfidence.Properties.Appearance.Options.UseBackColor = true;
            this.tipConfidence.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipConfidence.Size = new System.Drawing.Size(24, 24);
            toolTipItemConfidence.Text = "Characters with a confidence level lower than the set confidence level will be ignored.\r\nAt level 0, all characters are accepted";
            superToolTipConfidence.Items.Add(toolTipItemConfidence);
            this.tipConfidence.SuperTip = superToolTipConfidence;
            this.tipConfidence.TabIndex = 5;
            this.tipConfidence.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // txtConfidence
            // 
            this.txtConfidence.EditValue = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.txtConfidence.Location = new System.Drawing.Point(104, 186);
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
            this.txtConfidence.TabIndex = 4;
            this.txtConfidence.EditValueChanged += new System.EventHandler(this.txtConfidence_EditValueChanged);
            // 
            // lblConfidence
            // 
            this.lblConfidence.Location = new System.Drawing.Point(8, 189);
            this.lblConfidence.Name = "lblConfidence";
            this.lblConfidence.Size = new System.Drawing.Size(58, 13);
            this.lblConfidence.TabIndex = 3;
            this.lblConfidence.Text = "Confidence:";
            // 
            // btnAdvancedSettings
            // 
            this.btnAdvancedSettings.Location = new System.Drawing.Point(172, 325);
            this.btnAdvancedSettings.Name = "btnAdvancedSettings";
            this.btnAdvancedSettings.Size = new System.Drawing.Size(162, 23);
            this.btnAdvancedSettings.TabIndex = 9;
            this.btnAdvancedSettings.Text = "Processing Options";
            this.btnAdvancedSettings.Click += new System.EventHandler(this.btnAdvancedSettings_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit2.Enabled = false;
            this.pictureEdit2.Location = new System.Drawing.Point(1, 180);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Size = new System.Drawing.Size(337, 1);
            this.pictureEdit2.TabIndex = 2;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit1.Enabled = false;
            this.pictureEdit1.Location = new System.Drawing.Point(1, 352);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Size = new System.Drawing.Size(337, 1);
            this.pictureEdit1.TabIndex = 10;
            // 
            // tipClear
            // 
            this.tipClear.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipClear.Location = new System.Drawing.Point(8, 381);
            this.tipClear.Name = "tipClear";
            this.tipClear.Properties.AllowFocused = false;
            this.tipClear.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipClear.Properties.Appearance.Options.UseBackColor = true;
            this.tipClear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipClear.Size = new System.Drawing.Size(24, 24);
            toolTipItemClear.Text = "If the OCR process returns nothing, the selected index field will be cleared.";
            superToolTipClear.Items.Add(toolTipItemClear);
            this.tipClear.SuperTip = superToolTipClear;
            this.tipClear.TabIndex = 14;
            this.tipClear.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // panelFontSize
            // 
            this.panelFontSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFontSize.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFontSize.Controls.Add(this.tipBetweenKeep);
            this.panelFontSize.Controls.Add(this.lblBetweenKeep);
            this.panelFontSize.Controls.Add(this.tipFontSize);
            this.panelFontSize.Controls.Add(this.panelBetween);
            this.panelFontSize.Controls.Add(this.lblFontSize);
            this.panelFontSize.Controls.Add(this.radFontSize);
            this.panelFontSize.Location = new System.Drawing.Point(3, 242);
            this.panelFontSize.Name = "panelFontSize";
            this.panelFontSize.Size = new System.Drawing.Size(335, 77);
            this.panelFontSize.TabIndex = 7;
            // 
            // tipBetweenKeep
            // 
            this.tipBetweenKeep.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipBetweenKeep.Enabled = false;
            this.tipBetweenKeep.Location = new System.Drawing.Point(169, 52);
            this.tipBetweenKeep.Name = "tipBetweenKeep";
            this.tipBetweenKeep.Properties.AllowFocused = false;
            this.tipBetweenKeep.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipBetweenKeep.Properties.Appearance.Options.UseBackColor = true;
            this.tipBetweenKeep.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipBetweenKeep.Size = new System.Drawing.Size(24, 24);
            toolTipItemBetweenKeep.Text = resources.GetString("toolTipItem12.Text");
            superToolTipBetweenKeep.Items.Add(toolTipItemBetweenKeep);
            this.tipBetweenKeep.SuperTip = superToolTipBetweenKeep;
            this.tipBetweenKeep.TabIndex = 4;
            this.tipBetweenKeep.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblBetweenKeep
            // 
            this.lblBetweenKeep.Enabled = false;
            this.lblBetweenKeep.Location = new System.Drawing.Point(130, 56);
            this.lblBetweenKeep.Name = "lblBetweenKeep";
            this.lblBetweenKeep.Size = new System.Drawing.Size(28, 13);
            this.lblBetweenKeep.TabIndex = 3;
            this.lblBetweenKeep.Text = "Keep:";
            // 
            // tipFontSize
            // 
            this.tipFontSize.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipFontSize.Location = new System.Drawing.Point(5, 20);
            this.tipFontSize.Name = "tipFontSize";
            this.tipFontSize.Properties.AllowFocused = false;
            this.tipFontSize.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipFontSize.Properties.Appearance.Options.UseBackColor = true;
            this.tipFontSize.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipFontSize.Size = new System.Drawing.Size(24, 24);
            toolTipItemFontSize.Text = "Only lines containing at least one character with a font size in the set range will be accepted.";
            superToolTipFontSize.Items.Add(toolTipItemFontSize);
            this.tipFontSize.SuperTip = superToolTipFontSize;
            this.tipFontSize.TabIndex = 1;
            this.tipFontSize.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // panelBetween
            // 
            this.panelBetween.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBetween.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBetween.Controls.Add(this.lstBetweenKeep);
            this.panelBetween.Controls.Add(this.txtFontSizeHigh);
            this.panelBetween.Controls.Add(this.txtFontSizeLow);
            this.panelBetween.Controls.Add(this.lblFontSize2);
            this.panelBetween.Controls.Add(this.lblFontSize3);
            this.panelBetween.Enabled = false;
            this.panelBetween.Location = new System.Drawing.Point(195, 25);
            this.panelBetween.Name = "panelBetween";
            this.panelBetween.Size = new System.Drawing.Size(138, 52);
            this.panelBetween.TabIndex = 5;
            // 
            // lstBetweenKeep
            // 
            this.lstBetweenKeep.Location = new System.Drawing.Point(5, 28);
            this.lstBetweenKeep.Name = "lstBetweenKeep";
            this.lstBetweenKeep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstBetweenKeep.Properties.DropDownRows = 15;
            this.lstBetweenKeep.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstBetweenKeep.Size = new System.Drawing.Size(132, 20);
            this.lstBetweenKeep.TabIndex = 4;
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
            // lblFontSize
            // 
            this.lblFontSize.Location = new System.Drawing.Point(5, 4);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(47, 13);
            this.lblFontSize.TabIndex = 0;
            this.lblFontSize.Text = "Font size:";
            // 
            // radFontSize
            // 
            this.radFontSize.Location = new System.Drawing.Point(97, -5);
            this.radFontSize.Name = "radFontSize";
            this.radFontSize.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radFontSize.Properties.Appearance.Options.UseBackColor = true;
            this.radFontSize.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radFontSize.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Between")});
            this.radFontSize.Size = new System.Drawing.Size(93, 61);
            this.radFontSize.TabIndex = 2;
            this.radFontSize.SelectedIndexChanged += new System.EventHandler(this.radFontSize_SelectedIndexChanged);
            // 
            // btnCharSet
            // 
            this.btnCharSet.Location = new System.Drawing.Point(5, 325);
            this.btnCharSet.Name = "btnCharSet";
            this.btnCharSet.Size = new System.Drawing.Size(162, 23);
            this.btnCharSet.TabIndex = 8;
            this.btnCharSet.Text = "Character Set";
            this.btnCharSet.Click += new System.EventHandler(this.btnCharSet_Click);
            // 
            // panelPage
            // 
            this.panelPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPage.Controls.Add(this.btnConditionSetup);
            this.panelPage.Controls.Add(this.tipCondition);
            this.panelPage.Controls.Add(this.lblCondition);
            this.panelPage.Controls.Add(this.lstCondition);
            this.panelPage.Controls.Add(this.txtPage);
            this.panelPage.Controls.Add(this.txtPages);
            this.panelPage.Controls.Add(this.tipPages);
            this.panelPage.Controls.Add(this.lblPage);
            this.panelPage.Controls.Add(this.radPages);
            this.panelPage.Location = new System.Drawing.Point(3, 21);
            this.panelPage.Name = "panelPage";
            this.panelPage.Size = new System.Drawing.Size(335, 103);
            this.panelPage.TabIndex = 0;
            // 
            // btnConditionSetup
            // 
            this.btnConditionSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConditionSetup.Location = new System.Drawing.Point(242, 1);
            this.btnConditionSetup.Name = "btnConditionSetup";
            this.btnConditionSetup.Size = new System.Drawing.Size(90, 23);
            this.btnConditionSetup.TabIndex = 3;
            this.btnConditionSetup.Text = "Setup...";
            this.btnConditionSetup.Click += new System.EventHandler(this.btnConditionSetup_Click);
            // 
            // tipCondition
            // 
            this.tipCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tipCondition.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipCondition.Location = new System.Drawing.Point(215, 2);
            this.tipCondition.Name = "tipCondition";
            this.tipCondition.Properties.AllowFocused = false;
            this.tipCondition.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipCondition.Properties.Appearance.Options.UseBackColor = true;
            this.tipCondition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipCondition.Size = new System.Drawing.Size(24, 24);
            toolTipItemCondition.Text = "The OCR process will only be performed on the selected documents. If you select a condition, configure the condition by pressing Setup. Only documents that pass the condition will be processed.";
            superToolTipCondition.Items.Add(toolTipItemCondition);
            this.tipCondition.SuperTip = superToolTipCondition;
            this.tipCondition.TabIndex = 2;
            // 
            // lblCondition
            // 
            this.lblCondition.Location = new System.Drawing.Point(5, 6);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new System.Drawing.Size(81, 13);
            this.lblCondition.TabIndex = 0;
            this.lblCondition.Text = "On document(s):";
            // 
            // lstCondition
            // 
            this.lstCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstCondition.Location = new System.Drawing.Point(101, 3);
            this.lstCondition.Name = "lstCondition";
            this.lstCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstCondition.Properties.DropDownRows = 15;
            this.lstCondition.Properties.Items.AddRange(new object[] {
            "All",
            "First document",
            "If field value is equal to"});
            this.lstCondition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstCondition.Size = new System.Drawing.Size(110, 20);
            this.lstCondition.TabIndex = 1;
            this.lstCondition.SelectedIndexChanged += new System.EventHandler(this.lstCondition_SelectedIndexChanged);
            // 
            // txtPage
            // 
            this.txtPage.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.txtPage.Enabled = false;
            this.txtPage.Location = new System.Drawing.Point(200, 31);
            this.txtPage.Name = "txtPage";
            this.txtPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPage.Properties.Mask.EditMask = "###0";
            this.txtPage.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtPage.Properties.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.txtPage.Size = new System.Drawing.Size(55, 20);
            this.txtPage.TabIndex = 6;
            this.txtPage.EditValueChanged += new System.EventHandler(this.txtPage_EditValueChanged);
            // 
            // txtPages
            // 
            this.txtPages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPages.Enabled = false;
            this.txtPages.Location = new System.Drawing.Point(200, 81);
            this.txtPages.Name = "txtPages";
            this.txtPages.Size = new System.Drawing.Size(132, 20);
            this.txtPages.TabIndex = 8;
            this.txtPages.EditValueChanged += new System.EventHandler(this.txtPages_EditValueChanged);
            // 
            // tipPages
            // 
            this.tipPages.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipPages.Location = new System.Drawing.Point(164, 80);
            this.tipPages.Name = "tipPages";
            this.tipPages.Properties.AllowFocused = false;
            this.tipPages.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipPages.Properties.Appearance.Options.UseBackColor = true;
            this.tipPages.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipPages.Size = new System.Drawing.Size(24, 24);
            toolTipItemPages.Text = "Type page numbers or ranges separated by commas.\r\nNegative numbers identify pages starting from the end\r\nof the document.\r\nFor example, type 1, 3, 5-12, -7, -4--1";
            superToolTipPages.Items.Add(toolTipItemPages);
            this.tipPages.SuperTip = superToolTipPages;
            this.tipPages.TabIndex = 7;
            this.tipPages.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblPage
            // 
            this.lblPage.Location = new System.Drawing.Point(5, 32);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(58, 13);
            this.lblPage.TabIndex = 4;
            this.lblPage.Text = "On page(s):";
            // 
            // radPages
            // 
            this.radPages.Location = new System.Drawing.Point(97, 21);
            this.radPages.Name = "radPages";
            this.radPages.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radPages.Properties.Appearance.Options.UseBackColor = true;
            this.radPages.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radPages.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Page"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Range")});
            this.radPages.Size = new System.Drawing.Size(93, 87);
            this.radPages.TabIndex = 5;
            this.radPages.SelectedIndexChanged += new System.EventHandler(this.radPages_SelectedIndexChanged);
            // 
            // panelLex
            // 
            this.panelLex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLex.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLex.Controls.Add(this.lstLex);
            this.panelLex.Controls.Add(this.tipLex);
            this.panelLex.Controls.Add(this.lblLex);
            this.panelLex.Location = new System.Drawing.Point(3, 211);
            this.panelLex.Name = "panelLex";
            this.panelLex.Size = new System.Drawing.Size(335, 25);
            this.panelLex.TabIndex = 6;
            // 
            // lstLex
            // 
            this.lstLex.Location = new System.Drawing.Point(101, 3);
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
            toolTipItemLex.Text = resources.GetString("toolTipItem7.Text");
            superToolTipLex.Items.Add(toolTipItemLex);
            this.tipLex.SuperTip = superToolTipLex;
            this.tipLex.TabIndex = 1;
            this.tipLex.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblLex
            // 
            this.lblLex.Location = new System.Drawing.Point(5, 4);
            this.lblLex.Name = "lblLex";
            this.lblLex.Size = new System.Drawing.Size(21, 13);
            this.lblLex.TabIndex = 0;
            this.lblLex.Text = "Lex:";
            // 
            // tipAppend
            // 
            this.tipAppend.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipAppend.Location = new System.Drawing.Point(8, 355);
            this.tipAppend.Name = "tipAppend";
            this.tipAppend.Properties.AllowFocused = false;
            this.tipAppend.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipAppend.Properties.Appearance.Options.UseBackColor = true;
            this.tipAppend.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipAppend.Size = new System.Drawing.Size(24, 24);
            toolTipItemAppend.Text = "The result will be added to the value that is already in the index field. Disable the option to overwrite with the result.";
            superToolTipAppend.Items.Add(toolTipItemAppend);
            this.tipAppend.SuperTip = superToolTipAppend;
            this.tipAppend.TabIndex = 12;
            this.tipAppend.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // panelZoneAlignment
            // 
            this.panelZoneAlignment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelZoneAlignment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelZoneAlignment.Controls.Add(this.tipZoneAlignment);
            this.panelZoneAlignment.Controls.Add(this.radZoneAlignment);
            this.panelZoneAlignment.Controls.Add(this.lblZoneAlignment);
            this.panelZoneAlignment.Location = new System.Drawing.Point(3, 129);
            this.panelZoneAlignment.Name = "panelZoneAlignment";
            this.panelZoneAlignment.Size = new System.Drawing.Size(335, 48);
            this.panelZoneAlignment.TabIndex = 1;
            // 
            // tipZoneAlignment
            // 
            this.tipZoneAlignment.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipZoneAlignment.Location = new System.Drawing.Point(5, 20);
            this.tipZoneAlignment.Name = "tipZoneAlignment";
            this.tipZoneAlignment.Properties.AllowFocused = false;
            this.tipZoneAlignment.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipZoneAlignment.Properties.Appearance.Options.UseBackColor = true;
            this.tipZoneAlignment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipZoneAlignment.Size = new System.Drawing.Size(24, 24);
            toolTipItemZoneAlignment.Text = "Select “with bottom” when you have mixed paper sizes in a batch and you rather want to align your OCR zone in relation to the bottom edge of the image.";
            superToolTipZoneAlignment.Items.Add(toolTipItemZoneAlignment);
            this.tipZoneAlignment.SuperTip = superToolTipZoneAlignment;
            this.tipZoneAlignment.TabIndex = 1;
            this.tipZoneAlignment.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // radZoneAlignment
            // 
            this.radZoneAlignment.Location = new System.Drawing.Point(97, -5);
            this.radZoneAlignment.Name = "radZoneAlignment";
            this.radZoneAlignment.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radZoneAlignment.Properties.Appearance.Options.UseBackColor = true;
            this.radZoneAlignment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radZoneAlignment.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "with Top Left"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "with Bottom Left"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "with Top Right"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "with Bottom Right")});
            this.radZoneAlignment.Size = new System.Drawing.Size(238, 61);
            this.radZoneAlignment.TabIndex = 2;
            // 
            // lblZoneAlignment
            // 
            this.lblZoneAlignment.Location = new System.Drawing.Point(5, 4);
            this.lblZoneAlignment.Name = "lblZoneAlignment";
            this.lblZoneAlignment.Size = new System.Drawing.Size(53, 13);
            this.lblZoneAlignment.TabIndex = 0;
            this.lblZoneAlignment.Text = "Align zone:";
            // 
            // chkClear
            // 
            this.chkClear.Location = new System.Drawing.Point(32, 384);
            this.chkClear.Name = "chkClear";
            this.chkClear.Properties.Caption = "Clear original value if result is blank";
            this.chkClear.Size = new System.Drawing.Size(217, 19);
            this.chkClear.TabIndex = 15;
            this.chkClear.CheckedChanged += new System.EventHandler(this.chkClear_CheckedChanged);
            // 
            // chkAppend
            // 
            this.chkAppend.Location = new System.Drawing.Point(32, 358);
            this.chkAppend.Name = "chkAppend";
            this.chkAppend.Properties.Caption = "Append to original value";
            this.chkAppend.Size = new System.Drawing.Size(178, 19);
            this.chkAppend.TabIndex = 13;
            this.chkAppend.CheckedChanged += new System.EventHandler(this.chkAppend_CheckedChanged);
            // 
            // grpColorImageProcessing
            // 
            this.grpColorImageProcessing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpColorImageProcessing.Controls.Add(this.tipThickening);
            this.grpColorImageProcessing.Controls.Add(this.yipBrightness);
            this.grpColorImageProcessing.Controls.Add(this.lblVThickening);
            this.grpColorImageProcessing.Controls.Add(this.lblHThickening);
            this.grpColorImageProcessing.Controls.Add(this.lblThickening);
            this.grpColorImageProcessing.Controls.Add(this.lblDropOut);
            this.grpColorImageProcessing.Controls.Add(this.lstHThickening);
            this.grpColorImageProcessing.Controls.Add(this.txtBrightness);
            this.grpColorImageProcessing.Controls.Add(this.lblBrightness);
            this.grpColorImageProcessing.Controls.Add(this.lstVThickening);
            this.grpColorImageProcessing.Controls.Add(this.lstDropOut);
            this.grpColorImageProcessing.Location = new System.Drawing.Point(3, 54);
            this.grpColorImageProcessing.Name = "grpColorImageProcessing";
            this.grpColorImageProcessing.Size = new System.Drawing.Size(339, 76);
            this.grpColorImageProcessing.TabIndex = 1;
            this.grpColorImageProcessing.Text = "Image Processing";
            // 
            // tipThickening
            // 
            this.tipThickening.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipThickening.Location = new System.Drawing.Point(198, 48);
            this.tipThickening.Name = "tipThickening";
            this.tipThickening.Properties.AllowFocused = false;
            this.tipThickening.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipThickening.Properties.Appearance.Options.UseBackColor = true;
            this.tipThickening.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipThickening.Size = new System.Drawing.Size(24, 24);
            toolTipItemThickening.Text = resources.GetString("toolTipItem9.Text");
            toolTipTitleItemThickening.Appearance.Image = global::VellaRel._3.Properties.Resources.Thickening;
            toolTipTitleItemThickening.Appearance.Options.UseImage = true;
            toolTipTitleItemThickening.ImageOptions.Image = global::VellaRel._3.Properties.Resources.Thickening;
            superToolTipThickening.Items.Add(toolTipItemThickening);
            superToolTipThickening.Items.Add(toolTipTitleItemThickening);
            this.tipThickening.SuperTip = superToolTipThickening;
            this.tipThickening.TabIndex = 6;
            this.tipThickening.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // yipBrightness
            // 
            this.yipBrightness.EditValue = global::VellaRel._3.Properties.Resources.Brightness_16;
            this.yipBrightness.Location = new System.Drawing.Point(8, 22);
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
            this.lblVThickening.Location = new System.Drawing.Point(255, 48);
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
            this.lblHThickening.Location = new System.Drawing.Point(255, 22);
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
            this.lblThickening.Location = new System.Drawing.Point(187, 28);
            this.lblThickening.Name = "lblThickening";
            this.lblThickening.Size = new System.Drawing.Size(54, 13);
            this.lblThickening.TabIndex = 5;
            this.lblThickening.Text = "Thickening:";
            // 
            // lblDropOut
            // 
            this.lblDropOut.Location = new System.Drawing.Point(8, 53);
            this.lblDropOut.Name = "lblDropOut";
            this.lblDropOut.Size = new System.Drawing.Size(46, 13);
            this.lblDropOut.TabIndex = 3;
            this.lblDropOut.Text = "Drop out:";
            // 
            // lstHThickening
            // 
            this.lstHThickening.Location = new System.Drawing.Point(295, 24);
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
            // txtBrightness
            // 
            this.txtBrightness.EditValue = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.txtBrightness.Location = new System.Drawing.Point(104, 24);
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
            this.lblBrightness.Location = new System.Drawing.Point(8, 27);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Size = new System.Drawing.Size(54, 13);
            this.lblBrightness.TabIndex = 1;
            this.lblBrightness.Text = "Brightness:";
            this.lblBrightness.Visible = false;
            // 
            // lstVThickening
            // 
            this.lstVThickening.Location = new System.Drawing.Point(295, 50);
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
            // lstDropOut
            // 
            this.lstDropOut.Location = new System.Drawing.Point(104, 50);
            this.lstDropOut.Name = "lstDropOut";
            this.lstDropOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstDropOut.Properties.DropDownRows = 15;
            this.lstDropOut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstDropOut.Size = new System.Drawing.Size(64, 20);
            this.lstDropOut.TabIndex = 4;
            this.lstDropOut.SelectedIndexChanged += new System.EventHandler(this.lstDropOut_SelectedIndexChanged);
            // 
            // grpIndexField
            // 
            this.grpIndexField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpIndexField.Controls.Add(this.lstIndexField);
            this.grpIndexField.Location = new System.Drawing.Point(3, 0);
            this.grpIndexField.Name = "grpIndexField";
            this.grpIndexField.Size = new System.Drawing.Size(339, 50);
            this.grpIndexField.TabIndex = 0;
            this.grpIndexField.Text = "Index Field";
            // 
            // lstIndexField
            // 
            this.lstIndexField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstIndexField.Location = new System.Drawing.Point(5, 24);
            this.lstIndexField.Name = "lstIndexField";
            this.lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstIndexField.Properties.DropDownRows = 15;
            this.lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstIndexField.Size = new System.Drawing.Size(330, 20);
            this.lstIndexField.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(578, 696);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(682, 696);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(474, 696);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(90, 23);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // CRuleExtractAdvancedOcrSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 731);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.splitOCRSettings);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.grpZone);
            this.Controls.Add(this.grpPage);
            this.Controls.Add(this.grpDocument);
            this.Controls.Add(this.tipDescription);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "CRuleExtractAdvancedOcrSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced OCR - Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CRuleExtractAdvancedOcrSetupDialog_FormClosing);
            this.Load += new System.EventHandler(this.CRuleExtractAdvancedOcrSetupDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CRuleExtractAdvancedOcrSetupDialog_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CRuleExtractAdvancedOcrSetupDialog_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZone)).EndInit();
            this.grpZone.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPage)).EndInit();
            this.grpPage.ResumeLayout(false);
            this.grpPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).EndInit();
            this.grpDocument.ResumeLayout(false);
            this.grpDocument.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRSettings.Panel1)).EndInit();
            this.splitOCRSettings.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRSettings.Panel2)).EndInit();
            this.splitOCRSettings.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRSettings)).EndInit();
            this.splitOCRSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel1)).EndInit();
            this.splitOCRResult.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel2)).EndInit();
            this.splitOCRResult.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult)).EndInit();
            this.splitOCRResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOCRResult)).EndInit();
            this.grpOCRResult.ResumeLayout(false);
            this.grpOCRResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCRResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoTest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOCR)).EndInit();
            this.grpOCR.ResumeLayout(false);
            this.grpOCR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSide)).EndInit();
            this.panelSide.ResumeLayout(false);
            this.panelSide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSides.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipConfidence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfidence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipClear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFontSize)).EndInit();
            this.panelFontSize.ResumeLayout(false);
            this.panelFontSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipBetweenKeep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBetween)).EndInit();
            this.panelBetween.ResumeLayout(false);
            this.panelBetween.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstBetweenKeep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSizeHigh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSizeLow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPage)).EndInit();
            this.panelPage.ResumeLayout(false);
            this.panelPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipPages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLex)).EndInit();
            this.panelLex.ResumeLayout(false);
            this.panelLex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstLex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipLex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipAppend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelZoneAlignment)).EndInit();
            this.panelZoneAlignment.ResumeLayout(false);
            this.panelZoneAlignment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipZoneAlignment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radZoneAlignment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpColorImageProcessing)).EndInit();
            this.grpColorImageProcessing.ResumeLayout(false);
            this.grpColorImageProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipThickening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yipBrightness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVThickening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHThickening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstHThickening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrightness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstVThickening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDropOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIndexField)).EndInit();
            this.grpIndexField.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private DevExpress.XtraBars.PopupMenu popupMenuSelection;
        private DevExpress.XtraBars.BarButtonItem btnMnuSelectionLasso;
        private DevExpress.XtraBars.BarButtonItem btnMnuSelectionFullPage;
        private DevExpress.XtraBars.BarButtonItem btnMnuSelectionTopHalf;
        private DevExpress.XtraBars.BarButtonItem btnMnuSelectionBottomHalf;
        private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Timer timerTest;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.GroupControl grpZone;
        private DevExpress.XtraEditors.DropDownButton btnZoneLocation;
        private DevExpress.XtraEditors.GroupControl grpPage;
        private DevExpress.XtraEditors.LabelControl lblPageNumber;
        private DevExpress.XtraEditors.LabelControl txtPageCount;
        private DevExpress.XtraEditors.LabelControl txtPageNumber;
        private DevExpress.XtraEditors.SimpleButton btnLastPage;
        private DevExpress.XtraEditors.SimpleButton btnNextPage;
        private DevExpress.XtraEditors.SimpleButton btnPreviousPage;
        private DevExpress.XtraEditors.SimpleButton btnFirstPage;
        private DevExpress.XtraEditors.GroupControl grpDocument;
        private DevExpress.XtraEditors.SimpleButton btnGoToDocument;
        private DevExpress.XtraEditors.LabelControl lblDocumentNumber;
        private DevExpress.XtraEditors.LabelControl txtDocumentCount;
        private DevExpress.XtraEditors.SimpleButton btnLastDocument;
        private DevExpress.XtraEditors.LabelControl txtDocumentNumber;
        private DevExpress.XtraEditors.SimpleButton btnNextDocument;
        private DevExpress.XtraEditors.SimpleButton btnPreviousDocument;
        private DevExpress.XtraEditors.SimpleButton btnFirstDocument;
        private DevExpress.XtraEditors.PictureEdit tipDescription;
        private DevExpress.XtraEditors.SplitContainerControl splitOCRSettings;
        private DevExpress.XtraEditors.SplitContainerControl splitOCRResult;
        private DevExpress.XtraEditors.ListBoxControl lblBorder;
        private DevExpress.XtraEditors.GroupControl grpOCRResult;
        private DevExpress.XtraEditors.MemoEdit txtOCRResult;
        private DevExpress.XtraEditors.CheckEdit chkAutoTest;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl grpIndexField;
        private DevExpress.XtraEditors.ComboBoxEdit lstIndexField;
        private DevExpress.XtraEditors.GroupControl grpColorImageProcessing;
        private DevExpress.XtraEditors.ComboBoxEdit lstDropOut;
        private DevExpress.XtraEditors.GroupControl grpOCR;
        private DevExpress.XtraEditors.LabelControl lblPage;
        private DevExpress.XtraEditors.PanelControl panelZoneAlignment;
        private DevExpress.XtraEditors.PictureEdit tipZoneAlignment;
        private DevExpress.XtraEditors.RadioGroup radZoneAlignment;
        private DevExpress.XtraEditors.LabelControl lblZoneAlignment;
        private DevExpress.XtraEditors.PanelControl panelPage;
        private DevExpress.XtraEditors.PictureEdit tipPages;
        private DevExpress.XtraEditors.SpinEdit txtBrightness;
        private DevExpress.XtraEditors.LabelControl lblBrightness;
        private DevExpress.XtraEditors.LabelControl lblDropOut;
        private DevExpress.XtraEditors.TextEdit txtPages;
        private DevExpress.XtraEditors.RadioGroup radPages;
        private DevExpress.XtraEditors.PanelControl panelFontSize;
        private DevExpress.XtraEditors.LabelControl lblFontSize3;
        private DevExpress.XtraEditors.LabelControl lblFontSize2;
        private DevExpress.XtraEditors.RadioGroup radFontSize;
        private DevExpress.XtraEditors.LabelControl lblFontSize;
        private DevExpress.XtraEditors.SimpleButton btnCharSet;
        private DevExpress.XtraEditors.CheckEdit chkClear;
        private DevExpress.XtraEditors.CheckEdit chkAppend;
        private DevExpress.XtraEditors.PictureEdit tipClear;
        private DevExpress.XtraEditors.PictureEdit tipAppend;
        private DevExpress.XtraEditors.SpinEdit txtFontSizeHigh;
        private DevExpress.XtraEditors.SpinEdit txtFontSizeLow;
        private DevExpress.XtraEditors.PanelControl panelLex;
        private DevExpress.XtraEditors.PictureEdit tipLex;
        private DevExpress.XtraEditors.LabelControl lblLex;
        private DevExpress.XtraEditors.SimpleButton btnAdvancedSettings;
        private DevExpress.XtraEditors.SpinEdit txtPage;
        private DevExpress.XtraEditors.PanelControl panelBetween;
        private DevExpress.XtraEditors.ComboBoxEdit lstLex;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SpinEdit txtConfidence;
        private DevExpress.XtraEditors.LabelControl lblConfidence;
        private DevExpress.XtraEditors.LabelControl lblResultConfidence;
        private DevExpress.XtraEditors.LabelControl txtResultConfidence;
        private DevExpress.XtraEditors.PictureEdit tipConfidence;
        private DevExpress.XtraEditors.PictureEdit tipFontSize;
        private DevExpress.XtraEditors.LabelControl lblResultLargest;
        private DevExpress.XtraEditors.LabelControl txtResultLargest;
        private DevExpress.XtraEditors.LabelControl lblResultSmallest;
        private DevExpress.XtraEditors.LabelControl txtResultSmallest;
        private DevExpress.XtraEditors.ComboBoxEdit lstBetweenKeep;
        private DevExpress.XtraEditors.LabelControl lblBetweenKeep;
        private DevExpress.XtraEditors.PictureEdit tipBetweenKeep;
        private DevExpress.XtraEditors.PanelControl panelSide;
        private DevExpress.XtraEditors.LabelControl lblSide;
        private DevExpress.XtraEditors.RadioGroup radSides;
        private CB_MetaTool.Controls.DrawSelection imgPage;
        private DevExpress.XtraEditors.ComboBoxEdit lstHThickening;
        private DevExpress.XtraEditors.ComboBoxEdit lstVThickening;
        private DevExpress.XtraEditors.LabelControl lblThickening;
        private DevExpress.XtraEditors.PictureEdit lblVThickening;
        private DevExpress.XtraEditors.PictureEdit lblHThickening;
        private DevExpress.XtraEditors.PictureEdit yipBrightness;
        private DevExpress.XtraEditors.PictureEdit tipThickening;
        private DevExpress.XtraEditors.LabelControl lblCondition;
        private DevExpress.XtraEditors.PictureEdit tipCondition;
        private DevExpress.XtraEditors.SimpleButton btnConditionSetup;
        private DevExpress.XtraEditors.ComboBoxEdit lstCondition;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
    }
}
