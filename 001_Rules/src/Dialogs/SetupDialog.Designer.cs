namespace VellaRel._3.Dialogs
{
    partial class SetupDialog
    {
        /// <summary>
        /// Designer Support - do not use!
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupDialog));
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
            this.lstValidDocuments = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnValidDocuments = new DevExpress.XtraEditors.SimpleButton();
            this.btnActivate = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.tab = new DevExpress.XtraTab.XtraTabControl();
            this.tabExtract = new DevExpress.XtraTab.XtraTabPage();
            this.extractSetup = new CB_MetaTool.Controls.ExtractSetup();
            this.tabSeparate = new DevExpress.XtraTab.XtraTabPage();
            this.panelDeletePage = new DevExpress.XtraEditors.PanelControl();
            this.lstSDeletePageFieldCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lstSDeletePageField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tipSSeparateDocuments = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.panelSeparate = new DevExpress.XtraEditors.PanelControl();
            this.lblSSeparationPoint = new DevExpress.XtraEditors.LabelControl();
            this.lstSSeparateMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelSeparator = new DevExpress.XtraEditors.PanelControl();
            this.lstSSeparationPoint = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lstSSeparateField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSSeparateField = new DevExpress.XtraEditors.LabelControl();
            this.chkSKeepExpressDocuments = new DevExpress.XtraEditors.CheckEdit();
            this.lblSDeleteSeparator = new DevExpress.XtraEditors.LabelControl();
            this.chkSDeleteSeparator = new DevExpress.XtraEditors.CheckEdit();
            this.lstSDeleteSeparator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lstSProcessDocument = new DevExpress.XtraEditors.RadioGroup();
            this.separateSetup = new CB_MetaTool.Controls.ExtractSetup();
            this.tabEdit = new DevExpress.XtraTab.XtraTabPage();
            this.btnHelpEdit = new DevExpress.XtraEditors.SimpleButton();
            this.lstERules = new DevExpress.XtraTreeList.TreeList();
            this.colENumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkERuleEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colERule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colESettings = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnERuleMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnERuleAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnERuleEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnERuleMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnERuleDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tabValidate = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpVRules = new DevExpress.XtraEditors.GroupControl();
            this.chkShowErrorMessage = new DevExpress.XtraEditors.CheckEdit();
            this.btnHelpValidate = new DevExpress.XtraEditors.SimpleButton();
            this.btnVRuleDuplicate = new DevExpress.XtraEditors.SimpleButton();
            this.chkConfirmExport = new DevExpress.XtraEditors.CheckEdit();
            this.lstIndexPanelWidth = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imagesIndex32 = new DevExpress.Utils.ImageCollection(this.components);
            this.imagesIndex16 = new DevExpress.Utils.ImageCollection(this.components);
            this.lblIndexPanelWidth = new DevExpress.XtraEditors.LabelControl();
            this.lblVInvalidErrorField = new DevExpress.XtraEditors.LabelControl();
            this.tipVInvalidError = new DevExpress.XtraEditors.PictureEdit();
            this.lstVInvalidErrorField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lstVRules = new DevExpress.XtraTreeList.TreeList();
            this.colVNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colVEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkVRuleEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colVRule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colVIndexField = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colVPageIndex = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colVView = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colVAlwaysCheck = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colVRequired = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colVLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colVSettings = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkVRuleRequired = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.chkVRuleReadOnly = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.chkVRuleAlwaysCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnVRuleMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnVRuleAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnVRuleEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnVRuleMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnVRuleDelete = new DevExpress.XtraEditors.SimpleButton();
            this.radVExportInvalidBatches = new DevExpress.XtraEditors.RadioGroup();
            this.grpFRules = new DevExpress.XtraEditors.GroupControl();
            this.btnHelpFormat = new DevExpress.XtraEditors.SimpleButton();
            this.lstFRules = new DevExpress.XtraTreeList.TreeList();
            this.colFNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkFRuleEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colFDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFRule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFSettings = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnFRuleDuplicate = new DevExpress.XtraEditors.SimpleButton();
            this.btnFRuleMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnFRuleAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnFRuleEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnFRuleMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnFRuleDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tabMerge = new DevExpress.XtraTab.XtraTabPage();
            this.panelDMergeDocuments = new DevExpress.XtraEditors.PanelControl();
            this.lblIndexDocument = new DevExpress.XtraEditors.LabelControl();
            this.lstDMergeField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDMergeField = new DevExpress.XtraEditors.LabelControl();
            this.lstIndexDocument = new DevExpress.XtraEditors.RadioGroup();
            this.chkDMergeDocuments = new DevExpress.XtraEditors.CheckEdit();
            this.tipDMergeDocuments = new DevExpress.XtraEditors.PictureEdit();
            this.tabExport = new DevExpress.XtraTab.XtraTabPage();
            this.btnHelpExport = new DevExpress.XtraEditors.SimpleButton();
            this.lblLineSeparator = new DevExpress.XtraEditors.LabelControl();
            this.tipLineSeparator = new DevExpress.XtraEditors.PictureEdit();
            this.lstLineSeparator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAllDocuments = new DevExpress.XtraEditors.SimpleButton();
            this.lstAllDocuments = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelExportInvalid = new DevExpress.XtraEditors.PanelControl();
            this.btnInvalidDocuments = new DevExpress.XtraEditors.SimpleButton();
            this.lstInvalidDocuments = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkInvalidDocuments = new DevExpress.XtraEditors.CheckEdit();
            this.chkValidDocuments = new DevExpress.XtraEditors.CheckEdit();
            this.tipRetry = new DevExpress.XtraEditors.PictureEdit();
            this.chkRetry = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllDocuments = new DevExpress.XtraEditors.CheckEdit();
            this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnERuleClipEditor = new DevExpress.XtraBars.BarButtonItem();
            this.btnVRuleText = new DevExpress.XtraBars.BarButtonItem();
            this.btnVRuleQuickChoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnERuleClip = new DevExpress.XtraBars.BarButtonItem();
            this.btnVRuleNumber = new DevExpress.XtraBars.BarButtonItem();
            this.btnFRuleFormatDate = new DevExpress.XtraBars.BarButtonItem();
            this.btnFRuleFormatTime = new DevExpress.XtraBars.BarButtonItem();
            this.btnFRuleFormatNumber = new DevExpress.XtraBars.BarButtonItem();
            this.btnFRuleFormatText = new DevExpress.XtraBars.BarButtonItem();
            this.btnFRuleFormatChangeCase = new DevExpress.XtraBars.BarButtonItem();
            this.btnVRuleDate = new DevExpress.XtraBars.BarButtonItem();
            this.btnERuleImageEditor = new DevExpress.XtraBars.BarButtonItem();
            this.btnVRuleDatabase = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFRuleEdit = new DevExpress.XtraBars.BarSubItem();
            this.btnFRuleFormatKeepCharacters = new DevExpress.XtraBars.BarButtonItem();
            this.btnFRuleFormatRemoveCharacters = new DevExpress.XtraBars.BarButtonItem();
            this.btnFRuleFormatRemoveText = new DevExpress.XtraBars.BarButtonItem();
            this.btnFRuleFormatReplaceText = new DevExpress.XtraBars.BarButtonItem();
            this.btnFRuleFormatSetFieldValue = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFRuleCalculation = new DevExpress.XtraBars.BarSubItem();
            this.btnFRuleEditCalcDate = new DevExpress.XtraBars.BarButtonItem();
            this.btnFRuleEditCalcNumber = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFRuleFormat = new DevExpress.XtraBars.BarSubItem();
            this.btnCRightTest = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCopy = new DevExpress.XtraBars.BarButtonItem();
            this.mnuPaste = new DevExpress.XtraBars.BarButtonItem();
            this.btnVRuleMultiLine = new DevExpress.XtraBars.BarButtonItem();
            this.btnERuleAddFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnERuleAddFolder = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFRuleMessage = new DevExpress.XtraBars.BarSubItem();
            this.btnFRuleFormatShowProgress = new DevExpress.XtraBars.BarButtonItem();
            this.timerTest = new System.Windows.Forms.Timer(this.components);
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.popupMenuEAdd = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuVAdd = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuFAdd = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnSettings = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenuSettings = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lstValidDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.tabExtract.SuspendLayout();
            this.tabSeparate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDeletePage)).BeginInit();
            this.panelDeletePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstSDeletePageFieldCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSDeletePageField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSSeparateDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSeparate)).BeginInit();
            this.panelSeparate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstSSeparateMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSeparator)).BeginInit();
            this.panelSeparator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstSSeparationPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSSeparateField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSKeepExpressDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSDeleteSeparator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSDeleteSeparator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSProcessDocument.Properties)).BeginInit();
            this.tabEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstERules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkERuleEnabled)).BeginInit();
            this.tabValidate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVRules)).BeginInit();
            this.grpVRules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowErrorMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexPanelWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesIndex32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesIndex16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipVInvalidError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstVInvalidErrorField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstVRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVRuleEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVRuleRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVRuleReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVRuleAlwaysCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radVExportInvalidBatches.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFRules)).BeginInit();
            this.grpFRules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFRuleEnabled)).BeginInit();
            this.tabMerge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDMergeDocuments)).BeginInit();
            this.panelDMergeDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstDMergeField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDMergeDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDMergeDocuments.Properties)).BeginInit();
            this.tabExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipLineSeparator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLineSeparator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAllDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelExportInvalid)).BeginInit();
            this.panelExportInvalid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstInvalidDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvalidDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipRetry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRetry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuVAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // lstValidDocuments
            // 
            this.lstValidDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstValidDocuments.Enabled = false;
            this.lstValidDocuments.Location = new System.Drawing.Point(216, 2);
            this.lstValidDocuments.Name = "lstValidDocuments";
            this.lstValidDocuments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstValidDocuments.Properties.DropDownRows = 15;
            this.lstValidDocuments.Properties.Sorted = true;
            this.lstValidDocuments.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstValidDocuments.Size = new System.Drawing.Size(636, 20);
            this.lstValidDocuments.TabIndex = 1;
            // 
            // btnValidDocuments
            // 
            this.btnValidDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidDocuments.Enabled = false;
            this.btnValidDocuments.Location = new System.Drawing.Point(858, 0);
            this.btnValidDocuments.Name = "btnValidDocuments";
            this.btnValidDocuments.Size = new System.Drawing.Size(90, 23);
            this.btnValidDocuments.TabIndex = 2;
            this.btnValidDocuments.Text = "Setup...";
            this.btnValidDocuments.Click += new System.EventHandler(this.btnValidDocuments_Click);
            // 
            // btnActivate
            // 
            this.btnActivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActivate.Enabled = false;
            this.btnActivate.Location = new System.Drawing.Point(538, 611);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(107, 23);
            this.btnActivate.TabIndex = 2;
            this.btnActivate.Text = "Activate...";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(867, 611);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(763, 611);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tab
            // 
            this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab.Location = new System.Drawing.Point(6, 6);
            this.tab.Name = "tab";
            this.tab.SelectedTabPage = this.tabExtract;
            this.tab.Size = new System.Drawing.Size(960, 595);
            this.tab.TabIndex = 0;
            this.tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSeparate,
            this.tabEdit,
            this.tabExtract,
            this.tabValidate,
            this.tabMerge,
            this.tabExport});
            this.tab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tab_SelectedPageChanged);
            // 
            // tabExtract
            // 
            this.tabExtract.Controls.Add(this.extractSetup);
            this.tabExtract.Name = "tabExtract";
            this.tabExtract.Size = new System.Drawing.Size(958, 570);
            this.tabExtract.Text = "E&xtract";
            // 
            // extractSetup
            // 
            this.extractSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extractSetup.Location = new System.Drawing.Point(0, 0);
            this.extractSetup.Name = "extractSetup";
            this.extractSetup.Size = new System.Drawing.Size(951, 564);
            this.extractSetup.TabIndex = 0;
            // 
            // tabSeparate
            // 
            this.tabSeparate.Controls.Add(this.panelDeletePage);
            this.tabSeparate.Controls.Add(this.tipSSeparateDocuments);
            this.tabSeparate.Controls.Add(this.panelSeparate);
            this.tabSeparate.Controls.Add(this.lstSProcessDocument);
            this.tabSeparate.Controls.Add(this.separateSetup);
            this.tabSeparate.Name = "tabSeparate";
            this.tabSeparate.Size = new System.Drawing.Size(958, 570);
            this.tabSeparate.Text = "Separate / Process Documents";
            // 
            // panelDeletePage
            // 
            this.panelDeletePage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelDeletePage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDeletePage.Controls.Add(this.lstSDeletePageFieldCondition);
            this.panelDeletePage.Controls.Add(this.lstSDeletePageField);
            this.panelDeletePage.Enabled = false;
            this.panelDeletePage.Location = new System.Drawing.Point(172, 28);
            this.panelDeletePage.Name = "panelDeletePage";
            this.panelDeletePage.Size = new System.Drawing.Size(779, 24);
            this.panelDeletePage.TabIndex = 2;
            // 
            // lstSDeletePageFieldCondition
            // 
            this.lstSDeletePageFieldCondition.Location = new System.Drawing.Point(213, 2);
            this.lstSDeletePageFieldCondition.Name = "lstSDeletePageFieldCondition";
            this.lstSDeletePageFieldCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSDeletePageFieldCondition.Properties.DropDownRows = 15;
            this.lstSDeletePageFieldCondition.Properties.Items.AddRange(new object[] {
            "is not blank",
            "is blank"});
            this.lstSDeletePageFieldCondition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSDeletePageFieldCondition.Size = new System.Drawing.Size(150, 20);
            this.lstSDeletePageFieldCondition.TabIndex = 1;
            // 
            // lstSDeletePageField
            // 
            this.lstSDeletePageField.Location = new System.Drawing.Point(7, 2);
            this.lstSDeletePageField.Name = "lstSDeletePageField";
            this.lstSDeletePageField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSDeletePageField.Properties.DropDownRows = 15;
            this.lstSDeletePageField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSDeletePageField.Size = new System.Drawing.Size(200, 20);
            this.lstSDeletePageField.TabIndex = 0;
            // 
            // tipSSeparateDocuments
            // 
            this.tipSSeparateDocuments.EditValue = resources.GetObject("tipSSeparateDocuments.EditValue");
            this.tipSSeparateDocuments.Location = new System.Drawing.Point(-3, 52);
            this.tipSSeparateDocuments.Name = "tipSSeparateDocuments";
            this.tipSSeparateDocuments.Properties.AllowFocused = false;
            this.tipSSeparateDocuments.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipSSeparateDocuments.Properties.Appearance.Options.UseBackColor = true;
            this.tipSSeparateDocuments.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipSSeparateDocuments.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipItem1);
            this.tipSSeparateDocuments.SuperTip = superToolTip1;
            this.tipSSeparateDocuments.TabIndex = 1;
            this.tipSSeparateDocuments.ToolTipController = this.toolTipController;
            // 
            // toolTipController
            // 
            this.toolTipController.AutoPopDelay = 20000;
            // 
            // panelSeparate
            // 
            this.panelSeparate.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelSeparate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelSeparate.Appearance.Options.UseBackColor = true;
            this.panelSeparate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSeparate.Controls.Add(this.lblSSeparationPoint);
            this.panelSeparate.Controls.Add(this.lstSSeparateMethod);
            this.panelSeparate.Controls.Add(this.panelSeparator);
            this.panelSeparate.Enabled = false;
            this.panelSeparate.Location = new System.Drawing.Point(172, 53);
            this.panelSeparate.Name = "panelSeparate";
            this.panelSeparate.Size = new System.Drawing.Size(779, 50);
            this.panelSeparate.TabIndex = 3;
            // 
            // lblSSeparationPoint
            // 
            this.lblSSeparationPoint.Location = new System.Drawing.Point(7, 32);
            this.lblSSeparationPoint.Name = "lblSSeparationPoint";
            this.lblSSeparationPoint.Size = new System.Drawing.Size(83, 13);
            this.lblSSeparationPoint.TabIndex = 2;
            this.lblSSeparationPoint.Text = "Separation point:";
            // 
            // lstSSeparateMethod
            // 
            this.lstSSeparateMethod.Location = new System.Drawing.Point(7, 2);
            this.lstSSeparateMethod.Name = "lstSSeparateMethod";
            this.lstSSeparateMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSSeparateMethod.Properties.DropDownRows = 15;
            this.lstSSeparateMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSSeparateMethod.Size = new System.Drawing.Size(150, 20);
            this.lstSSeparateMethod.TabIndex = 0;
            this.lstSSeparateMethod.SelectedIndexChanged += new System.EventHandler(this.lstSSeparateMethod_SelectedIndexChanged);
            // 
            // panelSeparator
            // 
            this.panelSeparator.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelSeparator.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelSeparator.Appearance.Options.UseBackColor = true;
            this.panelSeparator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSeparator.Controls.Add(this.lstSSeparationPoint);
            this.panelSeparator.Controls.Add(this.lstSSeparateField);
            this.panelSeparator.Controls.Add(this.lblSSeparateField);
            this.panelSeparator.Controls.Add(this.chkSKeepExpressDocuments);
            this.panelSeparator.Controls.Add(this.lblSDeleteSeparator);
            this.panelSeparator.Controls.Add(this.chkSDeleteSeparator);
            this.panelSeparator.Controls.Add(this.lstSDeleteSeparator);
            this.panelSeparator.Enabled = false;
            this.panelSeparator.Location = new System.Drawing.Point(160, 0);
            this.panelSeparator.Name = "panelSeparator";
            this.panelSeparator.Size = new System.Drawing.Size(618, 50);
            this.panelSeparator.TabIndex = 1;
            // 
            // lstSSeparationPoint
            // 
            this.lstSSeparationPoint.Location = new System.Drawing.Point(3, 28);
            this.lstSSeparationPoint.Name = "lstSSeparationPoint";
            this.lstSSeparationPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSSeparationPoint.Properties.DropDownRows = 15;
            this.lstSSeparationPoint.Properties.Items.AddRange(new object[] {
            "starting with separation page",
            "after separation page"});
            this.lstSSeparationPoint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSSeparationPoint.Size = new System.Drawing.Size(200, 20);
            this.lstSSeparationPoint.TabIndex = 3;
            this.lstSSeparationPoint.SelectedIndexChanged += new System.EventHandler(this.lstSSeparationPoint_SelectedIndexChanged);
            // 
            // lstSSeparateField
            // 
            this.lstSSeparateField.Location = new System.Drawing.Point(3, 2);
            this.lstSSeparateField.Name = "lstSSeparateField";
            this.lstSSeparateField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSSeparateField.Properties.DropDownRows = 15;
            this.lstSSeparateField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSSeparateField.Size = new System.Drawing.Size(200, 20);
            this.lstSSeparateField.TabIndex = 0;
            this.lstSSeparateField.SelectedIndexChanged += new System.EventHandler(this.lstSSeparateField_SelectedIndexChanged);
            // 
            // lblSSeparateField
            // 
            this.lblSSeparateField.Location = new System.Drawing.Point(209, 5);
            this.lblSSeparateField.Name = "lblSSeparateField";
            this.lblSSeparateField.Size = new System.Drawing.Size(55, 13);
            this.lblSSeparateField.TabIndex = 1;
            this.lblSSeparateField.Text = "has a value";
            // 
            // chkSKeepExpressDocuments
            // 
            this.chkSKeepExpressDocuments.Location = new System.Drawing.Point(294, 3);
            this.chkSKeepExpressDocuments.Name = "chkSKeepExpressDocuments";
            this.chkSKeepExpressDocuments.Properties.AutoWidth = true;
            this.chkSKeepExpressDocuments.Properties.Caption = "Keep original document separation points";
            this.chkSKeepExpressDocuments.Size = new System.Drawing.Size(219, 19);
            this.chkSKeepExpressDocuments.TabIndex = 2;
            this.chkSKeepExpressDocuments.CheckedChanged += new System.EventHandler(this.chkSKeepExpressDocuments_CheckedChanged);
            // 
            // lblSDeleteSeparator
            // 
            this.lblSDeleteSeparator.Enabled = false;
            this.lblSDeleteSeparator.Location = new System.Drawing.Point(437, 31);
            this.lblSDeleteSeparator.Name = "lblSDeleteSeparator";
            this.lblSDeleteSeparator.Size = new System.Drawing.Size(24, 13);
            this.lblSDeleteSeparator.TabIndex = 5;
            this.lblSDeleteSeparator.Text = "Side:";
            // 
            // chkSDeleteSeparator
            // 
            this.chkSDeleteSeparator.Location = new System.Drawing.Point(294, 29);
            this.chkSDeleteSeparator.Name = "chkSDeleteSeparator";
            this.chkSDeleteSeparator.Properties.AutoWidth = true;
            this.chkSDeleteSeparator.Properties.Caption = "Delete separator";
            this.chkSDeleteSeparator.Size = new System.Drawing.Size(103, 19);
            this.chkSDeleteSeparator.TabIndex = 4;
            this.chkSDeleteSeparator.CheckedChanged += new System.EventHandler(this.chkSDeleteSeparator_CheckedChanged);
            // 
            // lstSDeleteSeparator
            // 
            this.lstSDeleteSeparator.Enabled = false;
            this.lstSDeleteSeparator.Location = new System.Drawing.Point(483, 28);
            this.lstSDeleteSeparator.Name = "lstSDeleteSeparator";
            this.lstSDeleteSeparator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSDeleteSeparator.Properties.DropDownRows = 15;
            this.lstSDeleteSeparator.Properties.Items.AddRange(new object[] {
            "Front only",
            "Back only",
            "Both"});
            this.lstSDeleteSeparator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSDeleteSeparator.Size = new System.Drawing.Size(105, 20);
            this.lstSDeleteSeparator.TabIndex = 6;
            this.lstSDeleteSeparator.SelectedIndexChanged += new System.EventHandler(this.lstSDeleteSeparator_SelectedIndexChanged);
            // 
            // lstSProcessDocument
            // 
            this.lstSProcessDocument.Location = new System.Drawing.Point(21, -3);
            this.lstSProcessDocument.Name = "lstSProcessDocument";
            this.lstSProcessDocument.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lstSProcessDocument.Properties.Appearance.Options.UseBackColor = true;
            this.lstSProcessDocument.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lstSProcessDocument.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No processing"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Delete page if index field"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Separate documents")});
            this.lstSProcessDocument.Size = new System.Drawing.Size(152, 87);
            this.lstSProcessDocument.TabIndex = 0;
            this.lstSProcessDocument.SelectedIndexChanged += new System.EventHandler(this.lstSProcessDocument_SelectedIndexChanged);
            // 
            // separateSetup
            // 
            this.separateSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separateSetup.Enabled = false;
            this.separateSetup.Location = new System.Drawing.Point(0, 103);
            this.separateSetup.Name = "separateSetup";
            this.separateSetup.Size = new System.Drawing.Size(958, 461);
            this.separateSetup.TabIndex = 6;
            // 
            // tabEdit
            // 
            this.tabEdit.Controls.Add(this.btnHelpEdit);
            this.tabEdit.Controls.Add(this.lstERules);
            this.tabEdit.Controls.Add(this.btnERuleMoveUp);
            this.tabEdit.Controls.Add(this.btnERuleAdd);
            this.tabEdit.Controls.Add(this.btnERuleEdit);
            this.tabEdit.Controls.Add(this.btnERuleMoveDown);
            this.tabEdit.Controls.Add(this.btnERuleDelete);
            this.tabEdit.Name = "tabEdit";
            this.tabEdit.Size = new System.Drawing.Size(958, 570);
            this.tabEdit.Text = "&Edit";
            // 
            // btnHelpEdit
            // 
            this.btnHelpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelpEdit.Location = new System.Drawing.Point(860, 149);
            this.btnHelpEdit.Name = "btnHelpEdit";
            this.btnHelpEdit.Size = new System.Drawing.Size(90, 23);
            this.btnHelpEdit.TabIndex = 5;
            this.btnHelpEdit.Text = "Help";
            this.btnHelpEdit.Click += new System.EventHandler(this.btnHelpEdit_Click);
            // 
            // lstERules
            // 
            this.lstERules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstERules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lstERules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colENumber,
            this.colEEnabled,
            this.colERule,
            this.colESettings});
            this.lstERules.Location = new System.Drawing.Point(3, 3);
            this.lstERules.Name = "lstERules";
            this.lstERules.BeginUnboundLoad();
            this.lstERules.AppendNode(new object[] {
            null,
            null,
            null,
            null}, -1);
            this.lstERules.AppendNode(new object[] {
            null,
            null,
            null,
            null}, 0);
            this.lstERules.EndUnboundLoad();
            this.lstERules.OptionsFind.AllowIncrementalSearch = true;
            this.lstERules.OptionsMenu.EnableColumnMenu = false;
            this.lstERules.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstERules.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.lstERules.OptionsView.ShowIndicator = false;
            this.lstERules.OptionsView.ShowRoot = false;
            this.lstERules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkERuleEnabled});
            this.lstERules.Size = new System.Drawing.Size(853, 558);
            this.lstERules.TabIndex = 0;
            this.lstERules.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstERules_FocusedNodeChanged);
            this.lstERules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstERules_MouseDoubleClick);
            // 
            // colENumber
            // 
            this.colENumber.AppearanceCell.Options.UseTextOptions = true;
            this.colENumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colENumber.Name = "colENumber";
            this.colENumber.OptionsColumn.AllowEdit = false;
            this.colENumber.OptionsColumn.AllowFocus = false;
            this.colENumber.OptionsColumn.AllowMove = false;
            this.colENumber.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colENumber.OptionsColumn.AllowSize = false;
            this.colENumber.OptionsColumn.AllowSort = false;
            this.colENumber.OptionsColumn.FixedWidth = true;
            this.colENumber.OptionsColumn.ReadOnly = true;
            this.colENumber.Visible = true;
            this.colENumber.VisibleIndex = 0;
            this.colENumber.Width = 20;
            // 
            // colEEnabled
            // 
            this.colEEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colEEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEEnabled.Caption = "Enabled";
            this.colEEnabled.ColumnEdit = this.chkERuleEnabled;
            this.colEEnabled.FieldName = "Enabled";
            this.colEEnabled.Name = "colEEnabled";
            this.colEEnabled.OptionsColumn.AllowMove = false;
            this.colEEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colEEnabled.OptionsColumn.AllowSort = false;
            this.colEEnabled.OptionsColumn.FixedWidth = true;
            this.colEEnabled.Visible = true;
            this.colEEnabled.VisibleIndex = 1;
            this.colEEnabled.Width = 55;
            // 
            // chkERuleEnabled
            // 
            this.chkERuleEnabled.AutoHeight = false;
            this.chkERuleEnabled.Name = "chkERuleEnabled";
            this.chkERuleEnabled.CheckedChanged += new System.EventHandler(this.chkERuleEnabled_CheckedChanged);
            // 
            // colERule
            // 
            this.colERule.Caption = "Rule";
            this.colERule.FieldName = "Rule";
            this.colERule.MinWidth = 95;
            this.colERule.Name = "colERule";
            this.colERule.OptionsColumn.AllowEdit = false;
            this.colERule.OptionsColumn.AllowFocus = false;
            this.colERule.OptionsColumn.AllowMove = false;
            this.colERule.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colERule.OptionsColumn.AllowSort = false;
            this.colERule.OptionsColumn.ReadOnly = true;
            this.colERule.Visible = true;
            this.colERule.VisibleIndex = 2;
            this.colERule.Width = 100;
            // 
            // colESettings
            // 
            this.colESettings.Caption = "Settings";
            this.colESettings.FieldName = "Settings";
            this.colESettings.MinWidth = 135;
            this.colESettings.Name = "colESettings";
            this.colESettings.OptionsColumn.AllowEdit = false;
            this.colESettings.OptionsColumn.AllowFocus = false;
            this.colESettings.OptionsColumn.AllowMove = false;
            this.colESettings.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colESettings.OptionsColumn.AllowSort = false;
            this.colESettings.OptionsColumn.ReadOnly = true;
            this.colESettings.Visible = true;
            this.colESettings.VisibleIndex = 3;
            this.colESettings.Width = 150;
            // 
            // btnERuleMoveUp
            // 
            this.btnERuleMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnERuleMoveUp.Enabled = false;
            this.btnERuleMoveUp.Location = new System.Drawing.Point(860, 76);
            this.btnERuleMoveUp.Name = "btnERuleMoveUp";
            this.btnERuleMoveUp.Size = new System.Drawing.Size(90, 23);
            this.btnERuleMoveUp.TabIndex = 3;
            this.btnERuleMoveUp.Text = "Move &Up";
            this.btnERuleMoveUp.Click += new System.EventHandler(this.btnERuleMoveUp_Click);
            // 
            // btnERuleAdd
            // 
            this.btnERuleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnERuleAdd.Location = new System.Drawing.Point(860, 3);
            this.btnERuleAdd.Name = "btnERuleAdd";
            this.btnERuleAdd.Size = new System.Drawing.Size(90, 23);
            this.btnERuleAdd.TabIndex = 1;
            this.btnERuleAdd.Text = "&Add...";
            this.btnERuleAdd.Click += new System.EventHandler(this.btnERuleAdd_Click);
            // 
            // btnERuleEdit
            // 
            this.btnERuleEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnERuleEdit.Enabled = false;
            this.btnERuleEdit.Location = new System.Drawing.Point(860, 32);
            this.btnERuleEdit.Name = "btnERuleEdit";
            this.btnERuleEdit.Size = new System.Drawing.Size(90, 23);
            this.btnERuleEdit.TabIndex = 2;
            this.btnERuleEdit.Text = "&Modify...";
            this.btnERuleEdit.Click += new System.EventHandler(this.btnERuleEdit_Click);
            // 
            // btnERuleMoveDown
            // 
            this.btnERuleMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnERuleMoveDown.Enabled = false;
            this.btnERuleMoveDown.Location = new System.Drawing.Point(860, 105);
            this.btnERuleMoveDown.Name = "btnERuleMoveDown";
            this.btnERuleMoveDown.Size = new System.Drawing.Size(90, 23);
            this.btnERuleMoveDown.TabIndex = 4;
            this.btnERuleMoveDown.Text = "Move Do&wn";
            this.btnERuleMoveDown.Click += new System.EventHandler(this.btnERuleMoveDown_Click);
            // 
            // btnERuleDelete
            // 
            this.btnERuleDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnERuleDelete.Enabled = false;
            this.btnERuleDelete.Location = new System.Drawing.Point(860, 538);
            this.btnERuleDelete.Name = "btnERuleDelete";
            this.btnERuleDelete.Size = new System.Drawing.Size(90, 23);
            this.btnERuleDelete.TabIndex = 6;
            this.btnERuleDelete.Text = "&Delete";
            this.btnERuleDelete.Click += new System.EventHandler(this.btnERuleDelete_Click);
            // 
            // tabValidate
            // 
            this.tabValidate.Controls.Add(this.splitContainerControl1);
            this.tabValidate.Name = "tabValidate";
            this.tabValidate.Size = new System.Drawing.Size(958, 570);
            this.tabValidate.Text = "&Validate";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.grpVRules);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.grpFRules);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(948, 560);
            this.splitContainerControl1.SplitterPosition = 314;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grpVRules
            // 
            this.grpVRules.Controls.Add(this.chkShowErrorMessage);
            this.grpVRules.Controls.Add(this.btnHelpValidate);
            this.grpVRules.Controls.Add(this.btnVRuleDuplicate);
            this.grpVRules.Controls.Add(this.chkConfirmExport);
            this.grpVRules.Controls.Add(this.lstIndexPanelWidth);
            this.grpVRules.Controls.Add(this.lblIndexPanelWidth);
            this.grpVRules.Controls.Add(this.lblVInvalidErrorField);
            this.grpVRules.Controls.Add(this.tipVInvalidError);
            this.grpVRules.Controls.Add(this.lstVInvalidErrorField);
            this.grpVRules.Controls.Add(this.lstVRules);
            this.grpVRules.Controls.Add(this.btnVRuleMoveUp);
            this.grpVRules.Controls.Add(this.btnVRuleAdd);
            this.grpVRules.Controls.Add(this.btnVRuleEdit);
            this.grpVRules.Controls.Add(this.btnVRuleMoveDown);
            this.grpVRules.Controls.Add(this.btnVRuleDelete);
            this.grpVRules.Controls.Add(this.radVExportInvalidBatches);
            this.grpVRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpVRules.Location = new System.Drawing.Point(0, 0);
            this.grpVRules.Name = "grpVRules";
            this.grpVRules.Size = new System.Drawing.Size(948, 314);
            this.grpVRules.TabIndex = 0;
            this.grpVRules.Text = "Validate";
            // 
            // chkShowErrorMessage
            // 
            this.chkShowErrorMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShowErrorMessage.Location = new System.Drawing.Point(331, 290);
            this.chkShowErrorMessage.Name = "chkShowErrorMessage";
            this.chkShowErrorMessage.Properties.Caption = "Show pop-up error messages during validation";
            this.chkShowErrorMessage.Size = new System.Drawing.Size(307, 19);
            this.chkShowErrorMessage.TabIndex = 15;
            // 
            // btnHelpValidate
            // 
            this.btnHelpValidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelpValidate.Location = new System.Drawing.Point(856, 186);
            this.btnHelpValidate.Name = "btnHelpValidate";
            this.btnHelpValidate.Size = new System.Drawing.Size(90, 23);
            this.btnHelpValidate.TabIndex = 6;
            this.btnHelpValidate.Text = "Help";
            this.btnHelpValidate.Click += new System.EventHandler(this.btnHelpValidate_Click);
            // 
            // btnVRuleDuplicate
            // 
            this.btnVRuleDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVRuleDuplicate.Enabled = false;
            this.btnVRuleDuplicate.Location = new System.Drawing.Point(856, 52);
            this.btnVRuleDuplicate.Name = "btnVRuleDuplicate";
            this.btnVRuleDuplicate.Size = new System.Drawing.Size(90, 23);
            this.btnVRuleDuplicate.TabIndex = 2;
            this.btnVRuleDuplicate.Text = "Duplicate";
            this.btnVRuleDuplicate.Click += new System.EventHandler(this.btnVRuleDuplicate_Click);
            // 
            // chkConfirmExport
            // 
            this.chkConfirmExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkConfirmExport.Location = new System.Drawing.Point(5, 290);
            this.chkConfirmExport.Name = "chkConfirmExport";
            this.chkConfirmExport.Properties.Caption = "Confirm export";
            this.chkConfirmExport.Size = new System.Drawing.Size(205, 19);
            this.chkConfirmExport.TabIndex = 14;
            // 
            // lstIndexPanelWidth
            // 
            this.lstIndexPanelWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lstIndexPanelWidth.EditValue = 2;
            this.lstIndexPanelWidth.Location = new System.Drawing.Point(525, 236);
            this.lstIndexPanelWidth.Name = "lstIndexPanelWidth";
            this.lstIndexPanelWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstIndexPanelWidth.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("20% of the window", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("25% of the window", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("30% of the window", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("35% of the window", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("40% of the window", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("45% of the window", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("50% of the window", 6, 6)});
            this.lstIndexPanelWidth.Properties.LargeImages = this.imagesIndex32;
            this.lstIndexPanelWidth.Properties.SmallImages = this.imagesIndex16;
            this.lstIndexPanelWidth.Size = new System.Drawing.Size(229, 20);
            this.lstIndexPanelWidth.TabIndex = 10;
            // 
            // imagesIndex32
            // 
            this.imagesIndex32.ImageSize = new System.Drawing.Size(32, 32);
            this.imagesIndex32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagesIndex32.ImageStream")));
            // 
            // imagesIndex16
            // 
            this.imagesIndex16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagesIndex16.ImageStream")));
            // 
            // lblIndexPanelWidth
            // 
            this.lblIndexPanelWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblIndexPanelWidth.Location = new System.Drawing.Point(334, 241);
            this.lblIndexPanelWidth.Name = "lblIndexPanelWidth";
            this.lblIndexPanelWidth.Size = new System.Drawing.Size(90, 13);
            this.lblIndexPanelWidth.TabIndex = 9;
            this.lblIndexPanelWidth.Text = "Index panel width:";
            // 
            // lblVInvalidErrorField
            // 
            this.lblVInvalidErrorField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVInvalidErrorField.Enabled = false;
            this.lblVInvalidErrorField.Location = new System.Drawing.Point(334, 267);
            this.lblVInvalidErrorField.Name = "lblVInvalidErrorField";
            this.lblVInvalidErrorField.Size = new System.Drawing.Size(163, 13);
            this.lblVInvalidErrorField.TabIndex = 12;
            this.lblVInvalidErrorField.Text = "Save error message in index field:";
            // 
            // tipVInvalidError
            // 
            this.tipVInvalidError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipVInvalidError.EditValue = resources.GetObject("tipVInvalidError.EditValue");
            this.tipVInvalidError.Location = new System.Drawing.Point(290, 261);
            this.tipVInvalidError.Name = "tipVInvalidError";
            this.tipVInvalidError.Properties.AllowFocused = false;
            this.tipVInvalidError.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipVInvalidError.Properties.Appearance.Options.UseBackColor = true;
            this.tipVInvalidError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipVInvalidError.Size = new System.Drawing.Size(24, 24);
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            superToolTip2.Items.Add(toolTipItem2);
            this.tipVInvalidError.SuperTip = superToolTip2;
            this.tipVInvalidError.TabIndex = 11;
            this.tipVInvalidError.ToolTipController = this.toolTipController;
            // 
            // lstVInvalidErrorField
            // 
            this.lstVInvalidErrorField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lstVInvalidErrorField.Enabled = false;
            this.lstVInvalidErrorField.Location = new System.Drawing.Point(525, 262);
            this.lstVInvalidErrorField.Name = "lstVInvalidErrorField";
            this.lstVInvalidErrorField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstVInvalidErrorField.Properties.DropDownRows = 15;
            this.lstVInvalidErrorField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstVInvalidErrorField.Size = new System.Drawing.Size(229, 20);
            this.lstVInvalidErrorField.TabIndex = 13;
            // 
            // lstVRules
            // 
            this.lstVRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstVRules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lstVRules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colVNumber,
            this.colVEnabled,
            this.colVDescription,
            this.colVRule,
            this.colVIndexField,
            this.colVPageIndex,
            this.colVView,
            this.colVAlwaysCheck,
            this.colVRequired,
            this.colVLevel,
            this.colVSettings});
            this.lstVRules.Location = new System.Drawing.Point(3, 21);
            this.lstVRules.Name = "lstVRules";
            this.lstVRules.BeginUnboundLoad();
            this.lstVRules.AppendNode(new object[] {
            null,
            null,
            null,
            "",
            null,
            null,
            null,
            null,
            null,
            null,
            null}, -1);
            this.lstVRules.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null}, 0);
            this.lstVRules.EndUnboundLoad();
            this.lstVRules.OptionsFind.AllowIncrementalSearch = true;
            this.lstVRules.OptionsMenu.EnableColumnMenu = false;
            this.lstVRules.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstVRules.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.lstVRules.OptionsView.ShowIndicator = false;
            this.lstVRules.OptionsView.ShowRoot = false;
            this.lstVRules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkVRuleEnabled,
            this.chkVRuleRequired,
            this.chkVRuleReadOnly,
            this.chkVRuleAlwaysCheck});
            this.lstVRules.Size = new System.Drawing.Size(850, 208);
            this.lstVRules.TabIndex = 0;
            this.lstVRules.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstVRules_FocusedNodeChanged);
            this.lstVRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstVRules_MouseDoubleClick);
            // 
            // colVNumber
            // 
            this.colVNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colVNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVNumber.Name = "colVNumber";
            this.colVNumber.OptionsColumn.AllowEdit = false;
            this.colVNumber.OptionsColumn.AllowFocus = false;
            this.colVNumber.OptionsColumn.AllowMove = false;
            this.colVNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colVNumber.OptionsColumn.AllowSize = false;
            this.colVNumber.OptionsColumn.AllowSort = false;
            this.colVNumber.OptionsColumn.FixedWidth = true;
            this.colVNumber.OptionsColumn.ReadOnly = true;
            this.colVNumber.Visible = true;
            this.colVNumber.VisibleIndex = 0;
            this.colVNumber.Width = 20;
            // 
            // colVEnabled
            // 
            this.colVEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colVEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVEnabled.Caption = "Enabled";
            this.colVEnabled.ColumnEdit = this.chkVRuleEnabled;
            this.colVEnabled.FieldName = "Enabled";
            this.colVEnabled.Name = "colVEnabled";
            this.colVEnabled.OptionsColumn.AllowMove = false;
            this.colVEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colVEnabled.OptionsColumn.AllowSort = false;
            this.colVEnabled.OptionsColumn.FixedWidth = true;
            this.colVEnabled.Visible = true;
            this.colVEnabled.VisibleIndex = 1;
            this.colVEnabled.Width = 20;
            // 
            // chkVRuleEnabled
            // 
            this.chkVRuleEnabled.AutoHeight = false;
            this.chkVRuleEnabled.Name = "chkVRuleEnabled";
            this.chkVRuleEnabled.CheckedChanged += new System.EventHandler(this.chkVRuleEnabled_CheckedChanged);
            // 
            // colVDescription
            // 
            this.colVDescription.Name = "colVDescription";
            this.colVDescription.OptionsColumn.AllowEdit = false;
            this.colVDescription.OptionsColumn.AllowFocus = false;
            this.colVDescription.OptionsColumn.AllowMove = false;
            this.colVDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colVDescription.OptionsColumn.AllowSort = false;
            this.colVDescription.OptionsColumn.FixedWidth = true;
            this.colVDescription.OptionsColumn.ReadOnly = true;
            this.colVDescription.Visible = true;
            this.colVDescription.VisibleIndex = 2;
            this.colVDescription.Width = 20;
            // 
            // colVRule
            // 
            this.colVRule.Caption = "Rule";
            this.colVRule.FieldName = "Rule";
            this.colVRule.Name = "colVRule";
            this.colVRule.OptionsColumn.AllowEdit = false;
            this.colVRule.OptionsColumn.AllowFocus = false;
            this.colVRule.OptionsColumn.AllowMove = false;
            this.colVRule.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colVRule.OptionsColumn.AllowSort = false;
            this.colVRule.OptionsColumn.ReadOnly = true;
            this.colVRule.Visible = true;
            this.colVRule.VisibleIndex = 3;
            this.colVRule.Width = 100;
            // 
            // colVIndexField
            // 
            this.colVIndexField.Caption = "Index Field";
            this.colVIndexField.FieldName = "Index Field";
            this.colVIndexField.MinWidth = 95;
            this.colVIndexField.Name = "colVIndexField";
            this.colVIndexField.OptionsColumn.AllowEdit = false;
            this.colVIndexField.OptionsColumn.AllowFocus = false;
            this.colVIndexField.OptionsColumn.AllowMove = false;
            this.colVIndexField.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colVIndexField.OptionsColumn.AllowSort = false;
            this.colVIndexField.OptionsColumn.ReadOnly = true;
            this.colVIndexField.Visible = true;
            this.colVIndexField.VisibleIndex = 4;
            this.colVIndexField.Width = 100;
            // 
            // colVPageIndex
            // 
            this.colVPageIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colVPageIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVPageIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colVPageIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVPageIndex.Caption = "On Page";
            this.colVPageIndex.FieldName = "On Page";
            this.colVPageIndex.Name = "colVPageIndex";
            this.colVPageIndex.OptionsColumn.AllowEdit = false;
            this.colVPageIndex.OptionsColumn.AllowFocus = false;
            this.colVPageIndex.OptionsColumn.AllowMove = false;
            this.colVPageIndex.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colVPageIndex.OptionsColumn.AllowSort = false;
            this.colVPageIndex.OptionsColumn.FixedWidth = true;
            this.colVPageIndex.OptionsColumn.ReadOnly = true;
            this.colVPageIndex.Visible = true;
            this.colVPageIndex.VisibleIndex = 5;
            this.colVPageIndex.Width = 55;
            // 
            // colVView
            // 
            this.colVView.Caption = "View";
            this.colVView.FieldName = "View";
            this.colVView.Name = "colVView";
            this.colVView.OptionsColumn.AllowEdit = false;
            this.colVView.OptionsColumn.AllowFocus = false;
            this.colVView.OptionsColumn.AllowMove = false;
            this.colVView.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colVView.OptionsColumn.AllowSort = false;
            this.colVView.OptionsColumn.FixedWidth = true;
            this.colVView.OptionsColumn.ReadOnly = true;
            this.colVView.Visible = true;
            this.colVView.VisibleIndex = 6;
            this.colVView.Width = 95;
            // 
            // colVAlwaysCheck
            // 
            this.colVAlwaysCheck.Caption = "Always Check";
            this.colVAlwaysCheck.FieldName = "Always Check";
            this.colVAlwaysCheck.Name = "colVAlwaysCheck";
            this.colVAlwaysCheck.OptionsColumn.AllowEdit = false;
            this.colVAlwaysCheck.OptionsColumn.AllowFocus = false;
            this.colVAlwaysCheck.OptionsColumn.AllowMove = false;
            this.colVAlwaysCheck.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colVAlwaysCheck.OptionsColumn.AllowSort = false;
            this.colVAlwaysCheck.OptionsColumn.FixedWidth = true;
            this.colVAlwaysCheck.OptionsColumn.ReadOnly = true;
            this.colVAlwaysCheck.Visible = true;
            this.colVAlwaysCheck.VisibleIndex = 7;
            this.colVAlwaysCheck.Width = 85;
            // 
            // colVRequired
            // 
            this.colVRequired.Caption = "Required";
            this.colVRequired.FieldName = "Required";
            this.colVRequired.Name = "colVRequired";
            this.colVRequired.OptionsColumn.AllowEdit = false;
            this.colVRequired.OptionsColumn.AllowFocus = false;
            this.colVRequired.OptionsColumn.AllowMove = false;
            this.colVRequired.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colVRequired.OptionsColumn.AllowSort = false;
            this.colVRequired.OptionsColumn.FixedWidth = true;
            this.colVRequired.OptionsColumn.ReadOnly = true;
            this.colVRequired.Visible = true;
            this.colVRequired.VisibleIndex = 8;
            this.colVRequired.Width = 60;
            // 
            // colVLevel
            // 
            this.colVLevel.Caption = "Level";
            this.colVLevel.FieldName = "Level";
            this.colVLevel.Name = "colVLevel";
            this.colVLevel.OptionsColumn.AllowEdit = false;
            this.colVLevel.OptionsColumn.AllowFocus = false;
            this.colVLevel.OptionsColumn.AllowMove = false;
            this.colVLevel.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colVLevel.OptionsColumn.AllowSort = false;
            this.colVLevel.OptionsColumn.ReadOnly = true;
            this.colVLevel.Visible = true;
            this.colVLevel.VisibleIndex = 9;
            this.colVLevel.Width = 60;
            // 
            // colVSettings
            // 
            this.colVSettings.Caption = "Settings";
            this.colVSettings.FieldName = "Settings";
            this.colVSettings.MinWidth = 135;
            this.colVSettings.Name = "colVSettings";
            this.colVSettings.OptionsColumn.AllowEdit = false;
            this.colVSettings.OptionsColumn.AllowFocus = false;
            this.colVSettings.OptionsColumn.AllowMove = false;
            this.colVSettings.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colVSettings.OptionsColumn.AllowSort = false;
            this.colVSettings.OptionsColumn.ReadOnly = true;
            this.colVSettings.Visible = true;
            this.colVSettings.VisibleIndex = 10;
            this.colVSettings.Width = 150;
            // 
            // chkVRuleRequired
            // 
            this.chkVRuleRequired.AutoHeight = false;
            this.chkVRuleRequired.Name = "chkVRuleRequired";
            // 
            // chkVRuleReadOnly
            // 
            this.chkVRuleReadOnly.AutoHeight = false;
            this.chkVRuleReadOnly.Name = "chkVRuleReadOnly";
            // 
            // chkVRuleAlwaysCheck
            // 
            this.chkVRuleAlwaysCheck.AutoHeight = false;
            this.chkVRuleAlwaysCheck.Name = "chkVRuleAlwaysCheck";
            // 
            // btnVRuleMoveUp
            // 
            this.btnVRuleMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVRuleMoveUp.Enabled = false;
            this.btnVRuleMoveUp.Location = new System.Drawing.Point(856, 119);
            this.btnVRuleMoveUp.Name = "btnVRuleMoveUp";
            this.btnVRuleMoveUp.Size = new System.Drawing.Size(90, 23);
            this.btnVRuleMoveUp.TabIndex = 4;
            this.btnVRuleMoveUp.Text = "Move &Up";
            this.btnVRuleMoveUp.Click += new System.EventHandler(this.btnVRuleMoveUp_Click);
            // 
            // btnVRuleAdd
            // 
            this.btnVRuleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVRuleAdd.Location = new System.Drawing.Point(856, 23);
            this.btnVRuleAdd.Name = "btnVRuleAdd";
            this.btnVRuleAdd.Size = new System.Drawing.Size(90, 23);
            this.btnVRuleAdd.TabIndex = 1;
            this.btnVRuleAdd.Text = "&Add...";
            this.btnVRuleAdd.Click += new System.EventHandler(this.btnVRuleAdd_Click);
            // 
            // btnVRuleEdit
            // 
            this.btnVRuleEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVRuleEdit.Enabled = false;
            this.btnVRuleEdit.Location = new System.Drawing.Point(856, 81);
            this.btnVRuleEdit.Name = "btnVRuleEdit";
            this.btnVRuleEdit.Size = new System.Drawing.Size(90, 23);
            this.btnVRuleEdit.TabIndex = 3;
            this.btnVRuleEdit.Text = "&Modify...";
            this.btnVRuleEdit.Click += new System.EventHandler(this.btnVRuleEdit_Click);
            // 
            // btnVRuleMoveDown
            // 
            this.btnVRuleMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVRuleMoveDown.Enabled = false;
            this.btnVRuleMoveDown.Location = new System.Drawing.Point(856, 148);
            this.btnVRuleMoveDown.Name = "btnVRuleMoveDown";
            this.btnVRuleMoveDown.Size = new System.Drawing.Size(90, 23);
            this.btnVRuleMoveDown.TabIndex = 5;
            this.btnVRuleMoveDown.Text = "Move Do&wn";
            this.btnVRuleMoveDown.Click += new System.EventHandler(this.btnVRuleMoveDown_Click);
            // 
            // btnVRuleDelete
            // 
            this.btnVRuleDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVRuleDelete.Enabled = false;
            this.btnVRuleDelete.Location = new System.Drawing.Point(856, 206);
            this.btnVRuleDelete.Name = "btnVRuleDelete";
            this.btnVRuleDelete.Size = new System.Drawing.Size(90, 23);
            this.btnVRuleDelete.TabIndex = 7;
            this.btnVRuleDelete.Text = "De&lete";
            this.btnVRuleDelete.Click += new System.EventHandler(this.btnVRuleDelete_Click);
            // 
            // radVExportInvalidBatches
            // 
            this.radVExportInvalidBatches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radVExportInvalidBatches.Location = new System.Drawing.Point(2, 232);
            this.radVExportInvalidBatches.Name = "radVExportInvalidBatches";
            this.radVExportInvalidBatches.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radVExportInvalidBatches.Properties.Appearance.Options.UseBackColor = true;
            this.radVExportInvalidBatches.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radVExportInvalidBatches.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Show invalid documents in validation client"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Export invalid documents to separate destination")});
            this.radVExportInvalidBatches.Size = new System.Drawing.Size(292, 61);
            this.radVExportInvalidBatches.TabIndex = 8;
            this.radVExportInvalidBatches.SelectedIndexChanged += new System.EventHandler(this.radVExportInvalidBatches_SelectedIndexChanged);
            // 
            // grpFRules
            // 
            this.grpFRules.Controls.Add(this.btnHelpFormat);
            this.grpFRules.Controls.Add(this.lstFRules);
            this.grpFRules.Controls.Add(this.btnFRuleDuplicate);
            this.grpFRules.Controls.Add(this.btnFRuleMoveUp);
            this.grpFRules.Controls.Add(this.btnFRuleAdd);
            this.grpFRules.Controls.Add(this.btnFRuleEdit);
            this.grpFRules.Controls.Add(this.btnFRuleMoveDown);
            this.grpFRules.Controls.Add(this.btnFRuleDelete);
            this.grpFRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFRules.Location = new System.Drawing.Point(0, 0);
            this.grpFRules.Name = "grpFRules";
            this.grpFRules.Size = new System.Drawing.Size(948, 234);
            this.grpFRules.TabIndex = 0;
            this.grpFRules.Text = "Format";
            // 
            // btnHelpFormat
            // 
            this.btnHelpFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelpFormat.Location = new System.Drawing.Point(856, 186);
            this.btnHelpFormat.Name = "btnHelpFormat";
            this.btnHelpFormat.Size = new System.Drawing.Size(90, 23);
            this.btnHelpFormat.TabIndex = 6;
            this.btnHelpFormat.Text = "Help";
            this.btnHelpFormat.Click += new System.EventHandler(this.btnHelpFormat_Click);
            // 
            // lstFRules
            // 
            this.lstFRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFRules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lstFRules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colFNumber,
            this.colFEnabled,
            this.colFDescription,
            this.colFRule,
            this.colFSettings});
            this.lstFRules.Location = new System.Drawing.Point(3, 21);
            this.lstFRules.Name = "lstFRules";
            this.lstFRules.BeginUnboundLoad();
            this.lstFRules.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, -1);
            this.lstFRules.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
            this.lstFRules.EndUnboundLoad();
            this.lstFRules.OptionsFind.AllowIncrementalSearch = true;
            this.lstFRules.OptionsMenu.EnableColumnMenu = false;
            this.lstFRules.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstFRules.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.lstFRules.OptionsView.ShowIndicator = false;
            this.lstFRules.OptionsView.ShowRoot = false;
            this.lstFRules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkFRuleEnabled});
            this.lstFRules.Size = new System.Drawing.Size(850, 211);
            this.lstFRules.TabIndex = 0;
            this.lstFRules.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstFRules_FocusedNodeChanged);
            this.lstFRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstFRules_MouseDoubleClick);
            // 
            // colFNumber
            // 
            this.colFNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colFNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFNumber.Name = "colFNumber";
            this.colFNumber.OptionsColumn.AllowEdit = false;
            this.colFNumber.OptionsColumn.AllowFocus = false;
            this.colFNumber.OptionsColumn.AllowMove = false;
            this.colFNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colFNumber.OptionsColumn.AllowSize = false;
            this.colFNumber.OptionsColumn.AllowSort = false;
            this.colFNumber.OptionsColumn.FixedWidth = true;
            this.colFNumber.OptionsColumn.ReadOnly = true;
            this.colFNumber.Visible = true;
            this.colFNumber.VisibleIndex = 0;
            this.colFNumber.Width = 20;
            // 
            // colFEnabled
            // 
            this.colFEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colFEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFEnabled.Caption = "Enabled";
            this.colFEnabled.ColumnEdit = this.chkFRuleEnabled;
            this.colFEnabled.FieldName = "Enabled";
            this.colFEnabled.Name = "colFEnabled";
            this.colFEnabled.OptionsColumn.AllowMove = false;
            this.colFEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colFEnabled.OptionsColumn.AllowSort = false;
            this.colFEnabled.OptionsColumn.FixedWidth = true;
            this.colFEnabled.Visible = true;
            this.colFEnabled.VisibleIndex = 1;
            this.colFEnabled.Width = 55;
            // 
            // chkFRuleEnabled
            // 
            this.chkFRuleEnabled.AutoHeight = false;
            this.chkFRuleEnabled.Name = "chkFRuleEnabled";
            this.chkFRuleEnabled.CheckedChanged += new System.EventHandler(this.chkFRuleEnabled_CheckedChanged);
            // 
            // colFDescription
            // 
            this.colFDescription.Name = "colFDescription";
            this.colFDescription.OptionsColumn.AllowEdit = false;
            this.colFDescription.OptionsColumn.AllowFocus = false;
            this.colFDescription.OptionsColumn.AllowMove = false;
            this.colFDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colFDescription.OptionsColumn.AllowSort = false;
            this.colFDescription.OptionsColumn.FixedWidth = true;
            this.colFDescription.OptionsColumn.ReadOnly = true;
            this.colFDescription.Visible = true;
            this.colFDescription.VisibleIndex = 2;
            this.colFDescription.Width = 20;
            // 
            // colFRule
            // 
            this.colFRule.Caption = "Rule";
            this.colFRule.FieldName = "Rule";
            this.colFRule.MinWidth = 95;
            this.colFRule.Name = "colFRule";
            this.colFRule.OptionsColumn.AllowEdit = false;
            this.colFRule.OptionsColumn.AllowFocus = false;
            this.colFRule.OptionsColumn.AllowMove = false;
            this.colFRule.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colFRule.OptionsColumn.AllowSort = false;
            this.colFRule.OptionsColumn.ReadOnly = true;
            this.colFRule.Visible = true;
            this.colFRule.VisibleIndex = 3;
            this.colFRule.Width = 100;
            // 
            // colFSettings
            // 
            this.colFSettings.Caption = "Settings";
            this.colFSettings.FieldName = "Settings";
            this.colFSettings.MinWidth = 135;
            this.colFSettings.Name = "colFSettings";
            this.colFSettings.OptionsColumn.AllowEdit = false;
            this.colFSettings.OptionsColumn.AllowFocus = false;
            this.colFSettings.OptionsColumn.AllowMove = false;
            this.colFSettings.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colFSettings.OptionsColumn.AllowSort = false;
            this.colFSettings.OptionsColumn.ReadOnly = true;
            this.colFSettings.Visible = true;
            this.colFSettings.VisibleIndex = 4;
            this.colFSettings.Width = 150;
            // 
            // btnFRuleDuplicate
            // 
            this.btnFRuleDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFRuleDuplicate.Enabled = false;
            this.btnFRuleDuplicate.Location = new System.Drawing.Point(856, 52);
            this.btnFRuleDuplicate.Name = "btnFRuleDuplicate";
            this.btnFRuleDuplicate.Size = new System.Drawing.Size(90, 23);
            this.btnFRuleDuplicate.TabIndex = 2;
            this.btnFRuleDuplicate.Text = "Duplicate";
            this.btnFRuleDuplicate.Click += new System.EventHandler(this.btnFRuleDuplicate_Click);
            // 
            // btnFRuleMoveUp
            // 
            this.btnFRuleMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFRuleMoveUp.Enabled = false;
            this.btnFRuleMoveUp.Location = new System.Drawing.Point(856, 119);
            this.btnFRuleMoveUp.Name = "btnFRuleMoveUp";
            this.btnFRuleMoveUp.Size = new System.Drawing.Size(90, 23);
            this.btnFRuleMoveUp.TabIndex = 4;
            this.btnFRuleMoveUp.Text = "Move Up";
            this.btnFRuleMoveUp.Click += new System.EventHandler(this.btnFRuleMoveUp_Click);
            // 
            // btnFRuleAdd
            // 
            this.btnFRuleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFRuleAdd.Location = new System.Drawing.Point(856, 23);
            this.btnFRuleAdd.Name = "btnFRuleAdd";
            this.btnFRuleAdd.Size = new System.Drawing.Size(90, 23);
            this.btnFRuleAdd.TabIndex = 1;
            this.btnFRuleAdd.Text = "Add...";
            this.btnFRuleAdd.Click += new System.EventHandler(this.btnFRuleAdd_Click);
            // 
            // btnFRuleEdit
            // 
            this.btnFRuleEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFRuleEdit.Enabled = false;
            this.btnFRuleEdit.Location = new System.Drawing.Point(856, 81);
            this.btnFRuleEdit.Name = "btnFRuleEdit";
            this.btnFRuleEdit.Size = new System.Drawing.Size(90, 23);
            this.btnFRuleEdit.TabIndex = 3;
            this.btnFRuleEdit.Text = "Modify...";
            this.btnFRuleEdit.Click += new System.EventHandler(this.btnFRuleEdit_Click);
            // 
            // btnFRuleMoveDown
            // 
            this.btnFRuleMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFRuleMoveDown.Enabled = false;
            this.btnFRuleMoveDown.Location = new System.Drawing.Point(856, 148);
            this.btnFRuleMoveDown.Name = "btnFRuleMoveDown";
            this.btnFRuleMoveDown.Size = new System.Drawing.Size(90, 23);
            this.btnFRuleMoveDown.TabIndex = 5;
            this.btnFRuleMoveDown.Text = "Move Down";
            this.btnFRuleMoveDown.Click += new System.EventHandler(this.btnFRuleMoveDown_Click);
            // 
            // btnFRuleDelete
            // 
            this.btnFRuleDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFRuleDelete.Enabled = false;
            this.btnFRuleDelete.Location = new System.Drawing.Point(856, 209);
            this.btnFRuleDelete.Name = "btnFRuleDelete";
            this.btnFRuleDelete.Size = new System.Drawing.Size(90, 23);
            this.btnFRuleDelete.TabIndex = 7;
            this.btnFRuleDelete.Text = "Delete";
            this.btnFRuleDelete.Click += new System.EventHandler(this.btnFRuleDelete_Click);
            // 
            // tabMerge
            // 
            this.tabMerge.Controls.Add(this.panelDMergeDocuments);
            this.tabMerge.Controls.Add(this.chkDMergeDocuments);
            this.tabMerge.Controls.Add(this.tipDMergeDocuments);
            this.tabMerge.Name = "tabMerge";
            this.tabMerge.Size = new System.Drawing.Size(958, 570);
            this.tabMerge.Text = "Merge D&ocuments";
            // 
            // panelDMergeDocuments
            // 
            this.panelDMergeDocuments.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelDMergeDocuments.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDMergeDocuments.Controls.Add(this.lblIndexDocument);
            this.panelDMergeDocuments.Controls.Add(this.lstDMergeField);
            this.panelDMergeDocuments.Controls.Add(this.lblDMergeField);
            this.panelDMergeDocuments.Controls.Add(this.lstIndexDocument);
            this.panelDMergeDocuments.Enabled = false;
            this.panelDMergeDocuments.Location = new System.Drawing.Point(24, 28);
            this.panelDMergeDocuments.Name = "panelDMergeDocuments";
            this.panelDMergeDocuments.Size = new System.Drawing.Size(925, 113);
            this.panelDMergeDocuments.TabIndex = 2;
            // 
            // lblIndexDocument
            // 
            this.lblIndexDocument.Location = new System.Drawing.Point(34, 31);
            this.lblIndexDocument.Name = "lblIndexDocument";
            this.lblIndexDocument.Size = new System.Drawing.Size(98, 13);
            this.lblIndexDocument.TabIndex = 2;
            this.lblIndexDocument.Text = "Keep index fields of:";
            // 
            // lstDMergeField
            // 
            this.lstDMergeField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lstDMergeField.Location = new System.Drawing.Point(126, 2);
            this.lstDMergeField.Name = "lstDMergeField";
            this.lstDMergeField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstDMergeField.Properties.DropDownRows = 15;
            this.lstDMergeField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstDMergeField.Size = new System.Drawing.Size(796, 20);
            this.lstDMergeField.TabIndex = 1;
            // 
            // lblDMergeField
            // 
            this.lblDMergeField.Location = new System.Drawing.Point(34, 5);
            this.lblDMergeField.Name = "lblDMergeField";
            this.lblDMergeField.Size = new System.Drawing.Size(55, 13);
            this.lblDMergeField.TabIndex = 0;
            this.lblDMergeField.Text = "Index field:";
            // 
            // lstIndexDocument
            // 
            this.lstIndexDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lstIndexDocument.Location = new System.Drawing.Point(126, 41);
            this.lstIndexDocument.Name = "lstIndexDocument";
            this.lstIndexDocument.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lstIndexDocument.Properties.Appearance.Options.UseBackColor = true;
            this.lstIndexDocument.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lstIndexDocument.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "First document"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Last document")});
            this.lstIndexDocument.Size = new System.Drawing.Size(140, 61);
            this.lstIndexDocument.TabIndex = 3;
            // 
            // chkDMergeDocuments
            // 
            this.chkDMergeDocuments.Location = new System.Drawing.Point(22, 5);
            this.chkDMergeDocuments.Name = "chkDMergeDocuments";
            this.chkDMergeDocuments.Properties.Caption = "Merge documents with equal index field value:";
            this.chkDMergeDocuments.Size = new System.Drawing.Size(286, 19);
            this.chkDMergeDocuments.TabIndex = 1;
            this.chkDMergeDocuments.CheckedChanged += new System.EventHandler(this.chkDMergeDocuments_CheckedChanged);
            // 
            // tipDMergeDocuments
            // 
            this.tipDMergeDocuments.EditValue = resources.GetObject("tipDMergeDocuments.EditValue");
            this.tipDMergeDocuments.Location = new System.Drawing.Point(-3, 2);
            this.tipDMergeDocuments.Name = "tipDMergeDocuments";
            this.tipDMergeDocuments.Properties.AllowFocused = false;
            this.tipDMergeDocuments.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipDMergeDocuments.Properties.Appearance.Options.UseBackColor = true;
            this.tipDMergeDocuments.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipDMergeDocuments.Size = new System.Drawing.Size(24, 24);
            toolTipItem3.Text = "All documents with equal index field value will be merged into a single document." +
    "\r\nOnly index information of the first document will be used.";
            superToolTip3.Items.Add(toolTipItem3);
            this.tipDMergeDocuments.SuperTip = superToolTip3;
            this.tipDMergeDocuments.TabIndex = 0;
            this.tipDMergeDocuments.ToolTipController = this.toolTipController;
            // 
            // tabExport
            // 
            this.tabExport.Controls.Add(this.btnHelpExport);
            this.tabExport.Controls.Add(this.lblLineSeparator);
            this.tabExport.Controls.Add(this.tipLineSeparator);
            this.tabExport.Controls.Add(this.lstLineSeparator);
            this.tabExport.Controls.Add(this.btnAllDocuments);
            this.tabExport.Controls.Add(this.lstAllDocuments);
            this.tabExport.Controls.Add(this.panelExportInvalid);
            this.tabExport.Controls.Add(this.tipRetry);
            this.tabExport.Controls.Add(this.chkRetry);
            this.tabExport.Controls.Add(this.chkAllDocuments);
            this.tabExport.Name = "tabExport";
            this.tabExport.Size = new System.Drawing.Size(958, 570);
            this.tabExport.Text = "Expo&rt";
            // 
            // btnHelpExport
            // 
            this.btnHelpExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelpExport.Location = new System.Drawing.Point(859, 108);
            this.btnHelpExport.Name = "btnHelpExport";
            this.btnHelpExport.Size = new System.Drawing.Size(90, 23);
            this.btnHelpExport.TabIndex = 11;
            this.btnHelpExport.Text = "Help";
            this.btnHelpExport.Click += new System.EventHandler(this.btnHelpExport_Click);
            // 
            // lblLineSeparator
            // 
            this.lblLineSeparator.Location = new System.Drawing.Point(7, 87);
            this.lblLineSeparator.Name = "lblLineSeparator";
            this.lblLineSeparator.Size = new System.Drawing.Size(73, 13);
            this.lblLineSeparator.TabIndex = 6;
            this.lblLineSeparator.Text = "&Line separator:";
            // 
            // tipLineSeparator
            // 
            this.tipLineSeparator.EditValue = resources.GetObject("tipLineSeparator.EditValue");
            this.tipLineSeparator.Location = new System.Drawing.Point(101, 82);
            this.tipLineSeparator.Name = "tipLineSeparator";
            this.tipLineSeparator.Properties.AllowFocused = false;
            this.tipLineSeparator.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipLineSeparator.Properties.Appearance.Options.UseBackColor = true;
            this.tipLineSeparator.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipLineSeparator.Size = new System.Drawing.Size(24, 24);
            toolTipItem4.Text = "Used when grouping multi-line values in a single line Express index field.";
            superToolTip4.Items.Add(toolTipItem4);
            this.tipLineSeparator.SuperTip = superToolTip4;
            this.tipLineSeparator.TabIndex = 7;
            // 
            // lstLineSeparator
            // 
            this.lstLineSeparator.Location = new System.Drawing.Point(218, 84);
            this.lstLineSeparator.Name = "lstLineSeparator";
            this.lstLineSeparator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstLineSeparator.Size = new System.Drawing.Size(209, 20);
            this.lstLineSeparator.TabIndex = 8;
            // 
            // btnAllDocuments
            // 
            this.btnAllDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllDocuments.Enabled = false;
            this.btnAllDocuments.Location = new System.Drawing.Point(860, 4);
            this.btnAllDocuments.Name = "btnAllDocuments";
            this.btnAllDocuments.Size = new System.Drawing.Size(90, 23);
            this.btnAllDocuments.TabIndex = 4;
            this.btnAllDocuments.Text = "Set&up...";
            this.btnAllDocuments.Click += new System.EventHandler(this.btnAllDocuments_Click);
            // 
            // lstAllDocuments
            // 
            this.lstAllDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lstAllDocuments.Enabled = false;
            this.lstAllDocuments.Location = new System.Drawing.Point(218, 6);
            this.lstAllDocuments.Name = "lstAllDocuments";
            this.lstAllDocuments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstAllDocuments.Properties.DropDownRows = 15;
            this.lstAllDocuments.Properties.Sorted = true;
            this.lstAllDocuments.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstAllDocuments.Size = new System.Drawing.Size(636, 20);
            this.lstAllDocuments.TabIndex = 3;
            // 
            // panelExportInvalid
            // 
            this.panelExportInvalid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelExportInvalid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelExportInvalid.Controls.Add(this.btnInvalidDocuments);
            this.panelExportInvalid.Controls.Add(this.lstInvalidDocuments);
            this.panelExportInvalid.Controls.Add(this.chkInvalidDocuments);
            this.panelExportInvalid.Controls.Add(this.btnValidDocuments);
            this.panelExportInvalid.Controls.Add(this.lstValidDocuments);
            this.panelExportInvalid.Controls.Add(this.chkValidDocuments);
            this.panelExportInvalid.Enabled = false;
            this.panelExportInvalid.Location = new System.Drawing.Point(2, 30);
            this.panelExportInvalid.Name = "panelExportInvalid";
            this.panelExportInvalid.Size = new System.Drawing.Size(953, 50);
            this.panelExportInvalid.TabIndex = 5;
            // 
            // btnInvalidDocuments
            // 
            this.btnInvalidDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInvalidDocuments.Enabled = false;
            this.btnInvalidDocuments.Location = new System.Drawing.Point(858, 26);
            this.btnInvalidDocuments.Name = "btnInvalidDocuments";
            this.btnInvalidDocuments.Size = new System.Drawing.Size(90, 23);
            this.btnInvalidDocuments.TabIndex = 5;
            this.btnInvalidDocuments.Text = "Setup...";
            this.btnInvalidDocuments.Click += new System.EventHandler(this.btnInvalidDocuments_Click);
            // 
            // lstInvalidDocuments
            // 
            this.lstInvalidDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lstInvalidDocuments.Enabled = false;
            this.lstInvalidDocuments.Location = new System.Drawing.Point(216, 28);
            this.lstInvalidDocuments.Name = "lstInvalidDocuments";
            this.lstInvalidDocuments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstInvalidDocuments.Properties.DropDownRows = 15;
            this.lstInvalidDocuments.Properties.Sorted = true;
            this.lstInvalidDocuments.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstInvalidDocuments.Size = new System.Drawing.Size(636, 20);
            this.lstInvalidDocuments.TabIndex = 4;
            // 
            // chkInvalidDocuments
            // 
            this.chkInvalidDocuments.Location = new System.Drawing.Point(3, 28);
            this.chkInvalidDocuments.Name = "chkInvalidDocuments";
            this.chkInvalidDocuments.Properties.Caption = "Invalid documents to:";
            this.chkInvalidDocuments.Size = new System.Drawing.Size(205, 19);
            this.chkInvalidDocuments.TabIndex = 3;
            this.chkInvalidDocuments.CheckedChanged += new System.EventHandler(this.chkInvalidDocuments_CheckedChanged);
            // 
            // chkValidDocuments
            // 
            this.chkValidDocuments.Location = new System.Drawing.Point(3, 2);
            this.chkValidDocuments.Name = "chkValidDocuments";
            this.chkValidDocuments.Properties.Caption = "Valid documents to:";
            this.chkValidDocuments.Size = new System.Drawing.Size(205, 19);
            this.chkValidDocuments.TabIndex = 0;
            this.chkValidDocuments.CheckedChanged += new System.EventHandler(this.chkValidDocuments_CheckedChanged);
            // 
            // tipRetry
            // 
            this.tipRetry.EditValue = resources.GetObject("tipRetry.EditValue");
            this.tipRetry.Location = new System.Drawing.Point(198, 108);
            this.tipRetry.Name = "tipRetry";
            this.tipRetry.Properties.AllowFocused = false;
            this.tipRetry.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipRetry.Properties.Appearance.Options.UseBackColor = true;
            this.tipRetry.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipRetry.Size = new System.Drawing.Size(24, 24);
            toolTipItem5.Text = resources.GetString("toolTipItem5.Text");
            superToolTip5.Items.Add(toolTipItem5);
            this.tipRetry.SuperTip = superToolTip5;
            this.tipRetry.TabIndex = 10;
            this.tipRetry.ToolTipController = this.toolTipController;
            // 
            // chkRetry
            // 
            this.chkRetry.Location = new System.Drawing.Point(5, 110);
            this.chkRetry.Name = "chkRetry";
            this.chkRetry.Properties.Caption = "Save batch when export fails";
            this.chkRetry.Size = new System.Drawing.Size(205, 19);
            this.chkRetry.TabIndex = 9;
            // 
            // chkAllDocuments
            // 
            this.chkAllDocuments.Location = new System.Drawing.Point(5, 2);
            this.chkAllDocuments.Name = "chkAllDocuments";
            this.chkAllDocuments.Properties.Caption = "Valid and invalid documents to:";
            this.chkAllDocuments.Size = new System.Drawing.Size(205, 19);
            this.chkAllDocuments.TabIndex = 2;
            this.chkAllDocuments.CheckedChanged += new System.EventHandler(this.chkAllDocuments_CheckedChanged);
            // 
            // barManagerForPopupMenu
            // 
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
            this.barManagerForPopupMenu.Form = this;
            this.barManagerForPopupMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnERuleClipEditor,
            this.btnVRuleText,
            this.btnVRuleQuickChoice,
            this.btnERuleClip,
            this.btnVRuleNumber,
            this.btnFRuleFormatDate,
            this.btnFRuleFormatTime,
            this.btnFRuleFormatNumber,
            this.btnFRuleFormatText,
            this.btnFRuleFormatChangeCase,
            this.btnVRuleDate,
            this.btnERuleImageEditor,
            this.btnVRuleDatabase,
            this.mnuFRuleEdit,
            this.mnuFRuleFormat,
            this.btnFRuleFormatKeepCharacters,
            this.btnFRuleFormatRemoveCharacters,
            this.btnFRuleFormatRemoveText,
            this.btnFRuleFormatReplaceText,
            this.btnFRuleFormatSetFieldValue,
            this.btnCRightTest,
            this.mnuFRuleCalculation,
            this.btnFRuleEditCalcDate,
            this.mnuCopy,
            this.mnuPaste,
            this.btnVRuleMultiLine,
            this.btnERuleAddFile,
            this.btnERuleAddFolder,
            this.btnFRuleEditCalcNumber,
            this.mnuFRuleMessage,
            this.btnFRuleFormatShowProgress});
            this.barManagerForPopupMenu.MaxItemId = 61;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerForPopupMenu;
            this.barDockControlTop.Size = new System.Drawing.Size(970, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 646);
            this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(970, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 646);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(970, 0);
            this.barDockControlRight.Manager = this.barManagerForPopupMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 646);
            // 
            // btnERuleClipEditor
            // 
            this.btnERuleClipEditor.Caption = "Clipping Editor";
            this.btnERuleClipEditor.Id = 27;
            this.btnERuleClipEditor.Name = "btnERuleClipEditor";
            this.btnERuleClipEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnERuleClipEditor_ItemClick);
            // 
            // btnVRuleText
            // 
            this.btnVRuleText.Caption = "Text";
            this.btnVRuleText.Id = 28;
            this.btnVRuleText.Name = "btnVRuleText";
            this.btnVRuleText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVRuleText_ItemClick);
            // 
            // btnVRuleQuickChoice
            // 
            this.btnVRuleQuickChoice.Caption = "Quick choice";
            this.btnVRuleQuickChoice.Id = 29;
            this.btnVRuleQuickChoice.Name = "btnVRuleQuickChoice";
            this.btnVRuleQuickChoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVRuleQuickChoice_ItemClick);
            // 
            // btnERuleClip
            // 
            this.btnERuleClip.Caption = "Clipping";
            this.btnERuleClip.Id = 30;
            this.btnERuleClip.Name = "btnERuleClip";
            this.btnERuleClip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnERuleClip_ItemClick);
            // 
            // btnVRuleNumber
            // 
            this.btnVRuleNumber.Caption = "Number";
            this.btnVRuleNumber.Id = 31;
            this.btnVRuleNumber.Name = "btnVRuleNumber";
            this.btnVRuleNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVRuleNumber_ItemClick);
            // 
            // btnFRuleFormatDate
            // 
            this.btnFRuleFormatDate.Caption = "Date";
            this.btnFRuleFormatDate.Id = 32;
            this.btnFRuleFormatDate.Name = "btnFRuleFormatDate";
            this.btnFRuleFormatDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRuleFormatDate_ItemClick);
            // 
            // btnFRuleFormatTime
            // 
            this.btnFRuleFormatTime.Caption = "Time";
            this.btnFRuleFormatTime.Enabled = false;
            this.btnFRuleFormatTime.Id = 33;
            this.btnFRuleFormatTime.Name = "btnFRuleFormatTime";
            this.btnFRuleFormatTime.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnFRuleFormatNumber
            // 
            this.btnFRuleFormatNumber.Caption = "Number";
            this.btnFRuleFormatNumber.Id = 34;
            this.btnFRuleFormatNumber.Name = "btnFRuleFormatNumber";
            this.btnFRuleFormatNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRuleFormatNumber_ItemClick);
            // 
            // btnFRuleFormatText
            // 
            this.btnFRuleFormatText.Caption = "Text";
            this.btnFRuleFormatText.Id = 35;
            this.btnFRuleFormatText.Name = "btnFRuleFormatText";
            this.btnFRuleFormatText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRuleFormatText_ItemClick);
            // 
            // btnFRuleFormatChangeCase
            // 
            this.btnFRuleFormatChangeCase.Caption = "Change case";
            this.btnFRuleFormatChangeCase.Id = 36;
            this.btnFRuleFormatChangeCase.Name = "btnFRuleFormatChangeCase";
            this.btnFRuleFormatChangeCase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRuleFormatChangeCase_ItemClick);
            // 
            // btnVRuleDate
            // 
            this.btnVRuleDate.Caption = "Date";
            this.btnVRuleDate.Id = 37;
            this.btnVRuleDate.Name = "btnVRuleDate";
            this.btnVRuleDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVRuleDate_ItemClick);
            // 
            // btnERuleImageEditor
            // 
            this.btnERuleImageEditor.Caption = "Image Editor";
            this.btnERuleImageEditor.Id = 38;
            this.btnERuleImageEditor.Name = "btnERuleImageEditor";
            this.btnERuleImageEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnERuleImageEditor_ItemClick);
            // 
            // btnVRuleDatabase
            // 
            this.btnVRuleDatabase.Caption = "Database Lookup";
            this.btnVRuleDatabase.Id = 40;
            this.btnVRuleDatabase.Name = "btnVRuleDatabase";
            this.btnVRuleDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVRuleDatabase_ItemClick);
            // 
            // mnuFRuleEdit
            // 
            this.mnuFRuleEdit.Caption = "Edit";
            this.mnuFRuleEdit.Id = 41;
            this.mnuFRuleEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRuleFormatKeepCharacters),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRuleFormatRemoveCharacters),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRuleFormatRemoveText),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRuleFormatReplaceText),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRuleFormatSetFieldValue, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFRuleCalculation)});
            this.mnuFRuleEdit.Name = "mnuFRuleEdit";
            // 
            // btnFRuleFormatKeepCharacters
            // 
            this.btnFRuleFormatKeepCharacters.Caption = "Keep characters";
            this.btnFRuleFormatKeepCharacters.Id = 43;
            this.btnFRuleFormatKeepCharacters.Name = "btnFRuleFormatKeepCharacters";
            this.btnFRuleFormatKeepCharacters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRuleFormatKeepCharacters_ItemClick);
            // 
            // btnFRuleFormatRemoveCharacters
            // 
            this.btnFRuleFormatRemoveCharacters.Caption = "Remove characters";
            this.btnFRuleFormatRemoveCharacters.Id = 44;
            this.btnFRuleFormatRemoveCharacters.Name = "btnFRuleFormatRemoveCharacters";
            this.btnFRuleFormatRemoveCharacters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRuleFormatRemoveCharacters_ItemClick);
            // 
            // btnFRuleFormatRemoveText
            // 
            this.btnFRuleFormatRemoveText.Caption = "Remove text";
            this.btnFRuleFormatRemoveText.Id = 45;
            this.btnFRuleFormatRemoveText.Name = "btnFRuleFormatRemoveText";
            this.btnFRuleFormatRemoveText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRuleFormatRemoveText_ItemClick);
            // 
            // btnFRuleFormatReplaceText
            // 
            this.btnFRuleFormatReplaceText.Caption = "Replace text";
            this.btnFRuleFormatReplaceText.Id = 46;
            this.btnFRuleFormatReplaceText.Name = "btnFRuleFormatReplaceText";
            this.btnFRuleFormatReplaceText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRuleFormatReplaceText_ItemClick);
            // 
            // btnFRuleFormatSetFieldValue
            // 
            this.btnFRuleFormatSetFieldValue.Caption = "Set field value";
            this.btnFRuleFormatSetFieldValue.Id = 47;
            this.btnFRuleFormatSetFieldValue.Name = "btnFRuleFormatSetFieldValue";
            this.btnFRuleFormatSetFieldValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRuleFormatSetFieldValue_ItemClick);
            // 
            // mnuFRuleCalculation
            // 
            this.mnuFRuleCalculation.Caption = "Calculate";
            this.mnuFRuleCalculation.Id = 51;
            this.mnuFRuleCalculation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRuleEditCalcDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRuleEditCalcNumber)});
            this.mnuFRuleCalculation.Name = "mnuFRuleCalculation";
            // 
            // btnFRuleEditCalcDate
            // 
            this.btnFRuleEditCalcDate.Caption = "Date";
            this.btnFRuleEditCalcDate.Id = 52;
            this.btnFRuleEditCalcDate.Name = "btnFRuleEditCalcDate";
            this.btnFRuleEditCalcDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRuleEditCalcDate_ItemClick);
            // 
            // btnFRuleEditCalcNumber
            // 
            this.btnFRuleEditCalcNumber.Caption = "Number";
            this.btnFRuleEditCalcNumber.Id = 58;
            this.btnFRuleEditCalcNumber.Name = "btnFRuleEditCalcNumber";
            this.btnFRuleEditCalcNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRuleEditCalcNumber_ItemClick);
            // 
            // mnuFRuleFormat
            // 
            this.mnuFRuleFormat.Caption = "Format";
            this.mnuFRuleFormat.Id = 42;
            this.mnuFRuleFormat.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRuleFormatChangeCase),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRuleFormatDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRuleFormatNumber),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRuleFormatText),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRuleFormatTime)});
            this.mnuFRuleFormat.Name = "mnuFRuleFormat";
            // 
            // btnCRightTest
            // 
            this.btnCRightTest.Caption = "Test up to this rule";
            this.btnCRightTest.Id = 48;
            this.btnCRightTest.Name = "btnCRightTest";
            // 
            // mnuCopy
            // 
            this.mnuCopy.Caption = "Copy";
            this.mnuCopy.Id = 53;
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCopy_ItemClick);
            // 
            // mnuPaste
            // 
            this.mnuPaste.Caption = "Paste";
            this.mnuPaste.Id = 54;
            this.mnuPaste.Name = "mnuPaste";
            this.mnuPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPaste_ItemClick);
            // 
            // btnVRuleMultiLine
            // 
            this.btnVRuleMultiLine.Caption = "Multi-line text";
            this.btnVRuleMultiLine.Id = 55;
            this.btnVRuleMultiLine.Name = "btnVRuleMultiLine";
            this.btnVRuleMultiLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVRuleMultiLine_ItemClick);
            // 
            // btnERuleAddFile
            // 
            this.btnERuleAddFile.Caption = "Add File";
            this.btnERuleAddFile.Id = 56;
            this.btnERuleAddFile.Name = "btnERuleAddFile";
            this.btnERuleAddFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnERuleAddFile_ItemClick);
            // 
            // btnERuleAddFolder
            // 
            this.btnERuleAddFolder.Caption = "Add Folder";
            this.btnERuleAddFolder.Id = 57;
            this.btnERuleAddFolder.Name = "btnERuleAddFolder";
            this.btnERuleAddFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnERuleAddFolder_ItemClick);
            // 
            // mnuFRuleMessage
            // 
            this.mnuFRuleMessage.Caption = "Message";
            this.mnuFRuleMessage.Id = 59;
            this.mnuFRuleMessage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFRuleFormatShowProgress)});
            this.mnuFRuleMessage.Name = "mnuFRuleMessage";
            // 
            // btnFRuleFormatShowProgress
            // 
            this.btnFRuleFormatShowProgress.Caption = "Show progress";
            this.btnFRuleFormatShowProgress.Id = 60;
            this.btnFRuleFormatShowProgress.Name = "btnFRuleFormatShowProgress";
            this.btnFRuleFormatShowProgress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRuleFormatShowProgress_ItemClick);
            // 
            // timerTest
            // 
            this.timerTest.Interval = 500;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(659, 611);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(90, 23);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "&Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Name";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.MinWidth = 95;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowFocus = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 2;
            this.treeListColumn1.Width = 100;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Settings";
            this.treeListColumn2.FieldName = "Settings";
            this.treeListColumn2.MinWidth = 135;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.OptionsColumn.AllowFocus = false;
            this.treeListColumn2.OptionsColumn.AllowMove = false;
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.OptionsColumn.AllowSort = false;
            this.treeListColumn2.OptionsColumn.ReadOnly = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 3;
            this.treeListColumn2.Width = 150;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.ColumnEdit = this.repositoryItemCheckEdit1;
            this.treeListColumn3.FieldName = "Enabled";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowMove = false;
            this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn3.OptionsColumn.AllowSize = false;
            this.treeListColumn3.OptionsColumn.AllowSort = false;
            this.treeListColumn3.OptionsColumn.FixedWidth = true;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 1;
            this.treeListColumn3.Width = 20;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowEdit = false;
            this.treeListColumn4.OptionsColumn.AllowFocus = false;
            this.treeListColumn4.OptionsColumn.AllowMove = false;
            this.treeListColumn4.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn4.OptionsColumn.AllowSize = false;
            this.treeListColumn4.OptionsColumn.AllowSort = false;
            this.treeListColumn4.OptionsColumn.FixedWidth = true;
            this.treeListColumn4.OptionsColumn.ReadOnly = true;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 0;
            this.treeListColumn4.Width = 20;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowEdit = false;
            this.treeListColumn5.OptionsColumn.AllowFocus = false;
            this.treeListColumn5.OptionsColumn.AllowMove = false;
            this.treeListColumn5.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn5.OptionsColumn.AllowSize = false;
            this.treeListColumn5.OptionsColumn.AllowSort = false;
            this.treeListColumn5.OptionsColumn.FixedWidth = true;
            this.treeListColumn5.OptionsColumn.ReadOnly = true;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 4;
            this.treeListColumn5.Width = 20;
            // 
            // popupMenuEAdd
            // 
            this.popupMenuEAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnERuleAddFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnERuleAddFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnERuleClip),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnERuleClipEditor),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnERuleImageEditor)});
            this.popupMenuEAdd.Manager = this.barManagerForPopupMenu;
            this.popupMenuEAdd.Name = "popupMenuEAdd";
            // 
            // popupMenuVAdd
            // 
            this.popupMenuVAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVRuleDatabase),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVRuleDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVRuleMultiLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVRuleNumber),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVRuleQuickChoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVRuleText)});
            this.popupMenuVAdd.Manager = this.barManagerForPopupMenu;
            this.popupMenuVAdd.Name = "popupMenuVAdd";
            // 
            // popupMenuFAdd
            // 
            this.popupMenuFAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFRuleEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFRuleMessage),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFRuleFormat)});
            this.popupMenuFAdd.Manager = this.barManagerForPopupMenu;
            this.popupMenuFAdd.Name = "popupMenuFAdd";
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSettings.Location = new System.Drawing.Point(6, 611);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(75, 23);
            this.btnSettings.TabIndex = 1;
            this.btnSettings.Text = "Settings...";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // popupMenuSettings
            // 
            this.popupMenuSettings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPaste)});
            this.popupMenuSettings.Manager = this.barManagerForPopupMenu;
            this.popupMenuSettings.Name = "popupMenuSettings";
            this.popupMenuSettings.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuSettings_BeforePopup);
            // 
            // SetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(970, 646);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SetupDialog.IconOptions.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "SetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MetaTool - {0} - Setup{1} - Job: {2} - Batch: {3}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupDialog_FormClosing);
            this.Load += new System.EventHandler(this.SetupDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SetupDialog_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SetupDialog_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.lstValidDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.tabExtract.ResumeLayout(false);
            this.tabSeparate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelDeletePage)).EndInit();
            this.panelDeletePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstSDeletePageFieldCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSDeletePageField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSSeparateDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSeparate)).EndInit();
            this.panelSeparate.ResumeLayout(false);
            this.panelSeparate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstSSeparateMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSeparator)).EndInit();
            this.panelSeparator.ResumeLayout(false);
            this.panelSeparator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstSSeparationPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSSeparateField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSKeepExpressDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSDeleteSeparator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSDeleteSeparator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSProcessDocument.Properties)).EndInit();
            this.tabEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstERules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkERuleEnabled)).EndInit();
            this.tabValidate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVRules)).EndInit();
            this.grpVRules.ResumeLayout(false);
            this.grpVRules.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowErrorMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexPanelWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesIndex32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesIndex16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipVInvalidError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstVInvalidErrorField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstVRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVRuleEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVRuleRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVRuleReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVRuleAlwaysCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radVExportInvalidBatches.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFRules)).EndInit();
            this.grpFRules.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstFRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFRuleEnabled)).EndInit();
            this.tabMerge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelDMergeDocuments)).EndInit();
            this.panelDMergeDocuments.ResumeLayout(false);
            this.panelDMergeDocuments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstDMergeField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDMergeDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDMergeDocuments.Properties)).EndInit();
            this.tabExport.ResumeLayout(false);
            this.tabExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipLineSeparator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLineSeparator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAllDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelExportInvalid)).EndInit();
            this.panelExportInvalid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstInvalidDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvalidDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipRetry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRetry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuVAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSettings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
