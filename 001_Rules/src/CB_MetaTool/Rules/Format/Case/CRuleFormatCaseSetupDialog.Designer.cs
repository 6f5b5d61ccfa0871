namespace CB_MetaTool.Rules.Format.Case {

	partial class CRuleFormatCaseSetupDialog {

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			this.tipSampleSource = new DevExpress.XtraEditors.PictureEdit();
			this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
			this.txtSampleSource = new DevExpress.XtraEditors.TextEdit();
			this.lblSampleSource = new DevExpress.XtraEditors.LabelControl();
			this.txtSampleOutputFormat = new DevExpress.XtraEditors.LabelControl();
			this.txtDescription = new DevExpress.XtraEditors.TextEdit();
			this.lblDescription = new DevExpress.XtraEditors.LabelControl();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.lblIndexField = new DevExpress.XtraEditors.LabelControl();
			this.lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblOutputCase = new DevExpress.XtraEditors.LabelControl();
			this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
			this.radOutputCase = new DevExpress.XtraEditors.RadioGroup();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.tipSampleSource.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSampleSource.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radOutputCase.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tipSampleSource
			// 
			this.tipSampleSource.EditValue = global::VellaRel._3.Properties.Resources.Info;
			this.tipSampleSource.Location = new System.Drawing.Point(70, 146);
			this.tipSampleSource.Name = "tipSampleSource";
			this.tipSampleSource.Properties.AllowFocused = false;
			this.tipSampleSource.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tipSampleSource.Properties.Appearance.Options.UseBackColor = true;
			this.tipSampleSource.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tipSampleSource.Size = new System.Drawing.Size(24, 24);
			toolTipItem1.Text = "Enter a text to test the output format.";
			superToolTip1.Items.Add(toolTipItem1);
			this.tipSampleSource.SuperTip = superToolTip1;
			this.tipSampleSource.TabIndex = 8;
			this.tipSampleSource.ToolTipController = this.toolTipControllerForPopupMenu;
			// 
			// toolTipControllerForPopupMenu
			// 
			this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
			// 
			// txtSampleSource
			// 
			this.txtSampleSource.Location = new System.Drawing.Point(122, 149);
			this.txtSampleSource.Name = "txtSampleSource";
			this.txtSampleSource.Size = new System.Drawing.Size(188, 20);
			this.txtSampleSource.TabIndex = 9;
			this.txtSampleSource.EditValueChanged += new System.EventHandler(this.txtSampleSource_EditValueChanged);
			// 
			// lblSampleSource
			// 
			this.lblSampleSource.Location = new System.Drawing.Point(13, 152);
			this.lblSampleSource.Name = "lblSampleSource";
			this.lblSampleSource.Size = new System.Drawing.Size(44, 13);
			this.lblSampleSource.TabIndex = 7;
			this.lblSampleSource.Text = "Example:";
			// 
			// txtSampleOutputFormat
			// 
			this.txtSampleOutputFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSampleOutputFormat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtSampleOutputFormat.Location = new System.Drawing.Point(125, 172);
			this.txtSampleOutputFormat.Name = "txtSampleOutputFormat";
			this.txtSampleOutputFormat.Size = new System.Drawing.Size(185, 18);
			this.txtSampleOutputFormat.TabIndex = 10;
			// 
			// txtDescription
			// 
			this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDescription.EditValue = "";
			this.txtDescription.Location = new System.Drawing.Point(122, 38);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(350, 20);
			this.txtDescription.TabIndex = 4;
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new System.Drawing.Point(13, 41);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(57, 13);
			this.lblDescription.TabIndex = 2;
			this.lblDescription.Text = "Description:";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(397, 197);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(308, 197);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 12;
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
			this.lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.lstIndexField.Size = new System.Drawing.Size(350, 20);
			this.lstIndexField.TabIndex = 1;
			// 
			// lblOutputCase
			// 
			this.lblOutputCase.Location = new System.Drawing.Point(13, 67);
			this.lblOutputCase.Name = "lblOutputCase";
			this.lblOutputCase.Size = new System.Drawing.Size(63, 13);
			this.lblOutputCase.TabIndex = 5;
			this.lblOutputCase.Text = "Output case:";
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
			toolTipItem2.Text = "Describe the purpose of the rule here (optional). ";
			superToolTip2.Items.Add(toolTipItem2);
			this.tipDescription.SuperTip = superToolTip2;
			this.tipDescription.TabIndex = 3;
			this.tipDescription.ToolTipController = this.toolTipControllerForPopupMenu;
			// 
			// radOutputCase
			// 
			this.radOutputCase.Location = new System.Drawing.Point(116, 57);
			this.radOutputCase.Name = "radOutputCase";
			this.radOutputCase.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radOutputCase.Properties.Appearance.Options.UseBackColor = true;
			this.radOutputCase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radOutputCase.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Upper"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Lower"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Word")});
			this.radOutputCase.Size = new System.Drawing.Size(86, 87);
			this.radOutputCase.TabIndex = 6;
			this.radOutputCase.SelectedIndexChanged += new System.EventHandler(this.radOutputCase_SelectedIndexChanged);
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnHelp.Location = new System.Drawing.Point(219, 197);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 11;
			this.btnHelp.Text = "Help";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// CRuleFormatCaseSetupDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(484, 232);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.tipSampleSource);
			this.Controls.Add(this.txtSampleSource);
			this.Controls.Add(this.lblSampleSource);
			this.Controls.Add(this.txtSampleOutputFormat);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblIndexField);
			this.Controls.Add(this.lstIndexField);
			this.Controls.Add(this.lblOutputCase);
			this.Controls.Add(this.tipDescription);
			this.Controls.Add(this.radOutputCase);
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CRuleFormatCaseSetupDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Change Case - Setup";
			this.Load += new System.EventHandler(this.RuleFormatCaseSetupDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.tipSampleSource.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSampleSource.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radOutputCase.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.PictureEdit tipSampleSource;
		private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
		private DevExpress.XtraEditors.TextEdit txtSampleSource;
		private DevExpress.XtraEditors.LabelControl lblSampleSource;
		private DevExpress.XtraEditors.LabelControl txtSampleOutputFormat;
		private DevExpress.XtraEditors.TextEdit txtDescription;
		private DevExpress.XtraEditors.LabelControl lblDescription;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.LabelControl lblIndexField;
		private DevExpress.XtraEditors.ComboBoxEdit lstIndexField;
		private DevExpress.XtraEditors.LabelControl lblOutputCase;
		private DevExpress.XtraEditors.PictureEdit tipDescription;
		private DevExpress.XtraEditors.RadioGroup radOutputCase;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
	}
}
