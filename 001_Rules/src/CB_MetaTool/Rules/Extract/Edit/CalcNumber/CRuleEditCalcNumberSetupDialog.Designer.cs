namespace CB_MetaTool.Rules.Extract.Edit.CalcNumber
{
    internal partial class CRuleEditCalcNumberSetupDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRuleEditCalcNumberSetupDialog));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.lstValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOperation = new DevExpress.XtraEditors.LabelControl();
            this.lstOperation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSubValueSourceField = new DevExpress.XtraEditors.LabelControl();
            this.lstSubValueSourceField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblIndexField = new DevExpress.XtraEditors.LabelControl();
            this.lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
            this.lblSelection = new DevExpress.XtraEditors.LabelControl();
            this.radSelection = new DevExpress.XtraEditors.RadioGroup();
            this.txtDecimalSeparator = new DevExpress.XtraEditors.TextEdit();
            this.lblDecimalSeparator = new DevExpress.XtraEditors.LabelControl();
            this.txtDecimals = new DevExpress.XtraEditors.SpinEdit();
            this.lblDecimals = new DevExpress.XtraEditors.LabelControl();
            this.tipRoundDown = new DevExpress.XtraEditors.PictureEdit();
            this.chkRoundDown = new DevExpress.XtraEditors.CheckEdit();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lstValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSubValueSourceField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimalSeparator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipRoundDown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRoundDown.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(13, 171);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(30, 13);
            this.lblValue.TabIndex = 11;
            this.lblValue.Text = "Value:";
            // 
            // lstValue
            // 
            this.lstValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstValue.Location = new System.Drawing.Point(137, 168);
            this.lstValue.Name = "lstValue";
            this.lstValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstValue.Properties.DropDownRows = 15;
            this.lstValue.Size = new System.Drawing.Size(253, 20);
            this.lstValue.TabIndex = 12;
            // 
            // lblOperation
            // 
            this.lblOperation.Location = new System.Drawing.Point(13, 145);
            this.lblOperation.Name = "lblOperation";
            this.lblOperation.Size = new System.Drawing.Size(52, 13);
            this.lblOperation.TabIndex = 9;
            this.lblOperation.Text = "Operation:";
            // 
            // lstOperation
            // 
            this.lstOperation.Location = new System.Drawing.Point(137, 142);
            this.lstOperation.Name = "lstOperation";
            this.lstOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstOperation.Properties.DropDownRows = 15;
            this.lstOperation.Properties.Items.AddRange(new object[] {
            "+",
            "-",
            "*",
            "/"});
            this.lstOperation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstOperation.Size = new System.Drawing.Size(75, 20);
            this.lstOperation.TabIndex = 10;
            // 
            // lblSubValueSourceField
            // 
            this.lblSubValueSourceField.Location = new System.Drawing.Point(13, 119);
            this.lblSubValueSourceField.Name = "lblSubValueSourceField";
            this.lblSubValueSourceField.Size = new System.Drawing.Size(60, 13);
            this.lblSubValueSourceField.TabIndex = 7;
            this.lblSubValueSourceField.Text = "Source field:";
            // 
            // lstSubValueSourceField
            // 
            this.lstSubValueSourceField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSubValueSourceField.Location = new System.Drawing.Point(137, 116);
            this.lstSubValueSourceField.Name = "lstSubValueSourceField";
            this.lstSubValueSourceField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSubValueSourceField.Properties.DropDownRows = 15;
            this.lstSubValueSourceField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSubValueSourceField.Size = new System.Drawing.Size(253, 20);
            this.lstSubValueSourceField.TabIndex = 8;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(137, 38);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(253, 20);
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
            this.btnCancel.Location = new System.Drawing.Point(315, 279);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(226, 279);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 20;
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
            this.lstIndexField.Location = new System.Drawing.Point(137, 12);
            this.lstIndexField.Name = "lstIndexField";
            this.lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstIndexField.Properties.DropDownRows = 15;
            this.lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstIndexField.Size = new System.Drawing.Size(253, 20);
            this.lstIndexField.TabIndex = 1;
            this.lstIndexField.SelectedIndexChanged += new System.EventHandler(this.lstIndexField_SelectedIndexChanged);
            // 
            // tipDescription
            // 
            this.tipDescription.EditValue = resources.GetObject("tipDescription.EditValue");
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
            // toolTipControllerForPopupMenu
            // 
            this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            // 
            // lblSelection
            // 
            this.lblSelection.Location = new System.Drawing.Point(13, 67);
            this.lblSelection.Name = "lblSelection";
            this.lblSelection.Size = new System.Drawing.Size(44, 13);
            this.lblSelection.TabIndex = 5;
            this.lblSelection.Text = "Apply to:";
            // 
            // radSelection
            // 
            this.radSelection.Location = new System.Drawing.Point(132, 57);
            this.radSelection.Name = "radSelection";
            this.radSelection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radSelection.Properties.Appearance.Options.UseBackColor = true;
            this.radSelection.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radSelection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All documents"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "The first document")});
            this.radSelection.Size = new System.Drawing.Size(150, 61);
            this.radSelection.TabIndex = 6;
            // 
            // txtDecimalSeparator
            // 
            this.txtDecimalSeparator.EditValue = "";
            this.txtDecimalSeparator.Location = new System.Drawing.Point(137, 194);
            this.txtDecimalSeparator.Name = "txtDecimalSeparator";
            this.txtDecimalSeparator.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDecimalSeparator.Size = new System.Drawing.Size(55, 20);
            this.txtDecimalSeparator.TabIndex = 14;
            // 
            // lblDecimalSeparator
            // 
            this.lblDecimalSeparator.Location = new System.Drawing.Point(13, 197);
            this.lblDecimalSeparator.Name = "lblDecimalSeparator";
            this.lblDecimalSeparator.Size = new System.Drawing.Size(76, 13);
            this.lblDecimalSeparator.TabIndex = 13;
            this.lblDecimalSeparator.Text = "Decimal symbol:";
            // 
            // txtDecimals
            // 
            this.txtDecimals.EditValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.txtDecimals.Location = new System.Drawing.Point(137, 220);
            this.txtDecimals.Name = "txtDecimals";
            this.txtDecimals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDecimals.Properties.Mask.EditMask = "#";
            this.txtDecimals.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.txtDecimals.Size = new System.Drawing.Size(55, 20);
            this.txtDecimals.TabIndex = 16;
            // 
            // lblDecimals
            // 
            this.lblDecimals.Location = new System.Drawing.Point(13, 223);
            this.lblDecimals.Name = "lblDecimals";
            this.lblDecimals.Size = new System.Drawing.Size(95, 13);
            this.lblDecimals.TabIndex = 15;
            this.lblDecimals.Text = "Digits after decimal:";
            // 
            // tipRoundDown
            // 
            this.tipRoundDown.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipRoundDown.Location = new System.Drawing.Point(227, 244);
            this.tipRoundDown.Name = "tipRoundDown";
            this.tipRoundDown.Properties.AllowFocused = false;
            this.tipRoundDown.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipRoundDown.Properties.Appearance.Options.UseBackColor = true;
            this.tipRoundDown.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipRoundDown.Size = new System.Drawing.Size(24, 24);
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            superToolTip2.Items.Add(toolTipItem2);
            this.tipRoundDown.SuperTip = superToolTip2;
            this.tipRoundDown.TabIndex = 18;
            this.tipRoundDown.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // chkRoundDown
            // 
            this.chkRoundDown.Location = new System.Drawing.Point(135, 246);
            this.chkRoundDown.Name = "chkRoundDown";
            this.chkRoundDown.Properties.Caption = "Round down";
            this.chkRoundDown.Size = new System.Drawing.Size(104, 19);
            this.chkRoundDown.TabIndex = 17;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(137, 279);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 19;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // CRuleEditCalcNumberSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(402, 314);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.tipRoundDown);
            this.Controls.Add(this.chkRoundDown);
            this.Controls.Add(this.txtDecimalSeparator);
            this.Controls.Add(this.lblDecimalSeparator);
            this.Controls.Add(this.txtDecimals);
            this.Controls.Add(this.lblDecimals);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.lstValue);
            this.Controls.Add(this.lblOperation);
            this.Controls.Add(this.lstOperation);
            this.Controls.Add(this.lblSubValueSourceField);
            this.Controls.Add(this.lstSubValueSourceField);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblIndexField);
            this.Controls.Add(this.lstIndexField);
            this.Controls.Add(this.tipDescription);
            this.Controls.Add(this.lblSelection);
            this.Controls.Add(this.radSelection);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CRuleEditCalcNumberSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calculate Number - Setup";
            this.Load += new System.EventHandler(this.CRuleEditCalcNumberSetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSubValueSourceField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimalSeparator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipRoundDown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRoundDown.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraEditors.ComboBoxEdit lstValue;
        private DevExpress.XtraEditors.LabelControl lblOperation;
        private DevExpress.XtraEditors.ComboBoxEdit lstOperation;
        private DevExpress.XtraEditors.LabelControl lblSubValueSourceField;
        private DevExpress.XtraEditors.ComboBoxEdit lstSubValueSourceField;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblIndexField;
        private DevExpress.XtraEditors.ComboBoxEdit lstIndexField;
        private DevExpress.XtraEditors.PictureEdit tipDescription;
        private DevExpress.XtraEditors.LabelControl lblSelection;
        private DevExpress.XtraEditors.RadioGroup radSelection;
        private DevExpress.XtraEditors.TextEdit txtDecimalSeparator;
        private DevExpress.XtraEditors.LabelControl lblDecimalSeparator;
        private DevExpress.XtraEditors.SpinEdit txtDecimals;
        private DevExpress.XtraEditors.LabelControl lblDecimals;
        private DevExpress.XtraEditors.PictureEdit tipRoundDown;
        private DevExpress.XtraEditors.CheckEdit chkRoundDown;
        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
    }
}
