namespace CB_MetaTool.Rules.Validate.Field.Database
{
    internal partial class VRuleDatabaseSetupDialog : DevExpress.XtraEditors.XtraForm
    {
       

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VRuleDatabaseSetupDialog));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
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
            this.lblPageNumber = new DevExpress.XtraEditors.LabelControl();
            this.lstZoom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelZoneAlignment = new DevExpress.XtraEditors.PanelControl();
            this.lstZoneAlignment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tipZoneAlignment = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
            this.lblZoneAlignment = new DevExpress.XtraEditors.LabelControl();
            this.lstCursor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPage = new DevExpress.XtraEditors.LabelControl();
            this.chkAlwaysCheck = new DevExpress.XtraEditors.CheckEdit();
            this.lstSubValueField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelFontSize = new DevExpress.XtraEditors.PanelControl();
            this.txtFontSize = new DevExpress.XtraEditors.SpinEdit();
            this.lblSubValueField = new DevExpress.XtraEditors.LabelControl();
            this.btnOcr = new DevExpress.XtraEditors.SimpleButton();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.chkOcr = new DevExpress.XtraEditors.CheckEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
            this.lblCursor = new DevExpress.XtraEditors.LabelControl();
            this.btnTestOcr = new DevExpress.XtraEditors.SimpleButton();
            this.txtPage = new DevExpress.XtraEditors.SpinEdit();
            this.chkRequired = new DevExpress.XtraEditors.CheckEdit();
            this.lblZoom = new DevExpress.XtraEditors.LabelControl();
            this.panelOCR = new DevExpress.XtraEditors.PanelControl();
            this.btnFirstPage = new DevExpress.XtraEditors.SimpleButton();
            this.panelSettings1 = new DevExpress.XtraEditors.PanelControl();
            this.chkCheckNotBlank = new DevExpress.XtraEditors.CheckEdit();
            this.chkOnlyFirstDocument = new DevExpress.XtraEditors.CheckEdit();
            this.tipAlwaysCheck = new DevExpress.XtraEditors.PictureEdit();
            this.panelMatchRequired = new DevExpress.XtraEditors.PanelControl();
            this.btnMatchRequired = new DevExpress.XtraEditors.SimpleButton();
            this.tipMatchRequired = new DevExpress.XtraEditors.PictureEdit();
            this.chkMatchRequired = new DevExpress.XtraEditors.CheckEdit();
            this.chkCheckBlank = new DevExpress.XtraEditors.CheckEdit();
            this.chkCheckHits = new DevExpress.XtraEditors.CheckEdit();
            this.btnGoToDocument = new DevExpress.XtraEditors.SimpleButton();
            this.lblDocumentNumber = new DevExpress.XtraEditors.LabelControl();
            this.grpZone = new DevExpress.XtraEditors.GroupControl();
            this.btnZoneLocation = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuZone = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnMnuZoneLasso = new DevExpress.XtraBars.BarButtonItem();
            this.btnMnuZoneFullPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnMnuZoneTopHalf = new DevExpress.XtraBars.BarButtonItem();
            this.btnMnuZoneBottomHalf = new DevExpress.XtraBars.BarButtonItem();
            this.btnMnuZoneAutomatic = new DevExpress.XtraBars.BarButtonItem();
            this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnPreviousPage = new DevExpress.XtraEditors.SimpleButton();
            this.splitOCRResult = new DevExpress.XtraEditors.SplitContainerControl();
            this.imgPage = new CB_MetaTool.Controls.DrawSelection();
            this.lblBorder = new DevExpress.XtraEditors.ListBoxControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabIndexField = new DevExpress.XtraTab.XtraTabPage();
            this.txtStartValue = new DevExpress.XtraEditors.TextEdit();
            this.lblStartValue = new DevExpress.XtraEditors.LabelControl();
            this.chkSaveStartValue = new DevExpress.XtraEditors.CheckEdit();
            this.tipSticky = new DevExpress.XtraEditors.PictureEdit();
            this.lstSticky = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSticky = new DevExpress.XtraEditors.LabelControl();
            this.lstView = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblView = new DevExpress.XtraEditors.LabelControl();
            this.lstLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLevel = new DevExpress.XtraEditors.LabelControl();
            this.lblLabel = new DevExpress.XtraEditors.LabelControl();
            this.txtLabel = new DevExpress.XtraEditors.TextEdit();
            this.panelSettings2 = new DevExpress.XtraEditors.PanelControl();
            this.chkUppercase = new DevExpress.XtraEditors.CheckEdit();
            this.tipStartValue = new DevExpress.XtraEditors.PictureEdit();
            this.panelView = new DevExpress.XtraEditors.PanelControl();
            this.tabDatabase = new DevExpress.XtraTab.XtraTabPage();
            this.grpTableAndFields = new DevExpress.XtraEditors.GroupControl();
            this.lstLookupToField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLookupToField = new DevExpress.XtraEditors.LabelControl();
            this.tipLookupType = new DevExpress.XtraEditors.PictureEdit();
            this.lstLookupType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLookupType = new DevExpress.XtraEditors.LabelControl();
            this.lblTable = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.lstLookupDescription3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tipPreload = new DevExpress.XtraEditors.PictureEdit();
            this.lstLookupDescription2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lstTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLookupDescription = new DevExpress.XtraEditors.LabelControl();
            this.lstLookupField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lstLookupDescription1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLookupField = new DevExpress.XtraEditors.LabelControl();
            this.chkPreload = new DevExpress.XtraEditors.CheckEdit();
            this.tipFilter = new DevExpress.XtraEditors.PictureEdit();
            this.chkDrillDown = new DevExpress.XtraEditors.CheckEdit();
            this.grpConnect = new DevExpress.XtraEditors.GroupControl();
            this.lblDsnByField = new DevExpress.XtraEditors.LabelControl();
            this.lstDsnByField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tipDsnByField = new DevExpress.XtraEditors.PictureEdit();
            this.tipDatabase = new DevExpress.XtraEditors.PictureEdit();
            this.txtDsn = new DevExpress.XtraEditors.TextEdit();
            this.lstDbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDbType = new DevExpress.XtraEditors.LabelControl();
            this.lstDsn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkLog = new DevExpress.XtraEditors.CheckEdit();
            this.lblDsn = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshDsn = new DevExpress.XtraEditors.SimpleButton();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.lblSeconds = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.lblTimeOut = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtTimeOut = new DevExpress.XtraEditors.TextEdit();
            this.tabFieldMapping = new DevExpress.XtraTab.XtraTabPage();
            this.tipAlsoTime = new DevExpress.XtraEditors.PictureEdit();
            this.chkAlsoTime = new DevExpress.XtraEditors.CheckEdit();
            this.chkConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.lstMapping = new DevExpress.XtraTreeList.TreeList();
            this.colExpress = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDb = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lstDbIndexField = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnLastDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnNextPage = new DevExpress.XtraEditors.SimpleButton();
            this.txtDocumentCount = new DevExpress.XtraEditors.LabelControl();
            this.txtPageCount = new DevExpress.XtraEditors.LabelControl();
            this.btnLastPage = new DevExpress.XtraEditors.SimpleButton();
            this.txtDocumentNumber = new DevExpress.XtraEditors.LabelControl();
            this.btnNextDocument = new DevExpress.XtraEditors.SimpleButton();
            this.txtPageNumber = new DevExpress.XtraEditors.LabelControl();
            this.btnPreviousDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirstDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.grpPage = new DevExpress.XtraEditors.GroupControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grpDocument = new DevExpress.XtraEditors.GroupControl();
            this.timerLoadConnect = new System.Windows.Forms.Timer(this.components);
            this.popupMenuValue = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lstZoom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelZoneAlignment)).BeginInit();
            this.panelZoneAlignment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstZoneAlignment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipZoneAlignment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCursor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSubValueField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFontSize)).BeginInit();
            this.panelFontSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOcr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOCR)).BeginInit();
            this.panelOCR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSettings1)).BeginInit();
            this.panelSettings1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckNotBlank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyFirstDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipAlwaysCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMatchRequired)).BeginInit();
            this.panelMatchRequired.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipMatchRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMatchRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckBlank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckHits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZone)).BeginInit();
            this.grpZone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel1)).BeginInit();
            this.splitOCRResult.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel2)).BeginInit();
            this.splitOCRResult.Panel2.SuspendLayout();
            this.splitOCRResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabIndexField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveStartValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSticky.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSticky.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSettings2)).BeginInit();
            this.panelSettings2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUppercase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipStartValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelView)).BeginInit();
            this.panelView.SuspendLayout();
            this.tabDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTableAndFields)).BeginInit();
            this.grpTableAndFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupToField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipLookupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupDescription3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipPreload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupDescription2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupDescription1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrillDown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConnect)).BeginInit();
            this.grpConnect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstDsnByField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDsnByField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDsn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeOut.Properties)).BeginInit();
            this.tabFieldMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipAlsoTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlsoTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDbIndexField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPage)).BeginInit();
            this.grpPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).BeginInit();
            this.grpDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuValue)).BeginInit();
            this.SuspendLayout();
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
            // lstZoom
            // 
            this.lstZoom.Location = new System.Drawing.Point(112, 54);
            this.lstZoom.Name = "lstZoom";
            this.lstZoom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstZoom.Properties.DropDownRows = 15;
            this.lstZoom.Properties.Items.AddRange(new object[] {
            "Whole page",
            "Page width",
            "Page height",
            "Zone",
            "Font size"});
            this.lstZoom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstZoom.Size = new System.Drawing.Size(138, 20);
            this.lstZoom.TabIndex = 10;
            this.lstZoom.SelectedIndexChanged += new System.EventHandler(this.lstZoom_SelectedIndexChanged);
            // 
            // panelZoneAlignment
            // 
            this.panelZoneAlignment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelZoneAlignment.Controls.Add(this.lstZoneAlignment);
            this.panelZoneAlignment.Controls.Add(this.tipZoneAlignment);
            this.panelZoneAlignment.Controls.Add(this.lblZoneAlignment);
            this.panelZoneAlignment.Enabled = false;
            this.panelZoneAlignment.Location = new System.Drawing.Point(0, 26);
            this.panelZoneAlignment.Name = "panelZoneAlignment";
            this.panelZoneAlignment.Size = new System.Drawing.Size(315, 24);
            this.panelZoneAlignment.TabIndex = 8;
            // 
            // lstZoneAlignment
            // 
            this.lstZoneAlignment.Location = new System.Drawing.Point(112, 2);
            this.lstZoneAlignment.Name = "lstZoneAlignment";
            this.lstZoneAlignment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstZoneAlignment.Properties.DropDownRows = 15;
            this.lstZoneAlignment.Properties.Items.AddRange(new object[] {
            "with Top Left",
            "with Bottom Left",
            "with Top Right",
            "with Bottom Right"});
            this.lstZoneAlignment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstZoneAlignment.Size = new System.Drawing.Size(200, 20);
            this.lstZoneAlignment.TabIndex = 2;
            // 
            // tipZoneAlignment
            // 
            this.tipZoneAlignment.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipZoneAlignment.Location = new System.Drawing.Point(71, -1);
            this.tipZoneAlignment.Name = "tipZoneAlignment";
            this.tipZoneAlignment.Properties.AllowFocused = false;
            this.tipZoneAlignment.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipZoneAlignment.Properties.Appearance.Options.UseBackColor = true;
            this.tipZoneAlignment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipZoneAlignment.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = "Select “with bottom” when you have mixed paper sizes in a batch and you rather want" +
    " to align your zone in relation to the bottom edge of the image.";
            superToolTip1.Items.Add(toolTipItem1);
            this.tipZoneAlignment.SuperTip = superToolTip1;
            this.tipZoneAlignment.TabIndex = 1;
            this.tipZoneAlignment.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // toolTipControllerForPopupMenu
            // 
            this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            // 
            // lblZoneAlignment
            // 
            this.lblZoneAlignment.Location = new System.Drawing.Point(5, 5);
            this.lblZoneAlignment.Name = "lblZoneAlignment";
            this.lblZoneAlignment.Size = new System.Drawing.Size(53, 13);
            this.lblZoneAlignment.TabIndex = 0;
            this.lblZoneAlignment.Text = "Align zone:";
            // 
            // lstCursor
            // 
            this.lstCursor.Location = new System.Drawing.Point(112, 28);
            this.lstCursor.Name = "lstCursor";
            this.lstCursor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstCursor.Properties.DropDownRows = 15;
            this.lstCursor.Properties.Items.AddRange(new object[] {
            "Preselect all",
            "In front",
            "At end"});
            this.lstCursor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstCursor.Size = new System.Drawing.Size(138, 20);
            this.lstCursor.TabIndex = 2;
            // 
            // lblPage
            // 
            this.lblPage.Location = new System.Drawing.Point(5, 5);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(45, 13);
            this.lblPage.TabIndex = 6;
            this.lblPage.Text = "On page:";
            // 
            // chkAlwaysCheck
            // 
            this.chkAlwaysCheck.Location = new System.Drawing.Point(110, 29);
            this.chkAlwaysCheck.Name = "chkAlwaysCheck";
            this.chkAlwaysCheck.Properties.Caption = "Always check";
            this.chkAlwaysCheck.Size = new System.Drawing.Size(182, 19);
            this.chkAlwaysCheck.TabIndex = 2;
            this.chkAlwaysCheck.CheckedChanged += new System.EventHandler(this.chkAlwaysCheck_CheckedChanged);
            // 
            // lstSubValueField
            // 
            this.lstSubValueField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSubValueField.Location = new System.Drawing.Point(114, 4);
            this.lstSubValueField.Name = "lstSubValueField";
            this.lstSubValueField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSubValueField.Properties.DropDownRows = 15;
            this.lstSubValueField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSubValueField.Size = new System.Drawing.Size(334, 20);
            this.lstSubValueField.TabIndex = 1;
            this.lstSubValueField.SelectedIndexChanged += new System.EventHandler(this.lstSubValueField_SelectedIndexChanged);
            // 
            // panelFontSize
            // 
            this.panelFontSize.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFontSize.Controls.Add(this.txtFontSize);
            this.panelFontSize.Enabled = false;
            this.panelFontSize.Location = new System.Drawing.Point(254, 52);
            this.panelFontSize.Name = "panelFontSize";
            this.panelFontSize.Size = new System.Drawing.Size(61, 24);
            this.panelFontSize.TabIndex = 11;
            // 
            // txtFontSize
            // 
            this.txtFontSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFontSize.Location = new System.Drawing.Point(3, 2);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFontSize.Properties.Mask.EditMask = "##0";
            this.txtFontSize.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.txtFontSize.Size = new System.Drawing.Size(55, 20);
            this.txtFontSize.TabIndex = 0;
            // 
            // lblSubValueField
            // 
            this.lblSubValueField.Location = new System.Drawing.Point(7, 7);
            this.lblSubValueField.Name = "lblSubValueField";
            this.lblSubValueField.Size = new System.Drawing.Size(55, 13);
            this.lblSubValueField.TabIndex = 0;
            this.lblSubValueField.Text = "Index field:";
            // 
            // btnOcr
            // 
            this.btnOcr.Location = new System.Drawing.Point(2, 1);
            this.btnOcr.Name = "btnOcr";
            this.btnOcr.Size = new System.Drawing.Size(90, 23);
            this.btnOcr.TabIndex = 0;
            this.btnOcr.Text = "Setup...";
            this.btnOcr.Click += new System.EventHandler(this.btnOcr_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(110, 118);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(633, 20);
            this.txtDescription.TabIndex = 5;
            // 
            // chkOcr
            // 
            this.chkOcr.Location = new System.Drawing.Point(110, 3);
            this.chkOcr.Name = "chkOcr";
            this.chkOcr.Properties.Caption = "Rubber band OCR";
            this.chkOcr.Size = new System.Drawing.Size(182, 19);
            this.chkOcr.TabIndex = 0;
            this.chkOcr.CheckedChanged += new System.EventHandler(this.chkOcr_CheckedChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(7, 121);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(57, 13);
            this.lblDescription.TabIndex = 3;
            this.lblDescription.Text = "Description:";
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
            toolTipItem2.Text = "Describe the purpose of the rule here (optional). ";
            superToolTip2.Items.Add(toolTipItem2);
            this.tipDescription.SuperTip = superToolTip2;
            this.tipDescription.TabIndex = 4;
            this.tipDescription.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblCursor
            // 
            this.lblCursor.Location = new System.Drawing.Point(5, 31);
            this.lblCursor.Name = "lblCursor";
            this.lblCursor.Size = new System.Drawing.Size(36, 13);
            this.lblCursor.TabIndex = 1;
            this.lblCursor.Text = "Cursor:";
            // 
            // btnTestOcr
            // 
            this.btnTestOcr.Location = new System.Drawing.Point(98, 1);
            this.btnTestOcr.Name = "btnTestOcr";
            this.btnTestOcr.Size = new System.Drawing.Size(90, 23);
            this.btnTestOcr.TabIndex = 1;
            this.btnTestOcr.Text = "Test";
            this.btnTestOcr.Click += new System.EventHandler(this.btnTestOcr_Click);
            // 
            // txtPage
            // 
            this.txtPage.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPage.Location = new System.Drawing.Point(112, 2);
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
            this.txtPage.TabIndex = 7;
            this.txtPage.EditValueChanged += new System.EventHandler(this.txtPage_EditValueChanged);
            // 
            // chkRequired
            // 
            this.chkRequired.Location = new System.Drawing.Point(110, 133);
            this.chkRequired.Name = "chkRequired";
            this.chkRequired.Properties.Caption = "Required";
            this.chkRequired.Size = new System.Drawing.Size(182, 19);
            this.chkRequired.TabIndex = 9;
            this.chkRequired.CheckedChanged += new System.EventHandler(this.chkRequired_CheckedChanged);
            // 
            // lblZoom
            // 
            this.lblZoom.Location = new System.Drawing.Point(5, 57);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(30, 13);
            this.lblZoom.TabIndex = 9;
            this.lblZoom.Text = "Zoom:";
            // 
            // panelOCR
            // 
            this.panelOCR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelOCR.Controls.Add(this.btnOcr);
            this.panelOCR.Controls.Add(this.btnTestOcr);
            this.panelOCR.Enabled = false;
            this.panelOCR.Location = new System.Drawing.Point(254, 0);
            this.panelOCR.Name = "panelOCR";
            this.panelOCR.Size = new System.Drawing.Size(188, 25);
            this.panelOCR.TabIndex = 1;
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.AllowFocus = false;
            this.btnFirstPage.Appearance.Options.UseTextOptions = true;
            this.btnFirstPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFirstPage.Enabled = false;
            this.btnFirstPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_FirstPage_32;
            this.btnFirstPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFirstPage.Location = new System.Drawing.Point(5, 25);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(45, 74);
            this.btnFirstPage.TabIndex = 3;
            this.btnFirstPage.Text = "First";
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
            // 
            // panelSettings1
            // 
            this.panelSettings1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSettings1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSettings1.Controls.Add(this.chkCheckNotBlank);
            this.panelSettings1.Controls.Add(this.chkOnlyFirstDocument);
            this.panelSettings1.Controls.Add(this.tipAlwaysCheck);
            this.panelSettings1.Controls.Add(this.panelMatchRequired);
            this.panelSettings1.Controls.Add(this.tipMatchRequired);
            this.panelSettings1.Controls.Add(this.chkMatchRequired);
            this.panelSettings1.Controls.Add(this.chkCheckBlank);
            this.panelSettings1.Controls.Add(this.chkCheckHits);
            this.panelSettings1.Controls.Add(this.chkAlwaysCheck);
            this.panelSettings1.Controls.Add(this.chkRequired);
            this.panelSettings1.Controls.Add(this.panelOCR);
            this.panelSettings1.Controls.Add(this.chkOcr);
            this.panelSettings1.Location = new System.Drawing.Point(2, 158);
            this.panelSettings1.Name = "panelSettings1";
            this.panelSettings1.Size = new System.Drawing.Size(442, 181);
            this.panelSettings1.TabIndex = 7;
            // 
            // chkCheckNotBlank
            // 
            this.chkCheckNotBlank.Location = new System.Drawing.Point(260, 159);
            this.chkCheckNotBlank.Name = "chkCheckNotBlank";
            this.chkCheckNotBlank.Properties.Caption = "Check if not blank";
            this.chkCheckNotBlank.Size = new System.Drawing.Size(119, 19);
            this.chkCheckNotBlank.TabIndex = 11;
            // 
            // chkOnlyFirstDocument
            // 
            this.chkOnlyFirstDocument.Enabled = false;
            this.chkOnlyFirstDocument.Location = new System.Drawing.Point(140, 56);
            this.chkOnlyFirstDocument.Name = "chkOnlyFirstDocument";
            this.chkOnlyFirstDocument.Properties.Caption = "First document only";
            this.chkOnlyFirstDocument.Size = new System.Drawing.Size(182, 19);
            this.chkOnlyFirstDocument.TabIndex = 4;
            // 
            // tipAlwaysCheck
            // 
            this.tipAlwaysCheck.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipAlwaysCheck.Location = new System.Drawing.Point(211, 27);
            this.tipAlwaysCheck.Name = "tipAlwaysCheck";
            this.tipAlwaysCheck.Properties.AllowFocused = false;
            this.tipAlwaysCheck.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipAlwaysCheck.Properties.Appearance.Options.UseBackColor = true;
            this.tipAlwaysCheck.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipAlwaysCheck.Size = new System.Drawing.Size(24, 24);
            toolTipItem3.Text = resources.GetString("toolTipItem2.Text");
            superToolTip3.Items.Add(toolTipItem3);
            this.tipAlwaysCheck.SuperTip = superToolTip3;
            this.tipAlwaysCheck.TabIndex = 3;
            this.tipAlwaysCheck.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // panelMatchRequired
            // 
            this.panelMatchRequired.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMatchRequired.Controls.Add(this.btnMatchRequired);
            this.panelMatchRequired.Location = new System.Drawing.Point(350, 104);
            this.panelMatchRequired.Name = "panelMatchRequired";
            this.panelMatchRequired.Size = new System.Drawing.Size(92, 25);
            this.panelMatchRequired.TabIndex = 8;
            // 
            // btnMatchRequired
            // 
            this.btnMatchRequired.Location = new System.Drawing.Point(2, 1);
            this.btnMatchRequired.Name = "btnMatchRequired";
            this.btnMatchRequired.Size = new System.Drawing.Size(90, 23);
            this.btnMatchRequired.TabIndex = 0;
            this.btnMatchRequired.Text = "Validate...";
            this.btnMatchRequired.Click += new System.EventHandler(this.btnMatchRequired_Click);
            // 
            // tipMatchRequired
            // 
            this.tipMatchRequired.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipMatchRequired.Location = new System.Drawing.Point(262, 105);
            this.tipMatchRequired.Name = "tipMatchRequired";
            this.tipMatchRequired.Properties.AllowFocused = false;
            this.tipMatchRequired.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipMatchRequired.Properties.Appearance.Options.UseBackColor = true;
            this.tipMatchRequired.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipMatchRequired.Size = new System.Drawing.Size(24, 24);
            toolTipItem4.Text = "If enabled, only entries existing in the database are accepted.\r\nIf disabled, entr" +
    "ies not found in the database are permitted but must be validated.";
            superToolTip4.Items.Add(toolTipItem4);
            this.tipMatchRequired.SuperTip = superToolTip4;
            this.tipMatchRequired.TabIndex = 7;
            this.tipMatchRequired.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // chkMatchRequired
            // 
            this.chkMatchRequired.Location = new System.Drawing.Point(110, 107);
            this.chkMatchRequired.Name = "chkMatchRequired";
            this.chkMatchRequired.Properties.Caption = "Database match required";
            this.chkMatchRequired.Size = new System.Drawing.Size(182, 19);
            this.chkMatchRequired.TabIndex = 6;
            this.chkMatchRequired.CheckedChanged += new System.EventHandler(this.chkMatchRequired_CheckedChanged);
            // 
            // chkCheckBlank
            // 
            this.chkCheckBlank.Location = new System.Drawing.Point(110, 159);
            this.chkCheckBlank.Name = "chkCheckBlank";
            this.chkCheckBlank.Properties.Caption = "Check if blank";
            this.chkCheckBlank.Size = new System.Drawing.Size(119, 19);
            this.chkCheckBlank.TabIndex = 10;
            // 
            // chkCheckHits
            // 
            this.chkCheckHits.Location = new System.Drawing.Point(110, 81);
            this.chkCheckHits.Name = "chkCheckHits";
            this.chkCheckHits.Properties.Caption = "Check if multiple hits";
            this.chkCheckHits.Size = new System.Drawing.Size(182, 19);
            this.chkCheckHits.TabIndex = 5;
            // 
            // btnGoToDocument
            // 
            this.btnGoToDocument.AllowFocus = false;
            this.btnGoToDocument.Appearance.Options.UseTextOptions = true;
            this.btnGoToDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGoToDocument.Enabled = false;
            this.btnGoToDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.goto_32;
            this.btnGoToDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            // grpZone
            // 
            this.grpZone.Controls.Add(this.btnZoneLocation);
            this.grpZone.Location = new System.Drawing.Point(472, 8);
            this.grpZone.Name = "grpZone";
            this.grpZone.Size = new System.Drawing.Size(104, 104);
            this.grpZone.TabIndex = 2;
            this.grpZone.Text = "Zone";
            // 
            // btnZoneLocation
            // 
            this.btnZoneLocation.AllowFocus = false;
            this.btnZoneLocation.DropDownControl = this.popupMenuZone;
            this.btnZoneLocation.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeLasso_32;
            this.btnZoneLocation.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnZoneLocation.Location = new System.Drawing.Point(5, 25);
            this.btnZoneLocation.Name = "btnZoneLocation";
            this.barManagerForPopupMenu.SetPopupContextMenu(this.btnZoneLocation, this.popupMenuZone);
            this.btnZoneLocation.Size = new System.Drawing.Size(94, 74);
            this.btnZoneLocation.TabIndex = 16;
            this.btnZoneLocation.Text = "Automatic";
            this.btnZoneLocation.Click += new System.EventHandler(this.btnZoneLocation_Click);
            // 
            // popupMenuZone
            // 
            this.popupMenuZone.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMnuZoneLasso),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMnuZoneFullPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMnuZoneTopHalf),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMnuZoneBottomHalf),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMnuZoneAutomatic)});
            this.popupMenuZone.Manager = this.barManagerForPopupMenu;
            this.popupMenuZone.Name = "popupMenuZone";
            // 
            // btnMnuZoneLasso
            // 
            this.btnMnuZoneLasso.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuZoneLasso.Caption = "Lasso";
            this.btnMnuZoneLasso.Id = 0;
            this.btnMnuZoneLasso.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeLasso_32;
            this.btnMnuZoneLasso.Name = "btnMnuZoneLasso";
            this.btnMnuZoneLasso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuZoneLasso_ItemClick);
            // 
            // btnMnuZoneFullPage
            // 
            this.btnMnuZoneFullPage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuZoneFullPage.Caption = "Full Page";
            this.btnMnuZoneFullPage.Id = 1;
            this.btnMnuZoneFullPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeAll_32;
            this.btnMnuZoneFullPage.Name = "btnMnuZoneFullPage";
            this.btnMnuZoneFullPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuZoneFullPage_ItemClick);
            // 
            // btnMnuZoneTopHalf
            // 
            this.btnMnuZoneTopHalf.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuZoneTopHalf.Caption = "Top Half";
            this.btnMnuZoneTopHalf.Id = 7;
            this.btnMnuZoneTopHalf.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeTop_32;
            this.btnMnuZoneTopHalf.Name = "btnMnuZoneTopHalf";
            this.btnMnuZoneTopHalf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuZoneTopHalf_ItemClick);
            // 
            // btnMnuZoneBottomHalf
            // 
            this.btnMnuZoneBottomHalf.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuZoneBottomHalf.Caption = "Bottom Half";
            this.btnMnuZoneBottomHalf.Id = 8;
            this.btnMnuZoneBottomHalf.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeBottom_32;
            this.btnMnuZoneBottomHalf.Name = "btnMnuZoneBottomHalf";
            this.btnMnuZoneBottomHalf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuZoneBottomHalf_ItemClick);
            // 
            // btnMnuZoneAutomatic
            // 
            this.btnMnuZoneAutomatic.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuZoneAutomatic.Caption = "Automatic";
            this.btnMnuZoneAutomatic.Enabled = false;
            this.btnMnuZoneAutomatic.Id = 3;
            this.btnMnuZoneAutomatic.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeAutomatic_32;
            this.btnMnuZoneAutomatic.Name = "btnMnuZoneAutomatic";
            this.btnMnuZoneAutomatic.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnMnuZoneAutomatic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuZoneAutomatic_ItemClick);
            // 
            // barManagerForPopupMenu
            // 
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
            this.barManagerForPopupMenu.Form = this;
            this.barManagerForPopupMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnMnuZoneLasso,
            this.btnMnuZoneFullPage,
            this.btnMnuZoneAutomatic,
            this.btnMnuZoneTopHalf,
            this.btnMnuZoneBottomHalf});
            this.barManagerForPopupMenu.MaxItemId = 9;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerForPopupMenu;
            this.barDockControlTop.Size = new System.Drawing.Size(755, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 690);
            this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(755, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 690);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(755, 0);
            this.barDockControlRight.Manager = this.barManagerForPopupMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 690);
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.AllowFocus = false;
            this.btnPreviousPage.Appearance.Options.UseTextOptions = true;
            this.btnPreviousPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPreviousPage.Enabled = false;
            this.btnPreviousPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_PreviousPage_32;
            this.btnPreviousPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPreviousPage.Location = new System.Drawing.Point(54, 25);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(45, 74);
            this.btnPreviousPage.TabIndex = 4;
            this.btnPreviousPage.Text = "Prev.";
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // splitOCRResult
            // 
            this.splitOCRResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitOCRResult.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitOCRResult.Location = new System.Drawing.Point(7, 145);
            this.splitOCRResult.Name = "splitOCRResult";
            this.splitOCRResult.Panel1.Controls.Add(this.imgPage);
            this.splitOCRResult.Panel1.Controls.Add(this.lblBorder);
            this.splitOCRResult.Panel1.MinSize = 150;
            this.splitOCRResult.Panel1.Text = "Panel1";
            this.splitOCRResult.Panel2.Controls.Add(this.tabControl);
            this.splitOCRResult.Panel2.MinSize = 200;
            this.splitOCRResult.Panel2.Text = "Panel2";
            this.splitOCRResult.Size = new System.Drawing.Size(741, 502);
            this.splitOCRResult.SplitterPosition = 455;
            this.splitOCRResult.TabIndex = 6;
            this.splitOCRResult.Text = "splitContainerControl1";
            // 
            // imgPage
            // 
            this.imgPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imgPage.Location = new System.Drawing.Point(16, 16);
            this.imgPage.Name = "imgPage";
            this.imgPage.Size = new System.Drawing.Size(235, 341);
            this.imgPage.TabIndex = 1;
            this.imgPage.TabStop = false;
            // 
            // lblBorder
            // 
            this.lblBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBorder.Enabled = false;
            this.lblBorder.Location = new System.Drawing.Point(0, 0);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new System.Drawing.Size(274, 502);
            this.lblBorder.TabIndex = 0;
            this.lblBorder.TabStop = false;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Location = new System.Drawing.Point(1, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabIndexField;
            this.tabControl.Size = new System.Drawing.Size(454, 499);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabIndexField,
            this.tabDatabase,
            this.tabFieldMapping});
            // 
            // tabIndexField
            // 
            this.tabIndexField.Controls.Add(this.txtStartValue);
            this.tabIndexField.Controls.Add(this.lblStartValue);
            this.tabIndexField.Controls.Add(this.chkSaveStartValue);
            this.tabIndexField.Controls.Add(this.tipSticky);
            this.tabIndexField.Controls.Add(this.lstSticky);
            this.tabIndexField.Controls.Add(this.lblSticky);
            this.tabIndexField.Controls.Add(this.lstView);
            this.tabIndexField.Controls.Add(this.lblView);
            this.tabIndexField.Controls.Add(this.lstLevel);
            this.tabIndexField.Controls.Add(this.lblLevel);
            this.tabIndexField.Controls.Add(this.lblLabel);
            this.tabIndexField.Controls.Add(this.txtLabel);
            this.tabIndexField.Controls.Add(this.lblSubValueField);
            this.tabIndexField.Controls.Add(this.lstSubValueField);
            this.tabIndexField.Controls.Add(this.panelSettings2);
            this.tabIndexField.Controls.Add(this.tipStartValue);
            this.tabIndexField.Controls.Add(this.panelView);
            this.tabIndexField.Controls.Add(this.panelSettings1);
            this.tabIndexField.Name = "tabIndexField";
            this.tabIndexField.Size = new System.Drawing.Size(452, 474);
            this.tabIndexField.Text = "Index Field";
            // 
            // txtStartValue
            // 
            this.txtStartValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStartValue.EditValue = "";
            this.txtStartValue.Enabled = false;
            this.txtStartValue.Location = new System.Drawing.Point(354, 396);
            this.txtStartValue.Name = "txtStartValue";
            this.txtStartValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtStartValue.Size = new System.Drawing.Size(89, 20);
            this.txtStartValue.TabIndex = 16;
            // 
            // lblStartValue
            // 
            this.lblStartValue.Location = new System.Drawing.Point(264, 399);
            this.lblStartValue.Name = "lblStartValue";
            this.lblStartValue.Size = new System.Drawing.Size(30, 13);
            this.lblStartValue.TabIndex = 15;
            this.lblStartValue.Text = "Value:";
            // 
            // chkSaveStartValue
            // 
            this.chkSaveStartValue.Location = new System.Drawing.Point(262, 371);
            this.chkSaveStartValue.Name = "chkSaveStartValue";
            this.chkSaveStartValue.Properties.Caption = "Stay sticky between batches";
            this.chkSaveStartValue.Size = new System.Drawing.Size(180, 19);
            this.chkSaveStartValue.TabIndex = 13;
            this.chkSaveStartValue.CheckedChanged += new System.EventHandler(this.chkSaveStartValue_CheckedChanged);
            // 
            // tipSticky
            // 
            this.tipSticky.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipSticky.Location = new System.Drawing.Point(73, 367);
            this.tipSticky.Name = "tipSticky";
            this.tipSticky.Properties.AllowFocused = false;
            this.tipSticky.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipSticky.Properties.Appearance.Options.UseBackColor = true;
            this.tipSticky.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipSticky.Size = new System.Drawing.Size(24, 24);
            toolTipItem5.Text = "Automatic: duplicates the last value to all next documents.\r\nCheck: forces the user" +
    " to validate the duplicated values. ";
            superToolTip5.Items.Add(toolTipItem5);
            this.tipSticky.SuperTip = superToolTip5;
            this.tipSticky.TabIndex = 11;
            this.tipSticky.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lstSticky
            // 
            this.lstSticky.Enabled = false;
            this.lstSticky.Location = new System.Drawing.Point(114, 370);
            this.lstSticky.Name = "lstSticky";
            this.lstSticky.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSticky.Properties.DropDownRows = 15;
            this.lstSticky.Properties.Items.AddRange(new object[] {
            "Off",
            "Automatic",
            "Check"});
            this.lstSticky.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSticky.Size = new System.Drawing.Size(138, 20);
            this.lstSticky.TabIndex = 12;
            // 
            // lblSticky
            // 
            this.lblSticky.Location = new System.Drawing.Point(7, 373);
            this.lblSticky.Name = "lblSticky";
            this.lblSticky.Size = new System.Drawing.Size(32, 13);
            this.lblSticky.TabIndex = 10;
            this.lblSticky.Text = "Sticky:";
            // 
            // lstView
            // 
            this.lstView.Location = new System.Drawing.Point(114, 56);
            this.lstView.Name = "lstView";
            this.lstView.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstView.Properties.DropDownRows = 15;
            this.lstView.Properties.Items.AddRange(new object[] {
            "Input",
            "Input (manual navigation)",
            "Read only",
            "Hidden"});
            this.lstView.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstView.Size = new System.Drawing.Size(200, 20);
            this.lstView.TabIndex = 5;
            this.lstView.SelectedIndexChanged += new System.EventHandler(this.lstView_SelectedIndexChanged);
            // 
            // lblView
            // 
            this.lblView.Location = new System.Drawing.Point(7, 59);
            this.lblView.Name = "lblView";
            this.lblView.Size = new System.Drawing.Size(26, 13);
            this.lblView.TabIndex = 4;
            this.lblView.Text = "View:";
            // 
            // lstLevel
            // 
            this.lstLevel.Location = new System.Drawing.Point(114, 344);
            this.lstLevel.Name = "lstLevel";
            this.lstLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstLevel.Properties.DropDownRows = 15;
            this.lstLevel.Properties.Items.AddRange(new object[] {
            "Batch",
            "Document"});
            this.lstLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstLevel.Size = new System.Drawing.Size(138, 20);
            this.lstLevel.TabIndex = 9;
            this.lstLevel.SelectedIndexChanged += new System.EventHandler(this.lstLevel_SelectedIndexChanged);
            // 
            // lblLevel
            // 
            this.lblLevel.Location = new System.Drawing.Point(7, 347);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(29, 13);
            this.lblLevel.TabIndex = 8;
            this.lblLevel.Text = "Level:";
            // 
            // lblLabel
            // 
            this.lblLabel.Location = new System.Drawing.Point(7, 33);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(29, 13);
            this.lblLabel.TabIndex = 2;
            this.lblLabel.Text = "Label:";
            // 
            // txtLabel
            // 
            this.txtLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLabel.Location = new System.Drawing.Point(114, 30);
            this.txtLabel.Name = "txtLabel";
            this.txtLabel.Size = new System.Drawing.Size(334, 20);
            this.txtLabel.TabIndex = 3;
            // 
            // panelSettings2
            // 
            this.panelSettings2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSettings2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSettings2.Controls.Add(this.chkUppercase);
            this.panelSettings2.Controls.Add(this.lstCursor);
            this.panelSettings2.Controls.Add(this.lblCursor);
            this.panelSettings2.Location = new System.Drawing.Point(2, 420);
            this.panelSettings2.Name = "panelSettings2";
            this.panelSettings2.Size = new System.Drawing.Size(442, 55);
            this.panelSettings2.TabIndex = 17;
            // 
            // chkUppercase
            // 
            this.chkUppercase.Location = new System.Drawing.Point(110, 3);
            this.chkUppercase.Name = "chkUppercase";
            this.chkUppercase.Properties.Caption = "Uppercase";
            this.chkUppercase.Size = new System.Drawing.Size(182, 19);
            this.chkUppercase.TabIndex = 0;
            // 
            // tipStartValue
            // 
            this.tipStartValue.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipStartValue.Location = new System.Drawing.Point(306, 393);
            this.tipStartValue.Name = "tipStartValue";
            this.tipStartValue.Properties.AllowFocused = false;
            this.tipStartValue.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipStartValue.Properties.Appearance.Options.UseBackColor = true;
            this.tipStartValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipStartValue.Size = new System.Drawing.Size(24, 24);
            toolTipItem6.Text = "This value is used by default for the first document in the batch.";
            superToolTip6.Items.Add(toolTipItem6);
            this.tipStartValue.SuperTip = superToolTip6;
            this.tipStartValue.TabIndex = 14;
            this.tipStartValue.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // panelView
            // 
            this.panelView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelView.Controls.Add(this.lblPage);
            this.panelView.Controls.Add(this.lblZoom);
            this.panelView.Controls.Add(this.txtPage);
            this.panelView.Controls.Add(this.lstZoom);
            this.panelView.Controls.Add(this.panelZoneAlignment);
            this.panelView.Controls.Add(this.panelFontSize);
            this.panelView.Enabled = false;
            this.panelView.Location = new System.Drawing.Point(2, 80);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(315, 76);
            this.panelView.TabIndex = 6;
            // 
            // tabDatabase
            // 
            this.tabDatabase.Controls.Add(this.grpTableAndFields);
            this.tabDatabase.Controls.Add(this.grpConnect);
            this.tabDatabase.Name = "tabDatabase";
            this.tabDatabase.Size = new System.Drawing.Size(452, 474);
            this.tabDatabase.Text = "Database";
            // 
            // grpTableAndFields
            // 
            this.grpTableAndFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTableAndFields.Controls.Add(this.lstLookupToField);
            this.grpTableAndFields.Controls.Add(this.lblLookupToField);
            this.grpTableAndFields.Controls.Add(this.tipLookupType);
            this.grpTableAndFields.Controls.Add(this.lstLookupType);
            this.grpTableAndFields.Controls.Add(this.lblLookupType);
            this.grpTableAndFields.Controls.Add(this.lblTable);
            this.grpTableAndFields.Controls.Add(this.btnFilter);
            this.grpTableAndFields.Controls.Add(this.lstLookupDescription3);
            this.grpTableAndFields.Controls.Add(this.tipPreload);
            this.grpTableAndFields.Controls.Add(this.lstLookupDescription2);
            this.grpTableAndFields.Controls.Add(this.lstTable);
            this.grpTableAndFields.Controls.Add(this.lblLookupDescription);
            this.grpTableAndFields.Controls.Add(this.lstLookupField);
            this.grpTableAndFields.Controls.Add(this.lstLookupDescription1);
            this.grpTableAndFields.Controls.Add(this.lblLookupField);
            this.grpTableAndFields.Controls.Add(this.chkPreload);
            this.grpTableAndFields.Controls.Add(this.tipFilter);
            this.grpTableAndFields.Controls.Add(this.chkDrillDown);
            this.grpTableAndFields.Location = new System.Drawing.Point(3, 169);
            this.grpTableAndFields.Name = "grpTableAndFields";
            this.grpTableAndFields.ShowCaption = false;
            this.grpTableAndFields.Size = new System.Drawing.Size(446, 239);
            this.grpTableAndFields.TabIndex = 1;
            this.grpTableAndFields.Text = "Connection";
            // 
            // lstLookupToField
            // 
            this.lstLookupToField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstLookupToField.Location = new System.Drawing.Point(135, 83);
            this.lstLookupToField.Name = "lstLookupToField";
            this.lstLookupToField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstLookupToField.Properties.DropDownRows = 15;
            this.lstLookupToField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstLookupToField.Size = new System.Drawing.Size(307, 20);
            this.lstLookupToField.TabIndex = 9;
            // 
            // lblLookupToField
            // 
            this.lblLookupToField.Location = new System.Drawing.Point(9, 86);
            this.lblLookupToField.Name = "lblLookupToField";
            this.lblLookupToField.Size = new System.Drawing.Size(74, 13);
            this.lblLookupToField.TabIndex = 8;
            this.lblLookupToField.Text = "Lookup field to:";
            // 
            // tipLookupType
            // 
            this.tipLookupType.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipLookupType.Location = new System.Drawing.Point(105, 29);
            this.tipLookupType.Name = "tipLookupType";
            this.tipLookupType.Properties.AllowFocused = false;
            this.tipLookupType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipLookupType.Properties.Appearance.Options.UseBackColor = true;
            this.tipLookupType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipLookupType.Size = new System.Drawing.Size(24, 24);
            toolTipItem7.Text = "Select \"Range\" if you want to find a record with a value between two values.  The" +
    " from and to values need to be stored in two columns in the selected table.";
            superToolTip7.Items.Add(toolTipItem7);
            this.tipLookupType.SuperTip = superToolTip7;
            this.tipLookupType.TabIndex = 4;
            this.tipLookupType.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lstLookupType
            // 
            this.lstLookupType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstLookupType.Location = new System.Drawing.Point(135, 31);
            this.lstLookupType.Name = "lstLookupType";
            this.lstLookupType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstLookupType.Properties.DropDownRows = 15;
            this.lstLookupType.Properties.Items.AddRange(new object[] {
            "Standard",
            "Range"});
            this.lstLookupType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstLookupType.Size = new System.Drawing.Size(222, 20);
            this.lstLookupType.TabIndex = 5;
            this.lstLookupType.SelectedIndexChanged += new System.EventHandler(this.lstLookupType_SelectedIndexChanged);
            // 
            // lblLookupType
            // 
            this.lblLookupType.Location = new System.Drawing.Point(9, 34);
            this.lblLookupType.Name = "lblLookupType";
            this.lblLookupType.Size = new System.Drawing.Size(77, 13);
            this.lblLookupType.TabIndex = 3;
            this.lblLookupType.Text = "Lookup method:";
            // 
            // lblTable
            // 
            this.lblTable.Location = new System.Drawing.Point(9, 8);
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new System.Drawing.Size(30, 13);
            this.lblTable.TabIndex = 0;
            this.lblTable.Text = "&Table:";
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.Location = new System.Drawing.Point(363, 3);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(80, 23);
            this.btnFilter.TabIndex = 2;
            this.btnFilter.Text = "Filter...";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // lstLookupDescription3
            // 
            this.lstLookupDescription3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstLookupDescription3.Location = new System.Drawing.Point(135, 161);
            this.lstLookupDescription3.Name = "lstLookupDescription3";
            this.lstLookupDescription3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstLookupDescription3.Properties.DropDownRows = 15;
            this.lstLookupDescription3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstLookupDescription3.Size = new System.Drawing.Size(307, 20);
            this.lstLookupDescription3.TabIndex = 13;
            // 
            // tipPreload
            // 
            this.tipPreload.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipPreload.Location = new System.Drawing.Point(159, 210);
            this.tipPreload.Name = "tipPreload";
            this.tipPreload.Properties.AllowFocused = false;
            this.tipPreload.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipPreload.Properties.Appearance.Options.UseBackColor = true;
            this.tipPreload.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipPreload.Size = new System.Drawing.Size(24, 24);
            toolTipItem8.Text = "Preloading the table in memory, instantly creates a choice list of possible value" +
    "s while you enter a value.\r\nDisable this option when accessing large\r\ndatabases.";
            superToolTip8.Items.Add(toolTipItem8);
            this.tipPreload.SuperTip = superToolTip8;
            this.tipPreload.TabIndex = 17;
            this.tipPreload.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lstLookupDescription2
            // 
            this.lstLookupDescription2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstLookupDescription2.Location = new System.Drawing.Point(135, 135);
            this.lstLookupDescription2.Name = "lstLookupDescription2";
            this.lstLookupDescription2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstLookupDescription2.Properties.DropDownRows = 15;
            this.lstLookupDescription2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstLookupDescription2.Size = new System.Drawing.Size(307, 20);
            this.lstLookupDescription2.TabIndex = 12;
            // 
            // lstTable
            // 
            this.lstTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstTable.Location = new System.Drawing.Point(135, 5);
            this.lstTable.Name = "lstTable";
            this.lstTable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstTable.Properties.DropDownRows = 15;
            this.lstTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstTable.Size = new System.Drawing.Size(222, 20);
            this.lstTable.TabIndex = 1;
            this.lstTable.SelectedIndexChanged += new System.EventHandler(this.lstTable_SelectedIndexChanged);
            // 
            // lblLookupDescription
            // 
            this.lblLookupDescription.Location = new System.Drawing.Point(9, 112);
            this.lblLookupDescription.Name = "lblLookupDescription";
            this.lblLookupDescription.Size = new System.Drawing.Size(98, 13);
            this.lblLookupDescription.TabIndex = 10;
            this.lblLookupDescription.Text = "Description columns:";
            // 
            // lstLookupField
            // 
            this.lstLookupField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstLookupField.Location = new System.Drawing.Point(135, 57);
            this.lstLookupField.Name = "lstLookupField";
            this.lstLookupField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstLookupField.Properties.DropDownRows = 15;
            this.lstLookupField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstLookupField.Size = new System.Drawing.Size(307, 20);
            this.lstLookupField.TabIndex = 7;
            this.lstLookupField.SelectedIndexChanged += new System.EventHandler(this.lstLookupField_SelectedIndexChanged);
            // 
            // lstLookupDescription1
            // 
            this.lstLookupDescription1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstLookupDescription1.Location = new System.Drawing.Point(135, 109);
            this.lstLookupDescription1.Name = "lstLookupDescription1";
            this.lstLookupDescription1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstLookupDescription1.Properties.DropDownRows = 15;
            this.lstLookupDescription1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstLookupDescription1.Size = new System.Drawing.Size(307, 20);
            this.lstLookupDescription1.TabIndex = 11;
            // 
            // lblLookupField
            // 
            this.lblLookupField.Location = new System.Drawing.Point(9, 60);
            this.lblLookupField.Name = "lblLookupField";
            this.lblLookupField.Size = new System.Drawing.Size(61, 13);
            this.lblLookupField.TabIndex = 6;
            this.lblLookupField.Text = "Lookup field:";
            // 
            // chkPreload
            // 
            this.chkPreload.Location = new System.Drawing.Point(7, 214);
            this.chkPreload.Name = "chkPreload";
            this.chkPreload.Properties.Caption = "Preload table in memory";
            this.chkPreload.Size = new System.Drawing.Size(163, 19);
            this.chkPreload.TabIndex = 16;
            // 
            // tipFilter
            // 
            this.tipFilter.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipFilter.Location = new System.Drawing.Point(411, 29);
            this.tipFilter.Name = "tipFilter";
            this.tipFilter.Properties.AllowFocused = false;
            this.tipFilter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipFilter.Properties.Appearance.Options.UseBackColor = true;
            this.tipFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipFilter.Size = new System.Drawing.Size(24, 24);
            toolTipItem9.Text = resources.GetString("toolTipItem8.Text");
            superToolTip9.Items.Add(toolTipItem9);
            this.tipFilter.SuperTip = superToolTip9;
            this.tipFilter.TabIndex = 15;
            this.tipFilter.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // chkDrillDown
            // 
            this.chkDrillDown.Location = new System.Drawing.Point(7, 188);
            this.chkDrillDown.Name = "chkDrillDown";
            this.chkDrillDown.Properties.Caption = "Hide duplicates";
            this.chkDrillDown.Size = new System.Drawing.Size(129, 19);
            this.chkDrillDown.TabIndex = 14;
            // 
            // grpConnect
            // 
            this.grpConnect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpConnect.Controls.Add(this.lblDsnByField);
            this.grpConnect.Controls.Add(this.lstDsnByField);
            this.grpConnect.Controls.Add(this.tipDsnByField);
            this.grpConnect.Controls.Add(this.tipDatabase);
            this.grpConnect.Controls.Add(this.txtDsn);
            this.grpConnect.Controls.Add(this.lstDbType);
            this.grpConnect.Controls.Add(this.lblDbType);
            this.grpConnect.Controls.Add(this.lstDsn);
            this.grpConnect.Controls.Add(this.chkLog);
            this.grpConnect.Controls.Add(this.lblDsn);
            this.grpConnect.Controls.Add(this.btnRefreshDsn);
            this.grpConnect.Controls.Add(this.lblUserName);
            this.grpConnect.Controls.Add(this.lblSeconds);
            this.grpConnect.Controls.Add(this.txtPassword);
            this.grpConnect.Controls.Add(this.btnConnect);
            this.grpConnect.Controls.Add(this.txtUserName);
            this.grpConnect.Controls.Add(this.lblTimeOut);
            this.grpConnect.Controls.Add(this.lblPassword);
            this.grpConnect.Controls.Add(this.txtTimeOut);
            this.grpConnect.Location = new System.Drawing.Point(3, 3);
            this.grpConnect.Name = "grpConnect";
            this.grpConnect.ShowCaption = false;
            this.grpConnect.Size = new System.Drawing.Size(446, 161);
            this.grpConnect.TabIndex = 0;
            this.grpConnect.Text = "Connection";
            // 
            // lblDsnByField
            // 
            this.lblDsnByField.Location = new System.Drawing.Point(9, 60);
            this.lblDsnByField.Name = "lblDsnByField";
            this.lblDsnByField.Size = new System.Drawing.Size(81, 13);
            this.lblDsnByField.TabIndex = 7;
            this.lblDsnByField.Text = "From batch field:";
            // 
            // lstDsnByField
            // 
            this.lstDsnByField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstDsnByField.Location = new System.Drawing.Point(135, 57);
            this.lstDsnByField.Name = "lstDsnByField";
            this.lstDsnByField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstDsnByField.Properties.DropDownRows = 15;
            this.lstDsnByField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstDsnByField.Size = new System.Drawing.Size(222, 20);
            this.lstDsnByField.TabIndex = 9;
            // 
            // tipDsnByField
            // 
            this.tipDsnByField.EditValue = ((object)(resources.GetObject("tipDsnByField.EditValue")));
            this.tipDsnByField.Location = new System.Drawing.Point(105, 55);
            this.tipDsnByField.Name = "tipDsnByField";
            this.tipDsnByField.Properties.AllowFocused = false;
            this.tipDsnByField.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipDsnByField.Properties.Appearance.Options.UseBackColor = true;
            this.tipDsnByField.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipDsnByField.Size = new System.Drawing.Size(24, 24);
            toolTipItem10.Text = resources.GetString("toolTipItem9.Text");
            superToolTip10.Items.Add(toolTipItem10);
            this.tipDsnByField.SuperTip = superToolTip10;
            this.tipDsnByField.TabIndex = 8;
            this.tipDsnByField.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // tipDatabase
            // 
            this.tipDatabase.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipDatabase.Location = new System.Drawing.Point(105, 30);
            this.tipDatabase.Name = "tipDatabase";
            this.tipDatabase.Properties.AllowFocused = false;
            this.tipDatabase.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipDatabase.Properties.Appearance.Options.UseBackColor = true;
            this.tipDatabase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipDatabase.Size = new System.Drawing.Size(24, 24);
            toolTipItem11.Text = "Dynamically set at run time";
            superToolTip11.Items.Add(toolTipItem11);
            this.tipDatabase.SuperTip = superToolTip11;
            this.tipDatabase.TabIndex = 3;
            this.tipDatabase.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // txtDsn
            // 
            this.txtDsn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDsn.Location = new System.Drawing.Point(85, 38);
            this.txtDsn.Name = "txtDsn";
            this.txtDsn.Size = new System.Drawing.Size(222, 20);
            this.txtDsn.TabIndex = 4;
            this.txtDsn.Visible = false;
            this.txtDsn.EditValueChanged += new System.EventHandler(this.txtDsn_EditValueChanged);
            // 
            // lstDbType
            // 
            this.lstDbType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstDbType.Location = new System.Drawing.Point(135, 5);
            this.lstDbType.Name = "lstDbType";
            this.lstDbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstDbType.Properties.DropDownRows = 15;
            this.lstDbType.Properties.Sorted = true;
            this.lstDbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstDbType.Size = new System.Drawing.Size(222, 20);
            this.lstDbType.TabIndex = 1;
            this.lstDbType.SelectedIndexChanged += new System.EventHandler(this.lstDbType_SelectedIndexChanged);
            // 
            // lblDbType
            // 
            this.lblDbType.Location = new System.Drawing.Point(9, 8);
            this.lblDbType.Name = "lblDbType";
            this.lblDbType.Size = new System.Drawing.Size(28, 13);
            this.lblDbType.TabIndex = 0;
            this.lblDbType.Text = "Type:";
            // 
            // lstDsn
            // 
            this.lstDsn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstDsn.Location = new System.Drawing.Point(135, 31);
            this.lstDsn.Name = "lstDsn";
            this.lstDsn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstDsn.Properties.DropDownRows = 15;
            this.lstDsn.Properties.Sorted = true;
            this.lstDsn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstDsn.Size = new System.Drawing.Size(222, 20);
            this.lstDsn.TabIndex = 5;
            this.lstDsn.Visible = false;
            this.lstDsn.SelectedIndexChanged += new System.EventHandler(this.lstDsn_SelectedIndexChanged);
            // 
            // chkLog
            // 
            this.chkLog.Location = new System.Drawing.Point(268, 135);
            this.chkLog.Name = "chkLog";
            this.chkLog.Properties.Caption = "Log";
            this.chkLog.Size = new System.Drawing.Size(44, 19);
            this.chkLog.TabIndex = 17;
            // 
            // lblDsn
            // 
            this.lblDsn.Location = new System.Drawing.Point(9, 34);
            this.lblDsn.Name = "lblDsn";
            this.lblDsn.Size = new System.Drawing.Size(50, 13);
            this.lblDsn.TabIndex = 2;
            this.lblDsn.Text = "Database:";
            // 
            // btnRefreshDsn
            // 
            this.btnRefreshDsn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.btnRefreshDsn.Location = new System.Drawing.Point(363, 29);
            this.btnRefreshDsn.Name = "btnRefreshDsn";
            this.btnRefreshDsn.Size = new System.Drawing.Size(80, 23);
            this.btnRefreshDsn.TabIndex = 6;
            this.btnRefreshDsn.Text = "Refres&h";
            this.btnRefreshDsn.Visible = false;
            this.btnRefreshDsn.Click += new System.EventHandler(this.btnRefreshDsn_Click);
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(9, 86);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(55, 13);
            this.lblUserName.TabIndex = 10;
            this.lblUserName.Text = "User &name:";
            // 
            // lblSeconds
            // 
            this.lblSeconds.Location = new System.Drawing.Point(191, 138);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(39, 13);
            this.lblSeconds.TabIndex = 16;
            this.lblSeconds.Text = "seconds";
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.Location = new System.Drawing.Point(135, 109);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(222, 20);
            this.txtPassword.TabIndex = 13;
            this.txtPassword.EditValueChanged += new System.EventHandler(this.txtPassword_EditValueChanged);
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.btnConnect.Location = new System.Drawing.Point(363, 133);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(80, 23);
            this.btnConnect.TabIndex = 18;
            this.btnConnect.Text = "&Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // txtUserName
            // 
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserName.Location = new System.Drawing.Point(135, 83);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(222, 20);
            this.txtUserName.TabIndex = 11;
            this.txtUserName.EditValueChanged += new System.EventHandler(this.txtUserName_EditValueChanged);
            // 
            // lblTimeOut
            // 
            this.lblTimeOut.Location = new System.Drawing.Point(9, 138);
            this.lblTimeOut.Name = "lblTimeOut";
            this.lblTimeOut.Size = new System.Drawing.Size(42, 13);
            this.lblTimeOut.TabIndex = 14;
            this.lblTimeOut.Text = "T&imeout:";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(9, 112);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(50, 13);
            this.lblPassword.TabIndex = 12;
            this.lblPassword.Text = "&Password:";
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.Location = new System.Drawing.Point(135, 135);
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTimeOut.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTimeOut.Properties.Mask.EditMask = "#####";
            this.txtTimeOut.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTimeOut.Size = new System.Drawing.Size(50, 20);
            this.txtTimeOut.TabIndex = 15;
            // 
            // tabFieldMapping
            // 
            this.tabFieldMapping.Controls.Add(this.tipAlsoTime);
            this.tabFieldMapping.Controls.Add(this.chkAlsoTime);
            this.tabFieldMapping.Controls.Add(this.chkConfirm);
            this.tabFieldMapping.Controls.Add(this.lstMapping);
            this.tabFieldMapping.Name = "tabFieldMapping";
            this.tabFieldMapping.Size = new System.Drawing.Size(452, 474);
            this.tabFieldMapping.Text = "Field Mapping";
            // 
            // tipAlsoTime
            // 
            this.tipAlsoTime.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipAlsoTime.Location = new System.Drawing.Point(306, 24);
            this.tipAlsoTime.Name = "tipAlsoTime";
            this.tipAlsoTime.Properties.AllowFocused = false;
            this.tipAlsoTime.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipAlsoTime.Properties.Appearance.Options.UseBackColor = true;
            this.tipAlsoTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipAlsoTime.Size = new System.Drawing.Size(24, 24);
            toolTipItem12.Text = "This option only applies to Date-Time fields.";
            superToolTip12.Items.Add(toolTipItem12);
            this.tipAlsoTime.SuperTip = superToolTip12;
            this.tipAlsoTime.TabIndex = 4;
            this.tipAlsoTime.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // chkAlsoTime
            // 
            this.chkAlsoTime.Location = new System.Drawing.Point(6, 28);
            this.chkAlsoTime.Name = "chkAlsoTime";
            this.chkAlsoTime.Properties.Caption = "Return both date and time values for date-time fields";
            this.chkAlsoTime.Size = new System.Drawing.Size(297, 19);
            this.chkAlsoTime.TabIndex = 1;
            // 
            // chkConfirm
            // 
            this.chkConfirm.Location = new System.Drawing.Point(6, 4);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.Caption = "Confirm lookup";
            this.chkConfirm.Size = new System.Drawing.Size(182, 19);
            this.chkConfirm.TabIndex = 0;
            // 
            // lstMapping
            // 
            this.lstMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstMapping.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colExpress,
            this.colDb});
            this.lstMapping.Enabled = false;
            this.lstMapping.Location = new System.Drawing.Point(3, 52);
            this.lstMapping.Name = "lstMapping";
            this.lstMapping.OptionsFind.AllowIncrementalSearch = true;
            this.lstMapping.OptionsMenu.EnableColumnMenu = false;
            this.lstMapping.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.lstMapping.OptionsView.ShowIndicator = false;
            this.lstMapping.OptionsView.ShowRoot = false;
            this.lstMapping.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lstDbIndexField});
            this.lstMapping.Size = new System.Drawing.Size(446, 419);
            this.lstMapping.TabIndex = 2;
            // 
            // colExpress
            // 
            this.colExpress.Caption = "Kofax Express";
            this.colExpress.FieldName = "colExpress";
            this.colExpress.MinWidth = 38;
            this.colExpress.Name = "colExpress";
            this.colExpress.OptionsColumn.AllowEdit = false;
            this.colExpress.OptionsColumn.AllowMove = false;
            this.colExpress.OptionsColumn.ReadOnly = true;
            this.colExpress.Visible = true;
            this.colExpress.VisibleIndex = 0;
            // 
            // colDb
            // 
            this.colDb.Caption = "Database";
            this.colDb.ColumnEdit = this.lstDbIndexField;
            this.colDb.FieldName = "colDb";
            this.colDb.Name = "colDb";
            this.colDb.Visible = true;
            this.colDb.VisibleIndex = 1;
            // 
            // lstDbIndexField
            // 
            this.lstDbIndexField.AutoHeight = false;
            this.lstDbIndexField.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstDbIndexField.DropDownRows = 10;
            this.lstDbIndexField.Name = "lstDbIndexField";
            this.lstDbIndexField.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnLastDocument
            // 
            this.btnLastDocument.AllowFocus = false;
            this.btnLastDocument.Appearance.Options.UseTextOptions = true;
            this.btnLastDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLastDocument.Enabled = false;
            this.btnLastDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Last_32;
            this.btnLastDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLastDocument.Location = new System.Drawing.Point(152, 25);
            this.btnLastDocument.Name = "btnLastDocument";
            this.btnLastDocument.Size = new System.Drawing.Size(45, 74);
            this.btnLastDocument.TabIndex = 6;
            this.btnLastDocument.Text = "Last";
            this.btnLastDocument.Click += new System.EventHandler(this.btnLastDocument_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.AllowFocus = false;
            this.btnNextPage.Appearance.Options.UseTextOptions = true;
            this.btnNextPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNextPage.Enabled = false;
            this.btnNextPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_NextPage_32;
            this.btnNextPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNextPage.Location = new System.Drawing.Point(103, 25);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(45, 74);
            this.btnNextPage.TabIndex = 5;
            this.btnNextPage.Text = "Next";
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // txtDocumentCount
            // 
            this.txtDocumentCount.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtDocumentCount.Appearance.Options.UseForeColor = true;
            this.txtDocumentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtDocumentCount.Location = new System.Drawing.Point(108, 4);
            this.txtDocumentCount.Name = "txtDocumentCount";
            this.txtDocumentCount.Size = new System.Drawing.Size(35, 13);
            this.txtDocumentCount.TabIndex = 2;
            this.txtDocumentCount.Text = "98765";
            // 
            // txtPageCount
            // 
            this.txtPageCount.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtPageCount.Appearance.Options.UseForeColor = true;
            this.txtPageCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPageCount.Location = new System.Drawing.Point(108, 4);
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.Size = new System.Drawing.Size(35, 13);
            this.txtPageCount.TabIndex = 2;
            this.txtPageCount.Text = "98765";
            // 
            // btnLastPage
            // 
            this.btnLastPage.AllowFocus = false;
            this.btnLastPage.Appearance.Options.UseTextOptions = true;
            this.btnLastPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLastPage.Enabled = false;
            this.btnLastPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_LastPage_32;
            this.btnLastPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLastPage.Location = new System.Drawing.Point(152, 25);
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new System.Drawing.Size(45, 74);
            this.btnLastPage.TabIndex = 6;
            this.btnLastPage.Text = "Last";
            this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
            // 
            // txtDocumentNumber
            // 
            this.txtDocumentNumber.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtDocumentNumber.Appearance.Options.UseForeColor = true;
            this.txtDocumentNumber.Appearance.Options.UseTextOptions = true;
            this.txtDocumentNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDocumentNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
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
            this.btnNextDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNextDocument.Location = new System.Drawing.Point(103, 25);
            this.btnNextDocument.Name = "btnNextDocument";
            this.btnNextDocument.Size = new System.Drawing.Size(45, 74);
            this.btnNextDocument.TabIndex = 5;
            this.btnNextDocument.Text = "Next";
            this.btnNextDocument.Click += new System.EventHandler(this.btnNextDocument_Click);
            // 
            // txtPageNumber
            // 
            this.txtPageNumber.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtPageNumber.Appearance.Options.UseForeColor = true;
            this.txtPageNumber.Appearance.Options.UseTextOptions = true;
            this.txtPageNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPageNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPageNumber.Location = new System.Drawing.Point(59, 4);
            this.txtPageNumber.Name = "txtPageNumber";
            this.txtPageNumber.Size = new System.Drawing.Size(35, 13);
            this.txtPageNumber.TabIndex = 0;
            this.txtPageNumber.Text = "15";
            // 
            // btnPreviousDocument
            // 
            this.btnPreviousDocument.AllowFocus = false;
            this.btnPreviousDocument.Appearance.Options.UseTextOptions = true;
            this.btnPreviousDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPreviousDocument.Enabled = false;
            this.btnPreviousDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Previous_32;
            this.btnPreviousDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnFirstDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFirstDocument.Location = new System.Drawing.Point(5, 25);
            this.btnFirstDocument.Name = "btnFirstDocument";
            this.btnFirstDocument.Size = new System.Drawing.Size(45, 74);
            this.btnFirstDocument.TabIndex = 3;
            this.btnFirstDocument.Text = "First";
            this.btnFirstDocument.Click += new System.EventHandler(this.btnFirstDocument_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(549, 655);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(653, 655);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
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
            // timerLoadConnect
            // 
            this.timerLoadConnect.Tick += new System.EventHandler(this.timerLoadConnect_Tick);
            // 
            // popupMenuValue
            // 
            this.popupMenuValue.Manager = this.barManagerForPopupMenu;
            this.popupMenuValue.Name = "popupMenuValue";
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(445, 655);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(90, 23);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // VRuleDatabaseSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(755, 690);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.tipDescription);
            this.Controls.Add(this.grpZone);
            this.Controls.Add(this.splitOCRResult);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpPage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpDocument);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "VRuleDatabaseSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Database Lookup - Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VRuleDatabaseSetupDialog_FormClosing);
            this.Load += new System.EventHandler(this.VRuleDatabaseSetupDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VRuleDatabaseSetupDialog_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VRuleDatabaseSetupDialog_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.lstZoom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelZoneAlignment)).EndInit();
            this.panelZoneAlignment.ResumeLayout(false);
            this.panelZoneAlignment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstZoneAlignment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipZoneAlignment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCursor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSubValueField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFontSize)).EndInit();
            this.panelFontSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOcr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOCR)).EndInit();
            this.panelOCR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSettings1)).EndInit();
            this.panelSettings1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckNotBlank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyFirstDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipAlwaysCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMatchRequired)).EndInit();
            this.panelMatchRequired.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tipMatchRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMatchRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckBlank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckHits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZone)).EndInit();
            this.grpZone.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel1)).EndInit();
            this.splitOCRResult.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel2)).EndInit();
            this.splitOCRResult.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult)).EndInit();
            this.splitOCRResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabIndexField.ResumeLayout(false);
            this.tabIndexField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveStartValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSticky.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSticky.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSettings2)).EndInit();
            this.panelSettings2.ResumeLayout(false);
            this.panelSettings2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUppercase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipStartValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelView)).EndInit();
            this.panelView.ResumeLayout(false);
            this.panelView.PerformLayout();
            this.tabDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTableAndFields)).EndInit();
            this.grpTableAndFields.ResumeLayout(false);
            this.grpTableAndFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupToField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipLookupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupDescription3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipPreload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupDescription2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupDescription1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrillDown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConnect)).EndInit();
            this.grpConnect.ResumeLayout(false);
            this.grpConnect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstDsnByField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDsnByField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDsn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeOut.Properties)).EndInit();
            this.tabFieldMapping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tipAlsoTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlsoTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDbIndexField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPage)).EndInit();
            this.grpPage.ResumeLayout(false);
            this.grpPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).EndInit();
            this.grpDocument.ResumeLayout(false);
            this.grpDocument.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
