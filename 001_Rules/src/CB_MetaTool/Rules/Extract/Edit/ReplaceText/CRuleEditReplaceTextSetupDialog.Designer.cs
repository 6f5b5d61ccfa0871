namespace CB_MetaTool.Rules.Extract.Edit.ReplaceText
{
  partial class CRuleEditReplaceTextSetupDialog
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

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.btnOK = new DevExpress.XtraEditors.SimpleButton();
      this.lblIndexField = new DevExpress.XtraEditors.LabelControl();
      this.lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lblReplace = new DevExpress.XtraEditors.LabelControl();
      this.chkWholeWord = new DevExpress.XtraEditors.CheckEdit();
      this.txtDescription = new DevExpress.XtraEditors.TextEdit();
      this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
      this.lblDescription = new DevExpress.XtraEditors.LabelControl();
      this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
      this.chkCaseSensitive = new DevExpress.XtraEditors.CheckEdit();
      this.panelReplace = new DevExpress.XtraEditors.XtraScrollableControl();
      this.tableReplace = new CB_MetaTool.Controls.ReplaceText();
      this.borderPanelReplace = new DevExpress.XtraEditors.PictureEdit();
      this.chkSelectLines = new DevExpress.XtraEditors.CheckEdit();
      this.btnSelectLinesSetup = new DevExpress.XtraEditors.SimpleButton();
      this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWholeWord.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitive.Properties)).BeginInit();
      this.panelReplace.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.borderPanelReplace.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSelectLines.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(647, 480);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 15;
      this.btnCancel.Text = "Cancel";
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.Location = new System.Drawing.Point(558, 480);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 14;
      this.btnOK.Text = "OK";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // lblIndexField
      // 
      this.lblIndexField.Location = new System.Drawing.Point(13, 15);
      this.lblIndexField.Name = "lblIndexField";
      this.lblIndexField.Size = new System.Drawing.Size(55, 13);
      this.lblIndexField.TabIndex = 0;
      this.lblIndexField.Text = "Index field:";
      // 
      // lstIndexField
      // 
      this.lstIndexField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lstIndexField.Location = new System.Drawing.Point(122, 12);
      this.lstIndexField.Name = "lstIndexField";
      this.lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lstIndexField.Properties.DropDownRows = 15;
      this.lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.lstIndexField.Size = new System.Drawing.Size(260, 20);
      this.lstIndexField.TabIndex = 1;
      // 
      // lblReplace
      // 
      this.lblReplace.Location = new System.Drawing.Point(13, 145);
      this.lblReplace.Name = "lblReplace";
      this.lblReplace.Size = new System.Drawing.Size(42, 13);
      this.lblReplace.TabIndex = 9;
      this.lblReplace.Text = "Replace:";
      // 
      // chkWholeWord
      // 
      this.chkWholeWord.Location = new System.Drawing.Point(120, 64);
      this.chkWholeWord.Name = "chkWholeWord";
      this.chkWholeWord.Properties.Caption = "Match whole word";
      this.chkWholeWord.Size = new System.Drawing.Size(128, 19);
      this.chkWholeWord.TabIndex = 5;
      // 
      // txtDescription
      // 
      this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtDescription.EditValue = "";
      this.txtDescription.Location = new System.Drawing.Point(122, 38);
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.Size = new System.Drawing.Size(600, 20);
      this.txtDescription.TabIndex = 4;
      // 
      // toolTipControllerForPopupMenu
      // 
      this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
      // 
      // lblDescription
      // 
      this.lblDescription.Location = new System.Drawing.Point(13, 41);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(57, 13);
      this.lblDescription.TabIndex = 2;
      this.lblDescription.Text = "Description:";
      // 
      // tipDescription
      // 
      this.tipDescription.EditValue = global::VellaRel._3.Properties.Resources.Info;
      this.tipDescription.Location = new System.Drawing.Point(88, 35);
      this.tipDescription.Name = "tipDescription";
      this.tipDescription.Properties.AllowFocused = false;
      this.tipDescription.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.tipDescription.Properties.Appearance.Options.UseBackColor = true;
      this.tipDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.tipDescription.Size = new System.Drawing.Size(24, 24);
      toolTipItem1.Text = "Describe the purpose of the rule here (optional). ";
      superToolTip1.Items.Add(toolTipItem1);
      this.tipDescription.SuperTip = superToolTip1;
      this.tipDescription.TabIndex = 3;
      this.tipDescription.ToolTipController = this.toolTipControllerForPopupMenu;
      // 
      // chkCaseSensitive
      // 
      this.chkCaseSensitive.Location = new System.Drawing.Point(120, 90);
      this.chkCaseSensitive.Name = "chkCaseSensitive";
      this.chkCaseSensitive.Properties.Caption = "Match case";
      this.chkCaseSensitive.Size = new System.Drawing.Size(128, 19);
      this.chkCaseSensitive.TabIndex = 6;
      // 
      // panelReplace
      // 
      this.panelReplace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.panelReplace.Controls.Add(this.tableReplace);
      this.panelReplace.Location = new System.Drawing.Point(121, 142);
      this.panelReplace.Name = "panelReplace";
      this.panelReplace.Size = new System.Drawing.Size(598, 328);
      this.panelReplace.TabIndex = 11;
      // 
      // tableReplace
      // 
      this.tableReplace.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableReplace.Lines = 30;
      this.tableReplace.Location = new System.Drawing.Point(0, 0);
      this.tableReplace.Name = "tableReplace";
      this.tableReplace.Size = new System.Drawing.Size(581, 690);
      this.tableReplace.TabIndex = 12;
      // 
      // borderPanelReplace
      // 
      this.borderPanelReplace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.borderPanelReplace.Enabled = false;
      this.borderPanelReplace.Location = new System.Drawing.Point(120, 141);
      this.borderPanelReplace.Name = "borderPanelReplace";
      this.borderPanelReplace.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.borderPanelReplace.Properties.Appearance.Options.UseBackColor = true;
      this.borderPanelReplace.Size = new System.Drawing.Size(600, 330);
      this.borderPanelReplace.TabIndex = 10;
      // 
      // chkSelectLines
      // 
      this.chkSelectLines.Location = new System.Drawing.Point(120, 116);
      this.chkSelectLines.Name = "chkSelectLines";
      this.chkSelectLines.Properties.Caption = "Apply to selected lines";
      this.chkSelectLines.Size = new System.Drawing.Size(151, 19);
      this.chkSelectLines.TabIndex = 7;
      this.chkSelectLines.CheckedChanged += new System.EventHandler(this.chkSelectLines_CheckedChanged);
      // 
      // btnSelectLinesSetup
      // 
      this.btnSelectLinesSetup.Enabled = false;
      this.btnSelectLinesSetup.Location = new System.Drawing.Point(277, 115);
      this.btnSelectLinesSetup.Name = "btnSelectLinesSetup";
      this.btnSelectLinesSetup.Size = new System.Drawing.Size(75, 23);
      this.btnSelectLinesSetup.TabIndex = 8;
      this.btnSelectLinesSetup.Text = "Setup...";
      this.btnSelectLinesSetup.Click += new System.EventHandler(this.btnSelectLinesSetup_Click);
      // 
      // btnHelp
      // 
      this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHelp.Location = new System.Drawing.Point(469, 480);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(75, 23);
      this.btnHelp.TabIndex = 13;
      this.btnHelp.Text = "Help";
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // CRuleEditReplaceTextSetupDialog
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(734, 515);
      this.Controls.Add(this.btnHelp);
      this.Controls.Add(this.btnSelectLinesSetup);
      this.Controls.Add(this.chkSelectLines);
      this.Controls.Add(this.panelReplace);
      this.Controls.Add(this.borderPanelReplace);
      this.Controls.Add(this.chkCaseSensitive);
      this.Controls.Add(this.txtDescription);
      this.Controls.Add(this.lblDescription);
      this.Controls.Add(this.chkWholeWord);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.lblIndexField);
      this.Controls.Add(this.lstIndexField);
      this.Controls.Add(this.lblReplace);
      this.Controls.Add(this.tipDescription);
      this.IconOptions.ShowIcon = false;
      this.MinimizeBox = false;
      this.Name = "CRuleEditReplaceTextSetupDialog";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Replace Text - Setup";
      this.Load += new System.EventHandler(this.RuleReplaceTextSetupDialog_Load);
      ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWholeWord.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitive.Properties)).EndInit();
      this.panelReplace.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.borderPanelReplace.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSelectLines.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraEditors.LabelControl lblIndexField;
    private DevExpress.XtraEditors.ComboBoxEdit lstIndexField;
    private DevExpress.XtraEditors.LabelControl lblReplace;
    private DevExpress.XtraEditors.CheckEdit chkWholeWord;
    private DevExpress.XtraEditors.TextEdit txtDescription;
    private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
    private DevExpress.XtraEditors.LabelControl lblDescription;
    private DevExpress.XtraEditors.PictureEdit tipDescription;
    private DevExpress.XtraEditors.CheckEdit chkCaseSensitive;
    private DevExpress.XtraEditors.XtraScrollableControl panelReplace;
    private DevExpress.XtraEditors.PictureEdit borderPanelReplace;
    private CB_MetaTool.Controls.ReplaceText tableReplace;
    private DevExpress.XtraEditors.CheckEdit chkSelectLines;
    private DevExpress.XtraEditors.SimpleButton btnSelectLinesSetup;
    private DevExpress.XtraEditors.SimpleButton btnHelp;
  }
}
