/*
 * A DevExpress form that edits a keep-characters rule. The constructor fills the field list and
 * seeds each control from the rule, and the caller reads the four accessor properties after
 * ShowDialog returns OK. The OK handler keeps the form open and shows a message until a field is
 * selected and at least one character is entered; Cancel or Escape closes it with Cancel. The Load
 * handler fixes the height and lets only the width grow, up to the screen's working area.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Diagnostics;
using GALRANIA;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Extract.Edit.KeepCharacters
{
    /// <summary>
    /// Setup dialog for the keep characters rule.
    /// </summary>
    internal class CRuleEditKeepCharactersSetupDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblIndexField;
        /// <summary>
        /// Text editing is turned off in InitializeComponent, so its text comes from the list or
        /// from code.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lstIndexField;
        private DevExpress.XtraEditors.TextEdit txtCharacters;
        private DevExpress.XtraEditors.LabelControl lblCharacters;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.PictureEdit tipDescription;
        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private DevExpress.XtraEditors.CheckEdit chkCaseSensitive;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        #region Accessor Methods

        /// <summary>
        /// Read by Setup only after OK; returns the text the combo currently shows.
        /// </summary>
        internal string IndexFieldName
        {
            get
            {
                return lstIndexField.Text;
            }
        }

        internal string Characters
        {
            get
            {
                return txtCharacters.Text;
            }
        }

        internal bool CaseSensitive
        {
            get
            {
                return chkCaseSensitive.Checked;
            }
        }

        internal string Description
        {
            get
            {
                return txtDescription.Text;
            }
        }
        #endregion

        /// <summary>
        /// exporters and documents are accepted but not used by this dialog.
        /// </summary>
        public CRuleEditKeepCharactersSetupDialog(IList<IExporter> exporters, ICbDocument[] documents, List<string> indexFieldNames, CRuleEditKeepCharacters rule)
        {
            InitializeComponent();

            // Every combo in this array receives the same field names; here it holds only
            // lstIndexField.
            ComboBoxEdit[] comboBoxes = new ComboBoxEdit[] { lstIndexField };
            foreach (var comboBox in comboBoxes)
            {
                comboBox.Properties.Items.AddRange(indexFieldNames);
            }

            // Seeds the controls from the rule's current settings, so reopening the dialog shows
            // the saved values.
            lstIndexField.Text = rule.IndexFieldName;
            txtCharacters.Text = rule.Characters;
            chkCaseSensitive.Checked = rule.CaseSensitive;
            txtDescription.Text = rule.Description;
        }

        /// <summary>
        /// The maximum keeps the current height and allows the working-area width; the minimum is
        /// the size at load, so the user can only widen the form.
        /// </summary>
        private void RuleKeepCharactersSetupDialog_Load(object sender, EventArgs e)
        {
            var screen = Screen.FromControl(this);
            this.MaximumSize = new System.Drawing.Size(screen.WorkingArea.Width, this.Size.Height);
            this.MinimumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);
            return;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Reset first so that a failed check leaves DialogResult at None and the modal form
            // stays open; only the last line of the try sets OK, which closes it.
            this.DialogResult = DialogResult.None;
            try
            {
                // A failed check moves focus to the offending control and throws, and the catch
                // shows the message in a box titled with the form's caption.
                if (-1 == lstIndexField.SelectedIndex)
                {
                    lstIndexField.Focus();
                    throw new Exception("Please select the index field to be modified.");
                }
                // Only emptiness is checked; white space alone passes.
                if (txtCharacters.Text.Length == 0)
                {
                    txtCharacters.Focus();
                    throw new Exception("Please type one or more characters to be kept in the selected index field.");
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, this.Text);
            }
        }
        
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page through the system's default handler for web addresses.
            System.Diagnostics.Process.Start("https://www.help.example/metatool/metatool-help/extraction/060-630/");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which holds the tooltip controller.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblIndexField = new DevExpress.XtraEditors.LabelControl();
            this.lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCharacters = new DevExpress.XtraEditors.TextEdit();
            this.lblCharacters = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
            this.chkCaseSensitive = new DevExpress.XtraEditors.CheckEdit();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharacters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(315, 123);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(226, 123);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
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
            this.lstIndexField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstIndexField.Location = new System.Drawing.Point(137, 12);
            this.lstIndexField.Name = "lstIndexField";
            this.lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstIndexField.Properties.DropDownRows = 15;
            this.lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstIndexField.Size = new System.Drawing.Size(253, 20);
            this.lstIndexField.TabIndex = 1;
            // 
            // txtCharacters
            // 
            this.txtCharacters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCharacters.Location = new System.Drawing.Point(137, 64);
            this.txtCharacters.Name = "txtCharacters";
            this.txtCharacters.Size = new System.Drawing.Size(253, 20);
            this.txtCharacters.TabIndex = 6;
            // 
            // lblCharacters
            // 
            this.lblCharacters.Location = new System.Drawing.Point(13, 67);
            this.lblCharacters.Name = "lblCharacters";
            this.lblCharacters.Size = new System.Drawing.Size(82, 13);
            this.lblCharacters.TabIndex = 5;
            this.lblCharacters.Text = "Keep characters:";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            // chkCaseSensitive
            // 
            this.chkCaseSensitive.Location = new System.Drawing.Point(135, 91);
            this.chkCaseSensitive.Name = "chkCaseSensitive";
            this.chkCaseSensitive.Properties.Caption = "Match case";
            this.chkCaseSensitive.Size = new System.Drawing.Size(128, 19);
            this.chkCaseSensitive.TabIndex = 7;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(137, 123);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 8;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // CRuleEditKeepCharactersSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(402, 158);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.chkCaseSensitive);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblIndexField);
            this.Controls.Add(this.lstIndexField);
            this.Controls.Add(this.txtCharacters);
            this.Controls.Add(this.lblCharacters);
            this.Controls.Add(this.tipDescription);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CRuleEditKeepCharactersSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Keep Characters - Setup";
            this.Load += new System.EventHandler(this.RuleKeepCharactersSetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharacters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitive.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
