/*
 * Provides the modal setup dialog for the remove-characters rule. The constructor fills the index
 * field list and loads every control from the rule passed in. The read-only properties return the
 * controls' current state, which the rule copies after ShowDialog returns OK. The OK handler keeps
 * the dialog open until an index field is chosen and there is something to remove.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace CB_MetaTool.Rules.Extract.Edit.RemoveCharacters
{
	internal class CRuleEditRemoveCharactersSetupDialog : DevExpress.XtraEditors.XtraForm
	{

		#region Form controls


		private IContainer components;
		private DevExpress.XtraEditors.LabelControl lblIndexField;
		private DevExpress.XtraEditors.ComboBoxEdit lstIndexField;
		private DevExpress.XtraEditors.TextEdit txtCharacters;
		private DevExpress.XtraEditors.LabelControl lblCharacters;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private TextEdit txtDescription;
        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private LabelControl lblDescription;
        private PictureEdit tipDescription;
		private CheckEdit chkRemoveSpacesAfter;
		private CheckEdit chkRemoveSpacesBefore;
		private CheckEdit chkRemoveSpacesBetween;
		private PictureEdit tipRemoveSpaces;
		private LabelControl lblRemoveSpaces;
		private CheckEdit chkCaseSensitive;
		private SimpleButton btnHelp;


		#endregion

		#region Properties
		internal String IndexFieldName
		{
			get { return lstIndexField.Text; }
		}

		internal String Characters
		{
			get { return txtCharacters.Text; }
		}

		internal bool CaseSensitive
		{
			get { return chkCaseSensitive.Checked; }
		}

		internal bool RemoveSpacesBefore
		{
			get { return chkRemoveSpacesBefore.Checked; }
		}

		internal bool RemoveSpacesBetween
		{
			get { return chkRemoveSpacesBetween.Checked; }
		}

		internal bool RemoveSpacesAfter
		{
			get { return chkRemoveSpacesAfter.Checked; }
		}

		internal String Description
		{
			get { return txtDescription.Text; }
		}


		#endregion

		public CRuleEditRemoveCharactersSetupDialog(
			IList<IExporter> exporters,
			ICbDocument[] documents,
			List<String> indexFieldNames,
			CRuleEditRemoveCharacters rule
			)
		{
			InitializeComponent();

			// Offers each index field name of the browser as a choice in the combo box.
			foreach (DevExpress.XtraEditors.ComboBoxEdit cmbIndexList in new DevExpress.XtraEditors.ComboBoxEdit[] { lstIndexField })
			{
				cmbIndexList.Properties.Items.AddRange(indexFieldNames);
			}

			// Initialize
			lstIndexField.Text = rule.IndexFieldName;
			txtCharacters.Text = rule.Characters;
			chkCaseSensitive.Checked = rule.CaseSensitive;
			chkRemoveSpacesBefore.Checked = rule.RemoveSpacesBefore;
			chkRemoveSpacesBetween.Checked = rule.RemoveSpacesBetween;
			chkRemoveSpacesAfter.Checked = rule.RemoveSpacesAfter;
			txtDescription.Text = rule.Description;
		}

		/// <summary>
		/// Lets the dialog grow only in width, up to the working area of its screen, and keeps its
		/// height fixed at the designed size.
		/// </summary>
		private void RuleRemoveCharactersSetupDialog_Load(object sender, EventArgs e)
		{
			Screen screen = Screen.FromControl(this);
			this.MaximumSize = new Size(screen.WorkingArea.Width, Size.Height);
			this.MinimumSize = new Size(Size.Width, Size.Height);
		}

		/// <summary>
		/// DialogResult is set to None first, so a failed check leaves the form open. Each check
		/// focuses the control at fault and throws, and the catch shows the message. An empty
		/// character list is accepted when at least one digit-space option is checked.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.None; // keep open
			try
			{
				if (lstIndexField.SelectedIndex == -1)
				{
					lstIndexField.Focus();
					throw new Exception("Please select the index field to be modified.");
				}

				if ((Characters.Length == 0) && (RemoveSpacesBefore == false) && (RemoveSpacesBetween == false) && (RemoveSpacesAfter == false))
				{
					txtCharacters.Focus();
					throw new Exception("Please type one or more characters to be removed from the selected index field.");
				}

				this.DialogResult = DialogResult.OK; // close
			}
			catch (Exception exc)
			{
				XtraMessageBox.Show(exc.Message, this.Text);
			}
		}

		/// <summary>
		/// Opens the help page for this rule through the shell.
		/// </summary>
		private void btnHelp_Click(object sender, EventArgs e)
		{
			Process.Start("https://www.vendor-help.example/metatool/metatool-help/extraction/060-640/");
		}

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
		/// Builds the layout. OK is the accept button, so Enter runs the same validation, and
		/// Cancel closes the dialog with DialogResult.Cancel. The index field combo has text
		/// editing disabled, so only listed names can be picked.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.lblIndexField = new DevExpress.XtraEditors.LabelControl();
            this.lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCharacters = new DevExpress.XtraEditors.TextEdit();
            this.lblCharacters = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
            this.chkRemoveSpacesAfter = new DevExpress.XtraEditors.CheckEdit();
            this.chkRemoveSpacesBefore = new DevExpress.XtraEditors.CheckEdit();
            this.chkRemoveSpacesBetween = new DevExpress.XtraEditors.CheckEdit();
            this.tipRemoveSpaces = new DevExpress.XtraEditors.PictureEdit();
            this.lblRemoveSpaces = new DevExpress.XtraEditors.LabelControl();
            this.chkCaseSensitive = new DevExpress.XtraEditors.CheckEdit();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharacters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveSpacesAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveSpacesBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveSpacesBetween.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipRemoveSpaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitive.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.lstIndexField.Location = new System.Drawing.Point(167, 12);
            this.lstIndexField.Name = "lstIndexField";
            this.lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstIndexField.Properties.DropDownRows = 15;
            this.lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstIndexField.Size = new System.Drawing.Size(230, 20);
            this.lstIndexField.TabIndex = 1;
            // 
            // txtCharacters
            // 
            this.txtCharacters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCharacters.Location = new System.Drawing.Point(167, 64);
            this.txtCharacters.Name = "txtCharacters";
            this.txtCharacters.Size = new System.Drawing.Size(230, 20);
            this.txtCharacters.TabIndex = 6;
            // 
            // lblCharacters
            // 
            this.lblCharacters.Location = new System.Drawing.Point(13, 67);
            this.lblCharacters.Name = "lblCharacters";
            this.lblCharacters.Size = new System.Drawing.Size(97, 13);
            this.lblCharacters.TabIndex = 5;
            this.lblCharacters.Text = "Remove characters:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(322, 204);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(233, 204);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(167, 38);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(230, 20);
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
            // chkRemoveSpacesAfter
            // 
            this.chkRemoveSpacesAfter.Location = new System.Drawing.Point(165, 171);
            this.chkRemoveSpacesAfter.Name = "chkRemoveSpacesAfter";
            this.chkRemoveSpacesAfter.Properties.Caption = "Following a digit";
            this.chkRemoveSpacesAfter.Size = new System.Drawing.Size(178, 19);
            this.chkRemoveSpacesAfter.TabIndex = 12;
            // 
            // chkRemoveSpacesBefore
            // 
            this.chkRemoveSpacesBefore.Location = new System.Drawing.Point(165, 117);
            this.chkRemoveSpacesBefore.Name = "chkRemoveSpacesBefore";
            this.chkRemoveSpacesBefore.Properties.Caption = "Preceding a digit";
            this.chkRemoveSpacesBefore.Size = new System.Drawing.Size(178, 19);
            this.chkRemoveSpacesBefore.TabIndex = 9;
            // 
            // chkRemoveSpacesBetween
            // 
            this.chkRemoveSpacesBetween.Location = new System.Drawing.Point(165, 144);
            this.chkRemoveSpacesBetween.Name = "chkRemoveSpacesBetween";
            this.chkRemoveSpacesBetween.Properties.Caption = "Between digits";
            this.chkRemoveSpacesBetween.Size = new System.Drawing.Size(178, 19);
            this.chkRemoveSpacesBetween.TabIndex = 11;
            // 
            // tipRemoveSpaces
            // 
            this.tipRemoveSpaces.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipRemoveSpaces.Location = new System.Drawing.Point(11, 140);
            this.tipRemoveSpaces.Name = "tipRemoveSpaces";
            this.tipRemoveSpaces.Properties.AllowFocused = false;
            this.tipRemoveSpaces.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipRemoveSpaces.Properties.Appearance.Options.UseBackColor = true;
            this.tipRemoveSpaces.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipRemoveSpaces.Size = new System.Drawing.Size(24, 24);
            toolTipItem2.Text = "Full text OCR sometimes generates redundant spaces in numeric data. You can filter" +
    " these spaces by using these options.";
            superToolTip2.Items.Add(toolTipItem2);
            this.tipRemoveSpaces.SuperTip = superToolTip2;
            this.tipRemoveSpaces.TabIndex = 10;
            this.tipRemoveSpaces.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblRemoveSpaces
            // 
            this.lblRemoveSpaces.Location = new System.Drawing.Point(13, 119);
            this.lblRemoveSpaces.Name = "lblRemoveSpaces";
            this.lblRemoveSpaces.Size = new System.Drawing.Size(134, 13);
            this.lblRemoveSpaces.TabIndex = 8;
            this.lblRemoveSpaces.Text = "Remove spaces in numbers:";
            // 
            // chkCaseSensitive
            // 
            this.chkCaseSensitive.Location = new System.Drawing.Point(165, 91);
            this.chkCaseSensitive.Name = "chkCaseSensitive";
            this.chkCaseSensitive.Properties.Caption = "Match case";
            this.chkCaseSensitive.Size = new System.Drawing.Size(128, 19);
            this.chkCaseSensitive.TabIndex = 7;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(144, 204);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 13;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // CRuleEditRemoveCharactersSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(409, 239);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.chkCaseSensitive);
            this.Controls.Add(this.chkRemoveSpacesAfter);
            this.Controls.Add(this.chkRemoveSpacesBefore);
            this.Controls.Add(this.chkRemoveSpacesBetween);
            this.Controls.Add(this.tipRemoveSpaces);
            this.Controls.Add(this.lblRemoveSpaces);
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
            this.Name = "CRuleEditRemoveCharactersSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remove Characters - Setup";
            this.Load += new System.EventHandler(this.RuleRemoveCharactersSetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharacters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveSpacesAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveSpacesBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveSpacesBetween.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipRemoveSpaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitive.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}


		#endregion
	}
}
