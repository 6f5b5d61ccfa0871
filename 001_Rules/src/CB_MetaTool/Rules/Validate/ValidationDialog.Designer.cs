namespace CB_MetaTool.Rules.Validate
{
    partial class ValidationDialog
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
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValidationDialog));
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnSplitDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnMergePrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeletePage = new DevExpress.XtraEditors.SimpleButton();
            this.btnSwapFrontBack = new DevExpress.XtraEditors.SimpleButton();
            this.grpRotate = new DevExpress.XtraEditors.GroupControl();
            this.btnRotate180 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRotateRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnRotateLeft = new DevExpress.XtraEditors.SimpleButton();
            this.grpPage = new DevExpress.XtraEditors.GroupControl();
            this.lblPageNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtPageCount = new DevExpress.XtraEditors.LabelControl();
            this.txtPageNumber = new DevExpress.XtraEditors.LabelControl();
            this.btnLastPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnNextPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreviousPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirstPage = new DevExpress.XtraEditors.SimpleButton();
            this.grpDocument = new DevExpress.XtraEditors.GroupControl();
            this.lblDocumentNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentCount = new DevExpress.XtraEditors.LabelControl();
            this.btnLastDocument = new DevExpress.XtraEditors.SimpleButton();
            this.txtDocumentNumber = new DevExpress.XtraEditors.LabelControl();
            this.btnNextDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreviousDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirstDocument = new DevExpress.XtraEditors.SimpleButton();
            this.grpIndex = new DevExpress.XtraEditors.GroupControl();
            this.btnNextIndex = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreviousIndex = new DevExpress.XtraEditors.SimpleButton();
            this.splitVertical = new DevExpress.XtraEditors.SplitContainerControl();
            this.imgPage = new CB_MetaTool.Controls.ImageViewer();
            this.fieldPanel = new FieldPanel();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barRadZoomOnRectangle = new DevExpress.XtraBars.BarCheckItem();
            this.barRadPan = new DevExpress.XtraBars.BarCheckItem();
            this.barRadOcr = new DevExpress.XtraBars.BarCheckItem();
            this.barRadFitPage = new DevExpress.XtraBars.BarCheckItem();
            this.barRadFitHorizontal = new DevExpress.XtraBars.BarCheckItem();
            this.barRadFitVertical = new DevExpress.XtraBars.BarCheckItem();
            this.barRadScale100 = new DevExpress.XtraBars.BarCheckItem();
            this.barSliderZoom = new DevExpress.XtraBars.BarEditItem();
            this.barSldZoom = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.barMenuScale = new DevExpress.XtraBars.BarSubItem();
            this.barScale010 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale025 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale050 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale075 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale100 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale120 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale150 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale200 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale250 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale300 = new DevExpress.XtraBars.BarButtonItem();
            this.barScale400 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnZoomArea = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPan = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnFitPage = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnFitHorizontal = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnFirVertical = new DevExpress.XtraBars.BarButtonItem();
            this.toolTipControllerBalloon = new DevExpress.Utils.ToolTipController(this.components);
            this.timerStart = new System.Windows.Forms.Timer(this.components);
            this.popupMenuRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRotate)).BeginInit();
            this.grpRotate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPage)).BeginInit();
            this.grpPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).BeginInit();
            this.grpDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpIndex)).BeginInit();
            this.grpIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitVertical)).BeginInit();
            this.splitVertical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barSldZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRightClick)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.btnExport);
            this.groupControl3.Location = new System.Drawing.Point(851, 8);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(80, 104);
            this.groupControl3.TabIndex = 5;
            this.groupControl3.Text = "Export";
            // 
            // btnExport
            // 
            this.btnExport.AllowFocus = false;
            this.btnExport.Appearance.Options.UseTextOptions = true;
            this.btnExport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExport.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Export_32;
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExport.Location = new System.Drawing.Point(5, 23);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 76);
            toolTipItem8.Text = "Export the batch (Ctrl+R)";
            superToolTip1.Items.Add(toolTipItem8);
            this.btnExport.SuperTip = superToolTip1;
            this.btnExport.TabIndex = 0;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "Export Batch";
            this.btnExport.ToolTipController = this.toolTipController;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // toolTipController
            // 
            this.toolTipController.AutoPopDelay = 20000;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnSplitDocument);
            this.groupControl2.Controls.Add(this.btnMergePrevious);
            this.groupControl2.Controls.Add(this.btnDeleteDocument);
            this.groupControl2.Controls.Add(this.btnDeletePage);
            this.groupControl2.Controls.Add(this.btnSwapFrontBack);
            this.groupControl2.Location = new System.Drawing.Point(594, 8);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(251, 104);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Corrections";
            // 
            // btnSplitDocument
            // 
            this.btnSplitDocument.AllowFocus = false;
            this.btnSplitDocument.Appearance.Options.UseTextOptions = true;
            this.btnSplitDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSplitDocument.Enabled = false;
            this.btnSplitDocument.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Split_Doc_32;
            this.btnSplitDocument.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSplitDocument.Location = new System.Drawing.Point(152, 23);
            this.btnSplitDocument.Name = "btnSplitDocument";
            this.btnSplitDocument.Size = new System.Drawing.Size(45, 76);
            toolTipItem9.Text = "Split this document starting with the current page";
            superToolTip2.Items.Add(toolTipItem9);
            this.btnSplitDocument.SuperTip = superToolTip2;
            this.btnSplitDocument.TabIndex = 3;
            this.btnSplitDocument.TabStop = false;
            this.btnSplitDocument.Text = "Split Doc.";
            this.btnSplitDocument.ToolTipController = this.toolTipController;
            this.btnSplitDocument.Click += new System.EventHandler(this.btnSplitDocument_Click);
            // 
            // btnMergePrevious
            // 
            this.btnMergePrevious.AllowFocus = false;
            this.btnMergePrevious.Appearance.Options.UseTextOptions = true;
            this.btnMergePrevious.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMergePrevious.Enabled = false;
            this.btnMergePrevious.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_MergePrevious_32;
            this.btnMergePrevious.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnMergePrevious.Location = new System.Drawing.Point(201, 23);
            this.btnMergePrevious.Name = "btnMergePrevious";
            this.btnMergePrevious.Size = new System.Drawing.Size(45, 76);
            toolTipItem10.Text = "Merge this document with the previous document";
            superToolTip3.Items.Add(toolTipItem10);
            this.btnMergePrevious.SuperTip = superToolTip3;
            this.btnMergePrevious.TabIndex = 4;
            this.btnMergePrevious.TabStop = false;
            this.btnMergePrevious.Text = "Merge Prev.";
            this.btnMergePrevious.ToolTipController = this.toolTipController;
            this.btnMergePrevious.Click += new System.EventHandler(this.btnMergePrevious_Click);
            // 
            // btnDeleteDocument
            // 
            this.btnDeleteDocument.AllowFocus = false;
            this.btnDeleteDocument.Appearance.Options.UseTextOptions = true;
            this.btnDeleteDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDeleteDocument.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Delete_Doc_32;
            this.btnDeleteDocument.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDeleteDocument.Location = new System.Drawing.Point(5, 23);
            this.btnDeleteDocument.Name = "btnDeleteDocument";
            this.btnDeleteDocument.Size = new System.Drawing.Size(45, 76);
            toolTipItem11.Text = "Ctrl+D";
            superToolTip4.Items.Add(toolTipItem11);
            this.btnDeleteDocument.SuperTip = superToolTip4;
            this.btnDeleteDocument.TabIndex = 0;
            this.btnDeleteDocument.TabStop = false;
            this.btnDeleteDocument.Text = "Delete Doc.";
            this.btnDeleteDocument.ToolTipController = this.toolTipController;
            this.btnDeleteDocument.Click += new System.EventHandler(this.btnDeleteDocument_Click);
            // 
            // btnDeletePage
            // 
            this.btnDeletePage.AllowFocus = false;
            this.btnDeletePage.Appearance.Options.UseTextOptions = true;
            this.btnDeletePage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDeletePage.Enabled = false;
            this.btnDeletePage.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_DeletePage_32;
            this.btnDeletePage.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDeletePage.Location = new System.Drawing.Point(103, 23);
            this.btnDeletePage.Name = "btnDeletePage";
            this.btnDeletePage.Size = new System.Drawing.Size(45, 76);
            toolTipItem12.Text = "Ctrl+P";
            superToolTip5.Items.Add(toolTipItem12);
            this.btnDeletePage.SuperTip = superToolTip5;
            this.btnDeletePage.TabIndex = 2;
            this.btnDeletePage.TabStop = false;
            this.btnDeletePage.Text = "Delete Page";
            this.btnDeletePage.ToolTipController = this.toolTipController;
            this.btnDeletePage.Click += new System.EventHandler(this.btnDeletePage_Click);
            // 
            // btnSwapFrontBack
            // 
            this.btnSwapFrontBack.AllowFocus = false;
            this.btnSwapFrontBack.Appearance.Options.UseTextOptions = true;
            this.btnSwapFrontBack.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSwapFrontBack.Enabled = false;
            this.btnSwapFrontBack.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_SwapFB_32;
            this.btnSwapFrontBack.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSwapFrontBack.Location = new System.Drawing.Point(54, 23);
            this.btnSwapFrontBack.Name = "btnSwapFrontBack";
            this.btnSwapFrontBack.Size = new System.Drawing.Size(45, 76);
            toolTipItem13.Text = "Ctrl+S";
            superToolTip6.Items.Add(toolTipItem13);
            this.btnSwapFrontBack.SuperTip = superToolTip6;
            this.btnSwapFrontBack.TabIndex = 1;
            this.btnSwapFrontBack.TabStop = false;
            this.btnSwapFrontBack.Text = "Swap Sides";
            this.btnSwapFrontBack.ToolTipController = this.toolTipController;
            this.btnSwapFrontBack.Click += new System.EventHandler(this.btnSwapFrontBack_Click);
            // 
            // grpRotate
            // 
            this.grpRotate.Controls.Add(this.btnRotate180);
            this.grpRotate.Controls.Add(this.btnRotateRight);
            this.grpRotate.Controls.Add(this.btnRotateLeft);
            this.grpRotate.Location = new System.Drawing.Point(533, 8);
            this.grpRotate.Name = "grpRotate";
            this.grpRotate.Size = new System.Drawing.Size(55, 104);
            this.grpRotate.TabIndex = 3;
            this.grpRotate.Text = "Rotation";
            // 
            // btnRotate180
            // 
            this.btnRotate180.AllowFocus = false;
            this.btnRotate180.Appearance.Options.UseTextOptions = true;
            this.btnRotate180.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRotate180.Enabled = false;
            this.btnRotate180.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Rotate180_16;
            this.btnRotate180.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRotate180.Location = new System.Drawing.Point(5, 75);
            this.btnRotate180.Name = "btnRotate180";
            this.btnRotate180.Size = new System.Drawing.Size(45, 24);
            this.btnRotate180.TabIndex = 2;
            this.btnRotate180.TabStop = false;
            this.btnRotate180.Text = "180°";
            this.btnRotate180.ToolTipController = this.toolTipController;
            this.btnRotate180.Click += new System.EventHandler(this.btnRotate180_Click);
            // 
            // btnRotateRight
            // 
            this.btnRotateRight.AllowFocus = false;
            this.btnRotateRight.Appearance.Options.UseTextOptions = true;
            this.btnRotateRight.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRotateRight.Enabled = false;
            this.btnRotateRight.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Rotate90_16;
            this.btnRotateRight.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRotateRight.Location = new System.Drawing.Point(5, 49);
            this.btnRotateRight.Name = "btnRotateRight";
            this.btnRotateRight.Size = new System.Drawing.Size(45, 24);
            this.btnRotateRight.TabIndex = 1;
            this.btnRotateRight.TabStop = false;
            this.btnRotateRight.Text = "90° Right";
            this.btnRotateRight.ToolTipController = this.toolTipController;
            this.btnRotateRight.Click += new System.EventHandler(this.btnRotateRight_Click);
            // 
            // btnRotateLeft
            // 
            this.btnRotateLeft.AllowFocus = false;
            this.btnRotateLeft.Appearance.Options.UseTextOptions = true;
            this.btnRotateLeft.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRotateLeft.Enabled = false;
            this.btnRotateLeft.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Rotate270_16;
            this.btnRotateLeft.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRotateLeft.Location = new System.Drawing.Point(5, 23);
            this.btnRotateLeft.Name = "btnRotateLeft";
            this.btnRotateLeft.Size = new System.Drawing.Size(45, 24);
            this.btnRotateLeft.TabIndex = 0;
            this.btnRotateLeft.TabStop = false;
            this.btnRotateLeft.Text = "90° Left";
            this.btnRotateLeft.ToolTipController = this.toolTipController;
            this.btnRotateLeft.Click += new System.EventHandler(this.btnRotateLeft_Click);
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
            this.grpPage.Location = new System.Drawing.Point(325, 8);
            this.grpPage.Name = "grpPage";
            this.grpPage.Size = new System.Drawing.Size(202, 104);
            this.grpPage.TabIndex = 2;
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
            this.txtPageCount.Location = new System.Drawing.Point(108, 3);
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
            this.txtPageNumber.Location = new System.Drawing.Point(59, 3);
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
            this.btnLastPage.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_LastPage_32;
            this.btnLastPage.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLastPage.Location = new System.Drawing.Point(152, 23);
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new System.Drawing.Size(45, 76);
            this.btnLastPage.TabIndex = 6;
            this.btnLastPage.TabStop = false;
            this.btnLastPage.Text = "Last";
            this.btnLastPage.ToolTipController = this.toolTipController;
            this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.AllowFocus = false;
            this.btnNextPage.Appearance.Options.UseTextOptions = true;
            this.btnNextPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNextPage.Enabled = false;
            this.btnNextPage.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_NextPage_32;
            this.btnNextPage.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnNextPage.Location = new System.Drawing.Point(103, 23);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(45, 76);
            toolTipItem14.Text = "PgDn";
            superToolTip7.Items.Add(toolTipItem14);
            this.btnNextPage.SuperTip = superToolTip7;
            this.btnNextPage.TabIndex = 5;
            this.btnNextPage.TabStop = false;
            this.btnNextPage.Text = "Next";
            this.btnNextPage.ToolTipController = this.toolTipController;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.AllowFocus = false;
            this.btnPreviousPage.Appearance.Options.UseTextOptions = true;
            this.btnPreviousPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPreviousPage.Enabled = false;
            this.btnPreviousPage.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_PreviousPage_32;
            this.btnPreviousPage.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPreviousPage.Location = new System.Drawing.Point(54, 23);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(45, 76);
            toolTipItem15.Text = "PgUp";
            superToolTip8.Items.Add(toolTipItem15);
            this.btnPreviousPage.SuperTip = superToolTip8;
            this.btnPreviousPage.TabIndex = 4;
            this.btnPreviousPage.TabStop = false;
            this.btnPreviousPage.Text = "Prev.";
            this.btnPreviousPage.ToolTipController = this.toolTipController;
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.AllowFocus = false;
            this.btnFirstPage.Appearance.Options.UseTextOptions = true;
            this.btnFirstPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFirstPage.Enabled = false;
            this.btnFirstPage.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_FirstPage_32;
            this.btnFirstPage.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFirstPage.Location = new System.Drawing.Point(5, 23);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(45, 76);
            this.btnFirstPage.TabIndex = 3;
            this.btnFirstPage.TabStop = false;
            this.btnFirstPage.Text = "First";
            this.btnFirstPage.ToolTipController = this.toolTipController;
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
            // 
            // grpDocument
            // 
            this.grpDocument.Controls.Add(this.lblDocumentNumber);
            this.grpDocument.Controls.Add(this.txtDocumentCount);
            this.grpDocument.Controls.Add(this.btnLastDocument);
            this.grpDocument.Controls.Add(this.txtDocumentNumber);
            this.grpDocument.Controls.Add(this.btnNextDocument);
            this.grpDocument.Controls.Add(this.btnPreviousDocument);
            this.grpDocument.Controls.Add(this.btnFirstDocument);
            this.grpDocument.Location = new System.Drawing.Point(117, 8);
            this.grpDocument.Name = "grpDocument";
            this.grpDocument.Size = new System.Drawing.Size(202, 104);
            this.grpDocument.TabIndex = 1;
            this.grpDocument.Text = "Document";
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
            this.txtDocumentCount.Location = new System.Drawing.Point(108, 3);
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
            this.btnLastDocument.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Last_32;
            this.btnLastDocument.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLastDocument.Location = new System.Drawing.Point(152, 23);
            this.btnLastDocument.Name = "btnLastDocument";
            this.btnLastDocument.Size = new System.Drawing.Size(45, 76);
            toolTipItem16.Text = "Ctrl+End";
            superToolTip9.Items.Add(toolTipItem16);
            this.btnLastDocument.SuperTip = superToolTip9;
            this.btnLastDocument.TabIndex = 6;
            this.btnLastDocument.TabStop = false;
            this.btnLastDocument.Text = "Last";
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
            this.txtDocumentNumber.Location = new System.Drawing.Point(59, 3);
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
            this.btnNextDocument.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Next_32;
            this.btnNextDocument.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnNextDocument.Location = new System.Drawing.Point(103, 23);
            this.btnNextDocument.Name = "btnNextDocument";
            this.btnNextDocument.Size = new System.Drawing.Size(45, 76);
            toolTipItem17.Text = "Ctrl+PgDn";
            superToolTip10.Items.Add(toolTipItem17);
            this.btnNextDocument.SuperTip = superToolTip10;
            this.btnNextDocument.TabIndex = 5;
            this.btnNextDocument.TabStop = false;
            this.btnNextDocument.Text = "Next";
            this.btnNextDocument.ToolTipController = this.toolTipController;
            this.btnNextDocument.Click += new System.EventHandler(this.btnNextDocument_Click);
            // 
            // btnPreviousDocument
            // 
            this.btnPreviousDocument.AllowFocus = false;
            this.btnPreviousDocument.Appearance.Options.UseTextOptions = true;
            this.btnPreviousDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPreviousDocument.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Previous_32;
            this.btnPreviousDocument.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPreviousDocument.Location = new System.Drawing.Point(54, 23);
            this.btnPreviousDocument.Name = "btnPreviousDocument";
            this.btnPreviousDocument.Size = new System.Drawing.Size(45, 76);
            toolTipItem18.Text = "Ctrl+PgUp";
            superToolTip11.Items.Add(toolTipItem18);
            this.btnPreviousDocument.SuperTip = superToolTip11;
            this.btnPreviousDocument.TabIndex = 4;
            this.btnPreviousDocument.TabStop = false;
            this.btnPreviousDocument.Text = "Prev.";
            this.btnPreviousDocument.ToolTipController = this.toolTipController;
            this.btnPreviousDocument.Click += new System.EventHandler(this.btnPreviousDocument_Click);
            // 
            // btnFirstDocument
            // 
            this.btnFirstDocument.AllowFocus = false;
            this.btnFirstDocument.Appearance.Options.UseTextOptions = true;
            this.btnFirstDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFirstDocument.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_First_32;
            this.btnFirstDocument.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFirstDocument.Location = new System.Drawing.Point(5, 23);
            this.btnFirstDocument.Name = "btnFirstDocument";
            this.btnFirstDocument.Size = new System.Drawing.Size(45, 76);
            toolTipItem19.Text = "Ctrl+Home";
            superToolTip12.Items.Add(toolTipItem19);
            this.btnFirstDocument.SuperTip = superToolTip12;
            this.btnFirstDocument.TabIndex = 3;
            this.btnFirstDocument.TabStop = false;
            this.btnFirstDocument.Text = "First";
            this.btnFirstDocument.ToolTipController = this.toolTipController;
            this.btnFirstDocument.Click += new System.EventHandler(this.btnFirstDocument_Click);
            // 
            // grpIndex
            // 
            this.grpIndex.Controls.Add(this.btnNextIndex);
            this.grpIndex.Controls.Add(this.btnPreviousIndex);
            this.grpIndex.Location = new System.Drawing.Point(7, 8);
            this.grpIndex.Name = "grpIndex";
            this.grpIndex.Size = new System.Drawing.Size(104, 104);
            this.grpIndex.TabIndex = 0;
            this.grpIndex.Text = "Unverified";
            // 
            // btnNextIndex
            // 
            this.btnNextIndex.AllowFocus = false;
            this.btnNextIndex.Appearance.Options.UseTextOptions = true;
            this.btnNextIndex.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNextIndex.Image = global::VellaRel._3.Properties.Resources.next_invalid_32;
            this.btnNextIndex.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnNextIndex.Location = new System.Drawing.Point(54, 23);
            this.btnNextIndex.Name = "btnNextIndex";
            this.btnNextIndex.Size = new System.Drawing.Size(45, 76);
            toolTipItem20.Text = "Select the next unverified field. Export the batch when it is valid (Enter, Ctrl+Enter)";
            superToolTip13.Items.Add(toolTipItem20);
            this.btnNextIndex.SuperTip = superToolTip13;
            this.btnNextIndex.TabIndex = 1;
            this.btnNextIndex.TabStop = false;
            this.btnNextIndex.Text = "Next";
            this.btnNextIndex.ToolTipController = this.toolTipController;
            this.btnNextIndex.Click += new System.EventHandler(this.btnNextIndex_Click);
            // 
            // btnPreviousIndex
            // 
            this.btnPreviousIndex.AllowFocus = false;
            this.btnPreviousIndex.Appearance.Options.UseTextOptions = true;
            this.btnPreviousIndex.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPreviousIndex.Enabled = false;
            this.btnPreviousIndex.Image = global::VellaRel._3.Properties.Resources.previous_corrected_32;
            this.btnPreviousIndex.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPreviousIndex.Location = new System.Drawing.Point(5, 23);
            this.btnPreviousIndex.Name = "btnPreviousIndex";
            this.btnPreviousIndex.Size = new System.Drawing.Size(45, 76);
            toolTipItem21.Text = "Select the last edited field (Shift+Enter)";
            superToolTip14.Items.Add(toolTipItem21);
            this.btnPreviousIndex.SuperTip = superToolTip14;
            this.btnPreviousIndex.TabIndex = 0;
            this.btnPreviousIndex.TabStop = false;
            this.btnPreviousIndex.Text = "Prev.";
            this.btnPreviousIndex.ToolTipController = this.toolTipController;
            this.btnPreviousIndex.Click += new System.EventHandler(this.btnPreviousIndex_Click);
            // 
            // splitVertical
            // 
            this.splitVertical.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitVertical.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitVertical.Location = new System.Drawing.Point(7, 118);
            this.splitVertical.Name = "splitVertical";
            // 
            // splitVertical.Panel1
            // 
            this.splitVertical.Panel1.Controls.Add(this.imgPage);
            this.splitVertical.Panel1.MinSize = 150;
            this.splitVertical.Panel1.Text = "Page";
            // 
            // splitVertical.Panel2
            // 
            this.splitVertical.Panel2.Controls.Add(this.fieldPanel);
            this.splitVertical.Panel2.MinSize = 150;
            this.splitVertical.Panel2.Text = "Rules";
            this.splitVertical.Size = new System.Drawing.Size(921, 346);
            this.splitVertical.SplitterPosition = 576;
            this.splitVertical.TabIndex = 6;
            this.splitVertical.Text = "splitContainerControl1";
            // 
            // imgPage
            // 
            this.imgPage.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.imgPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgPage.Location = new System.Drawing.Point(0, 0);
            this.imgPage.Name = "imgPage";
            this.imgPage.Size = new System.Drawing.Size(572, 342);
            this.imgPage.TabIndex = 0;
            this.imgPage.TabStop = false;
            // 
            // fieldPanel
            // 
            this.fieldPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldPanel.Location = new System.Drawing.Point(0, 0);
            this.fieldPanel.Name = "fieldPanel";
            this.fieldPanel.Size = new System.Drawing.Size(335, 342);
            this.fieldPanel.TabIndex = 0;
            this.fieldPanel.TabStop = false;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnZoomArea,
            this.barBtnPan,
            this.barBtnFitPage,
            this.barBtnFitHorizontal,
            this.barBtnFirVertical,
            this.barRadZoomOnRectangle,
            this.barRadPan,
            this.barRadFitPage,
            this.barRadFitHorizontal,
            this.barRadFitVertical,
            this.barRadOcr,
            this.barRadScale100,
            this.barSliderZoom,
            this.barMenuScale,
            this.barScale010,
            this.barScale025,
            this.barScale050,
            this.barScale075,
            this.barScale100,
            this.barScale120,
            this.barScale150,
            this.barScale200,
            this.barScale250,
            this.barScale300,
            this.barScale400});
            this.barManager.MaxItemId = 26;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.barSldZoom});
            this.barManager.StatusBar = this.barStatus;
            this.barManager.ToolTipController = this.toolTipControllerBalloon;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadZoomOnRectangle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadPan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadOcr),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadFitPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadFitHorizontal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadFitVertical),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadScale100),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSliderZoom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuScale)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.DrawSizeGrip = true;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Status bar";
            // 
            // barRadZoomOnRectangle
            // 
            this.barRadZoomOnRectangle.Caption = "Zoom on Rectangle";
            this.barRadZoomOnRectangle.Checked = true;
            this.barRadZoomOnRectangle.Glyph = global::VellaRel._3.Properties.Resources.Zoom_On_Rectangle_32;
            this.barRadZoomOnRectangle.Id = 5;
            this.barRadZoomOnRectangle.Name = "barRadZoomOnRectangle";
            toolTipTitleItem1.Text = "Zoom Area (F9)";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Zoom in on a part of the image. Press Escape to cancel the selection while drawin" +
    "g. Click once on the image to fit to page. Hold Ctrl to pan.";
            superToolTip15.Items.Add(toolTipTitleItem1);
            superToolTip15.Items.Add(toolTipItem1);
            this.barRadZoomOnRectangle.SuperTip = superToolTip15;
            this.barRadZoomOnRectangle.Tag = "0";
            this.barRadZoomOnRectangle.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadZoomOnRectangle_CheckedChanged);
            this.barRadZoomOnRectangle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadZoomOnRectangle_ItemClick);
            // 
            // barRadPan
            // 
            this.barRadPan.Caption = "Pan";
            this.barRadPan.Glyph = global::VellaRel._3.Properties.Resources.Pan_32;
            this.barRadPan.Id = 6;
            this.barRadPan.Name = "barRadPan";
            toolTipTitleItem2.Text = "Pan (F11)";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Pan a zoomed image to view hidden parts. Hold Shift to zoom.";
            superToolTip16.Items.Add(toolTipTitleItem2);
            superToolTip16.Items.Add(toolTipItem2);
            this.barRadPan.SuperTip = superToolTip16;
            this.barRadPan.Tag = "2";
            this.barRadPan.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadPan_CheckedChanged);
            this.barRadPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadPan_ItemClick);
            // 
            // barRadOcr
            // 
            this.barRadOcr.Caption = "OCR";
            this.barRadOcr.Glyph = global::VellaRel._3.Properties.Resources.RubberBand_OCR_32;
            this.barRadOcr.Id = 10;
            this.barRadOcr.Name = "barRadOcr";
            toolTipTitleItem3.Text = "OCR (F12)";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Draw a selection to apply OCR. Press Escape to cancel the selection while drawing" +
    ". Hold Ctrl to pan and Shift to zoom.";
            superToolTip17.Items.Add(toolTipTitleItem3);
            superToolTip17.Items.Add(toolTipItem3);
            this.barRadOcr.SuperTip = superToolTip17;
            this.barRadOcr.Tag = "3";
            this.barRadOcr.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadOcr_CheckedChanged);
            this.barRadOcr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadOcr_ItemClick);
            // 
            // barRadFitPage
            // 
            this.barRadFitPage.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barRadFitPage.Caption = "Whole Page";
            this.barRadFitPage.Checked = true;
            this.barRadFitPage.Glyph = global::VellaRel._3.Properties.Resources.Fit_Page_32;
            this.barRadFitPage.Id = 7;
            this.barRadFitPage.Name = "barRadFitPage";
            toolTipTitleItem4.Text = "Fit Whole Page (F5)";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Fit the whole page in the viewer. ";
            superToolTip18.Items.Add(toolTipTitleItem4);
            superToolTip18.Items.Add(toolTipItem4);
            this.barRadFitPage.SuperTip = superToolTip18;
            this.barRadFitPage.Tag = "0";
            this.barRadFitPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadFitPage_ItemClick);
            // 
            // barRadFitHorizontal
            // 
            this.barRadFitHorizontal.Caption = "Page Width";
            this.barRadFitHorizontal.Glyph = global::VellaRel._3.Properties.Resources.Fit_Horizontal_32;
            this.barRadFitHorizontal.Id = 8;
            this.barRadFitHorizontal.Name = "barRadFitHorizontal";
            toolTipTitleItem5.Text = "Fit Page Width (F6)";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Fit the page width in the viewer. ";
            superToolTip19.Items.Add(toolTipTitleItem5);
            superToolTip19.Items.Add(toolTipItem5);
            this.barRadFitHorizontal.SuperTip = superToolTip19;
            this.barRadFitHorizontal.Tag = "1";
            this.barRadFitHorizontal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadFitHorizontal_ItemClick);
            // 
            // barRadFitVertical
            // 
            this.barRadFitVertical.Caption = "Page Height";
            this.barRadFitVertical.Glyph = global::VellaRel._3.Properties.Resources.Fit_Vertical_32;
            this.barRadFitVertical.Id = 9;
            this.barRadFitVertical.Name = "barRadFitVertical";
            toolTipTitleItem6.Text = "Fit Page Height (F7)";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Fit the page height in the viewer.";
            superToolTip20.Items.Add(toolTipTitleItem6);
            superToolTip20.Items.Add(toolTipItem6);
            this.barRadFitVertical.SuperTip = superToolTip20;
            this.barRadFitVertical.Tag = "2";
            this.barRadFitVertical.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadFitVertical_ItemClick);
            // 
            // barRadScale100
            // 
            this.barRadScale100.Caption = "100 %";
            this.barRadScale100.Glyph = global::VellaRel._3.Properties.Resources.ImgEdtr_Scale100;
            this.barRadScale100.Id = 11;
            this.barRadScale100.Name = "barRadScale100";
            toolTipTitleItem7.Text = "100 % (F8)";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Show the page in scan resolution.";
            superToolTip21.Items.Add(toolTipTitleItem7);
            superToolTip21.Items.Add(toolTipItem7);
            this.barRadScale100.SuperTip = superToolTip21;
            this.barRadScale100.Tag = "4";
            this.barRadScale100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadScale100_ItemClick);
            // 
            // barSliderZoom
            // 
            this.barSliderZoom.Caption = "Zoom";
            this.barSliderZoom.Edit = this.barSldZoom;
            this.barSliderZoom.Id = 12;
            this.barSliderZoom.Name = "barSliderZoom";
            this.barSliderZoom.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barSliderZoom.EditValueChanged += new System.EventHandler(this.barSliderZoom_EditValueChanged);
            // 
            // barSldZoom
            // 
            this.barSldZoom.AllowFocused = false;
            this.barSldZoom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barSldZoom.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.barSldZoom.Maximum = 100;
            this.barSldZoom.Name = "barSldZoom";
            this.barSldZoom.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            // 
            // barMenuScale
            // 
            this.barMenuScale.Caption = "Scale";
            this.barMenuScale.Id = 14;
            this.barMenuScale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale010),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale025),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale050),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale075),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale100),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale120),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale150),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale200),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale250),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale300),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale400)});
            this.barMenuScale.Name = "barMenuScale";
            // 
            // barScale010
            // 
            this.barScale010.Caption = "10 %";
            this.barScale010.Id = 15;
            this.barScale010.Name = "barScale010";
            this.barScale010.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale010_ItemClick);
            // 
            // barScale025
            // 
            this.barScale025.Caption = "25 %";
            this.barScale025.Id = 16;
            this.barScale025.Name = "barScale025";
            this.barScale025.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale025_ItemClick);
            // 
            // barScale050
            // 
            this.barScale050.Caption = "50 %";
            this.barScale050.Id = 17;
            this.barScale050.Name = "barScale050";
            this.barScale050.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale050_ItemClick);
            // 
            // barScale075
            // 
            this.barScale075.Caption = "75 %";
            this.barScale075.Id = 18;
            this.barScale075.Name = "barScale075";
            this.barScale075.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale075_ItemClick);
            // 
            // barScale100
            // 
            this.barScale100.Caption = "100 %";
            this.barScale100.Id = 19;
            this.barScale100.Name = "barScale100";
            this.barScale100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale100_ItemClick);
            // 
            // barScale120
            // 
            this.barScale120.Caption = "120 %";
            this.barScale120.Id = 20;
            this.barScale120.Name = "barScale120";
            this.barScale120.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale120_ItemClick);
            // 
            // barScale150
            // 
            this.barScale150.Caption = "150 %";
            this.barScale150.Id = 21;
            this.barScale150.Name = "barScale150";
            this.barScale150.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale150_ItemClick);
            // 
            // barScale200
            // 
            this.barScale200.Caption = "200 %";
            this.barScale200.Id = 22;
            this.barScale200.Name = "barScale200";
            this.barScale200.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale200_ItemClick);
            // 
            // barScale250
            // 
            this.barScale250.Caption = "250 %";
            this.barScale250.Id = 23;
            this.barScale250.Name = "barScale250";
            this.barScale250.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale250_ItemClick);
            // 
            // barScale300
            // 
            this.barScale300.Caption = "300 %";
            this.barScale300.Id = 24;
            this.barScale300.Name = "barScale300";
            this.barScale300.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale300_ItemClick);
            // 
            // barScale400
            // 
            this.barScale400.Caption = "400 %";
            this.barScale400.Id = 25;
            this.barScale400.Name = "barScale400";
            this.barScale400.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale400_ItemClick);
            // 
            // barBtnZoomArea
            // 
            this.barBtnZoomArea.Caption = "Zoom";
            this.barBtnZoomArea.Glyph = global::VellaRel._3.Properties.Resources.Zoom_On_Rectangle_32;
            this.barBtnZoomArea.Id = 0;
            this.barBtnZoomArea.Name = "barBtnZoomArea";
            // 
            // barBtnPan
            // 
            this.barBtnPan.Caption = "Pan";
            this.barBtnPan.Glyph = global::VellaRel._3.Properties.Resources.Pan_32;
            this.barBtnPan.Id = 1;
            this.barBtnPan.Name = "barBtnPan";
            // 
            // barBtnFitPage
            // 
            this.barBtnFitPage.Caption = "Fit Page";
            this.barBtnFitPage.Glyph = global::VellaRel._3.Properties.Resources.Fit_Page_32;
            this.barBtnFitPage.Id = 2;
            this.barBtnFitPage.Name = "barBtnFitPage";
            // 
            // barBtnFitHorizontal
            // 
            this.barBtnFitHorizontal.Caption = "Fit Horizontal";
            this.barBtnFitHorizontal.Glyph = global::VellaRel._3.Properties.Resources.Fit_Horizontal_32;
            this.barBtnFitHorizontal.Id = 3;
            this.barBtnFitHorizontal.Name = "barBtnFitHorizontal";
            // 
            // barBtnFirVertical
            // 
            this.barBtnFirVertical.Caption = "Fit Vertical";
            this.barBtnFirVertical.Glyph = global::VellaRel._3.Properties.Resources.Fit_Vertical_32;
            this.barBtnFirVertical.Id = 4;
            this.barBtnFirVertical.Name = "barBtnFirVertical";
            // 
            // toolTipControllerBalloon
            // 
            this.toolTipControllerBalloon.AutoPopDelay = 20000;
            this.toolTipControllerBalloon.Rounded = true;
            this.toolTipControllerBalloon.ShowBeak = true;
            this.toolTipControllerBalloon.ToolTipLocation = DevExpress.Utils.ToolTipLocation.RightCenter;
            // 
            // timerStart
            // 
            this.timerStart.Tick += new System.EventHandler(this.timerStart_Tick);
            // 
            // popupMenuRightClick
            // 
            this.popupMenuRightClick.Manager = this.barManager;
            this.popupMenuRightClick.Name = "popupMenuRightClick";
            // 
            // ValidationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 512);
            this.Controls.Add(this.splitVertical);
            this.Controls.Add(this.grpIndex);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.grpRotate);
            this.Controls.Add(this.grpPage);
            this.Controls.Add(this.grpDocument);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ValidationDialog";
            this.Text = "MetaTool Validation - {0} - {1}";
            this.Deactivate += new System.EventHandler(this.ValidationDialog_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ValidationDialog_FormClosing);
            this.Load += new System.EventHandler(this.ValidationDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValidationDialog_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValidationDialog_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRotate)).EndInit();
            this.grpRotate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPage)).EndInit();
            this.grpPage.ResumeLayout(false);
            this.grpPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).EndInit();
            this.grpDocument.ResumeLayout(false);
            this.grpDocument.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpIndex)).EndInit();
            this.grpIndex.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitVertical)).EndInit();
            this.splitVertical.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barSldZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRightClick)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnDeletePage;
        private DevExpress.XtraEditors.SimpleButton btnSwapFrontBack;
        private DevExpress.XtraEditors.GroupControl grpRotate;
        private DevExpress.XtraEditors.SimpleButton btnRotate180;
        private DevExpress.XtraEditors.SimpleButton btnRotateRight;
        private DevExpress.XtraEditors.SimpleButton btnRotateLeft;
        private DevExpress.XtraEditors.GroupControl grpPage;
        private DevExpress.XtraEditors.LabelControl lblPageNumber;
        private DevExpress.XtraEditors.LabelControl txtPageCount;
        private DevExpress.XtraEditors.LabelControl txtPageNumber;
        private DevExpress.XtraEditors.SimpleButton btnLastPage;
        private DevExpress.XtraEditors.SimpleButton btnNextPage;
        private DevExpress.XtraEditors.SimpleButton btnPreviousPage;
        private DevExpress.XtraEditors.SimpleButton btnFirstPage;
        private DevExpress.XtraEditors.GroupControl grpDocument;
        private DevExpress.XtraEditors.LabelControl lblDocumentNumber;
        private DevExpress.XtraEditors.LabelControl txtDocumentCount;
        private DevExpress.XtraEditors.SimpleButton btnLastDocument;
        private DevExpress.XtraEditors.LabelControl txtDocumentNumber;
        private DevExpress.XtraEditors.SimpleButton btnNextDocument;
        private DevExpress.XtraEditors.SimpleButton btnPreviousDocument;
        private DevExpress.XtraEditors.SimpleButton btnFirstDocument;
        private DevExpress.XtraEditors.GroupControl grpIndex;
        private DevExpress.XtraEditors.SimpleButton btnNextIndex;
        private DevExpress.XtraEditors.SimpleButton btnPreviousIndex;
        private DevExpress.XtraEditors.SimpleButton btnDeleteDocument;
        private DevExpress.XtraEditors.SplitContainerControl splitVertical;
        private CB_MetaTool.Controls.ImageViewer imgPage;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarButtonItem barBtnZoomArea;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barBtnPan;
        private DevExpress.XtraBars.BarButtonItem barBtnFitPage;
        private DevExpress.XtraBars.BarButtonItem barBtnFitHorizontal;
        private DevExpress.XtraBars.BarButtonItem barBtnFirVertical;
        private System.Windows.Forms.Timer timerStart;
        private DevExpress.XtraBars.BarCheckItem barRadZoomOnRectangle;
        private DevExpress.XtraBars.BarCheckItem barRadPan;
        private DevExpress.XtraBars.BarCheckItem barRadFitPage;
        private DevExpress.XtraBars.BarCheckItem barRadFitHorizontal;
        private DevExpress.XtraBars.BarCheckItem barRadFitVertical;
        private FieldPanel fieldPanel;
        private DevExpress.Utils.ToolTipController toolTipControllerBalloon;
        private DevExpress.XtraBars.BarCheckItem barRadOcr;
        private DevExpress.XtraBars.BarCheckItem barRadScale100;
        private DevExpress.XtraBars.BarEditItem barSliderZoom;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar barSldZoom;
        private DevExpress.XtraBars.PopupMenu popupMenuRightClick;
        private DevExpress.XtraBars.BarSubItem barMenuScale;
        private DevExpress.XtraBars.BarButtonItem barScale010;
        private DevExpress.XtraBars.BarButtonItem barScale025;
        private DevExpress.XtraBars.BarButtonItem barScale050;
        private DevExpress.XtraBars.BarButtonItem barScale075;
        private DevExpress.XtraBars.BarButtonItem barScale100;
        private DevExpress.XtraBars.BarButtonItem barScale120;
        private DevExpress.XtraBars.BarButtonItem barScale150;
        private DevExpress.XtraBars.BarButtonItem barScale200;
        private DevExpress.XtraBars.BarButtonItem barScale250;
        private DevExpress.XtraBars.BarButtonItem barScale300;
        private DevExpress.XtraBars.BarButtonItem barScale400;
        private DevExpress.XtraEditors.SimpleButton btnMergePrevious;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.SimpleButton btnSplitDocument;
    }
}
