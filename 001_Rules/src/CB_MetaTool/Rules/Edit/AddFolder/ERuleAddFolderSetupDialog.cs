/*
 * Setup dialog for a rule that appends a folder, or a single TIFF file when the rule is an
 * ERuleAddFile, to the selected documents. The constructor fills the index field list, builds the
 * macro popup menu and loads the rule's stored values into the controls. Picking a menu item
 * inserts a macro into the path text, and each edit re-evaluates a sample path from fixed sample
 * values. After OK, the caller reads Folder, Error, Selection and IndexFieldName, where Folder is
 * the trimmed text after normalization.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRANIA.Common;
using DevExpress.XtraBars;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Edit.AddFolder
{
	// ReSharper disable once InconsistentNaming
	internal class ERuleAddFolderSetupDialog : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl lblSelection;
		private DevExpress.XtraEditors.SimpleButton btnBrowseFolder;
		private DevExpress.XtraEditors.LabelControl lblFolder;
		private DevExpress.XtraEditors.TextEdit txtFolder;
		private DevExpress.XtraEditors.LabelControl lblDescription;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.RadioGroup radSelection;
		private DevExpress.XtraEditors.SimpleButton btnFolder;
		private DevExpress.XtraEditors.LabelControl txtSampleFolder;
		private BarManager barManagerForPopupMenu;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
		private PopupMenu popupMenuFolder;
		private DevExpress.XtraEditors.ComboBoxEdit lstError;
		private DevExpress.XtraEditors.LabelControl lblError;
		private DevExpress.XtraEditors.PictureEdit tipFolder;
		private DevExpress.XtraEditors.LabelControl lblIndexField;
		private DevExpress.XtraEditors.ComboBoxEdit lstIndexField;
		private DevExpress.XtraEditors.SimpleButton btnHelp;

		/// <summary>
		/// Captured once in the constructor and reused as the date for every sample evaluation, so
		/// the preview stays stable while the user types.
		/// </summary>
		private readonly DateTime m_SetupStart;
		private readonly List<string> m_IndexFieldValues;

		// ReSharper disable once InconsistentNaming
		internal string Folder => EvaluateDocumentCopyFile.Instance.Normalize(txtFolder.Text.Trim());
		// ReSharper disable once InconsistentNaming
		internal ERuleAddFolder.ErrorMode Error => (ERuleAddFolder.ErrorMode) lstError.SelectedIndex;
		/// <summary>
		/// Index into the radio group: 0 is "All documents" and 1 is "The first document",
		/// following the designer's item order.
		/// </summary>
		internal int Selection => radSelection.SelectedIndex;
		internal string IndexFieldName => lstIndexField.Text;

		// ReSharper disable once InconsistentNaming
		#region ERuleAddFolderSetupDialog
		public ERuleAddFolderSetupDialog(IList<IExporter> exporters, CB_MetaToolLib_3._3.ICbDocument[] documents,
			List<string> indexFieldNames, ERuleAddFolder rule)
		{
			InitializeComponent();

			// initialize index field
			m_IndexFieldValues = new List<string>();
			foreach (string indexFieldName in indexFieldNames)
			{
				m_IndexFieldValues.Add("@" + indexFieldName);
			}
			// add empty string to index field names list in case user wants to clear index field names
			lstIndexField.Properties.Items.Add(string.Empty);
			// The blank item added just above sits at index 0, and the field names follow in the
			// order given.
			lstIndexField.Properties.Items.AddRange(indexFieldNames);

			// bind popup menu with barmanager
			barManagerForPopupMenu.ForceLinkCreate();

			// important: DO NOT change the procedure here!
			// setup folder menu
			m_SetupStart = DateTime.Now;
			// Runs after ForceLinkCreate has bound the menu to the bar manager and after
			// m_SetupStart is set; the menu's item clicks are routed to popupMenuFolder_ItemClick.
			EvaluateDocumentCopyFile.Instance.UpdateMenu(popupMenuFolder, popupMenuFolder_ItemClick, indexFieldNames);

			// get rule values
			txtFolder.Text = EvaluateDocumentCopyFile.Instance.Localize(rule.Folder);
			// The enum value is used as a list index, and the Error property casts it back, so the
			// enum order must match the items "Continue" and "Abort export".
			lstError.SelectedIndex = (int) rule.Error;
			radSelection.SelectedIndex = rule.Selection;
			lstIndexField.Text = rule.IndexFieldName;

			// the Add File rule: the same settings with a file instead of a folder
			m_File = rule is AddFile.ERuleAddFile;
			// File mode only relabels the dialog; the properties and validation are unchanged.
			if (m_File)
			{
				Text = "Add File - Setup";
				lblFolder.Text = "&File:";
				lblError.Text = "&When file does not exist:";
				lblDescription.Text = "Select the file to be appended to the selected documents";
			}
		}

		/// <summary>
		/// Set once in the constructor; it decides which browse dialog btnBrowseFolder_Click opens.
		/// </summary>
		private readonly bool m_File;

		private void ERuleAddFolderSetupDialog_Load(object sender, EventArgs e)
		{
			Screen screen = Screen.FromControl(this);
			// important: DO NOT change width of dialog preferably because of the GUI of the filter file
			MaximumSize = new System.Drawing.Size(screen.WorkingArea.Width, Size.Height);
			MinimumSize = new System.Drawing.Size(Size.Width, Size.Height);
		}
		#endregion

		#region Event delegates

		private void txtFolder_EditValueChanged(object sender, EventArgs e)
		{
			UpdateSampleFolder();
		}

		private void popupMenuFolder_ItemClick(object sender, ItemClickEventArgs e)
		{
			EvaluateText.UpdateText(txtFolder, e.Item);
		}

		#endregion

		#region Actions
		/// <summary>
		/// A text whose sample contains "&lt;" is colored red; if evaluation throws, the sample is
		/// cleared and the text turns red.
		/// </summary>
		private void UpdateSampleFolder()
		{
			// basic evaluation of folder name
			try
			{
				txtSampleFolder.Text = EvaluateDocumentCopyFile.Instance.Evaluate(
					EvaluateDocumentCopyFile.Instance.Normalize(txtFolder.Text),
					"Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
				// check for invalid characters
				txtFolder.Properties.Appearance.ForeColor = txtSampleFolder.Text.Contains("<") ? System.Drawing.Color.Red : txtSampleFolder.Appearance.ForeColor;
			}
			catch (Exception)
			{
				// undefined macro
				txtSampleFolder.Text = string.Empty;
				txtFolder.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			}
		}
		#endregion

		#region Buttons
		private void btnBrowseFolder_Click(object sender, EventArgs e)
		{
			// important: DO NOT change the procedure here!
			bool hasMacro = false;
			try
			{
				// True when the trimmed, normalized, quote-stripped path differs from the raw
				// text, for example when the text holds a macro or extra surrounding spaces. An
				// exception leaves it false.
				hasMacro = Folder.Trim('\"') != txtFolder.Text;
			}
			catch (Exception)
			{
			}

			if (m_File)
			{
				// File mode offers only .tif files, replaces the text only on OK, and returns
				// without opening the folder browser.
				using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Tiff images (*.tif)|*.tif" })
					if (DialogResult.OK == dlg.ShowDialog())
						txtFolder.Text = dlg.FileName;
				return;
			}

			// Starts in the user's Personal folder when the text has a macro or does not name an
			// existing directory.
			using (FolderBrowserDialog dlg = new FolderBrowserDialog())
			{
				// starting point
				dlg.SelectedPath = hasMacro || !System.IO.Directory.Exists(txtFolder.Text)
					? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : txtFolder.Text;

				// On cancel, the text is left untouched.
				if (DialogResult.OK != dlg.ShowDialog())
				{
					return;
				}

				// set text
				txtFolder.Text = dlg.SelectedPath;
			}
		}

		private void btnFolder_Click(object sender, EventArgs e)
		{
			// Opens the macro popup menu anchored to the Setup button.
			Utilities.ShowMenu(this, btnFolder, popupMenuFolder);
		}
		#endregion

		private void btnOK_Click(object sender, EventArgs e)
		{
			// btnOK has no DialogResult of its own, so the form closes only when the result is set
			// to OK after the checks below pass.
			DialogResult = DialogResult.None;
			try
			{
				if (string.IsNullOrEmpty(txtFolder.Text))
				{
					txtFolder.Focus();
					// The thrown message is shown by the catch below, and the form stays open.
					throw new Exception("Please select the folder to be appended.");
				}
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, Text);
			}
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			// Opens the help page through the shell's default handler.
			System.Diagnostics.Process.Start("https://www.help.example/metatool/metatool-help/edit/040-030/");
		}

		/// <summary>
		/// Disposes the designer container, which owns the bar manager, tooltip controller and
		/// popup menu.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			lblSelection = new DevExpress.XtraEditors.LabelControl();
			btnBrowseFolder = new DevExpress.XtraEditors.SimpleButton();
			lblFolder = new DevExpress.XtraEditors.LabelControl();
			txtFolder = new DevExpress.XtraEditors.TextEdit();
			lblDescription = new DevExpress.XtraEditors.LabelControl();
			btnCancel = new DevExpress.XtraEditors.SimpleButton();
			btnOK = new DevExpress.XtraEditors.SimpleButton();
			radSelection = new DevExpress.XtraEditors.RadioGroup();
			btnFolder = new DevExpress.XtraEditors.SimpleButton();
			txtSampleFolder = new DevExpress.XtraEditors.LabelControl();
			barManagerForPopupMenu = new BarManager(components);
			barDockControlTop = new BarDockControl();
			barDockControlBottom = new BarDockControl();
			barDockControlLeft = new BarDockControl();
			barDockControlRight = new BarDockControl();
			toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(components);
			popupMenuFolder = new PopupMenu(components);
			lstError = new DevExpress.XtraEditors.ComboBoxEdit();
			lblError = new DevExpress.XtraEditors.LabelControl();
			tipFolder = new DevExpress.XtraEditors.PictureEdit();
			lblIndexField = new DevExpress.XtraEditors.LabelControl();
			lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
			btnHelp = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(txtFolder.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(radSelection.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(barManagerForPopupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(popupMenuFolder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lstError.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tipFolder.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lstIndexField.Properties)).BeginInit();
			SuspendLayout();
			// 
			// lblSelection
			// 
			lblSelection.Location = new System.Drawing.Point(12, 104);
			lblSelection.Name = "lblSelection";
			lblSelection.Size = new System.Drawing.Size(44, 13);
			lblSelection.TabIndex = 9;
			lblSelection.Text = "&Apply to:";
			// 
			// btnBrowseFolder
			// 
			btnBrowseFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnBrowseFolder.Location = new System.Drawing.Point(568, 31);
			btnBrowseFolder.Name = "btnBrowseFolder";
			btnBrowseFolder.Size = new System.Drawing.Size(75, 23);
			btnBrowseFolder.TabIndex = 4;
			btnBrowseFolder.Text = "Br&owse...";
			btnBrowseFolder.Click += btnBrowseFolder_Click;
			// 
			// lblFolder
			// 
			lblFolder.Location = new System.Drawing.Point(12, 35);
			lblFolder.Name = "lblFolder";
			lblFolder.Size = new System.Drawing.Size(34, 13);
			lblFolder.TabIndex = 2;
			lblFolder.Text = "&Folder:";
			// 
			// txtFolder
			// 
			txtFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			txtFolder.Location = new System.Drawing.Point(169, 32);
			txtFolder.Name = "txtFolder";
			txtFolder.Size = new System.Drawing.Size(385, 20);
			txtFolder.TabIndex = 3;
			txtFolder.EditValueChanged += txtFolder_EditValueChanged;
			// 
			// lblDescription
			// 
			lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			lblDescription.Appearance.Options.UseTextOptions = true;
			lblDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblDescription.Location = new System.Drawing.Point(12, 10);
			lblDescription.Name = "lblDescription";
			lblDescription.Size = new System.Drawing.Size(720, 17);
			lblDescription.TabIndex = 0;
			lblDescription.Text = "Select the folder to be appended to the selected documents";
			// 
			// btnCancel
			// 
			btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(657, 185);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 15;
			btnCancel.Text = "Cancel";
			// 
			// btnOK
			// 
			btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnOK.Location = new System.Drawing.Point(568, 185);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 14;
			btnOK.Text = "OK";
			btnOK.Click += btnOK_Click;
			// 
			// radSelection
			// 
			radSelection.Location = new System.Drawing.Point(164, 98);
			radSelection.Name = "radSelection";
			radSelection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			radSelection.Properties.Appearance.Options.UseBackColor = true;
			radSelection.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			radSelection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All documents"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "The first document") });
			radSelection.Size = new System.Drawing.Size(150, 61);
			radSelection.TabIndex = 10;
			// 
			// btnFolder
			// 
			btnFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnFolder.Location = new System.Drawing.Point(657, 31);
			btnFolder.Name = "btnFolder";
			btnFolder.Size = new System.Drawing.Size(75, 23);
			btnFolder.TabIndex = 5;
			btnFolder.Text = "S&etup...";
			btnFolder.Click += btnFolder_Click;
			// 
			// txtSampleFolder
			// 
			txtSampleFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			txtSampleFolder.Appearance.Options.UseTextOptions = true;
			txtSampleFolder.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			txtSampleFolder.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			txtSampleFolder.Location = new System.Drawing.Point(172, 55);
			txtSampleFolder.Name = "txtSampleFolder";
			txtSampleFolder.Size = new System.Drawing.Size(560, 20);
			txtSampleFolder.TabIndex = 6;
			// 
			// barManagerForPopupMenu
			// 
			barManagerForPopupMenu.DockControls.Add(barDockControlTop);
			barManagerForPopupMenu.DockControls.Add(barDockControlBottom);
			barManagerForPopupMenu.DockControls.Add(barDockControlLeft);
			barManagerForPopupMenu.DockControls.Add(barDockControlRight);
			barManagerForPopupMenu.Form = this;
			barManagerForPopupMenu.ToolTipController = toolTipControllerForPopupMenu;
			// 
			// barDockControlTop
			// 
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			barDockControlTop.Location = new System.Drawing.Point(0, 0);
			barDockControlTop.Manager = barManagerForPopupMenu;
			barDockControlTop.Size = new System.Drawing.Size(744, 0);
			// 
			// barDockControlBottom
			// 
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			barDockControlBottom.Location = new System.Drawing.Point(0, 220);
			barDockControlBottom.Manager = barManagerForPopupMenu;
			barDockControlBottom.Size = new System.Drawing.Size(744, 0);
			// 
			// barDockControlLeft
			// 
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			barDockControlLeft.Manager = barManagerForPopupMenu;
			barDockControlLeft.Size = new System.Drawing.Size(0, 220);
			// 
			// barDockControlRight
			// 
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			barDockControlRight.Location = new System.Drawing.Point(744, 0);
			barDockControlRight.Manager = barManagerForPopupMenu;
			barDockControlRight.Size = new System.Drawing.Size(0, 220);
			// 
			// toolTipControllerForPopupMenu
			// 
			toolTipControllerForPopupMenu.AutoPopDelay = 20000;
			// 
			// popupMenuFolder
			// 
			popupMenuFolder.Manager = barManagerForPopupMenu;
			popupMenuFolder.Name = "popupMenuFolder";
			// 
			// lstError
			// 
			lstError.Location = new System.Drawing.Point(169, 78);
			lstError.Name = "lstError";
			lstError.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			lstError.Properties.DropDownRows = 15;
			lstError.Properties.Items.AddRange(new object[] { "Continue", "Abort export" });
			lstError.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			lstError.Size = new System.Drawing.Size(150, 20);
			lstError.TabIndex = 8;
			// 
			// lblError
			// 
			lblError.Location = new System.Drawing.Point(12, 81);
			lblError.Name = "lblError";
			lblError.Size = new System.Drawing.Size(134, 13);
			lblError.TabIndex = 7;
			lblError.Text = "&When folder does not exist:";
			// 
			// tipFolder
			// 
			tipFolder.EditValue = VellaRel._3.Properties.Resources.Info;
			tipFolder.Location = new System.Drawing.Point(542, 7);
			tipFolder.Name = "tipFolder";
			tipFolder.Properties.AllowFocused = false;
			tipFolder.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			tipFolder.Properties.Appearance.Options.UseBackColor = true;
			tipFolder.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			tipFolder.Size = new System.Drawing.Size(24, 24);
			toolTipItem1.Text = "The folder may only contain Kofax single-page tiff images";
			superToolTip1.Items.Add(toolTipItem1);
			tipFolder.SuperTip = superToolTip1;
			tipFolder.TabIndex = 1;
			tipFolder.ToolTipController = toolTipControllerForPopupMenu;
			// 
			// lblIndexField
			// 
			lblIndexField.Location = new System.Drawing.Point(12, 156);
			lblIndexField.Name = "lblIndexField";
			lblIndexField.Size = new System.Drawing.Size(91, 13);
			lblIndexField.TabIndex = 11;
			lblIndexField.Text = "Copy file names in:";
			// 
			// lstIndexField
			// 
			lstIndexField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			lstIndexField.Location = new System.Drawing.Point(169, 153);
			lstIndexField.Name = "lstIndexField";
			lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			lstIndexField.Properties.DropDownRows = 15;
			lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			lstIndexField.Size = new System.Drawing.Size(385, 20);
			lstIndexField.TabIndex = 12;
			// 
			// btnHelp
			// 
			btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnHelp.Location = new System.Drawing.Point(479, 185);
			btnHelp.Name = "btnHelp";
			btnHelp.Size = new System.Drawing.Size(75, 23);
			btnHelp.TabIndex = 13;
			btnHelp.Text = "Help";
			btnHelp.Click += btnHelp_Click;
			// 
			// ERuleAddFolderSetupDialog
			// 
			AcceptButton = btnOK;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(744, 220);
			Controls.Add(btnHelp);
			Controls.Add(lblIndexField);
			Controls.Add(lstIndexField);
			Controls.Add(tipFolder);
			Controls.Add(lstError);
			Controls.Add(lblError);
			Controls.Add(txtSampleFolder);
			Controls.Add(btnFolder);
			Controls.Add(lblSelection);
			Controls.Add(btnBrowseFolder);
			Controls.Add(lblFolder);
			Controls.Add(txtFolder);
			Controls.Add(lblDescription);
			Controls.Add(btnCancel);
			Controls.Add(btnOK);
			Controls.Add(radSelection);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			IconOptions.ShowIcon = false;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ERuleAddFolderSetupDialog";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Add Folder - Setup";
			Load += ERuleAddFolderSetupDialog_Load;
			((System.ComponentModel.ISupportInitialize)(txtFolder.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(radSelection.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(barManagerForPopupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(popupMenuFolder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lstError.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tipFolder.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lstIndexField.Properties)).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		#endregion
	}
}
