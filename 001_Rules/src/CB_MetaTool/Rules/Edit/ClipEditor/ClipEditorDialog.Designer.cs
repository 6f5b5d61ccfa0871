namespace CB_MetaTool.Rules.Edit.ClipEditor
  {
  partial class ClipEditorDialog : DevExpress.XtraEditors.XtraForm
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
       if(disposing && components != null)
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
       System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClipEditorDialog));
       this.grpDocument = new DevExpress.XtraEditors.GroupControl();
       this.lblDocumentNumber = new DevExpress.XtraEditors.LabelControl();
       this.txtDocumentCount = new DevExpress.XtraEditors.LabelControl();
       this.btnLastDocument = new DevExpress.XtraEditors.SimpleButton();
       this.txtDocumentNumber = new DevExpress.XtraEditors.LabelControl();
       this.btnNextDocument = new DevExpress.XtraEditors.SimpleButton();
       this.btnPreviousDocument = new DevExpress.XtraEditors.SimpleButton();
       this.btnFirstDocument = new DevExpress.XtraEditors.SimpleButton();
       this.grpPage = new DevExpress.XtraEditors.GroupControl();
       this.lblPageNumber = new DevExpress.XtraEditors.LabelControl();
       this.txtPageCount = new DevExpress.XtraEditors.LabelControl();
       this.txtPageNumber = new DevExpress.XtraEditors.LabelControl();
       this.btnLastPage = new DevExpress.XtraEditors.SimpleButton();
       this.btnNextPage = new DevExpress.XtraEditors.SimpleButton();
       this.btnPreviousPage = new DevExpress.XtraEditors.SimpleButton();
       this.btnFirstPage = new DevExpress.XtraEditors.SimpleButton();
       this.grpRotate = new DevExpress.XtraEditors.GroupControl();
       this.btnRotate180 = new DevExpress.XtraEditors.SimpleButton();
       this.btnRotateRight = new DevExpress.XtraEditors.SimpleButton();
       this.btnRotateLeft = new DevExpress.XtraEditors.SimpleButton();
       this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
       this.btnDeletePage = new DevExpress.XtraEditors.SimpleButton();
       this.btnSwapFrontBack = new DevExpress.XtraEditors.SimpleButton();
       this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
       this.btnExport = new DevExpress.XtraEditors.SimpleButton();
       this.lblBorder = new DevExpress.XtraEditors.ListBoxControl();
       this.timerStart = new System.Windows.Forms.Timer(this.components);
       this.grpIndex = new DevExpress.XtraEditors.GroupControl();
       this.btnNextIndex = new DevExpress.XtraEditors.SimpleButton();
       this.btnPreviousIndex = new DevExpress.XtraEditors.SimpleButton();
       this.imgPage = new CB_MetaTool.Controls.DrawClip();
       ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).BeginInit();
       this.grpDocument.SuspendLayout();
       ((System.ComponentModel.ISupportInitialize)(this.grpPage)).BeginInit();
       this.grpPage.SuspendLayout();
       ((System.ComponentModel.ISupportInitialize)(this.grpRotate)).BeginInit();
       this.grpRotate.SuspendLayout();
       ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
       this.groupControl2.SuspendLayout();
       ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
       this.groupControl3.SuspendLayout();
       ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).BeginInit();
       ((System.ComponentModel.ISupportInitialize)(this.grpIndex)).BeginInit();
       this.grpIndex.SuspendLayout();
       this.SuspendLayout();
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
       this.txtDocumentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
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
       this.btnLastDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Last_32;
       this.btnLastDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
       this.btnLastDocument.Location = new System.Drawing.Point(152, 23);
       this.btnLastDocument.Name = "btnLastDocument";
       this.btnLastDocument.Size = new System.Drawing.Size(45, 76);
       toolTipItem1.Text = "Ctrl+End";
       superToolTip1.Items.Add(toolTipItem1);
       this.btnLastDocument.SuperTip = superToolTip1;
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
       this.txtDocumentNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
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
       this.btnNextDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Next_32;
       this.btnNextDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
       this.btnNextDocument.Location = new System.Drawing.Point(103, 23);
       this.btnNextDocument.Name = "btnNextDocument";
       this.btnNextDocument.Size = new System.Drawing.Size(45, 76);
       toolTipItem2.Text = "Ctrl+PgDn";
       superToolTip2.Items.Add(toolTipItem2);
       this.btnNextDocument.SuperTip = superToolTip2;
       this.btnNextDocument.TabIndex = 5;
       this.btnNextDocument.Text = "Next";
       this.btnNextDocument.Click += new System.EventHandler(this.btnNextDocument_Click);
       // 
       // btnPreviousDocument
       // 
       this.btnPreviousDocument.AllowFocus = false;
       this.btnPreviousDocument.Appearance.Options.UseTextOptions = true;
       this.btnPreviousDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
       this.btnPreviousDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Previous_32;
       this.btnPreviousDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
       this.btnPreviousDocument.Location = new System.Drawing.Point(54, 23);
       this.btnPreviousDocument.Name = "btnPreviousDocument";
       this.btnPreviousDocument.Size = new System.Drawing.Size(45, 76);
       toolTipItem3.Text = "Ctrl+Enter, Ctrl+PgUp";
       superToolTip3.Items.Add(toolTipItem3);
       this.btnPreviousDocument.SuperTip = superToolTip3;
       this.btnPreviousDocument.TabIndex = 4;
       this.btnPreviousDocument.Text = "Prev.";
       this.btnPreviousDocument.Click += new System.EventHandler(this.btnPreviousDocument_Click);
       // 
       // btnFirstDocument
       // 
       this.btnFirstDocument.AllowFocus = false;
       this.btnFirstDocument.Appearance.Options.UseTextOptions = true;
       this.btnFirstDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
       this.btnFirstDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_First_32;
       this.btnFirstDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
       this.btnFirstDocument.Location = new System.Drawing.Point(5, 23);
       this.btnFirstDocument.Name = "btnFirstDocument";
       this.btnFirstDocument.Size = new System.Drawing.Size(45, 76);
       toolTipItem4.Text = "Ctrl+Home";
       superToolTip4.Items.Add(toolTipItem4);
       this.btnFirstDocument.SuperTip = superToolTip4;
       this.btnFirstDocument.TabIndex = 3;
       this.btnFirstDocument.Text = "First";
       this.btnFirstDocument.Click += new System.EventHandler(this.btnFirstDocument_Click);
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
       this.txtPageCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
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
       this.txtPageNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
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
       this.btnLastPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_LastPage_32;
       this.btnLastPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
       this.btnLastPage.Location = new System.Drawing.Point(152, 23);
       this.btnLastPage.Name = "btnLastPage";
       this.btnLastPage.Size = new System.Drawing.Size(45, 76);
       toolTipItem5.Text = "End";
       superToolTip5.Items.Add(toolTipItem5);
       this.btnLastPage.SuperTip = superToolTip5;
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
       this.btnNextPage.Location = new System.Drawing.Point(103, 23);
       this.btnNextPage.Name = "btnNextPage";
       this.btnNextPage.Size = new System.Drawing.Size(45, 76);
       toolTipItem6.Text = "PgDn";
       superToolTip6.Items.Add(toolTipItem6);
       this.btnNextPage.SuperTip = superToolTip6;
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
       this.btnPreviousPage.Location = new System.Drawing.Point(54, 23);
       this.btnPreviousPage.Name = "btnPreviousPage";
       this.btnPreviousPage.Size = new System.Drawing.Size(45, 76);
       toolTipItem7.Text = "PgUp";
       superToolTip7.Items.Add(toolTipItem7);
       this.btnPreviousPage.SuperTip = superToolTip7;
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
       this.btnFirstPage.Location = new System.Drawing.Point(5, 23);
       this.btnFirstPage.Name = "btnFirstPage";
       this.btnFirstPage.Size = new System.Drawing.Size(45, 76);
       toolTipItem8.Text = "Home";
       superToolTip8.Items.Add(toolTipItem8);
       this.btnFirstPage.SuperTip = superToolTip8;
       this.btnFirstPage.TabIndex = 3;
       this.btnFirstPage.Text = "First";
       this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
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
       this.btnRotate180.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Rotate180_16;
       this.btnRotate180.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
       this.btnRotate180.Location = new System.Drawing.Point(5, 75);
       this.btnRotate180.Name = "btnRotate180";
       this.btnRotate180.Size = new System.Drawing.Size(45, 24);
       toolTipItem9.Text = "Ctrl+Down, Ctrl+Up";
       superToolTip9.Items.Add(toolTipItem9);
       this.btnRotate180.SuperTip = superToolTip9;
       this.btnRotate180.TabIndex = 2;
       this.btnRotate180.Text = "180°";
       this.btnRotate180.Click += new System.EventHandler(this.btnRotate180_Click);
       // 
       // btnRotateRight
       // 
       this.btnRotateRight.AllowFocus = false;
       this.btnRotateRight.Appearance.Options.UseTextOptions = true;
       this.btnRotateRight.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
       this.btnRotateRight.Enabled = false;
       this.btnRotateRight.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Rotate90_16;
       this.btnRotateRight.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
       this.btnRotateRight.Location = new System.Drawing.Point(5, 49);
       this.btnRotateRight.Name = "btnRotateRight";
       this.btnRotateRight.Size = new System.Drawing.Size(45, 24);
       toolTipItem10.Text = "Ctrl+Right";
       superToolTip10.Items.Add(toolTipItem10);
       this.btnRotateRight.SuperTip = superToolTip10;
       this.btnRotateRight.TabIndex = 1;
       this.btnRotateRight.Text = "90° Right";
       this.btnRotateRight.Click += new System.EventHandler(this.btnRotateRight_Click);
       // 
       // btnRotateLeft
       // 
       this.btnRotateLeft.AllowFocus = false;
       this.btnRotateLeft.Appearance.Options.UseTextOptions = true;
       this.btnRotateLeft.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
       this.btnRotateLeft.Enabled = false;
       this.btnRotateLeft.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Rotate270_16;
       this.btnRotateLeft.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
       this.btnRotateLeft.Location = new System.Drawing.Point(5, 23);
       this.btnRotateLeft.Name = "btnRotateLeft";
       this.btnRotateLeft.Size = new System.Drawing.Size(45, 24);
       toolTipItem11.Text = "Ctrl+Left";
       superToolTip11.Items.Add(toolTipItem11);
       this.btnRotateLeft.SuperTip = superToolTip11;
       this.btnRotateLeft.TabIndex = 0;
       this.btnRotateLeft.Text = "90° Left";
       this.btnRotateLeft.Click += new System.EventHandler(this.btnRotateLeft_Click);
       // 
       // groupControl2
       // 
       this.groupControl2.Controls.Add(this.btnDeletePage);
       this.groupControl2.Controls.Add(this.btnSwapFrontBack);
       this.groupControl2.Location = new System.Drawing.Point(594, 8);
       this.groupControl2.Name = "groupControl2";
       this.groupControl2.Size = new System.Drawing.Size(104, 104);
       this.groupControl2.TabIndex = 4;
       this.groupControl2.Text = "Corrections";
       // 
       // btnDeletePage
       // 
       this.btnDeletePage.AllowFocus = false;
       this.btnDeletePage.Appearance.Options.UseTextOptions = true;
       this.btnDeletePage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
       this.btnDeletePage.Enabled = false;
       this.btnDeletePage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_DeletePage_32;
       this.btnDeletePage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
       this.btnDeletePage.Location = new System.Drawing.Point(54, 23);
       this.btnDeletePage.Name = "btnDeletePage";
       this.btnDeletePage.Size = new System.Drawing.Size(45, 76);
       toolTipItem12.Text = "Ctrl+P";
       superToolTip12.Items.Add(toolTipItem12);
       this.btnDeletePage.SuperTip = superToolTip12;
       this.btnDeletePage.TabIndex = 1;
       this.btnDeletePage.Text = "Delete Page";
       this.btnDeletePage.Click += new System.EventHandler(this.btnDeletePage_Click);
       // 
       // btnSwapFrontBack
       // 
       this.btnSwapFrontBack.AllowFocus = false;
       this.btnSwapFrontBack.Appearance.Options.UseTextOptions = true;
       this.btnSwapFrontBack.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
       this.btnSwapFrontBack.Enabled = false;
       this.btnSwapFrontBack.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_SwapFB_32;
       this.btnSwapFrontBack.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
       this.btnSwapFrontBack.Location = new System.Drawing.Point(5, 23);
       this.btnSwapFrontBack.Name = "btnSwapFrontBack";
       this.btnSwapFrontBack.Size = new System.Drawing.Size(45, 76);
       toolTipItem13.Text = "Ctrl+S";
       superToolTip13.Items.Add(toolTipItem13);
       this.btnSwapFrontBack.SuperTip = superToolTip13;
       this.btnSwapFrontBack.TabIndex = 0;
       this.btnSwapFrontBack.Text = "Swap Sides";
       this.btnSwapFrontBack.Click += new System.EventHandler(this.btnSwapFrontBack_Click);
       // 
       // groupControl3
       // 
       this.groupControl3.Controls.Add(this.btnExport);
       this.groupControl3.Location = new System.Drawing.Point(704, 8);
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
       this.btnExport.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Export_32;
       this.btnExport.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
       this.btnExport.Location = new System.Drawing.Point(5, 23);
       this.btnExport.Name = "btnExport";
       this.btnExport.Size = new System.Drawing.Size(70, 76);
       toolTipItem14.Text = "Export the batch (Enter)";
       superToolTip14.Items.Add(toolTipItem14);
       this.btnExport.SuperTip = superToolTip14;
       this.btnExport.TabIndex = 0;
       this.btnExport.Text = "Export Batch";
       this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
       // 
       // lblBorder
       // 
       this.lblBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.lblBorder.Enabled = false;
       this.lblBorder.Location = new System.Drawing.Point(7, 118);
       this.lblBorder.Name = "lblBorder";
       this.lblBorder.Size = new System.Drawing.Size(777, 387);
       this.lblBorder.TabIndex = 6;
       this.lblBorder.TabStop = false;
       // 
       // timerStart
       // 
       this.timerStart.Tick += new System.EventHandler(this.timerStart_Tick);
       // 
       // grpIndex
       // 
       this.grpIndex.Controls.Add(this.btnNextIndex);
       this.grpIndex.Controls.Add(this.btnPreviousIndex);
       this.grpIndex.Location = new System.Drawing.Point(7, 8);
       this.grpIndex.Name = "grpIndex";
       this.grpIndex.Size = new System.Drawing.Size(104, 104);
       this.grpIndex.TabIndex = 0;
       this.grpIndex.Text = "Edit";
       // 
       // btnNextIndex
       // 
       this.btnNextIndex.AllowFocus = false;
       this.btnNextIndex.Appearance.Options.UseTextOptions = true;
       this.btnNextIndex.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
       this.btnNextIndex.ImageOptions.Image = global::VellaRel._3.Properties.Resources.next_invalid_32;
       this.btnNextIndex.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
       this.btnNextIndex.Location = new System.Drawing.Point(54, 23);
       this.btnNextIndex.Name = "btnNextIndex";
       this.btnNextIndex.Size = new System.Drawing.Size(45, 76);
       toolTipItem15.Text = "Select the next document. Export the batch when it is valid (Enter)";
       superToolTip15.Items.Add(toolTipItem15);
       this.btnNextIndex.SuperTip = superToolTip15;
       this.btnNextIndex.TabIndex = 1;
       this.btnNextIndex.TabStop = false;
       this.btnNextIndex.Text = "Next";
       this.btnNextIndex.Click += new System.EventHandler(this.btnNextIndex_Click);
       // 
       // btnPreviousIndex
       // 
       this.btnPreviousIndex.AllowFocus = false;
       this.btnPreviousIndex.Appearance.Options.UseTextOptions = true;
       this.btnPreviousIndex.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
       this.btnPreviousIndex.Enabled = false;
       this.btnPreviousIndex.ImageOptions.Image = global::VellaRel._3.Properties.Resources.previous_corrected_32;
       this.btnPreviousIndex.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
       this.btnPreviousIndex.Location = new System.Drawing.Point(5, 23);
       this.btnPreviousIndex.Name = "btnPreviousIndex";
       this.btnPreviousIndex.Size = new System.Drawing.Size(45, 76);
       toolTipItem16.Text = "Select the last edited document (Shift+Enter)";
       superToolTip16.Items.Add(toolTipItem16);
       this.btnPreviousIndex.SuperTip = superToolTip16;
       this.btnPreviousIndex.TabIndex = 0;
       this.btnPreviousIndex.TabStop = false;
       this.btnPreviousIndex.Text = "Prev.";
       this.btnPreviousIndex.Click += new System.EventHandler(this.btnPreviousIndex_Click);
       // 
       // imgPage
       // 
       this.imgPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.imgPage.Location = new System.Drawing.Point(99, 169);
       this.imgPage.Name = "imgPage";
       this.imgPage.Size = new System.Drawing.Size(398, 197);
       this.imgPage.TabIndex = 7;
       // 
       // ClipEditorDialog
       // 
       this.AcceptButton = this.btnExport;
       this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
       this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
       this.ClientSize = new System.Drawing.Size(791, 512);
       this.Controls.Add(this.grpIndex);
       this.Controls.Add(this.imgPage);
       this.Controls.Add(this.lblBorder);
       this.Controls.Add(this.groupControl3);
       this.Controls.Add(this.groupControl2);
       this.Controls.Add(this.grpRotate);
       this.Controls.Add(this.grpPage);
       this.Controls.Add(this.grpDocument);
       this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ClipEditorDialog.IconOptions.Icon")));
       this.KeyPreview = true;
       this.MinimizeBox = false;
       this.Name = "ClipEditorDialog";
       this.Text = "MetaTool Clipping Editor - {0} - {1}";
       this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClipEditorDialog_FormClosing);
       this.Load += new System.EventHandler(this.ClipEditorDialog_Load);
       this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClipEditorDialog_KeyDown);
       this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ClipEditorDialog_KeyUp);
       ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).EndInit();
       this.grpDocument.ResumeLayout(false);
       this.grpDocument.PerformLayout();
       ((System.ComponentModel.ISupportInitialize)(this.grpPage)).EndInit();
       this.grpPage.ResumeLayout(false);
       this.grpPage.PerformLayout();
       ((System.ComponentModel.ISupportInitialize)(this.grpRotate)).EndInit();
       this.grpRotate.ResumeLayout(false);
       ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
       this.groupControl2.ResumeLayout(false);
       ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
       this.groupControl3.ResumeLayout(false);
       ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).EndInit();
       ((System.ComponentModel.ISupportInitialize)(this.grpIndex)).EndInit();
       this.grpIndex.ResumeLayout(false);
       this.ResumeLayout(false);

       }
    #endregion Windows Form Designer generated code

    private DevExpress.XtraEditors.GroupControl grpDocument;
    private DevExpress.XtraEditors.SimpleButton btnFirstDocument;
    private DevExpress.XtraEditors.SimpleButton btnLastDocument;
    private DevExpress.XtraEditors.SimpleButton btnNextDocument;
    private DevExpress.XtraEditors.SimpleButton btnPreviousDocument;
    private DevExpress.XtraEditors.GroupControl grpPage;
    private DevExpress.XtraEditors.SimpleButton btnLastPage;
    private DevExpress.XtraEditors.SimpleButton btnNextPage;
    private DevExpress.XtraEditors.SimpleButton btnPreviousPage;
    private DevExpress.XtraEditors.SimpleButton btnFirstPage;
    private DevExpress.XtraEditors.GroupControl grpRotate;
    private DevExpress.XtraEditors.SimpleButton btnRotate180;
    private DevExpress.XtraEditors.SimpleButton btnRotateRight;
    private DevExpress.XtraEditors.SimpleButton btnRotateLeft;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.SimpleButton btnDeletePage;
    private DevExpress.XtraEditors.SimpleButton btnSwapFrontBack;
    private DevExpress.XtraEditors.GroupControl groupControl3;
    private DevExpress.XtraEditors.SimpleButton btnExport;
    private DevExpress.XtraEditors.ListBoxControl lblBorder;
    private DevExpress.XtraEditors.LabelControl lblDocumentNumber;
    private DevExpress.XtraEditors.LabelControl txtDocumentCount;
    private DevExpress.XtraEditors.LabelControl txtDocumentNumber;
    private DevExpress.XtraEditors.LabelControl lblPageNumber;
    private DevExpress.XtraEditors.LabelControl txtPageCount;
    private DevExpress.XtraEditors.LabelControl txtPageNumber;
    private Controls.DrawClip imgPage;
    private System.Windows.Forms.Timer timerStart;
    private DevExpress.XtraEditors.GroupControl grpIndex;
    private DevExpress.XtraEditors.SimpleButton btnNextIndex;
    private DevExpress.XtraEditors.SimpleButton btnPreviousIndex;
    }
  } //namespace CB_MetaTool.Rules.Edit.ClipEditor
