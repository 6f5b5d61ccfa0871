namespace CB_MetaTool.Ocr.Format.Date
{
    public class OcrFormatterDateSetupDialog : DevExpress.XtraEditors.XtraForm
    {
        /// Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        internal string SourceFormat 
        {
            get { return VellaRel._3.EvaluateDateInputFormat.Instance.Normalize(this.txtSourceFormat.Text.Trim()); }
            set { this.txtSourceFormat.Text = VellaRel._3.EvaluateDateInputFormat.Instance.Localize(value); }
        }

        internal string OutputFormat
        {
            get { return VellaRel._3.EvaluateDateOutputFormat.Instance.Normalize(this.txtOutputFormat.Text.Trim()); }
            set { this.txtOutputFormat.Text = VellaRel._3.EvaluateDateOutputFormat.Instance.Localize(value); }
        }

        internal string Example {
            get { return txtSampleSource.Text; }
            set { txtSampleSource.Text = value; }
        }
        public OcrFormatterDateSetupDialog()
        {
			this.InitializeComponent();

            barManagerForPopupMenu.ForceLinkCreate(); // required to show text in the tool-tip.
            VellaRel._3.EvaluateDateInputFormat.Instance.UpdateMenu(popupMenuDateSourceFormat, popupMenuDateSourceFormat_ItemClick, new System.Collections.Generic.List<string>());
            VellaRel._3.EvaluateDateOutputFormat.Instance.UpdateMenu(popupMenuDateOutputFormat, popupMenuDateOuputFormat_ItemClick, new System.Collections.Generic.List<string>());
        }

        private void OcrFormatterDateSetupDialog_Load(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromControl(this);
            this.MaximumSize = new System.Drawing.Size(screen.WorkingArea.Width, this.Size.Height);
            this.MinimumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);
        }
        
        private void btnSourceFormat_Click(object sender, System.EventArgs e)
        {
            GALRANIA.Common.Utilities.ShowMenu(this, btnSourceFormat, popupMenuDateSourceFormat);
        }

        private void popupMenuDateSourceFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GALRANIA.Common.EvaluateText.UpdateText(txtSourceFormat, e.Item);
        }

        private void txtSourceFormat_EditValueChanged(object sender, System.EventArgs e)
        {
            UpdateSampleOutputFormat();
        }
        private void btnOutputFormat_Click(object sender, System.EventArgs e)
        {
            GALRANIA.Common.Utilities.ShowMenu(this, btnOutputFormat, popupMenuDateOutputFormat);
        }

        private void popupMenuDateOuputFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GALRANIA.Common.EvaluateText.UpdateText(txtOutputFormat, e.Item);
        }

        private void txtOutputFormat_EditValueChanged(object sender, System.EventArgs e)
        {
            UpdateSampleOutputFormat();
        }

        private void txtSampleSource_EditValueChanged(object sender, System.EventArgs e)
        {
            UpdateSampleOutputFormat();
        }

        private void UpdateSampleOutputFormat()
        {
            try
            {
                txtSampleOutputFormat.Text = OcrFormatterDate.Format(txtSampleSource.Text, VellaRel._3.EvaluateDateInputFormat.Instance.Normalize(this.txtSourceFormat.Text.Trim()), VellaRel._3.EvaluateDateOutputFormat.Instance.Normalize(this.txtOutputFormat.Text.Trim()));
                txtSampleOutputFormat.Appearance.ForeColor = lblSampleSource.Appearance.ForeColor;
            }
            catch
            {
                txtSampleOutputFormat.Text = "Error";
                txtSampleOutputFormat.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.None;
            try
            {
                if (string.IsNullOrEmpty(txtSourceFormat.Text.Trim()))
                {
                    txtSourceFormat.Focus();
                    throw new System.Exception("Please enter the source format.");
                }

                if (string.IsNullOrEmpty(txtOutputFormat.Text.Trim()))
                {
                    txtOutputFormat.Focus();
                    throw new System.Exception("Please enter the output format.");
                }               
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text);
            }
        }

        private void barManagerForPopupMenu_HighlightedLinkChanged(object sender, DevExpress.XtraBars.HighlightedLinkChangedEventArgs e)
        {
            GALRANIA.Common.EvaluateText.ToolTip(barManagerForPopupMenu, e.Link);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.btnOutputFormat = new DevExpress.XtraEditors.SimpleButton();
            this.txtOutputFormat = new DevExpress.XtraEditors.TextEdit();
            this.tipSampleSource = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
            this.txtSampleSource = new DevExpress.XtraEditors.TextEdit();
            this.lblSampleSource = new DevExpress.XtraEditors.LabelControl();
            this.txtSampleOutputFormat = new DevExpress.XtraEditors.LabelControl();
            this.btnSourceFormat = new DevExpress.XtraEditors.SimpleButton();
            this.txtSourceFormat = new DevExpress.XtraEditors.TextEdit();
            this.lblSourceFormat = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblOutputFormat = new DevExpress.XtraEditors.LabelControl();
            this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenuDateOutputFormat = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuDateSourceFormat = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSampleSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSampleSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDateOutputFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDateSourceFormat)).BeginInit();
            this.SuspendLayout();
            this.btnOutputFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutputFormat.Location = new System.Drawing.Point(397, 37);
            this.btnOutputFormat.Name = "btnOutputFormat";
            this.btnOutputFormat.Size = new System.Drawing.Size(75, 23);
            this.btnOutputFormat.TabIndex = 5;
            this.btnOutputFormat.Text = "Set&up...";
            this.btnOutputFormat.Click += new System.EventHandler(this.btnOutputFormat_Click);
            this.txtOutputFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutputFormat.Location = new System.Drawing.Point(122, 38);
            this.txtOutputFormat.Name = "txtOutputFormat";
            this.txtOutputFormat.Size = new System.Drawing.Size(261, 20);
            this.txtOutputFormat.TabIndex = 4;
            this.txtOutputFormat.EditValueChanged += new System.EventHandler(this.txtOutputFormat_EditValueChanged);
            this.tipSampleSource.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipSampleSource.Location = new System.Drawing.Point(70, 71);
            this.tipSampleSource.Name = "tipSampleSource";
            this.tipSampleSource.Properties.AllowFocused = false;
            this.tipSampleSource.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipSampleSource.Properties.Appearance.Options.UseBackColor = true;
            this.tipSampleSource.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipSampleSource.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = "Enter a date in the source format to test the output format.";
            superToolTip1.Items.Add(toolTipItem1);
            this.tipSampleSource.SuperTip = superToolTip1;
            this.tipSampleSource.TabIndex = 7;
            this.tipSampleSource.ToolTipController = this.toolTipControllerForPopupMenu;
            this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            this.txtSampleSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSampleSource.Location = new System.Drawing.Point(122, 74);
            this.txtSampleSource.Name = "txtSampleSource";
            this.txtSampleSource.Size = new System.Drawing.Size(180, 20);
            this.txtSampleSource.TabIndex = 8;
            this.txtSampleSource.EditValueChanged += new System.EventHandler(this.txtSampleSource_EditValueChanged);
            this.lblSampleSource.Location = new System.Drawing.Point(13, 77);
            this.lblSampleSource.Name = "lblSampleSource";
            this.lblSampleSource.Size = new System.Drawing.Size(44, 13);
            this.lblSampleSource.TabIndex = 6;
            this.lblSampleSource.Text = "Example:";
            this.txtSampleOutputFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSampleOutputFormat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSampleOutputFormat.Location = new System.Drawing.Point(125, 97);
            this.txtSampleOutputFormat.Name = "txtSampleOutputFormat";
            this.txtSampleOutputFormat.Size = new System.Drawing.Size(177, 18);
            this.txtSampleOutputFormat.TabIndex = 9;
            this.btnSourceFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSourceFormat.Location = new System.Drawing.Point(397, 11);
            this.btnSourceFormat.Name = "btnSourceFormat";
            this.btnSourceFormat.Size = new System.Drawing.Size(75, 23);
            this.btnSourceFormat.TabIndex = 2;
            this.btnSourceFormat.Text = "S&etup...";
            this.btnSourceFormat.Click += new System.EventHandler(this.btnSourceFormat_Click);
            this.txtSourceFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSourceFormat.Location = new System.Drawing.Point(122, 12);
            this.txtSourceFormat.Name = "txtSourceFormat";
            this.txtSourceFormat.Size = new System.Drawing.Size(261, 20);
            this.txtSourceFormat.TabIndex = 1;
            this.txtSourceFormat.EditValueChanged += new System.EventHandler(this.txtSourceFormat_EditValueChanged);
            this.lblSourceFormat.Location = new System.Drawing.Point(13, 15);
            this.lblSourceFormat.Name = "lblSourceFormat";
            this.lblSourceFormat.Size = new System.Drawing.Size(72, 13);
            this.lblSourceFormat.TabIndex = 0;
            this.lblSourceFormat.Text = "Source format:";
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(308, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.lblOutputFormat.Location = new System.Drawing.Point(13, 41);
            this.lblOutputFormat.Name = "lblOutputFormat";
            this.lblOutputFormat.Size = new System.Drawing.Size(73, 13);
            this.lblOutputFormat.TabIndex = 3;
            this.lblOutputFormat.Text = "Output format:";
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
            this.barManagerForPopupMenu.Form = this;
            this.barManagerForPopupMenu.ToolTipController = this.toolTipControllerForPopupMenu;
            this.barManagerForPopupMenu.HighlightedLinkChanged += new DevExpress.XtraBars.HighlightedLinkChangedEventHandler(this.barManagerForPopupMenu_HighlightedLinkChanged);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerForPopupMenu;
            this.barDockControlTop.Size = new System.Drawing.Size(484, 0);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 130);
            this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(484, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 130);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(484, 0);
            this.barDockControlRight.Manager = this.barManagerForPopupMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 130);
            this.popupMenuDateOutputFormat.Manager = this.barManagerForPopupMenu;
            this.popupMenuDateOutputFormat.Name = "popupMenuDateOutputFormat";
            this.popupMenuDateSourceFormat.Manager = this.barManagerForPopupMenu;
            this.popupMenuDateSourceFormat.Name = "popupMenuDateSourceFormat";
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 130);
            this.Controls.Add(this.btnOutputFormat);
            this.Controls.Add(this.txtOutputFormat);
            this.Controls.Add(this.tipSampleSource);
            this.Controls.Add(this.txtSampleSource);
            this.Controls.Add(this.lblSampleSource);
            this.Controls.Add(this.txtSampleOutputFormat);
            this.Controls.Add(this.btnSourceFormat);
            this.Controls.Add(this.txtSourceFormat);
            this.Controls.Add(this.lblSourceFormat);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblOutputFormat);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OcrFormatterDateSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Format Date - Setup";
            this.Load += new System.EventHandler(this.OcrFormatterDateSetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipSampleSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSampleSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDateOutputFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDateSourceFormat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOutputFormat;
        private DevExpress.XtraEditors.TextEdit txtOutputFormat;
        private DevExpress.XtraEditors.PictureEdit tipSampleSource;
        private DevExpress.XtraEditors.TextEdit txtSampleSource;
        private DevExpress.XtraEditors.LabelControl lblSampleSource;
        private DevExpress.XtraEditors.LabelControl txtSampleOutputFormat;
        private DevExpress.XtraEditors.SimpleButton btnSourceFormat;
        private DevExpress.XtraEditors.TextEdit txtSourceFormat;
        private DevExpress.XtraEditors.LabelControl lblSourceFormat;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblOutputFormat;
        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenuDateOutputFormat;
        private DevExpress.XtraBars.PopupMenu popupMenuDateSourceFormat;        
    }
}
