namespace CB_MetaTool.Rules.Extract.Find.WordMask
{
  using System;
  using VellaRel._3.Properties;

  partial class CRuleFindWordMaskSetupDialog
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose (bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent ()
    {
      components = new System.ComponentModel.Container ();
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip ();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem ();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip ();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem ();
      DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip ();
      DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem ();
      DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip ();
      DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem ();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (CRuleFindWordMaskSetupDialog));
      this.lblDescription = new DevExpress.XtraEditors.LabelControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
      this.btnOK = new DevExpress.XtraEditors.SimpleButton();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.txtDescription = new DevExpress.XtraEditors.TextEdit();
      this.toolTipControllerDescription = new DevExpress.Utils.ToolTipController(this.components);
      this.chkWholeWord = new DevExpress.XtraEditors.CheckEdit();
      this.popupMenuAcceptFilter = new DevExpress.XtraBars.PopupMenu(this.components);
      this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
      this.lblValue = new DevExpress.XtraEditors.LabelControl();
      this.popupMenuRejectFilter = new DevExpress.XtraBars.PopupMenu(this.components);
      this.lblSubValueField = new DevExpress.XtraEditors.LabelControl();
      this.btnSubValueRejectFilter = new DevExpress.XtraEditors.SimpleButton();
      this.lstSubValueField = new DevExpress.XtraEditors.ComboBoxEdit();
      this.btnSubValueAcceptFilter = new DevExpress.XtraEditors.SimpleButton();
      this.lblSubValueSourceField = new DevExpress.XtraEditors.LabelControl();
      this.lstSubValueSourceField = new DevExpress.XtraEditors.ComboBoxEdit();
      this.txtSubValueRejectLength = new DevExpress.XtraEditors.SpinEdit();
      this.txtSubValueAcceptFilter = new DevExpress.XtraEditors.TextEdit();
      this.lblSubValueAcceptFilter = new DevExpress.XtraEditors.LabelControl();
      this.lblSubValueRejectLength = new DevExpress.XtraEditors.LabelControl();
      this.lblSubValueRejectFilter = new DevExpress.XtraEditors.LabelControl();
      this.lblSubValueAcceptLength = new DevExpress.XtraEditors.LabelControl();
      this.txtSubValueRejectFilter = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptLength = new DevExpress.XtraEditors.SpinEdit();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.lstValue = new DevExpress.XtraEditors.ComboBoxEdit();
      this.btnAcceptCustomCharacters = new DevExpress.XtraEditors.SimpleButton();
      this.btnRejectCustomCharacters = new DevExpress.XtraEditors.SimpleButton();
      this.tipClear = new DevExpress.XtraEditors.PictureEdit();
      this.tipAppend = new DevExpress.XtraEditors.PictureEdit();
      this.chkClear = new DevExpress.XtraEditors.CheckEdit();
      this.chkAppend = new DevExpress.XtraEditors.CheckEdit();
      this.chkDeleteDuplicates = new DevExpress.XtraEditors.CheckEdit();
      this.txtSubValueRejectWord08 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueRejectWord07 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueRejectWord06 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueRejectWord05 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueRejectWord04 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord08 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord07 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord06 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord05 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord04 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueRejectWord03 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueRejectWord02 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord03 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord02 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord01 = new DevExpress.XtraEditors.TextEdit();
      this.lblSubValueAcceptWords = new DevExpress.XtraEditors.LabelControl();
      this.lblSubValueRejectWords = new DevExpress.XtraEditors.LabelControl();
      this.txtSubValueRejectWord01 = new DevExpress.XtraEditors.TextEdit();
      this.lblWords = new DevExpress.XtraEditors.LabelControl();
      this.lblMasks = new DevExpress.XtraEditors.LabelControl();
      this.txtSubValueAcceptWord10 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord09 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueRejectWord10 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueRejectWord09 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord20 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord19 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord18 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord17 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord16 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord15 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord14 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord13 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord12 = new DevExpress.XtraEditors.TextEdit();
      this.txtSubValueAcceptWord11 = new DevExpress.XtraEditors.TextEdit();
      this.lblAccept01 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept02 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept04 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept03 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept05 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept10 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept09 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept08 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept07 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept06 = new DevExpress.XtraEditors.LabelControl();
      this.lblReject10 = new DevExpress.XtraEditors.LabelControl();
      this.lblReject09 = new DevExpress.XtraEditors.LabelControl();
      this.lblReject08 = new DevExpress.XtraEditors.LabelControl();
      this.lblReject07 = new DevExpress.XtraEditors.LabelControl();
      this.lblReject06 = new DevExpress.XtraEditors.LabelControl();
      this.lblReject05 = new DevExpress.XtraEditors.LabelControl();
      this.lblReject04 = new DevExpress.XtraEditors.LabelControl();
      this.lblReject03 = new DevExpress.XtraEditors.LabelControl();
      this.lblReject02 = new DevExpress.XtraEditors.LabelControl();
      this.lblReject01 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept20 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept19 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept18 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept17 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept16 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept15 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept14 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept13 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept12 = new DevExpress.XtraEditors.LabelControl();
      this.lblAccept11 = new DevExpress.XtraEditors.LabelControl();
      this.chkCaseSensitive = new DevExpress.XtraEditors.CheckEdit();
      this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
      this.lstCheck = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lblCheck = new DevExpress.XtraEditors.LabelControl();
      this.panelAccept = new DevExpress.XtraEditors.PanelControl();
      this.chkAcceptFromDB = new DevExpress.XtraEditors.CheckEdit();
      this.btnDB = new DevExpress.XtraEditors.SimpleButton();
      this.tipAcceptFromDatabase = new DevExpress.XtraEditors.PictureEdit();
      this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWholeWord.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuAcceptFilter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuRejectFilter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstSubValueField.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstSubValueSourceField.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectLength.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptFilter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectFilter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptLength.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lstValue.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipClear.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipAppend.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkClear.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkAppend.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDeleteDuplicates.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord08.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord07.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord06.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord05.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord04.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord08.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord07.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord06.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord05.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord04.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord03.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord02.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord03.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord02.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord10.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord09.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord10.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord09.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord20.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord19.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord18.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord17.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord16.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord15.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord14.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord13.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord12.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord11.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitive.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstCheck.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelAccept)).BeginInit();
      this.panelAccept.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkAcceptFromDB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipAcceptFromDatabase.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // lblDescription
      // 
      this.lblDescription.Location = new System.Drawing.Point(13, 41);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(57, 13);
      this.lblDescription.TabIndex = 2;
      this.lblDescription.Text = "Description:";
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 704);
      // 
      // barManagerForPopupMenu
      // 
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
      this.barManagerForPopupMenu.Form = this;
      this.barManagerForPopupMenu.ToolTipController = this.toolTipControllerForPopupMenu;
      this.barManagerForPopupMenu.HighlightedLinkChanged += new DevExpress.XtraBars.HighlightedLinkChangedEventHandler(this.barManagerForPopupMenu_HighlightedLinkChanged);
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.barManagerForPopupMenu;
      this.barDockControlTop.Size = new System.Drawing.Size(664, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 704);
      this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
      this.barDockControlBottom.Size = new System.Drawing.Size(664, 0);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(664, 0);
      this.barDockControlRight.Manager = this.barManagerForPopupMenu;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 704);
      // 
      // toolTipControllerForPopupMenu
      // 
      this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.Location = new System.Drawing.Point(490, 669);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 94;
      this.btnOK.Text = "OK";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(579, 669);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 95;
      this.btnCancel.Text = "Cancel";
      // 
      // txtDescription
      // 
      this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtDescription.EditValue = "";
      this.txtDescription.Location = new System.Drawing.Point(179, 38);
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.Size = new System.Drawing.Size(473, 20);
      this.txtDescription.TabIndex = 4;
      // 
      // toolTipControllerDescription
      // 
      this.toolTipControllerDescription.AutoPopDelay = 20000;
      // 
      // chkWholeWord
      // 
      this.chkWholeWord.Location = new System.Drawing.Point(177, 91);
      this.chkWholeWord.Name = "chkWholeWord";
      this.chkWholeWord.Properties.Caption = "Match whole word";
      this.chkWholeWord.Size = new System.Drawing.Size(128, 19);
      this.chkWholeWord.TabIndex = 7;
      // 
      // popupMenuAcceptFilter
      // 
      this.popupMenuAcceptFilter.Manager = this.barManagerForPopupMenu;
      this.popupMenuAcceptFilter.Name = "popupMenuAcceptFilter";
      // 
      // tipDescription
      // 
      this.tipDescription.EditValue = Resources.Info;
      this.tipDescription.Location = new System.Drawing.Point(88, 35);
      this.tipDescription.Name = "tipDescription";
      this.tipDescription.Properties.AllowFocused = false;
      this.tipDescription.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.tipDescription.Properties.Appearance.Options.UseBackColor = true;
      this.tipDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.tipDescription.Size = new System.Drawing.Size(24, 24);
      toolTipItem1.Text = "Describe the purpose of the rule here (optional). ";
      superToolTip1.Items.Add (toolTipItem1);
      this.tipDescription.SuperTip = superToolTip1;
      this.tipDescription.TabIndex = 3;
      this.tipDescription.ToolTipController = this.toolTipControllerDescription;
      // 
      // lblValue
      // 
      this.lblValue.Location = new System.Drawing.Point(13, 5);
      this.lblValue.Name = "lblValue";
      this.lblValue.Size = new System.Drawing.Size(30, 13);
      this.lblValue.TabIndex = 0;
      this.lblValue.Text = "Value:";
      // 
      // popupMenuRejectFilter
      // 
      this.popupMenuRejectFilter.Manager = this.barManagerForPopupMenu;
      this.popupMenuRejectFilter.Name = "popupMenuRejectFilter";
      // 
      // lblSubValueField
      // 
      this.lblSubValueField.Location = new System.Drawing.Point(13, 15);
      this.lblSubValueField.Name = "lblSubValueField";
      this.lblSubValueField.Size = new System.Drawing.Size(55, 13);
      this.lblSubValueField.TabIndex = 0;
      this.lblSubValueField.Text = "Index field:";
      // 
      // btnSubValueRejectFilter
      // 
      this.btnSubValueRejectFilter.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSubValueRejectFilter.Location = new System.Drawing.Point(579, 323);
      this.btnSubValueRejectFilter.Name = "btnSubValueRejectFilter";
      this.btnSubValueRejectFilter.Size = new System.Drawing.Size(75, 23);
      this.btnSubValueRejectFilter.TabIndex = 24;
      this.btnSubValueRejectFilter.Text = "Setup...";
      this.btnSubValueRejectFilter.Click += new System.EventHandler(this.btnSubValueRejectFilter_Click);
      // 
      // lstSubValueField
      // 
      this.lstSubValueField.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lstSubValueField.Location = new System.Drawing.Point(179, 12);
      this.lstSubValueField.Name = "lstSubValueField";
      this.lstSubValueField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lstSubValueField.Properties.DropDownRows = 15;
      this.lstSubValueField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.lstSubValueField.Size = new System.Drawing.Size(473, 20);
      this.lstSubValueField.TabIndex = 1;
      this.lstSubValueField.SelectedIndexChanged += new System.EventHandler(this.lstSubValueField_SelectedIndexChanged);
      // 
      // btnSubValueAcceptFilter
      // 
      this.btnSubValueAcceptFilter.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSubValueAcceptFilter.Location = new System.Drawing.Point(515, 1);
      this.btnSubValueAcceptFilter.Name = "btnSubValueAcceptFilter";
      this.btnSubValueAcceptFilter.Size = new System.Drawing.Size(75, 23);
      this.btnSubValueAcceptFilter.TabIndex = 2;
      this.btnSubValueAcceptFilter.Text = "Setup...";
      this.btnSubValueAcceptFilter.Click += new System.EventHandler(this.btnSubValueAcceptFilter_Click);
      // 
      // lblSubValueSourceField
      // 
      this.lblSubValueSourceField.Location = new System.Drawing.Point(13, 67);
      this.lblSubValueSourceField.Name = "lblSubValueSourceField";
      this.lblSubValueSourceField.Size = new System.Drawing.Size(60, 13);
      this.lblSubValueSourceField.TabIndex = 5;
      this.lblSubValueSourceField.Text = "Source field:";
      // 
      // lstSubValueSourceField
      // 
      this.lstSubValueSourceField.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lstSubValueSourceField.Location = new System.Drawing.Point(179, 64);
      this.lstSubValueSourceField.Name = "lstSubValueSourceField";
      this.lstSubValueSourceField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lstSubValueSourceField.Properties.DropDownRows = 15;
      this.lstSubValueSourceField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.lstSubValueSourceField.Size = new System.Drawing.Size(473, 20);
      this.lstSubValueSourceField.TabIndex = 6;
      this.lstSubValueSourceField.SelectedIndexChanged += new System.EventHandler(this.lstSubValueSourceField_SelectedIndexChanged);
      // 
      // txtSubValueRejectLength
      // 
      this.txtSubValueRejectLength.EditValue = new decimal (new int[] {
            20,
            0,
            0,
            0});
      this.txtSubValueRejectLength.Enabled = false;
      this.txtSubValueRejectLength.Location = new System.Drawing.Point(179, 350);
      this.txtSubValueRejectLength.Name = "txtSubValueRejectLength";
      this.txtSubValueRejectLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.txtSubValueRejectLength.Properties.Mask.EditMask = "##0";
      this.txtSubValueRejectLength.Properties.MaxValue = new decimal (new int[] {
            255,
            0,
            0,
            0});
      this.txtSubValueRejectLength.Size = new System.Drawing.Size(55, 20);
      this.txtSubValueRejectLength.TabIndex = 26;
      // 
      // txtSubValueAcceptFilter
      // 
      this.txtSubValueAcceptFilter.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSubValueAcceptFilter.EditValue = "";
      this.txtSubValueAcceptFilter.Location = new System.Drawing.Point(115, 2);
      this.txtSubValueAcceptFilter.Name = "txtSubValueAcceptFilter";
      this.txtSubValueAcceptFilter.Size = new System.Drawing.Size(386, 20);
      this.txtSubValueAcceptFilter.TabIndex = 1;
      this.txtSubValueAcceptFilter.EditValueChanged += new System.EventHandler(this.txtSubValueAcceptFilter_EditValueChanged);
      // 
      // lblSubValueAcceptFilter
      // 
      this.lblSubValueAcceptFilter.Location = new System.Drawing.Point(6, 5);
      this.lblSubValueAcceptFilter.Name = "lblSubValueAcceptFilter";
      this.lblSubValueAcceptFilter.Size = new System.Drawing.Size(37, 13);
      this.lblSubValueAcceptFilter.TabIndex = 0;
      this.lblSubValueAcceptFilter.Text = "Accept:";
      // 
      // lblSubValueRejectLength
      // 
      this.lblSubValueRejectLength.Location = new System.Drawing.Point(70, 353);
      this.lblSubValueRejectLength.Name = "lblSubValueRejectLength";
      this.lblSubValueRejectLength.Size = new System.Drawing.Size(77, 13);
      this.lblSubValueRejectLength.TabIndex = 25;
      this.lblSubValueRejectLength.Text = "Minimum length:";
      // 
      // lblSubValueRejectFilter
      // 
      this.lblSubValueRejectFilter.Location = new System.Drawing.Point(70, 327);
      this.lblSubValueRejectFilter.Name = "lblSubValueRejectFilter";
      this.lblSubValueRejectFilter.Size = new System.Drawing.Size(35, 13);
      this.lblSubValueRejectFilter.TabIndex = 22;
      this.lblSubValueRejectFilter.Text = "Reject:";
      // 
      // lblSubValueAcceptLength
      // 
      this.lblSubValueAcceptLength.Location = new System.Drawing.Point(6, 31);
      this.lblSubValueAcceptLength.Name = "lblSubValueAcceptLength";
      this.lblSubValueAcceptLength.Size = new System.Drawing.Size(77, 13);
      this.lblSubValueAcceptLength.TabIndex = 3;
      this.lblSubValueAcceptLength.Text = "Minimum length:";
      // 
      // txtSubValueRejectFilter
      // 
      this.txtSubValueRejectFilter.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSubValueRejectFilter.EditValue = "";
      this.txtSubValueRejectFilter.Location = new System.Drawing.Point(179, 324);
      this.txtSubValueRejectFilter.Name = "txtSubValueRejectFilter";
      this.txtSubValueRejectFilter.Size = new System.Drawing.Size(386, 20);
      this.txtSubValueRejectFilter.TabIndex = 23;
      this.txtSubValueRejectFilter.EditValueChanged += new System.EventHandler(this.txtSubValueRejectFilter_EditValueChanged);
      // 
      // txtSubValueAcceptLength
      // 
      this.txtSubValueAcceptLength.EditValue = new decimal (new int[] {
            20,
            0,
            0,
            0});
      this.txtSubValueAcceptLength.Enabled = false;
      this.txtSubValueAcceptLength.Location = new System.Drawing.Point(115, 28);
      this.txtSubValueAcceptLength.Name = "txtSubValueAcceptLength";
      this.txtSubValueAcceptLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.txtSubValueAcceptLength.Properties.Mask.EditMask = "##0";
      this.txtSubValueAcceptLength.Properties.MaxValue = new decimal (new int[] {
            255,
            0,
            0,
            0});
      this.txtSubValueAcceptLength.Size = new System.Drawing.Size(55, 20);
      this.txtSubValueAcceptLength.TabIndex = 4;
      // 
      // panelControl1
      // 
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.lstValue);
      this.panelControl1.Controls.Add(this.lblValue);
      this.panelControl1.Location = new System.Drawing.Point(0, 140);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(664, 24);
      this.panelControl1.TabIndex = 9;
      // 
      // lstValue
      // 
      this.lstValue.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lstValue.Location = new System.Drawing.Point(179, 2);
      this.lstValue.Name = "lstValue";
      this.lstValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lstValue.Properties.DropDownRows = 15;
      this.lstValue.Properties.Items.AddRange(new object[] {
            "Keep all matches",
            "Keep first match",
            "Keep last match"});
      this.lstValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.lstValue.Size = new System.Drawing.Size(120, 20);
      this.lstValue.TabIndex = 1;
      // 
      // btnAcceptCustomCharacters
      // 
      this.btnAcceptCustomCharacters.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAcceptCustomCharacters.Location = new System.Drawing.Point(515, 27);
      this.btnAcceptCustomCharacters.Name = "btnAcceptCustomCharacters";
      this.btnAcceptCustomCharacters.Size = new System.Drawing.Size(75, 23);
      this.btnAcceptCustomCharacters.TabIndex = 5;
      this.btnAcceptCustomCharacters.Text = "Custom...";
      this.btnAcceptCustomCharacters.Click += new System.EventHandler(this.btnAcceptCustomCharacters_Click);
      // 
      // btnRejectCustomCharacters
      // 
      this.btnRejectCustomCharacters.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnRejectCustomCharacters.Location = new System.Drawing.Point(579, 349);
      this.btnRejectCustomCharacters.Name = "btnRejectCustomCharacters";
      this.btnRejectCustomCharacters.Size = new System.Drawing.Size(75, 23);
      this.btnRejectCustomCharacters.TabIndex = 27;
      this.btnRejectCustomCharacters.Text = "Custom...";
      this.btnRejectCustomCharacters.Click += new System.EventHandler(this.btnRejectCustomCharacters_Click);
      // 
      // tipClear
      // 
      this.tipClear.EditValue = Resources.Info;
      this.tipClear.Location = new System.Drawing.Point(153, 192);
      this.tipClear.Name = "tipClear";
      this.tipClear.Properties.AllowFocused = false;
      this.tipClear.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.tipClear.Properties.Appearance.Options.UseBackColor = true;
      this.tipClear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.tipClear.Size = new System.Drawing.Size(24, 24);
      toolTipItem2.Text = "If the OCR process returns nothing, the selected index field will be cleared.";
      superToolTip2.Items.Add (toolTipItem2);
      this.tipClear.SuperTip = superToolTip2;
      this.tipClear.TabIndex = 12;
      this.tipClear.ToolTipController = this.toolTipControllerForPopupMenu;
      // 
      // tipAppend
      // 
      this.tipAppend.EditValue = Resources.Info;
      this.tipAppend.Location = new System.Drawing.Point(153, 166);
      this.tipAppend.Name = "tipAppend";
      this.tipAppend.Properties.AllowFocused = false;
      this.tipAppend.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.tipAppend.Properties.Appearance.Options.UseBackColor = true;
      this.tipAppend.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.tipAppend.Size = new System.Drawing.Size(24, 24);
      toolTipItem3.Text = "The result will be added to the value that is already in the index field. Disabl" +
    "e the option to overwrite with the result.";
      superToolTip3.Items.Add (toolTipItem3);
      this.tipAppend.SuperTip = superToolTip3;
      this.tipAppend.TabIndex = 10;
      this.tipAppend.ToolTipController = this.toolTipControllerForPopupMenu;
      // 
      // chkClear
      // 
      this.chkClear.Location = new System.Drawing.Point(177, 195);
      this.chkClear.Name = "chkClear";
      this.chkClear.Properties.Caption = "Clear original value if result is blank";
      this.chkClear.Size = new System.Drawing.Size(217, 19);
      this.chkClear.TabIndex = 13;
      // 
      // chkAppend
      // 
      this.chkAppend.Enabled = false;
      this.chkAppend.Location = new System.Drawing.Point(177, 169);
      this.chkAppend.Name = "chkAppend";
      this.chkAppend.Properties.Caption = "Append to original value";
      this.chkAppend.Size = new System.Drawing.Size(178, 19);
      this.chkAppend.TabIndex = 11;
      // 
      // chkDeleteDuplicates
      // 
      this.chkDeleteDuplicates.Location = new System.Drawing.Point(177, 221);
      this.chkDeleteDuplicates.Name = "chkDeleteDuplicates";
      this.chkDeleteDuplicates.Properties.Caption = "Delete duplicates";
      this.chkDeleteDuplicates.Size = new System.Drawing.Size(217, 19);
      this.chkDeleteDuplicates.TabIndex = 14;
      // 
      // txtSubValueRejectWord08
      // 
      this.txtSubValueRejectWord08.EditValue = "";
      this.txtSubValueRejectWord08.Location = new System.Drawing.Point(533, 559);
      this.txtSubValueRejectWord08.Name = "txtSubValueRejectWord08";
      this.txtSubValueRejectWord08.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueRejectWord08.TabIndex = 86;
      // 
      // txtSubValueRejectWord07
      // 
      this.txtSubValueRejectWord07.EditValue = "";
      this.txtSubValueRejectWord07.Location = new System.Drawing.Point(533, 533);
      this.txtSubValueRejectWord07.Name = "txtSubValueRejectWord07";
      this.txtSubValueRejectWord07.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueRejectWord07.TabIndex = 84;
      // 
      // txtSubValueRejectWord06
      // 
      this.txtSubValueRejectWord06.EditValue = "";
      this.txtSubValueRejectWord06.Location = new System.Drawing.Point(533, 507);
      this.txtSubValueRejectWord06.Name = "txtSubValueRejectWord06";
      this.txtSubValueRejectWord06.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueRejectWord06.TabIndex = 82;
      // 
      // txtSubValueRejectWord05
      // 
      this.txtSubValueRejectWord05.EditValue = "";
      this.txtSubValueRejectWord05.Location = new System.Drawing.Point(533, 481);
      this.txtSubValueRejectWord05.Name = "txtSubValueRejectWord05";
      this.txtSubValueRejectWord05.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueRejectWord05.TabIndex = 80;
      // 
      // txtSubValueRejectWord04
      // 
      this.txtSubValueRejectWord04.EditValue = "";
      this.txtSubValueRejectWord04.Location = new System.Drawing.Point(533, 455);
      this.txtSubValueRejectWord04.Name = "txtSubValueRejectWord04";
      this.txtSubValueRejectWord04.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueRejectWord04.TabIndex = 78;
      // 
      // txtSubValueAcceptWord08
      // 
      this.txtSubValueAcceptWord08.EditValue = "";
      this.txtSubValueAcceptWord08.Location = new System.Drawing.Point(179, 559);
      this.txtSubValueAcceptWord08.Name = "txtSubValueAcceptWord08";
      this.txtSubValueAcceptWord08.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord08.TabIndex = 45;
      // 
      // txtSubValueAcceptWord07
      // 
      this.txtSubValueAcceptWord07.EditValue = "";
      this.txtSubValueAcceptWord07.Location = new System.Drawing.Point(179, 533);
      this.txtSubValueAcceptWord07.Name = "txtSubValueAcceptWord07";
      this.txtSubValueAcceptWord07.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord07.TabIndex = 43;
      // 
      // txtSubValueAcceptWord06
      // 
      this.txtSubValueAcceptWord06.EditValue = "";
      this.txtSubValueAcceptWord06.Location = new System.Drawing.Point(179, 507);
      this.txtSubValueAcceptWord06.Name = "txtSubValueAcceptWord06";
      this.txtSubValueAcceptWord06.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord06.TabIndex = 41;
      // 
      // txtSubValueAcceptWord05
      // 
      this.txtSubValueAcceptWord05.EditValue = "";
      this.txtSubValueAcceptWord05.Location = new System.Drawing.Point(179, 481);
      this.txtSubValueAcceptWord05.Name = "txtSubValueAcceptWord05";
      this.txtSubValueAcceptWord05.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord05.TabIndex = 39;
      // 
      // txtSubValueAcceptWord04
      // 
      this.txtSubValueAcceptWord04.EditValue = "";
      this.txtSubValueAcceptWord04.Location = new System.Drawing.Point(179, 455);
      this.txtSubValueAcceptWord04.Name = "txtSubValueAcceptWord04";
      this.txtSubValueAcceptWord04.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord04.TabIndex = 37;
      // 
      // txtSubValueRejectWord03
      // 
      this.txtSubValueRejectWord03.EditValue = "";
      this.txtSubValueRejectWord03.Location = new System.Drawing.Point(533, 429);
      this.txtSubValueRejectWord03.Name = "txtSubValueRejectWord03";
      this.txtSubValueRejectWord03.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueRejectWord03.TabIndex = 76;
      // 
      // txtSubValueRejectWord02
      // 
      this.txtSubValueRejectWord02.EditValue = "";
      this.txtSubValueRejectWord02.Location = new System.Drawing.Point(533, 403);
      this.txtSubValueRejectWord02.Name = "txtSubValueRejectWord02";
      this.txtSubValueRejectWord02.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueRejectWord02.TabIndex = 74;
      // 
      // txtSubValueAcceptWord03
      // 
      this.txtSubValueAcceptWord03.EditValue = "";
      this.txtSubValueAcceptWord03.Location = new System.Drawing.Point(179, 429);
      this.txtSubValueAcceptWord03.Name = "txtSubValueAcceptWord03";
      this.txtSubValueAcceptWord03.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord03.TabIndex = 35;
      // 
      // txtSubValueAcceptWord02
      // 
      this.txtSubValueAcceptWord02.EditValue = "";
      this.txtSubValueAcceptWord02.Location = new System.Drawing.Point(179, 403);
      this.txtSubValueAcceptWord02.Name = "txtSubValueAcceptWord02";
      this.txtSubValueAcceptWord02.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord02.TabIndex = 33;
      // 
      // txtSubValueAcceptWord01
      // 
      this.txtSubValueAcceptWord01.EditValue = "";
      this.txtSubValueAcceptWord01.Location = new System.Drawing.Point(179, 377);
      this.txtSubValueAcceptWord01.Name = "txtSubValueAcceptWord01";
      this.txtSubValueAcceptWord01.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord01.TabIndex = 31;
      // 
      // lblSubValueAcceptWords
      // 
      this.lblSubValueAcceptWords.Location = new System.Drawing.Point(70, 380);
      this.lblSubValueAcceptWords.Name = "lblSubValueAcceptWords";
      this.lblSubValueAcceptWords.Size = new System.Drawing.Size(37, 13);
      this.lblSubValueAcceptWords.TabIndex = 29;
      this.lblSubValueAcceptWords.Text = "Accept:";
      // 
      // lblSubValueRejectWords
      // 
      this.lblSubValueRejectWords.Location = new System.Drawing.Point(464, 380);
      this.lblSubValueRejectWords.Name = "lblSubValueRejectWords";
      this.lblSubValueRejectWords.Size = new System.Drawing.Size(35, 13);
      this.lblSubValueRejectWords.TabIndex = 70;
      this.lblSubValueRejectWords.Text = "Reject:";
      // 
      // txtSubValueRejectWord01
      // 
      this.txtSubValueRejectWord01.EditValue = "";
      this.txtSubValueRejectWord01.Location = new System.Drawing.Point(533, 377);
      this.txtSubValueRejectWord01.Name = "txtSubValueRejectWord01";
      this.txtSubValueRejectWord01.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueRejectWord01.TabIndex = 72;
      // 
      // lblWords
      // 
      this.lblWords.Location = new System.Drawing.Point(13, 380);
      this.lblWords.Name = "lblWords";
      this.lblWords.Size = new System.Drawing.Size(35, 13);
      this.lblWords.TabIndex = 28;
      this.lblWords.Text = "Words:";
      // 
      // lblMasks
      // 
      this.lblMasks.Location = new System.Drawing.Point(12, 275);
      this.lblMasks.Name = "lblMasks";
      this.lblMasks.Size = new System.Drawing.Size(33, 13);
      this.lblMasks.TabIndex = 18;
      this.lblMasks.Text = "Masks:";
      // 
      // txtSubValueAcceptWord10
      // 
      this.txtSubValueAcceptWord10.EditValue = "";
      this.txtSubValueAcceptWord10.Location = new System.Drawing.Point(179, 611);
      this.txtSubValueAcceptWord10.Name = "txtSubValueAcceptWord10";
      this.txtSubValueAcceptWord10.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord10.TabIndex = 49;
      // 
      // txtSubValueAcceptWord09
      // 
      this.txtSubValueAcceptWord09.EditValue = "";
      this.txtSubValueAcceptWord09.Location = new System.Drawing.Point(179, 585);
      this.txtSubValueAcceptWord09.Name = "txtSubValueAcceptWord09";
      this.txtSubValueAcceptWord09.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord09.TabIndex = 47;
      // 
      // txtSubValueRejectWord10
      // 
      this.txtSubValueRejectWord10.EditValue = "";
      this.txtSubValueRejectWord10.Location = new System.Drawing.Point(533, 611);
      this.txtSubValueRejectWord10.Name = "txtSubValueRejectWord10";
      this.txtSubValueRejectWord10.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueRejectWord10.TabIndex = 90;
      // 
      // txtSubValueRejectWord09
      // 
      this.txtSubValueRejectWord09.EditValue = "";
      this.txtSubValueRejectWord09.Location = new System.Drawing.Point(533, 585);
      this.txtSubValueRejectWord09.Name = "txtSubValueRejectWord09";
      this.txtSubValueRejectWord09.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueRejectWord09.TabIndex = 88;
      // 
      // txtSubValueAcceptWord20
      // 
      this.txtSubValueAcceptWord20.EditValue = "";
      this.txtSubValueAcceptWord20.Location = new System.Drawing.Point(329, 611);
      this.txtSubValueAcceptWord20.Name = "txtSubValueAcceptWord20";
      this.txtSubValueAcceptWord20.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord20.TabIndex = 69;
      // 
      // txtSubValueAcceptWord19
      // 
      this.txtSubValueAcceptWord19.EditValue = "";
      this.txtSubValueAcceptWord19.Location = new System.Drawing.Point(329, 585);
      this.txtSubValueAcceptWord19.Name = "txtSubValueAcceptWord19";
      this.txtSubValueAcceptWord19.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord19.TabIndex = 67;
      // 
      // txtSubValueAcceptWord18
      // 
      this.txtSubValueAcceptWord18.EditValue = "";
      this.txtSubValueAcceptWord18.Location = new System.Drawing.Point(329, 559);
      this.txtSubValueAcceptWord18.Name = "txtSubValueAcceptWord18";
      this.txtSubValueAcceptWord18.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord18.TabIndex = 65;
      // 
      // txtSubValueAcceptWord17
      // 
      this.txtSubValueAcceptWord17.EditValue = "";
      this.txtSubValueAcceptWord17.Location = new System.Drawing.Point(329, 533);
      this.txtSubValueAcceptWord17.Name = "txtSubValueAcceptWord17";
      this.txtSubValueAcceptWord17.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord17.TabIndex = 63;
      // 
      // txtSubValueAcceptWord16
      // 
      this.txtSubValueAcceptWord16.EditValue = "";
      this.txtSubValueAcceptWord16.Location = new System.Drawing.Point(329, 507);
      this.txtSubValueAcceptWord16.Name = "txtSubValueAcceptWord16";
      this.txtSubValueAcceptWord16.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord16.TabIndex = 61;
      // 
      // txtSubValueAcceptWord15
      // 
      this.txtSubValueAcceptWord15.EditValue = "";
      this.txtSubValueAcceptWord15.Location = new System.Drawing.Point(329, 481);
      this.txtSubValueAcceptWord15.Name = "txtSubValueAcceptWord15";
      this.txtSubValueAcceptWord15.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord15.TabIndex = 59;
      // 
      // txtSubValueAcceptWord14
      // 
      this.txtSubValueAcceptWord14.EditValue = "";
      this.txtSubValueAcceptWord14.Location = new System.Drawing.Point(329, 455);
      this.txtSubValueAcceptWord14.Name = "txtSubValueAcceptWord14";
      this.txtSubValueAcceptWord14.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord14.TabIndex = 57;
      // 
      // txtSubValueAcceptWord13
      // 
      this.txtSubValueAcceptWord13.EditValue = "";
      this.txtSubValueAcceptWord13.Location = new System.Drawing.Point(329, 429);
      this.txtSubValueAcceptWord13.Name = "txtSubValueAcceptWord13";
      this.txtSubValueAcceptWord13.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord13.TabIndex = 55;
      // 
      // txtSubValueAcceptWord12
      // 
      this.txtSubValueAcceptWord12.EditValue = "";
      this.txtSubValueAcceptWord12.Location = new System.Drawing.Point(329, 403);
      this.txtSubValueAcceptWord12.Name = "txtSubValueAcceptWord12";
      this.txtSubValueAcceptWord12.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord12.TabIndex = 53;
      // 
      // txtSubValueAcceptWord11
      // 
      this.txtSubValueAcceptWord11.EditValue = "";
      this.txtSubValueAcceptWord11.Location = new System.Drawing.Point(329, 377);
      this.txtSubValueAcceptWord11.Name = "txtSubValueAcceptWord11";
      this.txtSubValueAcceptWord11.Size = new System.Drawing.Size(120, 20);
      this.txtSubValueAcceptWord11.TabIndex = 51;
      // 
      // lblAccept01
      // 
      this.lblAccept01.Location = new System.Drawing.Point(167, 380);
      this.lblAccept01.Name = "lblAccept01";
      this.lblAccept01.Size = new System.Drawing.Size(6, 13);
      this.lblAccept01.TabIndex = 30;
      this.lblAccept01.Text = "1";
      // 
      // lblAccept02
      // 
      this.lblAccept02.Location = new System.Drawing.Point(167, 406);
      this.lblAccept02.Name = "lblAccept02";
      this.lblAccept02.Size = new System.Drawing.Size(6, 13);
      this.lblAccept02.TabIndex = 32;
      this.lblAccept02.Text = "2";
      // 
      // lblAccept04
      // 
      this.lblAccept04.Location = new System.Drawing.Point(167, 458);
      this.lblAccept04.Name = "lblAccept04";
      this.lblAccept04.Size = new System.Drawing.Size(6, 13);
      this.lblAccept04.TabIndex = 36;
      this.lblAccept04.Text = "4";
      // 
      // lblAccept03
      // 
      this.lblAccept03.Location = new System.Drawing.Point(167, 432);
      this.lblAccept03.Name = "lblAccept03";
      this.lblAccept03.Size = new System.Drawing.Size(6, 13);
      this.lblAccept03.TabIndex = 34;
      this.lblAccept03.Text = "3";
      // 
      // lblAccept05
      // 
      this.lblAccept05.Location = new System.Drawing.Point(167, 484);
      this.lblAccept05.Name = "lblAccept05";
      this.lblAccept05.Size = new System.Drawing.Size(6, 13);
      this.lblAccept05.TabIndex = 38;
      this.lblAccept05.Text = "5";
      // 
      // lblAccept10
      // 
      this.lblAccept10.Location = new System.Drawing.Point(161, 611);
      this.lblAccept10.Name = "lblAccept10";
      this.lblAccept10.Size = new System.Drawing.Size(12, 13);
      this.lblAccept10.TabIndex = 48;
      this.lblAccept10.Text = "10";
      // 
      // lblAccept09
      // 
      this.lblAccept09.Location = new System.Drawing.Point(167, 588);
      this.lblAccept09.Name = "lblAccept09";
      this.lblAccept09.Size = new System.Drawing.Size(6, 13);
      this.lblAccept09.TabIndex = 46;
      this.lblAccept09.Text = "9";
      // 
      // lblAccept08
      // 
      this.lblAccept08.Location = new System.Drawing.Point(167, 562);
      this.lblAccept08.Name = "lblAccept08";
      this.lblAccept08.Size = new System.Drawing.Size(6, 13);
      this.lblAccept08.TabIndex = 44;
      this.lblAccept08.Text = "8";
      // 
      // lblAccept07
      // 
      this.lblAccept07.Location = new System.Drawing.Point(167, 536);
      this.lblAccept07.Name = "lblAccept07";
      this.lblAccept07.Size = new System.Drawing.Size(6, 13);
      this.lblAccept07.TabIndex = 42;
      this.lblAccept07.Text = "7";
      // 
      // lblAccept06
      // 
      this.lblAccept06.Location = new System.Drawing.Point(167, 510);
      this.lblAccept06.Name = "lblAccept06";
      this.lblAccept06.Size = new System.Drawing.Size(6, 13);
      this.lblAccept06.TabIndex = 40;
      this.lblAccept06.Text = "6";
      // 
      // lblReject10
      // 
      this.lblReject10.Location = new System.Drawing.Point(515, 611);
      this.lblReject10.Name = "lblReject10";
      this.lblReject10.Size = new System.Drawing.Size(12, 13);
      this.lblReject10.TabIndex = 89;
      this.lblReject10.Text = "10";
      // 
      // lblReject09
      // 
      this.lblReject09.Location = new System.Drawing.Point(521, 588);
      this.lblReject09.Name = "lblReject09";
      this.lblReject09.Size = new System.Drawing.Size(6, 13);
      this.lblReject09.TabIndex = 87;
      this.lblReject09.Text = "9";
      // 
      // lblReject08
      // 
      this.lblReject08.Location = new System.Drawing.Point(521, 562);
      this.lblReject08.Name = "lblReject08";
      this.lblReject08.Size = new System.Drawing.Size(6, 13);
      this.lblReject08.TabIndex = 85;
      this.lblReject08.Text = "8";
      // 
      // lblReject07
      // 
      this.lblReject07.Location = new System.Drawing.Point(521, 536);
      this.lblReject07.Name = "lblReject07";
      this.lblReject07.Size = new System.Drawing.Size(6, 13);
      this.lblReject07.TabIndex = 83;
      this.lblReject07.Text = "7";
      // 
      // lblReject06
      // 
      this.lblReject06.Location = new System.Drawing.Point(521, 510);
      this.lblReject06.Name = "lblReject06";
      this.lblReject06.Size = new System.Drawing.Size(6, 13);
      this.lblReject06.TabIndex = 81;
      this.lblReject06.Text = "6";
      // 
      // lblReject05
      // 
      this.lblReject05.Location = new System.Drawing.Point(521, 484);
      this.lblReject05.Name = "lblReject05";
      this.lblReject05.Size = new System.Drawing.Size(6, 13);
      this.lblReject05.TabIndex = 79;
      this.lblReject05.Text = "5";
      // 
      // lblReject04
      // 
      this.lblReject04.Location = new System.Drawing.Point(521, 458);
      this.lblReject04.Name = "lblReject04";
      this.lblReject04.Size = new System.Drawing.Size(6, 13);
      this.lblReject04.TabIndex = 77;
      this.lblReject04.Text = "4";
      // 
      // lblReject03
      // 
      this.lblReject03.Location = new System.Drawing.Point(521, 432);
      this.lblReject03.Name = "lblReject03";
      this.lblReject03.Size = new System.Drawing.Size(6, 13);
      this.lblReject03.TabIndex = 75;
      this.lblReject03.Text = "3";
      // 
      // lblReject02
      // 
      this.lblReject02.Location = new System.Drawing.Point(521, 406);
      this.lblReject02.Name = "lblReject02";
      this.lblReject02.Size = new System.Drawing.Size(6, 13);
      this.lblReject02.TabIndex = 73;
      this.lblReject02.Text = "2";
      // 
      // lblReject01
      // 
      this.lblReject01.Location = new System.Drawing.Point(521, 380);
      this.lblReject01.Name = "lblReject01";
      this.lblReject01.Size = new System.Drawing.Size(6, 13);
      this.lblReject01.TabIndex = 71;
      this.lblReject01.Text = "1";
      // 
      // lblAccept20
      // 
      this.lblAccept20.Location = new System.Drawing.Point(311, 611);
      this.lblAccept20.Name = "lblAccept20";
      this.lblAccept20.Size = new System.Drawing.Size(12, 13);
      this.lblAccept20.TabIndex = 68;
      this.lblAccept20.Text = "20";
      // 
      // lblAccept19
      // 
      this.lblAccept19.Location = new System.Drawing.Point(311, 588);
      this.lblAccept19.Name = "lblAccept19";
      this.lblAccept19.Size = new System.Drawing.Size(12, 13);
      this.lblAccept19.TabIndex = 66;
      this.lblAccept19.Text = "19";
      // 
      // lblAccept18
      // 
      this.lblAccept18.Location = new System.Drawing.Point(311, 562);
      this.lblAccept18.Name = "lblAccept18";
      this.lblAccept18.Size = new System.Drawing.Size(12, 13);
      this.lblAccept18.TabIndex = 64;
      this.lblAccept18.Text = "18";
      // 
      // lblAccept17
      // 
      this.lblAccept17.Location = new System.Drawing.Point(311, 536);
      this.lblAccept17.Name = "lblAccept17";
      this.lblAccept17.Size = new System.Drawing.Size(12, 13);
      this.lblAccept17.TabIndex = 62;
      this.lblAccept17.Text = "17";
      // 
      // lblAccept16
      // 
      this.lblAccept16.Location = new System.Drawing.Point(311, 510);
      this.lblAccept16.Name = "lblAccept16";
      this.lblAccept16.Size = new System.Drawing.Size(12, 13);
      this.lblAccept16.TabIndex = 60;
      this.lblAccept16.Text = "16";
      // 
      // lblAccept15
      // 
      this.lblAccept15.Location = new System.Drawing.Point(311, 484);
      this.lblAccept15.Name = "lblAccept15";
      this.lblAccept15.Size = new System.Drawing.Size(12, 13);
      this.lblAccept15.TabIndex = 58;
      this.lblAccept15.Text = "15";
      // 
      // lblAccept14
      // 
      this.lblAccept14.Location = new System.Drawing.Point(311, 458);
      this.lblAccept14.Name = "lblAccept14";
      this.lblAccept14.Size = new System.Drawing.Size(12, 13);
      this.lblAccept14.TabIndex = 56;
      this.lblAccept14.Text = "14";
      // 
      // lblAccept13
      // 
      this.lblAccept13.Location = new System.Drawing.Point(311, 432);
      this.lblAccept13.Name = "lblAccept13";
      this.lblAccept13.Size = new System.Drawing.Size(12, 13);
      this.lblAccept13.TabIndex = 54;
      this.lblAccept13.Text = "13";
      // 
      // lblAccept12
      // 
      this.lblAccept12.Location = new System.Drawing.Point(311, 406);
      this.lblAccept12.Name = "lblAccept12";
      this.lblAccept12.Size = new System.Drawing.Size(12, 13);
      this.lblAccept12.TabIndex = 52;
      this.lblAccept12.Text = "12";
      // 
      // lblAccept11
      // 
      this.lblAccept11.Location = new System.Drawing.Point(311, 380);
      this.lblAccept11.Name = "lblAccept11";
      this.lblAccept11.Size = new System.Drawing.Size(12, 13);
      this.lblAccept11.TabIndex = 50;
      this.lblAccept11.Text = "11";
      // 
      // chkCaseSensitive
      // 
      this.chkCaseSensitive.Location = new System.Drawing.Point(177, 117);
      this.chkCaseSensitive.Name = "chkCaseSensitive";
      this.chkCaseSensitive.Properties.Caption = "Match case";
      this.chkCaseSensitive.Size = new System.Drawing.Size(128, 19);
      this.chkCaseSensitive.TabIndex = 8;
      // 
      // btnCheck
      // 
      this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCheck.Enabled = false;
      this.btnCheck.Location = new System.Drawing.Point(579, 245);
      this.btnCheck.Name = "btnCheck";
      this.btnCheck.Size = new System.Drawing.Size(75, 23);
      this.btnCheck.TabIndex = 17;
      this.btnCheck.Text = "Setup...";
      this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
      // 
      // lstCheck
      // 
      this.lstCheck.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lstCheck.Location = new System.Drawing.Point(179, 246);
      this.lstCheck.Name = "lstCheck";
      this.lstCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lstCheck.Properties.DropDownRows = 15;
      this.lstCheck.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.lstCheck.Size = new System.Drawing.Size(386, 20);
      this.lstCheck.TabIndex = 16;
      this.lstCheck.SelectedIndexChanged += new System.EventHandler(this.lstCheck_SelectedIndexChanged);
      // 
      // lblCheck
      // 
      this.lblCheck.Location = new System.Drawing.Point(12, 249);
      this.lblCheck.Name = "lblCheck";
      this.lblCheck.Size = new System.Drawing.Size(33, 13);
      this.lblCheck.TabIndex = 15;
      this.lblCheck.Text = "Check:";
      // 
      // panelAccept
      // 
      this.panelAccept.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panelAccept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelAccept.Controls.Add(this.lblSubValueAcceptFilter);
      this.panelAccept.Controls.Add(this.txtSubValueAcceptLength);
      this.panelAccept.Controls.Add(this.lblSubValueAcceptLength);
      this.panelAccept.Controls.Add(this.txtSubValueAcceptFilter);
      this.panelAccept.Controls.Add(this.btnSubValueAcceptFilter);
      this.panelAccept.Controls.Add(this.btnAcceptCustomCharacters);
      this.panelAccept.Enabled = false;
      this.panelAccept.Location = new System.Drawing.Point(64, 270);
      this.panelAccept.Name = "panelAccept";
      this.panelAccept.Size = new System.Drawing.Size(600, 53);
      this.panelAccept.TabIndex = 19;
      // 
      // chkAcceptFromDB
      // 
      this.chkAcceptFromDB.Location = new System.Drawing.Point(177, 638);
      this.chkAcceptFromDB.Name = "chkAcceptFromDB";
      this.chkAcceptFromDB.Properties.Caption = "Accept words from database";
      this.chkAcceptFromDB.Size = new System.Drawing.Size(188, 19);
      this.chkAcceptFromDB.TabIndex = 91;
      this.chkAcceptFromDB.CheckedChanged += new System.EventHandler(this.chkAcceptFromDB_CheckedChanged);
      // 
      // btnDB
      // 
      this.btnDB.Enabled = false;
      this.btnDB.Location = new System.Drawing.Point(375, 636);
      this.btnDB.Name = "btnDB";
      this.btnDB.Size = new System.Drawing.Size(75, 23);
      this.btnDB.TabIndex = 92;
      this.btnDB.Text = "Setup...";
      this.btnDB.Click += new System.EventHandler(this.btnDB_Click);
      // 
      // tipAcceptFromDatabase
      // 
      this.tipAcceptFromDatabase.EditValue = Resources.Info;
      this.tipAcceptFromDatabase.Location = new System.Drawing.Point(153, 635);
      this.tipAcceptFromDatabase.Name = "tipAcceptFromDatabase";
      this.tipAcceptFromDatabase.Properties.AllowFocused = false;
      this.tipAcceptFromDatabase.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.tipAcceptFromDatabase.Properties.Appearance.Options.UseBackColor = true;
      this.tipAcceptFromDatabase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.tipAcceptFromDatabase.Size = new System.Drawing.Size(24, 24);
      toolTipItem4.Text = resources.GetString ("toolTipItem4.Text");
      superToolTip4.Items.Add (toolTipItem4);
      this.tipAcceptFromDatabase.SuperTip = superToolTip4;
      this.tipAcceptFromDatabase.TabIndex = 95;
      this.tipAcceptFromDatabase.ToolTipController = this.toolTipControllerForPopupMenu;
      // 
      // btnHelp
      // 
      this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHelp.Location = new System.Drawing.Point(393, 669);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(75, 23);
      this.btnHelp.TabIndex = 93;
      this.btnHelp.Text = "Help";
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // CRuleFindWordMaskSetupDialog
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(664, 704);
      this.Controls.Add(this.btnHelp);
      this.Controls.Add(this.btnDB);
      this.Controls.Add(this.chkAcceptFromDB);
      this.Controls.Add(this.btnCheck);
      this.Controls.Add(this.lstCheck);
      this.Controls.Add(this.lblCheck);
      this.Controls.Add(this.chkCaseSensitive);
      this.Controls.Add(this.lblAccept20);
      this.Controls.Add(this.lblAccept19);
      this.Controls.Add(this.lblAccept18);
      this.Controls.Add(this.lblAccept17);
      this.Controls.Add(this.lblAccept16);
      this.Controls.Add(this.lblAccept15);
      this.Controls.Add(this.lblAccept14);
      this.Controls.Add(this.lblAccept13);
      this.Controls.Add(this.lblAccept12);
      this.Controls.Add(this.lblAccept11);
      this.Controls.Add(this.lblReject10);
      this.Controls.Add(this.lblReject09);
      this.Controls.Add(this.lblReject08);
      this.Controls.Add(this.lblReject07);
      this.Controls.Add(this.lblReject06);
      this.Controls.Add(this.lblReject05);
      this.Controls.Add(this.lblReject04);
      this.Controls.Add(this.lblReject03);
      this.Controls.Add(this.lblReject02);
      this.Controls.Add(this.lblReject01);
      this.Controls.Add(this.lblAccept10);
      this.Controls.Add(this.lblAccept09);
      this.Controls.Add(this.lblAccept08);
      this.Controls.Add(this.lblAccept07);
      this.Controls.Add(this.lblAccept06);
      this.Controls.Add(this.lblAccept05);
      this.Controls.Add(this.lblAccept04);
      this.Controls.Add(this.lblAccept03);
      this.Controls.Add(this.lblAccept02);
      this.Controls.Add(this.lblAccept01);
      this.Controls.Add(this.txtSubValueAcceptWord20);
      this.Controls.Add(this.txtSubValueAcceptWord19);
      this.Controls.Add(this.txtSubValueAcceptWord18);
      this.Controls.Add(this.txtSubValueAcceptWord17);
      this.Controls.Add(this.txtSubValueAcceptWord16);
      this.Controls.Add(this.txtSubValueAcceptWord15);
      this.Controls.Add(this.txtSubValueAcceptWord14);
      this.Controls.Add(this.txtSubValueAcceptWord13);
      this.Controls.Add(this.txtSubValueAcceptWord12);
      this.Controls.Add(this.txtSubValueAcceptWord11);
      this.Controls.Add(this.txtSubValueRejectWord10);
      this.Controls.Add(this.txtSubValueRejectWord09);
      this.Controls.Add(this.txtSubValueAcceptWord10);
      this.Controls.Add(this.txtSubValueAcceptWord09);
      this.Controls.Add(this.lblMasks);
      this.Controls.Add(this.lblWords);
      this.Controls.Add(this.txtSubValueRejectWord08);
      this.Controls.Add(this.txtSubValueRejectWord07);
      this.Controls.Add(this.txtSubValueRejectWord06);
      this.Controls.Add(this.txtSubValueRejectWord05);
      this.Controls.Add(this.txtSubValueRejectWord04);
      this.Controls.Add(this.txtSubValueAcceptWord08);
      this.Controls.Add(this.txtSubValueAcceptWord07);
      this.Controls.Add(this.txtSubValueAcceptWord06);
      this.Controls.Add(this.txtSubValueAcceptWord05);
      this.Controls.Add(this.txtSubValueAcceptWord04);
      this.Controls.Add(this.txtSubValueRejectWord03);
      this.Controls.Add(this.txtSubValueRejectWord02);
      this.Controls.Add(this.txtSubValueAcceptWord03);
      this.Controls.Add(this.txtSubValueAcceptWord02);
      this.Controls.Add(this.txtSubValueAcceptWord01);
      this.Controls.Add(this.lblSubValueAcceptWords);
      this.Controls.Add(this.lblSubValueRejectWords);
      this.Controls.Add(this.txtSubValueRejectWord01);
      this.Controls.Add(this.chkDeleteDuplicates);
      this.Controls.Add(this.tipClear);
      this.Controls.Add(this.btnRejectCustomCharacters);
      this.Controls.Add(this.tipAppend);
      this.Controls.Add(this.chkClear);
      this.Controls.Add(this.lblDescription);
      this.Controls.Add(this.chkAppend);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.txtDescription);
      this.Controls.Add(this.chkWholeWord);
      this.Controls.Add(this.lblSubValueField);
      this.Controls.Add(this.btnSubValueRejectFilter);
      this.Controls.Add(this.lstSubValueField);
      this.Controls.Add(this.lblSubValueSourceField);
      this.Controls.Add(this.lstSubValueSourceField);
      this.Controls.Add(this.txtSubValueRejectLength);
      this.Controls.Add(this.lblSubValueRejectLength);
      this.Controls.Add(this.lblSubValueRejectFilter);
      this.Controls.Add(this.txtSubValueRejectFilter);
      this.Controls.Add(this.tipDescription);
      this.Controls.Add(this.panelControl1);
      this.Controls.Add(this.tipAcceptFromDatabase);
      this.Controls.Add(this.panelAccept);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.IconOptions.ShowIcon = false;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CRuleFindWordMaskSetupDialog";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Find Word with Mask / Words - Setup";
      this.Load += new System.EventHandler(this.RuleFindWordMaskSetupDialog_Load);
      this.Resize += new System.EventHandler(this.CRuleFindWordMaskSetupDialog_Resize);
      ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWholeWord.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuAcceptFilter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuRejectFilter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstSubValueField.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstSubValueSourceField.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectLength.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptFilter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectFilter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptLength.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.panelControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lstValue.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipClear.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipAppend.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkClear.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkAppend.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDeleteDuplicates.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord08.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord07.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord06.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord05.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord04.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord08.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord07.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord06.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord05.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord04.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord03.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord02.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord03.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord02.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord01.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord01.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord10.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord09.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord10.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord09.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord20.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord19.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord18.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord17.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord16.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord15.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord14.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord13.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord12.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord11.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitive.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstCheck.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelAccept)).EndInit();
      this.panelAccept.ResumeLayout(false);
      this.panelAccept.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkAcceptFromDB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipAcceptFromDatabase.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private DevExpress.XtraEditors.LabelControl lblDescription;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.TextEdit txtDescription;
    private DevExpress.Utils.ToolTipController toolTipControllerDescription;
    private DevExpress.XtraEditors.CheckEdit chkWholeWord;
    private DevExpress.XtraBars.PopupMenu popupMenuAcceptFilter;
    private DevExpress.XtraEditors.PictureEdit tipDescription;
    private DevExpress.XtraEditors.LabelControl lblValue;
    private DevExpress.XtraBars.PopupMenu popupMenuRejectFilter;
    private DevExpress.XtraEditors.LabelControl lblSubValueField;
    private DevExpress.XtraEditors.SimpleButton btnSubValueRejectFilter;
    private DevExpress.XtraEditors.ComboBoxEdit lstSubValueField;
    private DevExpress.XtraEditors.SimpleButton btnSubValueAcceptFilter;
    private DevExpress.XtraEditors.LabelControl lblSubValueSourceField;
    private DevExpress.XtraEditors.ComboBoxEdit lstSubValueSourceField;
    private DevExpress.XtraEditors.SpinEdit txtSubValueRejectLength;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptFilter;
    private DevExpress.XtraEditors.LabelControl lblSubValueAcceptFilter;
    private DevExpress.XtraEditors.LabelControl lblSubValueRejectLength;
    private DevExpress.XtraEditors.LabelControl lblSubValueRejectFilter;
    private DevExpress.XtraEditors.LabelControl lblSubValueAcceptLength;
    private DevExpress.XtraEditors.TextEdit txtSubValueRejectFilter;
    private DevExpress.XtraEditors.SpinEdit txtSubValueAcceptLength;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.SimpleButton btnRejectCustomCharacters;
    private DevExpress.XtraEditors.SimpleButton btnAcceptCustomCharacters;
    private DevExpress.XtraEditors.PictureEdit tipClear;
    private DevExpress.XtraEditors.PictureEdit tipAppend;
    private DevExpress.XtraEditors.CheckEdit chkClear;
    private DevExpress.XtraEditors.CheckEdit chkAppend;
    private DevExpress.XtraEditors.CheckEdit chkDeleteDuplicates;
    private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord10;
    private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord09;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord10;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord09;
    private DevExpress.XtraEditors.LabelControl lblMasks;
    private DevExpress.XtraEditors.LabelControl lblWords;
    private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord08;
    private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord07;
    private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord06;
    private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord05;
    private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord04;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord08;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord07;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord06;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord05;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord04;
    private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord03;
    private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord02;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord03;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord02;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord01;
    private DevExpress.XtraEditors.LabelControl lblSubValueAcceptWords;
    private DevExpress.XtraEditors.LabelControl lblSubValueRejectWords;
    private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord01;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord20;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord19;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord18;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord17;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord16;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord15;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord14;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord13;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord12;
    private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord11;
    private DevExpress.XtraEditors.LabelControl lblAccept20;
    private DevExpress.XtraEditors.LabelControl lblAccept19;
    private DevExpress.XtraEditors.LabelControl lblAccept18;
    private DevExpress.XtraEditors.LabelControl lblAccept17;
    private DevExpress.XtraEditors.LabelControl lblAccept16;
    private DevExpress.XtraEditors.LabelControl lblAccept15;
    private DevExpress.XtraEditors.LabelControl lblAccept14;
    private DevExpress.XtraEditors.LabelControl lblAccept13;
    private DevExpress.XtraEditors.LabelControl lblAccept12;
    private DevExpress.XtraEditors.LabelControl lblAccept11;
    private DevExpress.XtraEditors.LabelControl lblReject10;
    private DevExpress.XtraEditors.LabelControl lblReject09;
    private DevExpress.XtraEditors.LabelControl lblReject08;
    private DevExpress.XtraEditors.LabelControl lblReject07;
    private DevExpress.XtraEditors.LabelControl lblReject06;
    private DevExpress.XtraEditors.LabelControl lblReject05;
    private DevExpress.XtraEditors.LabelControl lblReject04;
    private DevExpress.XtraEditors.LabelControl lblReject03;
    private DevExpress.XtraEditors.LabelControl lblReject02;
    private DevExpress.XtraEditors.LabelControl lblReject01;
    private DevExpress.XtraEditors.LabelControl lblAccept10;
    private DevExpress.XtraEditors.LabelControl lblAccept09;
    private DevExpress.XtraEditors.LabelControl lblAccept08;
    private DevExpress.XtraEditors.LabelControl lblAccept07;
    private DevExpress.XtraEditors.LabelControl lblAccept06;
    private DevExpress.XtraEditors.LabelControl lblAccept05;
    private DevExpress.XtraEditors.LabelControl lblAccept04;
    private DevExpress.XtraEditors.LabelControl lblAccept03;
    private DevExpress.XtraEditors.LabelControl lblAccept02;
    private DevExpress.XtraEditors.LabelControl lblAccept01;
    private DevExpress.XtraEditors.CheckEdit chkCaseSensitive;
    private DevExpress.XtraEditors.SimpleButton btnCheck;
    private DevExpress.XtraEditors.ComboBoxEdit lstCheck;
    private DevExpress.XtraEditors.LabelControl lblCheck;
    private DevExpress.XtraEditors.PanelControl panelAccept;
    private DevExpress.XtraEditors.ComboBoxEdit lstValue;
    private DevExpress.XtraEditors.CheckEdit chkAcceptFromDB;
    private DevExpress.XtraEditors.SimpleButton btnDB;
    private DevExpress.XtraEditors.PictureEdit tipAcceptFromDatabase;
    private DevExpress.XtraEditors.SimpleButton btnHelp;
  }
}
