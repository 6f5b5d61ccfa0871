namespace CB_MetaTool.Rules.Validate.Field.Database
{
    partial class FilterTableSetupDialog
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
            this.panelFilter1 = new DevExpress.XtraEditors.PanelControl();
            this.lstFilterType1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lstFilterField1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilterField = new DevExpress.XtraEditors.LabelControl();
            this.txtFilterValue1 = new DevExpress.XtraEditors.TextEdit();
            this.btnFilterValue1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelFilter2 = new DevExpress.XtraEditors.PanelControl();
            this.lstFilterType2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnFilterValue2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilterValue2 = new DevExpress.XtraEditors.TextEdit();
            this.lstFilterField2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelFilter3 = new DevExpress.XtraEditors.PanelControl();
            this.lstFilterType3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lstFilterField3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnFilterValue3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtFilterValue3 = new DevExpress.XtraEditors.TextEdit();
            this.txtSampleValue3 = new DevExpress.XtraEditors.LabelControl();
            this.txtSampleValue2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSampleValue1 = new DevExpress.XtraEditors.LabelControl();
            this.chkFilterTable = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnMnuZoneLasso = new DevExpress.XtraBars.BarButtonItem();
            this.btnMnuZoneFullPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnMnuZoneAutomatic = new DevExpress.XtraBars.BarButtonItem();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
            this.popupMenuValue = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelFilter1)).BeginInit();
            this.panelFilter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFilterType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFilterField1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilter2)).BeginInit();
            this.panelFilter2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFilterType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterValue2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFilterField2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilter3)).BeginInit();
            this.panelFilter3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFilterType3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFilterField3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterValue3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilterTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuValue)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFilter1
            // 
            this.panelFilter1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFilter1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFilter1.Controls.Add(this.lstFilterType1);
            this.panelFilter1.Controls.Add(this.lstFilterField1);
            this.panelFilter1.Controls.Add(this.lblFilterField);
            this.panelFilter1.Controls.Add(this.txtFilterValue1);
            this.panelFilter1.Controls.Add(this.btnFilterValue1);
            this.panelFilter1.Controls.Add(this.panelFilter2);
            this.panelFilter1.Controls.Add(this.txtSampleValue1);
            this.panelFilter1.Enabled = false;
            this.panelFilter1.Location = new System.Drawing.Point(33, 33);
            this.panelFilter1.Name = "panelFilter1";
            this.panelFilter1.Size = new System.Drawing.Size(541, 226);
            this.panelFilter1.TabIndex = 1;
            // 
            // lstFilterType1
            // 
            this.lstFilterType1.Location = new System.Drawing.Point(47, 28);
            this.lstFilterType1.Name = "lstFilterType1";
            this.lstFilterType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstFilterType1.Properties.DropDownRows = 15;
            this.lstFilterType1.Properties.Items.AddRange(new object[] {
            "is equal to",
            "starts with"});
            this.lstFilterType1.Properties.Sorted = true;
            this.lstFilterType1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstFilterType1.Size = new System.Drawing.Size(90, 20);
            this.lstFilterType1.TabIndex = 2;
            // 
            // lstFilterField1
            // 
            this.lstFilterField1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFilterField1.Location = new System.Drawing.Point(143, 2);
            this.lstFilterField1.Name = "lstFilterField1";
            this.lstFilterField1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstFilterField1.Properties.DropDownRows = 15;
            this.lstFilterField1.Properties.Sorted = true;
            this.lstFilterField1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstFilterField1.Size = new System.Drawing.Size(292, 20);
            this.lstFilterField1.TabIndex = 1;
            this.lstFilterField1.EditValueChanged += new System.EventHandler(this.lstFilterField1_EditValueChanged);
            // 
            // lblFilterField
            // 
            this.lblFilterField.Location = new System.Drawing.Point(5, 5);
            this.lblFilterField.Name = "lblFilterField";
            this.lblFilterField.Size = new System.Drawing.Size(115, 13);
            this.lblFilterField.TabIndex = 0;
            this.lblFilterField.Text = "List records where field:";
            // 
            // txtFilterValue1
            // 
            this.txtFilterValue1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilterValue1.Location = new System.Drawing.Point(143, 28);
            this.txtFilterValue1.Name = "txtFilterValue1";
            this.txtFilterValue1.Size = new System.Drawing.Size(292, 20);
            this.txtFilterValue1.TabIndex = 3;
            this.txtFilterValue1.EditValueChanged += new System.EventHandler(this.txtFilterValue1_EditValueChanged);
            // 
            // btnFilterValue1
            // 
            this.btnFilterValue1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilterValue1.Location = new System.Drawing.Point(449, 26);
            this.btnFilterValue1.Name = "btnFilterValue1";
            this.btnFilterValue1.Size = new System.Drawing.Size(90, 23);
            this.btnFilterValue1.TabIndex = 4;
            this.btnFilterValue1.Text = "Setup";
            this.btnFilterValue1.Click += new System.EventHandler(this.btnFilterValue1_Click);
            // 
            // panelFilter2
            // 
            this.panelFilter2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFilter2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFilter2.Controls.Add(this.lstFilterType2);
            this.panelFilter2.Controls.Add(this.labelControl1);
            this.panelFilter2.Controls.Add(this.btnFilterValue2);
            this.panelFilter2.Controls.Add(this.txtFilterValue2);
            this.panelFilter2.Controls.Add(this.lstFilterField2);
            this.panelFilter2.Controls.Add(this.panelFilter3);
            this.panelFilter2.Controls.Add(this.txtSampleValue2);
            this.panelFilter2.Location = new System.Drawing.Point(0, 75);
            this.panelFilter2.Name = "panelFilter2";
            this.panelFilter2.Size = new System.Drawing.Size(541, 151);
            this.panelFilter2.TabIndex = 6;
            // 
            // lstFilterType2
            // 
            this.lstFilterType2.Location = new System.Drawing.Point(47, 28);
            this.lstFilterType2.Name = "lstFilterType2";
            this.lstFilterType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstFilterType2.Properties.DropDownRows = 15;
            this.lstFilterType2.Properties.Items.AddRange(new object[] {
            "is equal to",
            "starts with"});
            this.lstFilterType2.Properties.Sorted = true;
            this.lstFilterType2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstFilterType2.Size = new System.Drawing.Size(90, 20);
            this.lstFilterType2.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "and field:";
            // 
            // btnFilterValue2
            // 
            this.btnFilterValue2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilterValue2.Location = new System.Drawing.Point(449, 26);
            this.btnFilterValue2.Name = "btnFilterValue2";
            this.btnFilterValue2.Size = new System.Drawing.Size(90, 23);
            this.btnFilterValue2.TabIndex = 4;
            this.btnFilterValue2.Text = "Setup";
            this.btnFilterValue2.Click += new System.EventHandler(this.btnFilterValue2_Click);
            // 
            // txtFilterValue2
            // 
            this.txtFilterValue2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilterValue2.Location = new System.Drawing.Point(143, 28);
            this.txtFilterValue2.Name = "txtFilterValue2";
            this.txtFilterValue2.Size = new System.Drawing.Size(292, 20);
            this.txtFilterValue2.TabIndex = 3;
            this.txtFilterValue2.EditValueChanged += new System.EventHandler(this.txtFilterValue2_EditValueChanged);
            // 
            // lstFilterField2
            // 
            this.lstFilterField2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFilterField2.Location = new System.Drawing.Point(143, 2);
            this.lstFilterField2.Name = "lstFilterField2";
            this.lstFilterField2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstFilterField2.Properties.DropDownRows = 15;
            this.lstFilterField2.Properties.Sorted = true;
            this.lstFilterField2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstFilterField2.Size = new System.Drawing.Size(292, 20);
            this.lstFilterField2.TabIndex = 1;
            this.lstFilterField2.EditValueChanged += new System.EventHandler(this.lstFilterField2_EditValueChanged);
            // 
            // panelFilter3
            // 
            this.panelFilter3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFilter3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFilter3.Controls.Add(this.lstFilterType3);
            this.panelFilter3.Controls.Add(this.lstFilterField3);
            this.panelFilter3.Controls.Add(this.btnFilterValue3);
            this.panelFilter3.Controls.Add(this.labelControl4);
            this.panelFilter3.Controls.Add(this.txtFilterValue3);
            this.panelFilter3.Controls.Add(this.txtSampleValue3);
            this.panelFilter3.Location = new System.Drawing.Point(0, 75);
            this.panelFilter3.Name = "panelFilter3";
            this.panelFilter3.Size = new System.Drawing.Size(541, 76);
            this.panelFilter3.TabIndex = 6;
            // 
            // lstFilterType3
            // 
            this.lstFilterType3.Location = new System.Drawing.Point(47, 28);
            this.lstFilterType3.Name = "lstFilterType3";
            this.lstFilterType3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstFilterType3.Properties.DropDownRows = 15;
            this.lstFilterType3.Properties.Items.AddRange(new object[] {
            "is equal to",
            "starts with"});
            this.lstFilterType3.Properties.Sorted = true;
            this.lstFilterType3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstFilterType3.Size = new System.Drawing.Size(90, 20);
            this.lstFilterType3.TabIndex = 2;
            // 
            // lstFilterField3
            // 
            this.lstFilterField3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFilterField3.Location = new System.Drawing.Point(143, 2);
            this.lstFilterField3.Name = "lstFilterField3";
            this.lstFilterField3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstFilterField3.Properties.DropDownRows = 15;
            this.lstFilterField3.Properties.Sorted = true;
            this.lstFilterField3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstFilterField3.Size = new System.Drawing.Size(292, 20);
            this.lstFilterField3.TabIndex = 1;
            // 
            // btnFilterValue3
            // 
            this.btnFilterValue3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilterValue3.Location = new System.Drawing.Point(449, 26);
            this.btnFilterValue3.Name = "btnFilterValue3";
            this.btnFilterValue3.Size = new System.Drawing.Size(90, 23);
            this.btnFilterValue3.TabIndex = 4;
            this.btnFilterValue3.Text = "Setup";
            this.btnFilterValue3.Click += new System.EventHandler(this.btnFilterValue3_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "and field:";
            // 
            // txtFilterValue3
            // 
            this.txtFilterValue3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilterValue3.Location = new System.Drawing.Point(143, 28);
            this.txtFilterValue3.Name = "txtFilterValue3";
            this.txtFilterValue3.Size = new System.Drawing.Size(292, 20);
            this.txtFilterValue3.TabIndex = 3;
            this.txtFilterValue3.EditValueChanged += new System.EventHandler(this.txtFilterValue3_EditValueChanged);
            // 
            // txtSampleValue3
            // 
            this.txtSampleValue3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSampleValue3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSampleValue3.Location = new System.Drawing.Point(146, 49);
            this.txtSampleValue3.Name = "txtSampleValue3";
            this.txtSampleValue3.Size = new System.Drawing.Size(292, 18);
            this.txtSampleValue3.TabIndex = 5;
            // 
            // txtSampleValue2
            // 
            this.txtSampleValue2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSampleValue2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSampleValue2.Location = new System.Drawing.Point(146, 49);
            this.txtSampleValue2.Name = "txtSampleValue2";
            this.txtSampleValue2.Size = new System.Drawing.Size(292, 18);
            this.txtSampleValue2.TabIndex = 5;
            // 
            // txtSampleValue1
            // 
            this.txtSampleValue1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSampleValue1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSampleValue1.Location = new System.Drawing.Point(146, 49);
            this.txtSampleValue1.Name = "txtSampleValue1";
            this.txtSampleValue1.Size = new System.Drawing.Size(292, 18);
            this.txtSampleValue1.TabIndex = 5;
            // 
            // chkFilterTable
            // 
            this.chkFilterTable.Location = new System.Drawing.Point(12, 10);
            this.chkFilterTable.Name = "chkFilterTable";
            this.chkFilterTable.Properties.Caption = "Filter table";
            this.chkFilterTable.Size = new System.Drawing.Size(96, 19);
            this.chkFilterTable.TabIndex = 0;
            this.chkFilterTable.CheckedChanged += new System.EventHandler(this.chkFilterTable_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(378, 270);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(482, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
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
            this.btnMnuZoneAutomatic});
            this.barManagerForPopupMenu.MaxItemId = 7;
            this.barManagerForPopupMenu.HighlightedLinkChanged += new DevExpress.XtraBars.HighlightedLinkChangedEventHandler(this.barManagerForPopupMenu_HighlightedLinkChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerForPopupMenu;
            this.barDockControlTop.Size = new System.Drawing.Size(584, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 305);
            this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(584, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 305);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(584, 0);
            this.barDockControlRight.Manager = this.barManagerForPopupMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 305);
            // 
            // btnMnuZoneLasso
            // 
            this.btnMnuZoneLasso.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuZoneLasso.Caption = "Lasso";
            this.btnMnuZoneLasso.Id = 0;
            this.btnMnuZoneLasso.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeLasso_32;
            this.btnMnuZoneLasso.Name = "btnMnuZoneLasso";
            // 
            // btnMnuZoneFullPage
            // 
            this.btnMnuZoneFullPage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuZoneFullPage.Caption = "Full Page";
            this.btnMnuZoneFullPage.Id = 1;
            this.btnMnuZoneFullPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeAll_32;
            this.btnMnuZoneFullPage.Name = "btnMnuZoneFullPage";
            // 
            // btnMnuZoneAutomatic
            // 
            this.btnMnuZoneAutomatic.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuZoneAutomatic.Caption = "Automatic";
            this.btnMnuZoneAutomatic.Enabled = false;
            this.btnMnuZoneAutomatic.Id = 3;
            this.btnMnuZoneAutomatic.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeAutomatic_32;
            this.btnMnuZoneAutomatic.Name = "btnMnuZoneAutomatic";
            // 
            // toolTipControllerForPopupMenu
            // 
            this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            // 
            // popupMenuValue
            // 
            this.popupMenuValue.Manager = this.barManagerForPopupMenu;
            this.popupMenuValue.Name = "popupMenuValue";
            // 
            // FilterTableSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 305);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panelFilter1);
            this.Controls.Add(this.chkFilterTable);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterTableSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filter Table - Setup";
            this.Load += new System.EventHandler(this.FilterTableSetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelFilter1)).EndInit();
            this.panelFilter1.ResumeLayout(false);
            this.panelFilter1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFilterType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFilterField1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilter2)).EndInit();
            this.panelFilter2.ResumeLayout(false);
            this.panelFilter2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFilterType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterValue2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFilterField2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilter3)).EndInit();
            this.panelFilter3.ResumeLayout(false);
            this.panelFilter3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFilterType3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFilterField3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterValue3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilterTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelFilter1;
        private DevExpress.XtraEditors.ComboBoxEdit lstFilterField1;
        private DevExpress.XtraEditors.LabelControl lblFilterField;
        private DevExpress.XtraEditors.TextEdit txtFilterValue1;
        private DevExpress.XtraEditors.SimpleButton btnFilterValue1;
        private DevExpress.XtraEditors.LabelControl txtSampleValue1;
        private DevExpress.XtraEditors.CheckEdit chkFilterTable;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnMnuZoneLasso;
        private DevExpress.XtraBars.BarButtonItem btnMnuZoneFullPage;
        private DevExpress.XtraBars.BarButtonItem btnMnuZoneAutomatic;
        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private DevExpress.XtraBars.PopupMenu popupMenuValue;
        private DevExpress.XtraEditors.ComboBoxEdit lstFilterField3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtFilterValue3;
        private DevExpress.XtraEditors.SimpleButton btnFilterValue3;
        private DevExpress.XtraEditors.LabelControl txtSampleValue3;
        private DevExpress.XtraEditors.ComboBoxEdit lstFilterField2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtFilterValue2;
        private DevExpress.XtraEditors.SimpleButton btnFilterValue2;
        private DevExpress.XtraEditors.LabelControl txtSampleValue2;
        private DevExpress.XtraEditors.PanelControl panelFilter2;
        private DevExpress.XtraEditors.PanelControl panelFilter3;
        private DevExpress.XtraEditors.ComboBoxEdit lstFilterType1;
        private DevExpress.XtraEditors.ComboBoxEdit lstFilterType2;
        private DevExpress.XtraEditors.ComboBoxEdit lstFilterType3;
    }
}
