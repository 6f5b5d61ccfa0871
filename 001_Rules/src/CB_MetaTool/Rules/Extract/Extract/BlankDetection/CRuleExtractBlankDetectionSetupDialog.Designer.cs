namespace CB_MetaTool.Rules.Extract.Extract.BlankDetection
{
    partial class CRuleExtractBlankDetectionSetupDialog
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            lblDescription = new DevExpress.XtraEditors.LabelControl();
            lblIndexField = new DevExpress.XtraEditors.LabelControl();
            lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
            txtDescription = new DevExpress.XtraEditors.TextEdit();
            tipDescription = new DevExpress.XtraEditors.PictureEdit();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            txtPage = new DevExpress.XtraEditors.SpinEdit();
            lblPage = new DevExpress.XtraEditors.LabelControl();
            panelSide = new DevExpress.XtraEditors.PanelControl();
            lstSides = new DevExpress.XtraEditors.ComboBoxEdit();
            lblSide = new DevExpress.XtraEditors.LabelControl();
            panelPage = new DevExpress.XtraEditors.PanelControl();
            txtBlankLevel = new DevExpress.XtraEditors.TextEdit();
            lblBlankLevel = new DevExpress.XtraEditors.LabelControl();
            tipBlankLevel = new DevExpress.XtraEditors.PictureEdit();
            tipIndexField = new DevExpress.XtraEditors.PictureEdit();
            btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)lstIndexField.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tipDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelSide).BeginInit();
            panelSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lstSides.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelPage).BeginInit();
            panelPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtBlankLevel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tipBlankLevel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tipIndexField.Properties).BeginInit();
            SuspendLayout();
            // 
            // lblDescription
            // 
            lblDescription.Location = new System.Drawing.Point(13, 41);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new System.Drawing.Size(57, 13);
            lblDescription.TabIndex = 3;
            lblDescription.Text = "Description:";
            // 
            // lblIndexField
            // 
            lblIndexField.Location = new System.Drawing.Point(13, 15);
            lblIndexField.Name = "lblIndexField";
            lblIndexField.Size = new System.Drawing.Size(55, 13);
            lblIndexField.TabIndex = 0;
            lblIndexField.Text = "Index field:";
            // 
            // lstIndexField
            // 
            lstIndexField.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lstIndexField.Location = new System.Drawing.Point(137, 12);
            lstIndexField.Name = "lstIndexField";
            lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lstIndexField.Properties.DropDownRows = 15;
            lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            lstIndexField.Size = new System.Drawing.Size(253, 20);
            lstIndexField.TabIndex = 2;
            // 
            // txtDescription
            // 
            txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDescription.EditValue = "";
            txtDescription.Location = new System.Drawing.Point(137, 38);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(253, 20);
            txtDescription.TabIndex = 5;
            // 
            // tipDescription
            // 
            tipDescription.EditValue = VellaRel._3.Properties.Resources.Info;
            tipDescription.Location = new System.Drawing.Point(88, 35);
            tipDescription.Name = "tipDescription";
            tipDescription.Properties.AllowFocused = false;
            tipDescription.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            tipDescription.Properties.Appearance.Options.UseBackColor = true;
            tipDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tipDescription.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = "Describe the purpose of the rule here (optional). ";
            superToolTip1.Items.Add(toolTipItem1);
            tipDescription.SuperTip = superToolTip1;
            tipDescription.TabIndex = 4;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(315, 124);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 13;
            btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.Location = new System.Drawing.Point(226, 124);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 12;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Location = new System.Drawing.Point(0, 0);
            barDockControlBottom.Manager = null;
            barDockControlBottom.Size = new System.Drawing.Size(0, 0);
            // 
            // txtPage
            // 
            txtPage.EditValue = new decimal(new int[] { 20, 0, 0, 0 });
            txtPage.Location = new System.Drawing.Point(129, 1);
            txtPage.Name = "txtPage";
            txtPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtPage.Properties.MaskSettings.Set("mask", "###0");
            txtPage.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            txtPage.Properties.MinValue = new decimal(new int[] { 9999, 0, 0, int.MinValue });
            txtPage.Size = new System.Drawing.Size(55, 20);
            txtPage.TabIndex = 1;
            // 
            // lblPage
            // 
            lblPage.Location = new System.Drawing.Point(5, 4);
            lblPage.Name = "lblPage";
            lblPage.Size = new System.Drawing.Size(45, 13);
            lblPage.TabIndex = 0;
            lblPage.Text = "On page:";
            // 
            // panelSide
            // 
            panelSide.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelSide.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelSide.Controls.Add(lstSides);
            panelSide.Controls.Add(lblSide);
            panelSide.Location = new System.Drawing.Point(222, 63);
            panelSide.Name = "panelSide";
            panelSide.Size = new System.Drawing.Size(228, 23);
            panelSide.TabIndex = 7;
            // 
            // lstSides
            // 
            lstSides.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lstSides.Location = new System.Drawing.Point(132, 1);
            lstSides.Name = "lstSides";
            lstSides.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lstSides.Properties.DropDownRows = 15;
            lstSides.Properties.Items.AddRange(new object[] { "Front only", "Back only", "Both" });
            lstSides.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            lstSides.Size = new System.Drawing.Size(95, 20);
            lstSides.TabIndex = 1;
            // 
            // lblSide
            // 
            lblSide.Location = new System.Drawing.Point(5, 4);
            lblSide.Name = "lblSide";
            lblSide.Size = new System.Drawing.Size(24, 13);
            lblSide.TabIndex = 0;
            lblSide.Text = "Side:";
            // 
            // panelPage
            // 
            panelPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelPage.Controls.Add(lblPage);
            panelPage.Controls.Add(txtPage);
            panelPage.Location = new System.Drawing.Point(8, 63);
            panelPage.Name = "panelPage";
            panelPage.Size = new System.Drawing.Size(228, 23);
            panelPage.TabIndex = 6;
            // 
            // txtBlankLevel
            // 
            txtBlankLevel.EditValue = "99999";
            txtBlankLevel.Location = new System.Drawing.Point(137, 90);
            txtBlankLevel.Name = "txtBlankLevel";
            txtBlankLevel.Properties.Appearance.Options.UseTextOptions = true;
            txtBlankLevel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtBlankLevel.Properties.Mask.EditMask = "#####";
            txtBlankLevel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtBlankLevel.Size = new System.Drawing.Size(55, 20);
            txtBlankLevel.TabIndex = 10;
            // 
            // lblBlankLevel
            // 
            lblBlankLevel.Location = new System.Drawing.Point(13, 93);
            lblBlankLevel.Name = "lblBlankLevel";
            lblBlankLevel.Size = new System.Drawing.Size(55, 13);
            lblBlankLevel.TabIndex = 8;
            lblBlankLevel.Text = "Noise level:";
            // 
            // tipBlankLevel
            // 
            tipBlankLevel.EditValue = VellaRel._3.Properties.Resources.Info;
            tipBlankLevel.Location = new System.Drawing.Point(88, 87);
            tipBlankLevel.Name = "tipBlankLevel";
            tipBlankLevel.Properties.AllowFocused = false;
            tipBlankLevel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            tipBlankLevel.Properties.Appearance.Options.UseBackColor = true;
            tipBlankLevel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tipBlankLevel.Size = new System.Drawing.Size(24, 24);
            toolTipItem2.Text = "Increase the value to detect blank space\r\ncontaining background noise.";
            superToolTip2.Items.Add(toolTipItem2);
            tipBlankLevel.SuperTip = superToolTip2;
            tipBlankLevel.TabIndex = 9;
            // 
            // tipIndexField
            // 
            tipIndexField.EditValue = VellaRel._3.Properties.Resources.Info;
            tipIndexField.Location = new System.Drawing.Point(88, 9);
            tipIndexField.Name = "tipIndexField";
            tipIndexField.Properties.AllowFocused = false;
            tipIndexField.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            tipIndexField.Properties.Appearance.Options.UseBackColor = true;
            tipIndexField.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tipIndexField.Size = new System.Drawing.Size(24, 24);
            toolTipItem3.Text = "Select the index field to hold the distance,\r\nin cm or inch (depending on your region),\r\nfrom the top of the page to the end of\r\nthe text.";
            superToolTip3.Items.Add(toolTipItem3);
            tipIndexField.SuperTip = superToolTip3;
            tipIndexField.TabIndex = 1;
            // 
            // btnHelp
            // 
            btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnHelp.Location = new System.Drawing.Point(137, 124);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(75, 23);
            btnHelp.TabIndex = 11;
            btnHelp.Text = "Help";
            btnHelp.Click += btnHelp_Click;
            // 
            // CRuleExtractBlankDetectionSetupDialog
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(402, 159);
            Controls.Add(btnHelp);
            Controls.Add(txtBlankLevel);
            Controls.Add(lblBlankLevel);
            Controls.Add(panelSide);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(lblDescription);
            Controls.Add(lblIndexField);
            Controls.Add(lstIndexField);
            Controls.Add(txtDescription);
            Controls.Add(tipDescription);
            Controls.Add(barDockControlBottom);
            Controls.Add(panelPage);
            Controls.Add(tipBlankLevel);
            Controls.Add(tipIndexField);
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CRuleExtractBlankDetectionSetupDialog";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Blank Detection - Setup";
            Load += CRuleExtractBlankDetectionSetupDialog_Load;
            ((System.ComponentModel.ISupportInitialize)lstIndexField.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tipDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelSide).EndInit();
            panelSide.ResumeLayout(false);
            panelSide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lstSides.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelPage).EndInit();
            panelPage.ResumeLayout(false);
            panelPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtBlankLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tipBlankLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tipIndexField.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.LabelControl lblIndexField;
        private DevExpress.XtraEditors.ComboBoxEdit lstIndexField;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.PictureEdit tipDescription;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraEditors.SpinEdit txtPage;
        private DevExpress.XtraEditors.LabelControl lblPage;
        private DevExpress.XtraEditors.PanelControl panelSide;
        private DevExpress.XtraEditors.ComboBoxEdit lstSides;
        private DevExpress.XtraEditors.LabelControl lblSide;
        private DevExpress.XtraEditors.PanelControl panelPage;
        private DevExpress.XtraEditors.TextEdit txtBlankLevel;
        private DevExpress.XtraEditors.LabelControl lblBlankLevel;
        private DevExpress.XtraEditors.PictureEdit tipBlankLevel;
        private DevExpress.XtraEditors.PictureEdit tipIndexField;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
    }
}
