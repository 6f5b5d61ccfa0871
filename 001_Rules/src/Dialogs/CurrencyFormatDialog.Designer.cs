namespace VellaRel._3.Dialogs
{
    partial class CurrencyFormatDialog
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtCurrencySymbol = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrencySymbol = new DevExpress.XtraEditors.LabelControl();
            this.txtDecimalSeparator = new DevExpress.XtraEditors.TextEdit();
            this.lblDecimalSeparator = new DevExpress.XtraEditors.LabelControl();
            this.lblDecimals = new DevExpress.XtraEditors.LabelControl();
            this.txtDecimals = new DevExpress.XtraEditors.SpinEdit();
            this.txtDigitGroupingSymbol = new DevExpress.XtraEditors.TextEdit();
            this.lblDigitGroupingSymbol = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lstPositiveFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPositiveFormat = new DevExpress.XtraEditors.LabelControl();
            this.lstNegativeFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNegativeFormat = new DevExpress.XtraEditors.LabelControl();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencySymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimalSeparator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigitGroupingSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPositiveFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstNegativeFormat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(255, 175);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(174, 175);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtCurrencySymbol
            // 
            this.txtCurrencySymbol.EditValue = "";
            this.txtCurrencySymbol.Location = new System.Drawing.Point(172, 12);
            this.txtCurrencySymbol.Name = "txtCurrencySymbol";
            this.txtCurrencySymbol.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCurrencySymbol.Size = new System.Drawing.Size(46, 20);
            this.txtCurrencySymbol.TabIndex = 1;
            // 
            // lblCurrencySymbol
            // 
            this.lblCurrencySymbol.Location = new System.Drawing.Point(12, 15);
            this.lblCurrencySymbol.Name = "lblCurrencySymbol";
            this.lblCurrencySymbol.Size = new System.Drawing.Size(38, 13);
            this.lblCurrencySymbol.TabIndex = 0;
            this.lblCurrencySymbol.Text = "Symbol:";
            // 
            // txtDecimalSeparator
            // 
            this.txtDecimalSeparator.EditValue = "";
            this.txtDecimalSeparator.Location = new System.Drawing.Point(172, 38);
            this.txtDecimalSeparator.Name = "txtDecimalSeparator";
            this.txtDecimalSeparator.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDecimalSeparator.Size = new System.Drawing.Size(46, 20);
            this.txtDecimalSeparator.TabIndex = 3;
            // 
            // lblDecimalSeparator
            // 
            this.lblDecimalSeparator.Location = new System.Drawing.Point(12, 41);
            this.lblDecimalSeparator.Name = "lblDecimalSeparator";
            this.lblDecimalSeparator.Size = new System.Drawing.Size(76, 13);
            this.lblDecimalSeparator.TabIndex = 2;
            this.lblDecimalSeparator.Text = "Decimal symbol:";
            // 
            // lblDecimals
            // 
            this.lblDecimals.Location = new System.Drawing.Point(12, 67);
            this.lblDecimals.Name = "lblDecimals";
            this.lblDecimals.Size = new System.Drawing.Size(95, 13);
            this.lblDecimals.TabIndex = 4;
            this.lblDecimals.Text = "Digits after decimal:";
            // 
            // txtDecimals
            // 
            this.txtDecimals.EditValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.txtDecimals.Location = new System.Drawing.Point(172, 64);
            this.txtDecimals.Name = "txtDecimals";
            this.txtDecimals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDecimals.Properties.Mask.EditMask = "#";
            this.txtDecimals.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.txtDecimals.Size = new System.Drawing.Size(46, 20);
            this.txtDecimals.TabIndex = 5;
            // 
            // txtDigitGroupingSymbol
            // 
            this.txtDigitGroupingSymbol.EditValue = "";
            this.txtDigitGroupingSymbol.Location = new System.Drawing.Point(172, 90);
            this.txtDigitGroupingSymbol.Name = "txtDigitGroupingSymbol";
            this.txtDigitGroupingSymbol.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDigitGroupingSymbol.Size = new System.Drawing.Size(46, 20);
            this.txtDigitGroupingSymbol.TabIndex = 7;
            // 
            // lblDigitGroupingSymbol
            // 
            this.lblDigitGroupingSymbol.Location = new System.Drawing.Point(12, 93);
            this.lblDigitGroupingSymbol.Name = "lblDigitGroupingSymbol";
            this.lblDigitGroupingSymbol.Size = new System.Drawing.Size(106, 13);
            this.lblDigitGroupingSymbol.TabIndex = 6;
            this.lblDigitGroupingSymbol.Text = "Digit grouping symbol:";
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(12, 175);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lstPositiveFormat
            // 
            this.lstPositiveFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstPositiveFormat.Location = new System.Drawing.Point(172, 116);
            this.lstPositiveFormat.Name = "lstPositiveFormat";
            this.lstPositiveFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstPositiveFormat.Properties.DropDownRows = 15;
            this.lstPositiveFormat.Properties.Items.AddRange(new object[] {
            "$1.1",
            "1.1$",
            "$ 1.1",
            "1.1 $"});
            this.lstPositiveFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstPositiveFormat.Size = new System.Drawing.Size(158, 20);
            this.lstPositiveFormat.TabIndex = 9;
            // 
            // lblPositiveFormat
            // 
            this.lblPositiveFormat.Location = new System.Drawing.Point(12, 119);
            this.lblPositiveFormat.Name = "lblPositiveFormat";
            this.lblPositiveFormat.Size = new System.Drawing.Size(76, 13);
            this.lblPositiveFormat.TabIndex = 8;
            this.lblPositiveFormat.Text = "Positive format:";
            // 
            // lstNegativeFormat
            // 
            this.lstNegativeFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstNegativeFormat.Location = new System.Drawing.Point(172, 142);
            this.lstNegativeFormat.Name = "lstNegativeFormat";
            this.lstNegativeFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstNegativeFormat.Properties.DropDownRows = 15;
            this.lstNegativeFormat.Properties.Items.AddRange(new object[] {
            "($1.1)",
            "-$1.1",
            "$-1.1",
            "$1.1-",
            "(1.1$)",
            "-1.1$",
            "1.1-$",
            "1.1$-",
            "-1.1 $",
            "-$ 1.1",
            "1.1 $-",
            "$ 1.1-",
            "$ -1.1",
            "1.1- $",
            "($ 1.1)",
            "(1.1 $)"});
            this.lstNegativeFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstNegativeFormat.Size = new System.Drawing.Size(158, 20);
            this.lstNegativeFormat.TabIndex = 11;
            // 
            // lblNegativeFormat
            // 
            this.lblNegativeFormat.Location = new System.Drawing.Point(12, 145);
            this.lblNegativeFormat.Name = "lblNegativeFormat";
            this.lblNegativeFormat.Size = new System.Drawing.Size(82, 13);
            this.lblNegativeFormat.TabIndex = 10;
            this.lblNegativeFormat.Text = "Negative format:";
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(93, 175);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 13;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // CurrencyFormatDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(342, 210);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lstNegativeFormat);
            this.Controls.Add(this.lblNegativeFormat);
            this.Controls.Add(this.lstPositiveFormat);
            this.Controls.Add(this.lblPositiveFormat);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.txtDigitGroupingSymbol);
            this.Controls.Add(this.lblDigitGroupingSymbol);
            this.Controls.Add(this.lblDecimals);
            this.Controls.Add(this.txtDecimals);
            this.Controls.Add(this.txtDecimalSeparator);
            this.Controls.Add(this.lblDecimalSeparator);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtCurrencySymbol);
            this.Controls.Add(this.lblCurrencySymbol);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CurrencyFormatDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Currency Format - Setup";
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencySymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimalSeparator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigitGroupingSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPositiveFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstNegativeFormat.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.TextEdit txtCurrencySymbol;
        private DevExpress.XtraEditors.LabelControl lblCurrencySymbol;
        private DevExpress.XtraEditors.TextEdit txtDecimalSeparator;
        private DevExpress.XtraEditors.LabelControl lblDecimalSeparator;
        private DevExpress.XtraEditors.LabelControl lblDecimals;
        private DevExpress.XtraEditors.SpinEdit txtDecimals;
        private DevExpress.XtraEditors.TextEdit txtDigitGroupingSymbol;
        private DevExpress.XtraEditors.LabelControl lblDigitGroupingSymbol;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.ComboBoxEdit lstPositiveFormat;
        private DevExpress.XtraEditors.LabelControl lblPositiveFormat;
        private DevExpress.XtraEditors.ComboBoxEdit lstNegativeFormat;
        private DevExpress.XtraEditors.LabelControl lblNegativeFormat;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
    }
}
