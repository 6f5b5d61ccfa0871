/*
 * A modal setup form for the find-line-by-line-number rule. The constructor fills both field
 * drop-downs with the same index field names and copies the rule's current settings into the
 * controls. After the form closes with OK, the caller reads the chosen values back through the
 * internal read-only properties. The OK handler keeps the form open until both fields are chosen
 * and the line-number list passes validation. The change handlers turn the append and match-case
 * options on or off to match the other controls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Kofax.Eclipse.Base;

using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Extract.Find.LineLineNumber {
    public class CRuleFindLineLineNumberSetupDialog : DevExpress.XtraEditors.XtraForm {
        #region Designer generated fields
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblSubValueField;
        private DevExpress.XtraEditors.ComboBoxEdit lstSubValueField;
        private DevExpress.XtraEditors.LabelControl lblSubValueSourceField;
        private DevExpress.XtraEditors.ComboBoxEdit lstSubValueSourceField;
        private DevExpress.XtraEditors.LabelControl lblLineNumber;
        private DevExpress.XtraEditors.PictureEdit tipDescription;
        private DevExpress.XtraEditors.PictureEdit tipClear;
        private DevExpress.XtraEditors.PictureEdit tipAppend;
        private DevExpress.XtraEditors.CheckEdit chkClear;
        private DevExpress.XtraEditors.CheckEdit chkAppend;
        private DevExpress.XtraEditors.CheckEdit chkDeleteDuplicates;
        private DevExpress.XtraEditors.CheckEdit chkCaseSensitive;
        private DevExpress.XtraEditors.TextEdit txtLineNumbers;
        private DevExpress.XtraEditors.PictureEdit tipLineNumbers;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        #endregion

        /// <summary>
        /// Reads the combo's Text, not its selected item, so it returns whatever name is shown.
        /// </summary>
        internal string IndexFieldName {
            get { return lstSubValueField.Text; }
        }
        internal string SourceFieldName {
            get { return lstSubValueSourceField.Text; }
        }
        /// <summary>
        /// Trimmed the same way as the string validated in btnOK_Click, so callers get the checked
        /// value.
        /// </summary>
        internal string LineNumbers {
            get { return txtLineNumbers.Text.Trim(); }
        }
        internal bool AppendToField {
            get { return chkAppend.Checked; }
        }
        internal bool ClearIfBlank {
            get { return chkClear.Checked; }
        }
        internal bool DeleteDuplicates {
            get { return chkDeleteDuplicates.Checked; }
        }
        internal bool CaseSensitive {
            get { return chkCaseSensitive.Checked; }
        }
        internal string Description {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// Index-field selection from the previous change. It starts at -1 to match an empty source
        /// combo, so the first index-field choice is copied to the source.
        /// </summary>
        int m_LastSelectedIndex = -1;

        /// <summary>
        /// Setting the index field before the source field matters: the index-field change handler
        /// can move the source selection, and the next line then sets it to the rule's value.
        /// Setting chkDeleteDuplicates raises its handler, which enables or disables match case.
        /// </summary>
        internal CRuleFindLineLineNumberSetupDialog(IList<IExporter> exporters, ICbDocument[] documents, List<string> indexFieldNames, CRuleFindLineLineNumber rule) {
            InitializeComponent();

            ComboBoxEdit[] comboBoxes = { lstSubValueField, lstSubValueSourceField };
            foreach(var item in comboBoxes) {
                item.Properties.Items.AddRange(indexFieldNames);
            }

            lstSubValueField.Text = rule.IndexFieldName;
            lstSubValueSourceField.Text = rule.SourceFieldName;
            txtLineNumbers.Text = rule.LineNumbers;
            chkAppend.Checked = rule.AppendToField;
            chkClear.Checked = rule.ClearIfBlank;
            chkDeleteDuplicates.Checked = rule.DeleteDuplicates;
            chkCaseSensitive.Checked = rule.CaseSensitive;
            txtDescription.Text = rule.Description;
        }
        public CRuleFindLineLineNumberSetupDialog() {
            InitializeComponent();
        }

        /// <summary>
        /// Locks the height to the designed height and sets the designed size as the minimum, so
        /// the form can only widen, up to the screen's working-area width.
        /// </summary>
        private void CRuleFindLineLineNumberSetupDialog_Load(object sender, EventArgs e) {
            var s = Screen.FromControl(this);
            MaximumSize = new System.Drawing.Size(s.WorkingArea.Width, Size.Height);
            MinimumSize = new System.Drawing.Size(Size.Width, Size.Height);
        }

        private void btnOK_Click(object sender, EventArgs e) {
            // None keeps the modal form open; it is set to OK only after every check passes.
            DialogResult = DialogResult.None;
            try {
                if (-1 == lstSubValueField.SelectedIndex) {
                    lstSubValueField.Focus();
                    throw new Exception("Please select the index field to be set.");
                }
                if (-1 == lstSubValueSourceField.SelectedIndex) {
                    lstSubValueSourceField.Focus();
                    throw new Exception("Please select the source index field.");
                }
                // Validate the line numbers; it will throw an exception if the string cannot be parsed.
                try {
                    GALRANIA.Common.NumberList.Validate(txtLineNumbers.Text.Trim());
                }
                catch(Exception) {
                    txtLineNumbers.Focus();
                    throw;
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception x) {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, this.Text);
            }
        }

        /// <summary>
        /// The source follows the index field only while both showed the same entry. Example: index
        /// moves from 2 to 5 with source at 2, so source becomes 5; with source at 3, it stays 3.
        /// </summary>
        private void lstSubValueField_SelectedIndexChanged(object sender, EventArgs e) {
            if(m_LastSelectedIndex == lstSubValueSourceField.SelectedIndex) {
                lstSubValueSourceField.SelectedIndex = -1;
                lstSubValueSourceField.SelectedIndex = lstSubValueField.SelectedIndex;
            }
            m_LastSelectedIndex = lstSubValueField.SelectedIndex;
        }
        /// <summary>
        /// Appending only makes sense when the target and source differ; with the same name the
        /// option is disabled but keeps its checked state.
        /// </summary>
        private void lstSubValueSourceField_SelectedIndexChanged(object sender, EventArgs e) {
            chkAppend.Enabled = IndexFieldName != SourceFieldName;
        }
        /// <summary>
        /// Match case only applies to duplicate removal, so it is enabled just while that box is
        /// checked.
        /// </summary>
        private void chkDeleteDuplicates_CheckedChanged(object sender, EventArgs e) {
            chkCaseSensitive.Enabled = chkDeleteDuplicates.Checked;
        }

        /// <summary>
        /// Opens the help page through the shell's default handler for the address.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e) {
            Process.Start("https://www.help.example/metatool/metatool-help/extraction/060-570/");
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// chkAppend and chkCaseSensitive start disabled here; the change handlers above enable
        /// them.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.Utils.SuperToolTip superToolTipDescription = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemDescription = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipClear = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemClear = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipAppend = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemAppend = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipLineNumbers = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemLineNumbers = new DevExpress.Utils.ToolTipItem();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubValueField = new DevExpress.XtraEditors.LabelControl();
            this.lstSubValueField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSubValueSourceField = new DevExpress.XtraEditors.LabelControl();
            this.lstSubValueSourceField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLineNumber = new DevExpress.XtraEditors.LabelControl();
            this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
            this.tipClear = new DevExpress.XtraEditors.PictureEdit();
            this.tipAppend = new DevExpress.XtraEditors.PictureEdit();
            this.chkClear = new DevExpress.XtraEditors.CheckEdit();
            this.chkAppend = new DevExpress.XtraEditors.CheckEdit();
            this.chkDeleteDuplicates = new DevExpress.XtraEditors.CheckEdit();
            this.chkCaseSensitive = new DevExpress.XtraEditors.CheckEdit();
            this.txtLineNumbers = new DevExpress.XtraEditors.TextEdit();
            this.tipLineNumbers = new DevExpress.XtraEditors.PictureEdit();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSubValueField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSubValueSourceField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipClear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipAppend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteDuplicates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNumbers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipLineNumbers.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(119, 38);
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
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 227);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(208, 227);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblSubValueField
            // 
            this.lblSubValueField.Location = new System.Drawing.Point(13, 15);
            this.lblSubValueField.Name = "lblSubValueField";
            this.lblSubValueField.Size = new System.Drawing.Size(55, 13);
            this.lblSubValueField.TabIndex = 0;
            this.lblSubValueField.Text = "Index field:";
            // 
            // lstSubValueField
            // 
            this.lstSubValueField.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lstSubValueField.Location = new System.Drawing.Point(119, 12);
            this.lstSubValueField.Name = "lstSubValueField";
            this.lstSubValueField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSubValueField.Properties.DropDownRows = 15;
            this.lstSubValueField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSubValueField.Size = new System.Drawing.Size(253, 20);
            this.lstSubValueField.TabIndex = 1;
            this.lstSubValueField.SelectedIndexChanged += new System.EventHandler(this.lstSubValueField_SelectedIndexChanged);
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
            this.lstSubValueSourceField.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lstSubValueSourceField.Location = new System.Drawing.Point(119, 64);
            this.lstSubValueSourceField.Name = "lstSubValueSourceField";
            this.lstSubValueSourceField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSubValueSourceField.Properties.DropDownRows = 15;
            this.lstSubValueSourceField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSubValueSourceField.Size = new System.Drawing.Size(253, 20);
            this.lstSubValueSourceField.TabIndex = 6;
            this.lstSubValueSourceField.SelectedIndexChanged += new System.EventHandler(this.lstSubValueSourceField_SelectedIndexChanged);
            // 
            // lblLineNumber
            // 
            this.lblLineNumber.Location = new System.Drawing.Point(13, 93);
            this.lblLineNumber.Name = "lblLineNumber";
            this.lblLineNumber.Size = new System.Drawing.Size(75, 13);
            this.lblLineNumber.TabIndex = 7;
            this.lblLineNumber.Text = "Line number(s):";
            // 
            // tipDescription
            // 
            this.tipDescription.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipDescription.Location = new System.Drawing.Point(93, 35);
            this.tipDescription.Name = "tipDescription";
            this.tipDescription.Properties.AllowFocused = false;
            this.tipDescription.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipDescription.Properties.Appearance.Options.UseBackColor = true;
            this.tipDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipDescription.Size = new System.Drawing.Size(24, 24);
            toolTipItemDescription.Text = "Describe the purpose of the rule here (optional). ";
            superToolTipDescription.Items.Add(toolTipItemDescription);
            this.tipDescription.SuperTip = superToolTipDescription;
            this.tipDescription.TabIndex = 3;
            // 
            // tipClear
            // 
            this.tipClear.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipClear.Location = new System.Drawing.Point(93, 140);
            this.tipClear.Name = "tipClear";
            this.tipClear.Properties.AllowFocused = false;
            this.tipClear.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipClear.Properties.Appearance.Options.UseBackColor = true;
            this.tipClear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipClear.Size = new System.Drawing.Size(24, 24);
            toolTipItemClear.Text = "If the OCR process returns nothing, the selected index field will be cleared.";
            superToolTipClear.Items.Add(toolTipItemClear);
            this.tipClear.SuperTip = superToolTipClear;
            this.tipClear.TabIndex = 12;
            // 
            // tipAppend
            // 
            this.tipAppend.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipAppend.Location = new System.Drawing.Point(93, 114);
            this.tipAppend.Name = "tipAppend";
            this.tipAppend.Properties.AllowFocused = false;
            this.tipAppend.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipAppend.Properties.Appearance.Options.UseBackColor = true;
            this.tipAppend.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipAppend.Size = new System.Drawing.Size(24, 24);
            toolTipItemAppend.Text = "The result will be added to the value that is already in the index field. Disable the option to overwrite with the result.";
            superToolTipAppend.Items.Add(toolTipItemAppend);
            this.tipAppend.SuperTip = superToolTipAppend;
            this.tipAppend.TabIndex = 10;
            // 
            // chkClear
            // 
            this.chkClear.Location = new System.Drawing.Point(117, 143);
            this.chkClear.Name = "chkClear";
            this.chkClear.Properties.Caption = "Clear original value if result is blank";
            this.chkClear.Size = new System.Drawing.Size(217, 19);
            this.chkClear.TabIndex = 13;
            // 
            // chkAppend
            // 
            this.chkAppend.Enabled = false;
            this.chkAppend.Location = new System.Drawing.Point(117, 117);
            this.chkAppend.Name = "chkAppend";
            this.chkAppend.Properties.Caption = "Append to original value";
            this.chkAppend.Size = new System.Drawing.Size(178, 19);
            this.chkAppend.TabIndex = 11;
            // 
            // chkDeleteDuplicates
            // 
            this.chkDeleteDuplicates.Location = new System.Drawing.Point(117, 169);
            this.chkDeleteDuplicates.Name = "chkDeleteDuplicates";
            this.chkDeleteDuplicates.Properties.Caption = "Delete duplicates";
            this.chkDeleteDuplicates.Size = new System.Drawing.Size(217, 19);
            this.chkDeleteDuplicates.TabIndex = 14;
            this.chkDeleteDuplicates.CheckedChanged += new System.EventHandler(this.chkDeleteDuplicates_CheckedChanged);
            // 
            // chkCaseSensitive
            // 
            this.chkCaseSensitive.Enabled = false;
            this.chkCaseSensitive.Location = new System.Drawing.Point(135, 195);
            this.chkCaseSensitive.Name = "chkCaseSensitive";
            this.chkCaseSensitive.Properties.Caption = "Match case";
            this.chkCaseSensitive.Size = new System.Drawing.Size(128, 19);
            this.chkCaseSensitive.TabIndex = 15;
            // 
            // txtLineNumbers
            // 
            this.txtLineNumbers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtLineNumbers.Location = new System.Drawing.Point(119, 90);
            this.txtLineNumbers.Name = "txtLineNumbers";
            this.txtLineNumbers.Size = new System.Drawing.Size(253, 20);
            this.txtLineNumbers.TabIndex = 9;
            // 
            // tipLineNumbers
            // 
            this.tipLineNumbers.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipLineNumbers.Location = new System.Drawing.Point(93, 89);
            this.tipLineNumbers.Name = "tipLineNumbers";
            this.tipLineNumbers.Properties.AllowFocused = false;
            this.tipLineNumbers.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipLineNumbers.Properties.Appearance.Options.UseBackColor = true;
            this.tipLineNumbers.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipLineNumbers.Size = new System.Drawing.Size(24, 24);
            toolTipItemLineNumbers.Text = "Type line numbers or ranges separated by commas.\r\nNegative numbers identify lines starting from the end.\r\nFor example, type 1, 3, 5-12, -7, -4--1";
            superToolTipLineNumbers.Items.Add(toolTipItemLineNumbers);
            this.tipLineNumbers.SuperTip = superToolTipLineNumbers;
            this.tipLineNumbers.TabIndex = 8;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnHelp.Location = new System.Drawing.Point(119, 227);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 16;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // CRuleFindLineLineNumberSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(381, 262);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.txtLineNumbers);
            this.Controls.Add(this.tipLineNumbers);
            this.Controls.Add(this.chkCaseSensitive);
            this.Controls.Add(this.chkDeleteDuplicates);
            this.Controls.Add(this.tipClear);
            this.Controls.Add(this.tipAppend);
            this.Controls.Add(this.chkClear);
            this.Controls.Add(this.chkAppend);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblSubValueField);
            this.Controls.Add(this.lstSubValueField);
            this.Controls.Add(this.lblSubValueSourceField);
            this.Controls.Add(this.lstSubValueSourceField);
            this.Controls.Add(this.lblLineNumber);
            this.Controls.Add(this.tipDescription);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CRuleFindLineLineNumberSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Find Line with Line Number - Setup";
            this.Load += new System.EventHandler(this.CRuleFindLineLineNumberSetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSubValueField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSubValueSourceField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipClear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipAppend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteDuplicates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNumbers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipLineNumbers.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
