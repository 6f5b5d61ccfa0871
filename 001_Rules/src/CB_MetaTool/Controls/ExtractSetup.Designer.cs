namespace CB_MetaTool.Controls
{
  partial class ExtractSetup
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtractSetup));
      DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
      this.splitHorizontal = new DevExpress.XtraEditors.SplitContainerControl();
      this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
      this.btnCRuleTestToSelected = new DevExpress.XtraEditors.SimpleButton();
      this.grpTest = new DevExpress.XtraEditors.GroupControl();
      this.btnCTest = new DevExpress.XtraEditors.SimpleButton();
      this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
      this.chkCAutoTest = new DevExpress.XtraEditors.CheckEdit();
      this.btnCRuleAdd = new DevExpress.XtraEditors.SimpleButton();
      this.grpPage = new DevExpress.XtraEditors.GroupControl();
      this.btnGoToPage = new DevExpress.XtraEditors.SimpleButton();
      this.lblPageNumber = new DevExpress.XtraEditors.LabelControl();
      this.txtPageCount = new DevExpress.XtraEditors.LabelControl();
      this.txtPageNumber = new DevExpress.XtraEditors.LabelControl();
      this.btnLastPage = new DevExpress.XtraEditors.SimpleButton();
      this.btnNextPage = new DevExpress.XtraEditors.SimpleButton();
      this.btnPreviousPage = new DevExpress.XtraEditors.SimpleButton();
      this.btnFirstPage = new DevExpress.XtraEditors.SimpleButton();
      this.splitVertical = new DevExpress.XtraEditors.SplitContainerControl();
      this.imgPage = new DrawSelection();
      this.lstCRules = new DevExpress.XtraTreeList.TreeList();
      this.colCNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colCEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.chkCRuleEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.colCDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colCRule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colCSettings = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.grpBatchPage = new DevExpress.XtraEditors.GroupControl();
      this.btnGoToBatchPage = new DevExpress.XtraEditors.SimpleButton();
      this.lblBatchPageNumber = new DevExpress.XtraEditors.LabelControl();
      this.txtBatchPageCount = new DevExpress.XtraEditors.LabelControl();
      this.txtBatchPageNumber = new DevExpress.XtraEditors.LabelControl();
      this.btnLastBatchPage = new DevExpress.XtraEditors.SimpleButton();
      this.btnNextBatchPage = new DevExpress.XtraEditors.SimpleButton();
      this.btnPreviousBatchPage = new DevExpress.XtraEditors.SimpleButton();
      this.btnFirstBatchPage = new DevExpress.XtraEditors.SimpleButton();
      this.btnCRuleDuplicate = new DevExpress.XtraEditors.SimpleButton();
      this.btnCRuleDelete = new DevExpress.XtraEditors.SimpleButton();
      this.grpDocument = new DevExpress.XtraEditors.GroupControl();
      this.btnGoToDocument = new DevExpress.XtraEditors.SimpleButton();
      this.lblDocumentNumber = new DevExpress.XtraEditors.LabelControl();
      this.txtDocumentCount = new DevExpress.XtraEditors.LabelControl();
      this.btnLastDocument = new DevExpress.XtraEditors.SimpleButton();
      this.txtDocumentNumber = new DevExpress.XtraEditors.LabelControl();
      this.btnNextDocument = new DevExpress.XtraEditors.SimpleButton();
      this.btnPreviousDocument = new DevExpress.XtraEditors.SimpleButton();
      this.btnFirstDocument = new DevExpress.XtraEditors.SimpleButton();
      this.btnCRuleMoveDown = new DevExpress.XtraEditors.SimpleButton();
      this.btnCRuleMoveUp = new DevExpress.XtraEditors.SimpleButton();
      this.btnCRuleEdit = new DevExpress.XtraEditors.SimpleButton();
      this.grpResult = new DevExpress.XtraEditors.GroupControl();
      this.lstIndexValues = new DevExpress.XtraTreeList.TreeList();
      this.colIndexName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colOriginalValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colProcessedValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.txtIndexValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.btnIndexValue = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.panelNavigateSeparator = new DevExpress.XtraEditors.PanelControl();
      this.btnFirstSeparator = new DevExpress.XtraEditors.SimpleButton();
      this.txtNotSeparator = new DevExpress.XtraEditors.LabelControl();
      this.btnLastSeparator = new DevExpress.XtraEditors.SimpleButton();
      this.btnPreviousSeparator = new DevExpress.XtraEditors.SimpleButton();
      this.txtSeparator = new DevExpress.XtraEditors.LabelControl();
      this.btnNextSeparator = new DevExpress.XtraEditors.SimpleButton();
      this.lstLineSeparator = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lblLineSeparator = new DevExpress.XtraEditors.LabelControl();
      this.tipLineSeparator = new DevExpress.XtraEditors.PictureEdit();
      this.timerTest = new System.Windows.Forms.Timer(this.components);
      this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.popupMenuCAdd = new DevExpress.XtraBars.PopupMenu(this.components);
      this.popupMenuCRight = new DevExpress.XtraBars.PopupMenu(this.components);
      this.panelLineSeparator = new DevExpress.XtraEditors.PanelControl();
      ((System.ComponentModel.ISupportInitialize)(this.splitHorizontal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitHorizontal.Panel1)).BeginInit();
      this.splitHorizontal.Panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitHorizontal.Panel2)).BeginInit();
      this.splitHorizontal.Panel2.SuspendLayout();
      this.splitHorizontal.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpTest)).BeginInit();
      this.grpTest.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkCAutoTest.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpPage)).BeginInit();
      this.grpPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitVertical)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitVertical.Panel1)).BeginInit();
      this.splitVertical.Panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitVertical.Panel2)).BeginInit();
      this.splitVertical.Panel2.SuspendLayout();
      this.splitVertical.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lstCRules)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCRuleEnabled)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpBatchPage)).BeginInit();
      this.grpBatchPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).BeginInit();
      this.grpDocument.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpResult)).BeginInit();
      this.grpResult.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lstIndexValues)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtIndexValue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnIndexValue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelNavigateSeparator)).BeginInit();
      this.panelNavigateSeparator.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lstLineSeparator.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipLineSeparator.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuCAdd)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuCRight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelLineSeparator)).BeginInit();
      this.panelLineSeparator.SuspendLayout();
      this.SuspendLayout();
      // 
      // splitHorizontal
      // 
      this.splitHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.splitHorizontal.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
      this.splitHorizontal.Location = new System.Drawing.Point(2, 3);
      this.splitHorizontal.Name = "splitHorizontal";
      this.splitHorizontal.Panel1.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.splitHorizontal.Panel1.Appearance.Options.UseBackColor = true;
      this.splitHorizontal.Panel1.Controls.Add(this.btnHelp);
      this.splitHorizontal.Panel1.Controls.Add(this.btnCRuleTestToSelected);
      this.splitHorizontal.Panel1.Controls.Add(this.grpTest);
      this.splitHorizontal.Panel1.Controls.Add(this.btnCRuleAdd);
      this.splitHorizontal.Panel1.Controls.Add(this.grpPage);
      this.splitHorizontal.Panel1.Controls.Add(this.splitVertical);
      this.splitHorizontal.Panel1.Controls.Add(this.grpBatchPage);
      this.splitHorizontal.Panel1.Controls.Add(this.btnCRuleDuplicate);
      this.splitHorizontal.Panel1.Controls.Add(this.btnCRuleDelete);
      this.splitHorizontal.Panel1.Controls.Add(this.grpDocument);
      this.splitHorizontal.Panel1.Controls.Add(this.btnCRuleMoveDown);
      this.splitHorizontal.Panel1.Controls.Add(this.btnCRuleMoveUp);
      this.splitHorizontal.Panel1.Controls.Add(this.btnCRuleEdit);
      this.splitHorizontal.Panel1.Text = "Panel1";
      this.splitHorizontal.Panel2.Controls.Add(this.grpResult);
      this.splitHorizontal.Panel2.Text = "Panel2";
      this.splitHorizontal.Size = new System.Drawing.Size(951, 410);
      this.splitHorizontal.SplitterPosition = 647;
      this.splitHorizontal.TabIndex = 0;
      this.splitHorizontal.Text = "splitContainerControl2";
      // 
      // btnHelp
      // 
      this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHelp.Enabled = false;
      this.btnHelp.Location = new System.Drawing.Point(565, 338);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(80, 23);
      this.btnHelp.TabIndex = 11;
      this.btnHelp.Text = "Help";
      this.btnHelp.Visible = false;
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // btnCRuleTestToSelected
      // 
      this.btnCRuleTestToSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCRuleTestToSelected.Appearance.Options.UseTextOptions = true;
      this.btnCRuleTestToSelected.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnCRuleTestToSelected.Enabled = false;
      this.btnCRuleTestToSelected.Location = new System.Drawing.Point(565, 188);
      this.btnCRuleTestToSelected.Name = "btnCRuleTestToSelected";
      this.btnCRuleTestToSelected.Size = new System.Drawing.Size(80, 46);
      this.btnCRuleTestToSelected.TabIndex = 8;
      this.btnCRuleTestToSelected.Text = "Test up to selected rule";
      this.btnCRuleTestToSelected.Click += new System.EventHandler(this.btnCRuleTestToSelected_Click);
      // 
      // grpTest
      // 
      this.grpTest.Controls.Add(this.btnCTest);
      this.grpTest.Controls.Add(this.chkCAutoTest);
      this.grpTest.Location = new System.Drawing.Point(514, 0);
      this.grpTest.Name = "grpTest";
      this.grpTest.Size = new System.Drawing.Size(129, 76);
      this.grpTest.TabIndex = 3;
      this.grpTest.Text = "Test";
      // 
      // btnCTest
      // 
      this.btnCTest.AllowFocus = false;
      this.btnCTest.Appearance.Options.UseTextOptions = true;
      this.btnCTest.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnCTest.ImageOptions.Image = global::VellaRel._3.Properties.Resources.test_32;
      this.btnCTest.Location = new System.Drawing.Point(5, 25);
      this.btnCTest.Name = "btnCTest";
      this.btnCTest.Size = new System.Drawing.Size(45, 46);
      toolTipItem1.Text = "Test rules (F5)";
      superToolTip1.Items.Add(toolTipItem1);
      this.btnCTest.SuperTip = superToolTip1;
      this.btnCTest.TabIndex = 0;
      this.btnCTest.ToolTipController = this.toolTipController;
      this.btnCTest.Click += new System.EventHandler(this.btnCTest_Click);
      // 
      // toolTipController
      // 
      this.toolTipController.AutoPopDelay = 20000;
      // 
      // chkCAutoTest
      // 
      this.chkCAutoTest.Location = new System.Drawing.Point(56, 38);
      this.chkCAutoTest.Name = "chkCAutoTest";
      this.chkCAutoTest.Properties.Caption = "Auto te&st";
      this.chkCAutoTest.Size = new System.Drawing.Size(73, 19);
      this.chkCAutoTest.TabIndex = 1;
      this.chkCAutoTest.CheckedChanged += new System.EventHandler(this.chkCAutoTest_CheckedChanged);
      // 
      // btnCRuleAdd
      // 
      this.btnCRuleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCRuleAdd.Location = new System.Drawing.Point(565, 81);
      this.btnCRuleAdd.Name = "btnCRuleAdd";
      this.btnCRuleAdd.Size = new System.Drawing.Size(80, 23);
      this.btnCRuleAdd.TabIndex = 5;
      this.btnCRuleAdd.Text = "&Add...";
      this.btnCRuleAdd.Click += new System.EventHandler(this.btnCRuleAdd_Click);
      // 
      // grpPage
      // 
      this.grpPage.Controls.Add(this.btnGoToPage);
      this.grpPage.Controls.Add(this.lblPageNumber);
      this.grpPage.Controls.Add(this.txtPageCount);
      this.grpPage.Controls.Add(this.txtPageNumber);
      this.grpPage.Controls.Add(this.btnLastPage);
      this.grpPage.Controls.Add(this.btnNextPage);
      this.grpPage.Controls.Add(this.btnPreviousPage);
      this.grpPage.Controls.Add(this.btnFirstPage);
      this.grpPage.Location = new System.Drawing.Point(257, 0);
      this.grpPage.Name = "grpPage";
      this.grpPage.Size = new System.Drawing.Size(251, 76);
      this.grpPage.TabIndex = 2;
      this.grpPage.Text = "Page";
      // 
      // btnGoToPage
      // 
      this.btnGoToPage.AllowFocus = false;
      this.btnGoToPage.Appearance.Options.UseTextOptions = true;
      this.btnGoToPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnGoToPage.Enabled = false;
      this.btnGoToPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.goto_32;
      this.btnGoToPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnGoToPage.Location = new System.Drawing.Point(201, 25);
      this.btnGoToPage.Name = "btnGoToPage";
      this.btnGoToPage.Size = new System.Drawing.Size(45, 46);
      toolTipItem2.Text = "Go To";
      superToolTip2.Items.Add(toolTipItem2);
      this.btnGoToPage.SuperTip = superToolTip2;
      this.btnGoToPage.TabIndex = 7;
      this.btnGoToPage.Click += new System.EventHandler(this.btnGoToPage_Click);
      // 
      // lblPageNumber
      // 
      this.lblPageNumber.Appearance.ForeColor = System.Drawing.Color.White;
      this.lblPageNumber.Appearance.Options.UseForeColor = true;
      this.lblPageNumber.Location = new System.Drawing.Point(109, 3);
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
      this.txtPageCount.Location = new System.Drawing.Point(118, 4);
      this.txtPageCount.Name = "txtPageCount";
      this.txtPageCount.Size = new System.Drawing.Size(35, 13);
      this.txtPageCount.TabIndex = 2;
      // 
      // txtPageNumber
      // 
      this.txtPageNumber.Appearance.ForeColor = System.Drawing.Color.White;
      this.txtPageNumber.Appearance.Options.UseForeColor = true;
      this.txtPageNumber.Appearance.Options.UseTextOptions = true;
      this.txtPageNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txtPageNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.txtPageNumber.Location = new System.Drawing.Point(69, 4);
      this.txtPageNumber.Name = "txtPageNumber";
      this.txtPageNumber.Size = new System.Drawing.Size(35, 13);
      this.txtPageNumber.TabIndex = 0;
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
      this.btnLastPage.Size = new System.Drawing.Size(45, 46);
      toolTipItem3.Text = "Last";
      superToolTip3.Items.Add(toolTipItem3);
      this.btnLastPage.SuperTip = superToolTip3;
      this.btnLastPage.TabIndex = 6;
      this.btnLastPage.ToolTipController = this.toolTipController;
      this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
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
      this.btnNextPage.Size = new System.Drawing.Size(45, 46);
      toolTipItem4.Text = "Next";
      superToolTip4.Items.Add(toolTipItem4);
      this.btnNextPage.SuperTip = superToolTip4;
      this.btnNextPage.TabIndex = 5;
      this.btnNextPage.ToolTipController = this.toolTipController;
      this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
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
      this.btnPreviousPage.Size = new System.Drawing.Size(45, 46);
      toolTipItem5.Text = "Previous";
      superToolTip5.Items.Add(toolTipItem5);
      this.btnPreviousPage.SuperTip = superToolTip5;
      this.btnPreviousPage.TabIndex = 4;
      this.btnPreviousPage.ToolTipController = this.toolTipController;
      this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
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
      this.btnFirstPage.Size = new System.Drawing.Size(45, 46);
      toolTipItem6.Text = "First";
      superToolTip6.Items.Add(toolTipItem6);
      this.btnFirstPage.SuperTip = superToolTip6;
      this.btnFirstPage.TabIndex = 3;
      this.btnFirstPage.ToolTipController = this.toolTipController;
      this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
      // 
      // splitVertical
      // 
      this.splitVertical.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.splitVertical.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
      this.splitVertical.Location = new System.Drawing.Point(0, 82);
      this.splitVertical.Name = "splitVertical";
      this.splitVertical.Panel1.Controls.Add(this.imgPage);
      this.splitVertical.Panel1.MinSize = 150;
      this.splitVertical.Panel1.Text = "Page";
      this.splitVertical.Panel2.Controls.Add(this.lstCRules);
      this.splitVertical.Panel2.MinSize = 150;
      this.splitVertical.Panel2.Text = "Rules";
      this.splitVertical.Size = new System.Drawing.Size(561, 325);
      this.splitVertical.SplitterPosition = 277;
      this.splitVertical.TabIndex = 4;
      this.splitVertical.Text = "splitContainerControl1";
      // 
      // imgPage
      // 
      this.imgPage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.imgPage.Location = new System.Drawing.Point(0, 0);
      this.imgPage.Name = "imgPage";
      this.imgPage.Size = new System.Drawing.Size(277, 325);
      this.imgPage.TabIndex = 0;
      // 
      // lstCRules
      // 
      this.lstCRules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.lstCRules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCNumber,
            this.colCEnabled,
            this.colCDescription,
            this.colCRule,
            this.colCSettings});
      this.lstCRules.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstCRules.Location = new System.Drawing.Point(0, 0);
      this.lstCRules.Name = "lstCRules";
      this.lstCRules.BeginUnboundLoad();
      this.lstCRules.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, -1);
      this.lstCRules.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
      this.lstCRules.EndUnboundLoad();
      this.lstCRules.OptionsFind.AllowIncrementalSearch = true;
      this.lstCRules.OptionsMenu.EnableColumnMenu = false;
      this.lstCRules.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.lstCRules.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
      this.lstCRules.OptionsView.ShowIndicator = false;
      this.lstCRules.OptionsView.ShowRoot = false;
      this.lstCRules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCRuleEnabled});
      this.lstCRules.Size = new System.Drawing.Size(272, 325);
      this.lstCRules.TabIndex = 0;
      this.lstCRules.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstCRules_FocusedNodeChanged);
      this.lstCRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstCRules_MouseDoubleClick);
      this.lstCRules.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstCRules_MouseUp);
      // 
      // colCNumber
      // 
      this.colCNumber.AppearanceCell.Options.UseTextOptions = true;
      this.colCNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colCNumber.Name = "colCNumber";
      this.colCNumber.OptionsColumn.AllowEdit = false;
      this.colCNumber.OptionsColumn.AllowFocus = false;
      this.colCNumber.OptionsColumn.AllowMove = false;
      this.colCNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.colCNumber.OptionsColumn.AllowSize = false;
      this.colCNumber.OptionsColumn.AllowSort = false;
      this.colCNumber.OptionsColumn.FixedWidth = true;
      this.colCNumber.OptionsColumn.ReadOnly = true;
      this.colCNumber.Visible = true;
      this.colCNumber.VisibleIndex = 0;
      this.colCNumber.Width = 25;
      // 
      // colCEnabled
      // 
      this.colCEnabled.AppearanceHeader.Options.UseTextOptions = true;
      this.colCEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colCEnabled.Caption = "Enabled";
      this.colCEnabled.ColumnEdit = this.chkCRuleEnabled;
      this.colCEnabled.FieldName = "Enabled";
      this.colCEnabled.Name = "colCEnabled";
      this.colCEnabled.OptionsColumn.AllowMove = false;
      this.colCEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.colCEnabled.OptionsColumn.AllowSort = false;
      this.colCEnabled.OptionsColumn.FixedWidth = true;
      this.colCEnabled.Visible = true;
      this.colCEnabled.VisibleIndex = 1;
      this.colCEnabled.Width = 20;
      // 
      // chkCRuleEnabled
      // 
      this.chkCRuleEnabled.AutoHeight = false;
      this.chkCRuleEnabled.Name = "chkCRuleEnabled";
      this.chkCRuleEnabled.CheckedChanged += new System.EventHandler(this.chkCRuleEnabled_CheckedChanged);
      // 
      // colCDescription
      // 
      this.colCDescription.Name = "colCDescription";
      this.colCDescription.OptionsColumn.AllowEdit = false;
      this.colCDescription.OptionsColumn.AllowFocus = false;
      this.colCDescription.OptionsColumn.AllowMove = false;
      this.colCDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.colCDescription.OptionsColumn.AllowSort = false;
      this.colCDescription.OptionsColumn.FixedWidth = true;
      this.colCDescription.OptionsColumn.ReadOnly = true;
      this.colCDescription.Visible = true;
      this.colCDescription.VisibleIndex = 2;
      this.colCDescription.Width = 20;
      // 
      // colCRule
      // 
      this.colCRule.Caption = "Rule";
      this.colCRule.FieldName = "Rule";
      this.colCRule.MinWidth = 95;
      this.colCRule.Name = "colCRule";
      this.colCRule.OptionsColumn.AllowEdit = false;
      this.colCRule.OptionsColumn.AllowFocus = false;
      this.colCRule.OptionsColumn.AllowMove = false;
      this.colCRule.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.colCRule.OptionsColumn.AllowSort = false;
      this.colCRule.OptionsColumn.ReadOnly = true;
      this.colCRule.Visible = true;
      this.colCRule.VisibleIndex = 3;
      this.colCRule.Width = 100;
      // 
      // colCSettings
      // 
      this.colCSettings.Caption = "Settings";
      this.colCSettings.FieldName = "Settings";
      this.colCSettings.MinWidth = 135;
      this.colCSettings.Name = "colCSettings";
      this.colCSettings.OptionsColumn.AllowEdit = false;
      this.colCSettings.OptionsColumn.AllowFocus = false;
      this.colCSettings.OptionsColumn.AllowMove = false;
      this.colCSettings.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.colCSettings.OptionsColumn.AllowSort = false;
      this.colCSettings.OptionsColumn.ReadOnly = true;
      this.colCSettings.Visible = true;
      this.colCSettings.VisibleIndex = 4;
      this.colCSettings.Width = 150;
      // 
      // grpBatchPage
      // 
      this.grpBatchPage.Controls.Add(this.btnGoToBatchPage);
      this.grpBatchPage.Controls.Add(this.lblBatchPageNumber);
      this.grpBatchPage.Controls.Add(this.txtBatchPageCount);
      this.grpBatchPage.Controls.Add(this.txtBatchPageNumber);
      this.grpBatchPage.Controls.Add(this.btnLastBatchPage);
      this.grpBatchPage.Controls.Add(this.btnNextBatchPage);
      this.grpBatchPage.Controls.Add(this.btnPreviousBatchPage);
      this.grpBatchPage.Controls.Add(this.btnFirstBatchPage);
      this.grpBatchPage.Enabled = false;
      this.grpBatchPage.Location = new System.Drawing.Point(59, 30);
      this.grpBatchPage.Name = "grpBatchPage";
      this.grpBatchPage.Size = new System.Drawing.Size(251, 76);
      this.grpBatchPage.TabIndex = 0;
      this.grpBatchPage.Text = "Batch Page";
      this.grpBatchPage.Visible = false;
      // 
      // btnGoToBatchPage
      // 
      this.btnGoToBatchPage.AllowFocus = false;
      this.btnGoToBatchPage.Appearance.Options.UseTextOptions = true;
      this.btnGoToBatchPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnGoToBatchPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.goto_32;
      this.btnGoToBatchPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnGoToBatchPage.Location = new System.Drawing.Point(201, 25);
      this.btnGoToBatchPage.Name = "btnGoToBatchPage";
      this.btnGoToBatchPage.Size = new System.Drawing.Size(45, 46);
      toolTipItem7.Text = "Go To";
      superToolTip7.Items.Add(toolTipItem7);
      this.btnGoToBatchPage.SuperTip = superToolTip7;
      this.btnGoToBatchPage.TabIndex = 7;
      this.btnGoToBatchPage.ToolTipController = this.toolTipController;
      this.btnGoToBatchPage.Click += new System.EventHandler(this.btnGoToBatchPage_Click);
      // 
      // lblBatchPageNumber
      // 
      this.lblBatchPageNumber.Appearance.ForeColor = System.Drawing.Color.White;
      this.lblBatchPageNumber.Appearance.Options.UseForeColor = true;
      this.lblBatchPageNumber.Location = new System.Drawing.Point(109, 3);
      this.lblBatchPageNumber.Name = "lblBatchPageNumber";
      this.lblBatchPageNumber.Size = new System.Drawing.Size(4, 13);
      this.lblBatchPageNumber.TabIndex = 1;
      this.lblBatchPageNumber.Text = "/";
      // 
      // txtBatchPageCount
      // 
      this.txtBatchPageCount.Appearance.ForeColor = System.Drawing.Color.White;
      this.txtBatchPageCount.Appearance.Options.UseForeColor = true;
      this.txtBatchPageCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.txtBatchPageCount.Location = new System.Drawing.Point(118, 4);
      this.txtBatchPageCount.Name = "txtBatchPageCount";
      this.txtBatchPageCount.Size = new System.Drawing.Size(35, 13);
      this.txtBatchPageCount.TabIndex = 2;
      // 
      // txtBatchPageNumber
      // 
      this.txtBatchPageNumber.Appearance.ForeColor = System.Drawing.Color.White;
      this.txtBatchPageNumber.Appearance.Options.UseForeColor = true;
      this.txtBatchPageNumber.Appearance.Options.UseTextOptions = true;
      this.txtBatchPageNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txtBatchPageNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.txtBatchPageNumber.Location = new System.Drawing.Point(69, 4);
      this.txtBatchPageNumber.Name = "txtBatchPageNumber";
      this.txtBatchPageNumber.Size = new System.Drawing.Size(35, 13);
      this.txtBatchPageNumber.TabIndex = 0;
      // 
      // btnLastBatchPage
      // 
      this.btnLastBatchPage.AllowFocus = false;
      this.btnLastBatchPage.Appearance.Options.UseTextOptions = true;
      this.btnLastBatchPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnLastBatchPage.Enabled = false;
      this.btnLastBatchPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_LastPage_32;
      this.btnLastBatchPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnLastBatchPage.Location = new System.Drawing.Point(152, 25);
      this.btnLastBatchPage.Name = "btnLastBatchPage";
      this.btnLastBatchPage.Size = new System.Drawing.Size(45, 46);
      toolTipItem8.Text = "Last";
      superToolTip8.Items.Add(toolTipItem8);
      this.btnLastBatchPage.SuperTip = superToolTip8;
      this.btnLastBatchPage.TabIndex = 6;
      this.btnLastBatchPage.ToolTipController = this.toolTipController;
      this.btnLastBatchPage.Click += new System.EventHandler(this.btnLastBatchPage_Click);
      // 
      // btnNextBatchPage
      // 
      this.btnNextBatchPage.AllowFocus = false;
      this.btnNextBatchPage.Appearance.Options.UseTextOptions = true;
      this.btnNextBatchPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnNextBatchPage.Enabled = false;
      this.btnNextBatchPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_NextPage_32;
      this.btnNextBatchPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnNextBatchPage.Location = new System.Drawing.Point(103, 25);
      this.btnNextBatchPage.Name = "btnNextBatchPage";
      this.btnNextBatchPage.Size = new System.Drawing.Size(45, 46);
      toolTipItem9.Text = "Next";
      superToolTip9.Items.Add(toolTipItem9);
      this.btnNextBatchPage.SuperTip = superToolTip9;
      this.btnNextBatchPage.TabIndex = 5;
      this.btnNextBatchPage.ToolTipController = this.toolTipController;
      this.btnNextBatchPage.Click += new System.EventHandler(this.btnNextBatchPage_Click);
      // 
      // btnPreviousBatchPage
      // 
      this.btnPreviousBatchPage.AllowFocus = false;
      this.btnPreviousBatchPage.Appearance.Options.UseTextOptions = true;
      this.btnPreviousBatchPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnPreviousBatchPage.Enabled = false;
      this.btnPreviousBatchPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_PreviousPage_32;
      this.btnPreviousBatchPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnPreviousBatchPage.Location = new System.Drawing.Point(54, 25);
      this.btnPreviousBatchPage.Name = "btnPreviousBatchPage";
      this.btnPreviousBatchPage.Size = new System.Drawing.Size(45, 46);
      toolTipItem10.Text = "Previous";
      superToolTip10.Items.Add(toolTipItem10);
      this.btnPreviousBatchPage.SuperTip = superToolTip10;
      this.btnPreviousBatchPage.TabIndex = 4;
      this.btnPreviousBatchPage.ToolTipController = this.toolTipController;
      this.btnPreviousBatchPage.Click += new System.EventHandler(this.btnPreviousBatchPage_Click);
      // 
      // btnFirstBatchPage
      // 
      this.btnFirstBatchPage.AllowFocus = false;
      this.btnFirstBatchPage.Appearance.Options.UseTextOptions = true;
      this.btnFirstBatchPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnFirstBatchPage.Enabled = false;
      this.btnFirstBatchPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_FirstPage_32;
      this.btnFirstBatchPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnFirstBatchPage.Location = new System.Drawing.Point(5, 25);
      this.btnFirstBatchPage.Name = "btnFirstBatchPage";
      this.btnFirstBatchPage.Size = new System.Drawing.Size(45, 46);
      toolTipItem11.Text = "First";
      superToolTip11.Items.Add(toolTipItem11);
      this.btnFirstBatchPage.SuperTip = superToolTip11;
      this.btnFirstBatchPage.TabIndex = 3;
      this.btnFirstBatchPage.ToolTipController = this.toolTipController;
      this.btnFirstBatchPage.Click += new System.EventHandler(this.btnFirstBatchPage_Click);
      // 
      // btnCRuleDuplicate
      // 
      this.btnCRuleDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCRuleDuplicate.Enabled = false;
      this.btnCRuleDuplicate.Location = new System.Drawing.Point(565, 110);
      this.btnCRuleDuplicate.Name = "btnCRuleDuplicate";
      this.btnCRuleDuplicate.Size = new System.Drawing.Size(80, 23);
      this.btnCRuleDuplicate.TabIndex = 6;
      this.btnCRuleDuplicate.Text = "Dupli&cate";
      this.btnCRuleDuplicate.Click += new System.EventHandler(this.btnCRuleDuplicate_Click);
      // 
      // btnCRuleDelete
      // 
      this.btnCRuleDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCRuleDelete.Enabled = false;
      this.btnCRuleDelete.Location = new System.Drawing.Point(565, 384);
      this.btnCRuleDelete.Name = "btnCRuleDelete";
      this.btnCRuleDelete.Size = new System.Drawing.Size(80, 23);
      this.btnCRuleDelete.TabIndex = 12;
      this.btnCRuleDelete.Text = "&Delete";
      this.btnCRuleDelete.Click += new System.EventHandler(this.btnCRuleDelete_Click);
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
      this.grpDocument.Location = new System.Drawing.Point(0, 0);
      this.grpDocument.Name = "grpDocument";
      this.grpDocument.Size = new System.Drawing.Size(251, 76);
      this.grpDocument.TabIndex = 1;
      this.grpDocument.Text = "Document";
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
      this.btnGoToDocument.Size = new System.Drawing.Size(45, 46);
      toolTipItem12.Text = "Go To";
      superToolTip12.Items.Add(toolTipItem12);
      this.btnGoToDocument.SuperTip = superToolTip12;
      this.btnGoToDocument.TabIndex = 7;
      this.btnGoToDocument.ToolTipController = this.toolTipController;
      this.btnGoToDocument.Click += new System.EventHandler(this.btnGoToDocument_Click);
      // 
      // lblDocumentNumber
      // 
      this.lblDocumentNumber.Appearance.ForeColor = System.Drawing.Color.White;
      this.lblDocumentNumber.Appearance.Options.UseForeColor = true;
      this.lblDocumentNumber.Location = new System.Drawing.Point(109, 3);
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
      this.txtDocumentCount.Location = new System.Drawing.Point(118, 4);
      this.txtDocumentCount.Name = "txtDocumentCount";
      this.txtDocumentCount.Size = new System.Drawing.Size(35, 13);
      this.txtDocumentCount.TabIndex = 2;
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
      this.btnLastDocument.Size = new System.Drawing.Size(45, 46);
      toolTipItem13.Text = "Last";
      superToolTip13.Items.Add(toolTipItem13);
      this.btnLastDocument.SuperTip = superToolTip13;
      this.btnLastDocument.TabIndex = 6;
      this.btnLastDocument.ToolTipController = this.toolTipController;
      this.btnLastDocument.Click += new System.EventHandler(this.btnLastDocument_Click);
      // 
      // txtDocumentNumber
      // 
      this.txtDocumentNumber.Appearance.ForeColor = System.Drawing.Color.White;
      this.txtDocumentNumber.Appearance.Options.UseForeColor = true;
      this.txtDocumentNumber.Appearance.Options.UseTextOptions = true;
      this.txtDocumentNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txtDocumentNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.txtDocumentNumber.Location = new System.Drawing.Point(69, 4);
      this.txtDocumentNumber.Name = "txtDocumentNumber";
      this.txtDocumentNumber.Size = new System.Drawing.Size(35, 13);
      this.txtDocumentNumber.TabIndex = 0;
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
      this.btnNextDocument.Size = new System.Drawing.Size(45, 46);
      toolTipItem14.Text = "Next";
      superToolTip14.Items.Add(toolTipItem14);
      this.btnNextDocument.SuperTip = superToolTip14;
      this.btnNextDocument.TabIndex = 5;
      this.btnNextDocument.ToolTipController = this.toolTipController;
      this.btnNextDocument.Click += new System.EventHandler(this.btnNextDocument_Click);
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
      this.btnPreviousDocument.Size = new System.Drawing.Size(45, 46);
      toolTipItem15.Text = "Previous";
      superToolTip15.Items.Add(toolTipItem15);
      this.btnPreviousDocument.SuperTip = superToolTip15;
      this.btnPreviousDocument.TabIndex = 4;
      this.btnPreviousDocument.ToolTipController = this.toolTipController;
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
      this.btnFirstDocument.Size = new System.Drawing.Size(45, 46);
      toolTipItem16.Text = "First";
      superToolTip16.Items.Add(toolTipItem16);
      this.btnFirstDocument.SuperTip = superToolTip16;
      this.btnFirstDocument.TabIndex = 3;
      this.btnFirstDocument.ToolTipController = this.toolTipController;
      this.btnFirstDocument.Click += new System.EventHandler(this.btnFirstDocument_Click);
      // 
      // btnCRuleMoveDown
      // 
      this.btnCRuleMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCRuleMoveDown.Enabled = false;
      this.btnCRuleMoveDown.Location = new System.Drawing.Point(565, 289);
      this.btnCRuleMoveDown.Name = "btnCRuleMoveDown";
      this.btnCRuleMoveDown.Size = new System.Drawing.Size(80, 23);
      this.btnCRuleMoveDown.TabIndex = 10;
      this.btnCRuleMoveDown.Text = "Move Do&wn";
      this.btnCRuleMoveDown.Click += new System.EventHandler(this.btnCRuleMoveDown_Click);
      // 
      // btnCRuleMoveUp
      // 
      this.btnCRuleMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCRuleMoveUp.Enabled = false;
      this.btnCRuleMoveUp.Location = new System.Drawing.Point(565, 260);
      this.btnCRuleMoveUp.Name = "btnCRuleMoveUp";
      this.btnCRuleMoveUp.Size = new System.Drawing.Size(80, 23);
      this.btnCRuleMoveUp.TabIndex = 9;
      this.btnCRuleMoveUp.Text = "Move &Up";
      this.btnCRuleMoveUp.Click += new System.EventHandler(this.btnCRuleMoveUp_Click);
      // 
      // btnCRuleEdit
      // 
      this.btnCRuleEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCRuleEdit.Enabled = false;
      this.btnCRuleEdit.Location = new System.Drawing.Point(565, 139);
      this.btnCRuleEdit.Name = "btnCRuleEdit";
      this.btnCRuleEdit.Size = new System.Drawing.Size(80, 23);
      this.btnCRuleEdit.TabIndex = 7;
      this.btnCRuleEdit.Text = "&Modify...";
      this.btnCRuleEdit.Click += new System.EventHandler(this.btnCRuleEdit_Click);
      // 
      // grpResult
      // 
      this.grpResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grpResult.Controls.Add(this.lstIndexValues);
      this.grpResult.Controls.Add(this.panelNavigateSeparator);
      this.grpResult.Location = new System.Drawing.Point(3, 0);
      this.grpResult.Name = "grpResult";
      this.grpResult.Size = new System.Drawing.Size(292, 407);
      this.grpResult.TabIndex = 0;
      this.grpResult.Text = "Result";
      // 
      // lstIndexValues
      // 
      this.lstIndexValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lstIndexValues.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colIndexName,
            this.colOriginalValue,
            this.colProcessedValue});
      this.lstIndexValues.Location = new System.Drawing.Point(4, 82);
      this.lstIndexValues.Name = "lstIndexValues";
      this.lstIndexValues.BeginUnboundLoad();
      this.lstIndexValues.AppendNode(new object[] {
            null,
            null,
            null}, -1);
      this.lstIndexValues.EndUnboundLoad();
      this.lstIndexValues.OptionsFind.AllowIncrementalSearch = true;
      this.lstIndexValues.OptionsMenu.EnableColumnMenu = false;
      this.lstIndexValues.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.lstIndexValues.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
      this.lstIndexValues.OptionsView.ShowIndicator = false;
      this.lstIndexValues.OptionsView.ShowRoot = false;
      this.lstIndexValues.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnIndexValue,
            this.txtIndexValue});
      this.lstIndexValues.Size = new System.Drawing.Size(283, 320);
      this.lstIndexValues.TabIndex = 3;
      this.lstIndexValues.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.lstIndexValues_ShowingEditor);
      // 
      // colIndexName
      // 
      this.colIndexName.Caption = "Label";
      this.colIndexName.FieldName = "Label";
      this.colIndexName.MinWidth = 100;
      this.colIndexName.Name = "colIndexName";
      this.colIndexName.OptionsColumn.AllowEdit = false;
      this.colIndexName.OptionsColumn.AllowMove = false;
      this.colIndexName.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.colIndexName.OptionsColumn.AllowSort = false;
      this.colIndexName.OptionsColumn.FixedWidth = true;
      this.colIndexName.OptionsColumn.ReadOnly = true;
      this.colIndexName.Visible = true;
      this.colIndexName.VisibleIndex = 0;
      this.colIndexName.Width = 100;
      // 
      // colOriginalValue
      // 
      this.colOriginalValue.Caption = "Original Value";
      this.colOriginalValue.FieldName = "Original Value";
      this.colOriginalValue.MinWidth = 100;
      this.colOriginalValue.Name = "colOriginalValue";
      this.colOriginalValue.OptionsColumn.AllowEdit = false;
      this.colOriginalValue.OptionsColumn.AllowMove = false;
      this.colOriginalValue.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.colOriginalValue.OptionsColumn.AllowSort = false;
      this.colOriginalValue.OptionsColumn.FixedWidth = true;
      this.colOriginalValue.OptionsColumn.ReadOnly = true;
      this.colOriginalValue.Visible = true;
      this.colOriginalValue.VisibleIndex = 1;
      this.colOriginalValue.Width = 100;
      // 
      // colProcessedValue
      // 
      this.colProcessedValue.Caption = "Processed Value";
      this.colProcessedValue.ColumnEdit = this.txtIndexValue;
      this.colProcessedValue.FieldName = "Processed Value";
      this.colProcessedValue.MinWidth = 120;
      this.colProcessedValue.Name = "colProcessedValue";
      this.colProcessedValue.OptionsColumn.AllowMove = false;
      this.colProcessedValue.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.colProcessedValue.OptionsColumn.AllowSort = false;
      this.colProcessedValue.OptionsColumn.ReadOnly = true;
      this.colProcessedValue.Visible = true;
      this.colProcessedValue.VisibleIndex = 2;
      this.colProcessedValue.Width = 500;
      // 
      // txtIndexValue
      // 
      this.txtIndexValue.AutoHeight = false;
      this.txtIndexValue.Name = "txtIndexValue";
      this.txtIndexValue.ReadOnly = true;
      // 
      // btnIndexValue
      // 
      this.btnIndexValue.AutoHeight = false;
      this.btnIndexValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.btnIndexValue.Name = "btnIndexValue";
      // 
      // panelNavigateSeparator
      // 
      this.panelNavigateSeparator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelNavigateSeparator.Controls.Add(this.btnFirstSeparator);
      this.panelNavigateSeparator.Controls.Add(this.txtNotSeparator);
      this.panelNavigateSeparator.Controls.Add(this.btnLastSeparator);
      this.panelNavigateSeparator.Controls.Add(this.btnPreviousSeparator);
      this.panelNavigateSeparator.Controls.Add(this.txtSeparator);
      this.panelNavigateSeparator.Controls.Add(this.btnNextSeparator);
      this.panelNavigateSeparator.Location = new System.Drawing.Point(4, 24);
      this.panelNavigateSeparator.Name = "panelNavigateSeparator";
      this.panelNavigateSeparator.Size = new System.Drawing.Size(283, 48);
      this.panelNavigateSeparator.TabIndex = 0;
      // 
      // btnFirstSeparator
      // 
      this.btnFirstSeparator.AllowFocus = false;
      this.btnFirstSeparator.Appearance.Options.UseTextOptions = true;
      this.btnFirstSeparator.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnFirstSeparator.Enabled = false;
      this.btnFirstSeparator.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_FirstSeparator;
      this.btnFirstSeparator.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnFirstSeparator.Location = new System.Drawing.Point(1, 1);
      this.btnFirstSeparator.Name = "btnFirstSeparator";
      this.btnFirstSeparator.Size = new System.Drawing.Size(45, 46);
      toolTipItem17.Text = "First separator";
      superToolTip17.Items.Add(toolTipItem17);
      this.btnFirstSeparator.SuperTip = superToolTip17;
      this.btnFirstSeparator.TabIndex = 0;
      this.btnFirstSeparator.ToolTipController = this.toolTipController;
      this.btnFirstSeparator.Click += new System.EventHandler(this.btnFirstSeparator_Click);
      // 
      // txtNotSeparator
      // 
      this.txtNotSeparator.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtNotSeparator.Appearance.ForeColor = System.Drawing.Color.Red;
      this.txtNotSeparator.Appearance.Options.UseFont = true;
      this.txtNotSeparator.Appearance.Options.UseForeColor = true;
      this.txtNotSeparator.Appearance.Options.UseTextOptions = true;
      this.txtNotSeparator.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.txtNotSeparator.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.txtNotSeparator.Location = new System.Drawing.Point(199, 29);
      this.txtNotSeparator.Name = "txtNotSeparator";
      this.txtNotSeparator.Size = new System.Drawing.Size(81, 19);
      this.txtNotSeparator.TabIndex = 5;
      this.txtNotSeparator.Text = "No separator";
      this.txtNotSeparator.Visible = false;
      // 
      // btnLastSeparator
      // 
      this.btnLastSeparator.AllowFocus = false;
      this.btnLastSeparator.Appearance.Options.UseTextOptions = true;
      this.btnLastSeparator.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnLastSeparator.Enabled = false;
      this.btnLastSeparator.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_LastSeparator;
      this.btnLastSeparator.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnLastSeparator.Location = new System.Drawing.Point(148, 1);
      this.btnLastSeparator.Name = "btnLastSeparator";
      this.btnLastSeparator.Size = new System.Drawing.Size(45, 46);
      toolTipItem18.Text = "Last separator";
      superToolTip18.Items.Add(toolTipItem18);
      this.btnLastSeparator.SuperTip = superToolTip18;
      this.btnLastSeparator.TabIndex = 3;
      this.btnLastSeparator.ToolTipController = this.toolTipController;
      this.btnLastSeparator.Click += new System.EventHandler(this.btnLastSeparator_Click);
      // 
      // btnPreviousSeparator
      // 
      this.btnPreviousSeparator.AllowFocus = false;
      this.btnPreviousSeparator.Appearance.Options.UseTextOptions = true;
      this.btnPreviousSeparator.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnPreviousSeparator.Enabled = false;
      this.btnPreviousSeparator.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_PreviousSeparator;
      this.btnPreviousSeparator.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnPreviousSeparator.Location = new System.Drawing.Point(50, 1);
      this.btnPreviousSeparator.Name = "btnPreviousSeparator";
      this.btnPreviousSeparator.Size = new System.Drawing.Size(45, 46);
      toolTipItem19.Text = "Previous separator";
      superToolTip19.Items.Add(toolTipItem19);
      this.btnPreviousSeparator.SuperTip = superToolTip19;
      this.btnPreviousSeparator.TabIndex = 1;
      this.btnPreviousSeparator.ToolTipController = this.toolTipController;
      this.btnPreviousSeparator.Click += new System.EventHandler(this.btnPreviousSeparator_Click);
      // 
      // txtSeparator
      // 
      this.txtSeparator.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtSeparator.Appearance.ForeColor = System.Drawing.Color.Green;
      this.txtSeparator.Appearance.Options.UseFont = true;
      this.txtSeparator.Appearance.Options.UseForeColor = true;
      this.txtSeparator.Appearance.Options.UseTextOptions = true;
      this.txtSeparator.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.txtSeparator.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.txtSeparator.Location = new System.Drawing.Point(199, 14);
      this.txtSeparator.Name = "txtSeparator";
      this.txtSeparator.Size = new System.Drawing.Size(81, 19);
      this.txtSeparator.TabIndex = 4;
      this.txtSeparator.Text = "Separator";
      this.txtSeparator.Visible = false;
      // 
      // btnNextSeparator
      // 
      this.btnNextSeparator.AllowFocus = false;
      this.btnNextSeparator.Appearance.Options.UseTextOptions = true;
      this.btnNextSeparator.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnNextSeparator.Enabled = false;
      this.btnNextSeparator.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_NextSeparator;
      this.btnNextSeparator.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnNextSeparator.Location = new System.Drawing.Point(99, 1);
      this.btnNextSeparator.Name = "btnNextSeparator";
      this.btnNextSeparator.Size = new System.Drawing.Size(45, 46);
      toolTipItem20.Text = "Next separator";
      superToolTip20.Items.Add(toolTipItem20);
      this.btnNextSeparator.SuperTip = superToolTip20;
      this.btnNextSeparator.TabIndex = 2;
      this.btnNextSeparator.ToolTipController = this.toolTipController;
      this.btnNextSeparator.Click += new System.EventHandler(this.btnNextSeparator_Click);
      // 
      // lstLineSeparator
      // 
      this.lstLineSeparator.Location = new System.Drawing.Point(97, 2);
      this.lstLineSeparator.Name = "lstLineSeparator";
      this.lstLineSeparator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lstLineSeparator.Size = new System.Drawing.Size(209, 20);
      this.lstLineSeparator.TabIndex = 1;
      this.lstLineSeparator.SelectedIndexChanged += new System.EventHandler(this.lstLineSeparator_SelectedIndexChanged);
      // 
      // lblLineSeparator
      // 
      this.lblLineSeparator.Location = new System.Drawing.Point(5, 5);
      this.lblLineSeparator.Name = "lblLineSeparator";
      this.lblLineSeparator.Size = new System.Drawing.Size(73, 13);
      this.lblLineSeparator.TabIndex = 0;
      this.lblLineSeparator.Text = "&Line separator:";
      // 
      // tipLineSeparator
      // 
      this.tipLineSeparator.EditValue = resources.GetObject("tipLineSeparator.EditValue");
      this.tipLineSeparator.Location = new System.Drawing.Point(312, -1);
      this.tipLineSeparator.Name = "tipLineSeparator";
      this.tipLineSeparator.Properties.AllowFocused = false;
      this.tipLineSeparator.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.tipLineSeparator.Properties.Appearance.Options.UseBackColor = true;
      this.tipLineSeparator.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.tipLineSeparator.Size = new System.Drawing.Size(24, 24);
      toolTipItem21.Text = "Used when grouping multi-line values in a single line Express index field.";
      superToolTip21.Items.Add(toolTipItem21);
      this.tipLineSeparator.SuperTip = superToolTip21;
      this.tipLineSeparator.TabIndex = 2;
      // 
      // timerTest
      // 
      this.timerTest.Interval = 500;
      this.timerTest.Tick += new System.EventHandler(this.timerTest_Tick);
      // 
      // barManagerForPopupMenu
      // 
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
      this.barManagerForPopupMenu.Form = this;
      this.barManagerForPopupMenu.MaxItemId = 53;
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.barManagerForPopupMenu;
      this.barDockControlTop.Size = new System.Drawing.Size(953, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 440);
      this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
      this.barDockControlBottom.Size = new System.Drawing.Size(953, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 440);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(953, 0);
      this.barDockControlRight.Manager = this.barManagerForPopupMenu;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 440);
      // 
      // popupMenuCAdd
      // 
      this.popupMenuCAdd.Manager = this.barManagerForPopupMenu;
      this.popupMenuCAdd.Name = "popupMenuCAdd";
      // 
      // popupMenuCRight
      // 
      this.popupMenuCRight.Manager = this.barManagerForPopupMenu;
      this.popupMenuCRight.Name = "popupMenuCRight";
      // 
      // panelLineSeparator
      // 
      this.panelLineSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panelLineSeparator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelLineSeparator.Controls.Add(this.lblLineSeparator);
      this.panelLineSeparator.Controls.Add(this.tipLineSeparator);
      this.panelLineSeparator.Controls.Add(this.lstLineSeparator);
      this.panelLineSeparator.Location = new System.Drawing.Point(0, 413);
      this.panelLineSeparator.Name = "panelLineSeparator";
      this.panelLineSeparator.Size = new System.Drawing.Size(953, 27);
      this.panelLineSeparator.TabIndex = 1;
      // 
      // ExtractSetup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelLineSeparator);
      this.Controls.Add(this.splitHorizontal);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "ExtractSetup";
      this.Size = new System.Drawing.Size(953, 440);
      ((System.ComponentModel.ISupportInitialize)(this.splitHorizontal.Panel1)).EndInit();
      this.splitHorizontal.Panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitHorizontal.Panel2)).EndInit();
      this.splitHorizontal.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitHorizontal)).EndInit();
      this.splitHorizontal.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grpTest)).EndInit();
      this.grpTest.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkCAutoTest.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpPage)).EndInit();
      this.grpPage.ResumeLayout(false);
      this.grpPage.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitVertical.Panel1)).EndInit();
      this.splitVertical.Panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitVertical.Panel2)).EndInit();
      this.splitVertical.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitVertical)).EndInit();
      this.splitVertical.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.lstCRules)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCRuleEnabled)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpBatchPage)).EndInit();
      this.grpBatchPage.ResumeLayout(false);
      this.grpBatchPage.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).EndInit();
      this.grpDocument.ResumeLayout(false);
      this.grpDocument.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpResult)).EndInit();
      this.grpResult.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.lstIndexValues)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtIndexValue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnIndexValue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelNavigateSeparator)).EndInit();
      this.panelNavigateSeparator.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.lstLineSeparator.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipLineSeparator.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuCAdd)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuCRight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelLineSeparator)).EndInit();
      this.panelLineSeparator.ResumeLayout(false);
      this.panelLineSeparator.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private DevExpress.XtraEditors.SplitContainerControl splitHorizontal;
    private DevExpress.XtraEditors.GroupControl grpResult;
    private DevExpress.XtraEditors.SimpleButton btnCTest;
    private DevExpress.XtraEditors.CheckEdit chkCAutoTest;
    private DevExpress.XtraEditors.GroupControl grpDocument;
    private DevExpress.XtraEditors.SimpleButton btnGoToDocument;
    private DevExpress.XtraEditors.LabelControl lblDocumentNumber;
    private DevExpress.XtraEditors.LabelControl txtDocumentCount;
    private DevExpress.XtraEditors.SimpleButton btnLastDocument;
    private DevExpress.XtraEditors.LabelControl txtDocumentNumber;
    private DevExpress.XtraEditors.SimpleButton btnNextDocument;
    private DevExpress.XtraEditors.SimpleButton btnPreviousDocument;
    private DevExpress.XtraEditors.SimpleButton btnFirstDocument;
    private DevExpress.XtraEditors.GroupControl grpPage;
    private DevExpress.XtraEditors.LabelControl lblPageNumber;
    private DevExpress.XtraEditors.LabelControl txtPageCount;
    private DevExpress.XtraEditors.LabelControl txtPageNumber;
    private DevExpress.XtraEditors.SimpleButton btnLastPage;
    private DevExpress.XtraEditors.SimpleButton btnNextPage;
    private DevExpress.XtraEditors.SimpleButton btnPreviousPage;
    private DevExpress.XtraEditors.SimpleButton btnFirstPage;
    private DevExpress.XtraEditors.SimpleButton btnCRuleDuplicate;
    private DevExpress.XtraEditors.SplitContainerControl splitVertical;
    private DrawSelection imgPage;
    private DevExpress.XtraTreeList.TreeList lstCRules;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colCNumber;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colCEnabled;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCRuleEnabled;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colCDescription;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colCRule;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colCSettings;
    private DevExpress.XtraEditors.SimpleButton btnCRuleMoveUp;
    private DevExpress.XtraEditors.SimpleButton btnCRuleAdd;
    private DevExpress.XtraEditors.SimpleButton btnCRuleEdit;
    private DevExpress.XtraEditors.SimpleButton btnCRuleMoveDown;
    private DevExpress.XtraEditors.SimpleButton btnCRuleDelete;
    private DevExpress.XtraEditors.ComboBoxEdit lstLineSeparator;
    private DevExpress.XtraEditors.LabelControl lblLineSeparator;
    private DevExpress.XtraEditors.PictureEdit tipLineSeparator;
    private System.Windows.Forms.Timer timerTest;
    private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.Utils.ToolTipController toolTipController;
    private DevExpress.XtraBars.PopupMenu popupMenuCAdd;
    private DevExpress.XtraBars.PopupMenu popupMenuCRight;
    private DevExpress.XtraEditors.SimpleButton btnGoToPage;
    private DevExpress.XtraEditors.SimpleButton btnLastSeparator;
    private DevExpress.XtraEditors.SimpleButton btnNextSeparator;
    private DevExpress.XtraEditors.SimpleButton btnPreviousSeparator;
    private DevExpress.XtraEditors.SimpleButton btnFirstSeparator;
    private DevExpress.XtraEditors.PanelControl panelNavigateSeparator;
    private DevExpress.XtraEditors.PanelControl panelLineSeparator;
    private DevExpress.XtraEditors.GroupControl grpBatchPage;
    private DevExpress.XtraEditors.SimpleButton btnGoToBatchPage;
    private DevExpress.XtraEditors.LabelControl lblBatchPageNumber;
    private DevExpress.XtraEditors.LabelControl txtBatchPageCount;
    private DevExpress.XtraEditors.LabelControl txtBatchPageNumber;
    private DevExpress.XtraEditors.SimpleButton btnLastBatchPage;
    private DevExpress.XtraEditors.SimpleButton btnNextBatchPage;
    private DevExpress.XtraEditors.SimpleButton btnPreviousBatchPage;
    private DevExpress.XtraEditors.SimpleButton btnFirstBatchPage;
    private DevExpress.XtraEditors.LabelControl txtSeparator;
    private DevExpress.XtraEditors.LabelControl txtNotSeparator;
    private DevExpress.XtraTreeList.TreeList lstIndexValues;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colIndexName;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colOriginalValue;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colProcessedValue;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtIndexValue;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnIndexValue;
    private DevExpress.XtraEditors.GroupControl grpTest;
    private DevExpress.XtraEditors.SimpleButton btnCRuleTestToSelected;
    private DevExpress.XtraEditors.SimpleButton btnHelp;
  }
}
