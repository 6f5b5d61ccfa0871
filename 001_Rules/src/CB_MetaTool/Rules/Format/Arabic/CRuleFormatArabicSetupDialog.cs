/*
 * Modal setup form for the Arabic format rule. It lists the index field names supplied by the
 * caller and shows the rule's current field and description. The user's choices are exposed
 * through two read-only properties, which the rule reads after OK.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraEditors;

using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;

using GALRANIA.Common;

namespace CB_MetaTool.Rules.Format.Arabic
{
    public class CRuleFormatArabicSetupDialog : XtraForm
    {
        private IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private TextEdit txtDescription;
        private LabelControl lblDescription;
        private LabelControl lblIndexField;
        private ComboBoxEdit lstIndexField;
        private LabelControl lblOutputCase;
        private PictureEdit tipDescription;
        private LabelControl labelControl1;
        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private SimpleButton btnHelp;

        #region Const/Destruct
        internal CRuleFormatArabicSetupDialog(IList<IExporter> exporters, ICbDocument[] documents, List<string> indexFieldNames, CRuleFormatArabic rule)
        {
            InitializeComponent();

            DevExpress.XtraEditors.ComboBoxEdit[] cboIndexFields = { lstIndexField };

            foreach (DevExpress.XtraEditors.ComboBoxEdit cboIndexField in cboIndexFields)
                cboIndexField.Properties.Items.AddRange(indexFieldNames);

            // Preset from the rule, so reopening the dialog shows the saved field and description.
            lstIndexField.Text = rule.IndexFieldName;
            txtDescription.Text = rule.Description;
        }
        #endregion Const/Destruct

        #region Properties
        internal string IndexFieldName { get { return lstIndexField.Text; } }
        internal string Description { get { return txtDescription.Text; } }
        #endregion // Properties

        #region Implementation
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The form closes from here only when DialogResult is left at OK. Resetting it first
            // keeps the dialog open after a failed check while the message is shown. Enter also
            // reaches this handler, because btnOK is the AcceptButton.
            DialogResult = System.Windows.Forms.DialogResult.None;
            try
            {
                // The editor allows no free typing, so a field is chosen only by picking a list
                // entry; SelectedIndex -1 means none is picked.
                if (-1 == lstIndexField.SelectedIndex)
                {
                    lstIndexField.Focus();
                    throw new Exception("Please select the index field to be modified.");
                }

                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the rule's help page through the shell.
            System.Diagnostics.Process.Start("https://help.example/metatool/metatool-help/extraction/060-750/");
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip controller, before the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion // Implementation

        #region Designer
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRuleFormatArabicSetupDialog));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblIndexField = new DevExpress.XtraEditors.LabelControl();
            this.lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOutputCase = new DevExpress.XtraEditors.LabelControl();
            this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 194);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(308, 194);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            this.lblOutputCase.Appearance.Options.UseTextOptions = true;
            this.lblOutputCase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOutputCase.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblOutputCase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutputCase.Location = new System.Drawing.Point(13, 68);
            this.lblOutputCase.Name = "lblOutputCase";
            this.lblOutputCase.Size = new System.Drawing.Size(459, 20);
            this.lblOutputCase.TabIndex = 5;
            this.lblOutputCase.Text = resources.GetString("lblOutputCase.Text");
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
            // toolTipControllerForPopupMenu
            // 
            this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(13, 94);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(459, 101);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(219, 194);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // CRuleFormatArabicSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 229);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblIndexField);
            this.Controls.Add(this.lstIndexField);
            this.Controls.Add(this.tipDescription);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblOutputCase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.Name = "CRuleFormatArabicSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Format Arabic - Setup";
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion // Designer
    }
}
