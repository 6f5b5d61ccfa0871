/*
 * Edits the settings of a number-formatting rule in a DevExpress dialog. The constructor copies
 * the rule's values into the controls, and after the dialog closes with OK the caller reads them
 * back through the internal getters. Every edit to an input control calls
 * UpdateSampleOutputFormat, which runs CRuleFormatNumber.Format on the example text and shows
 * either the result or "Error". The radio group switches between Currency, whose settings live in
 * m_CurrencyFormat and are edited in a child dialog, and Number, whose separator, decimals and
 * leading-zero controls sit in panelNumber. OK closes the dialog only once an index field is
 * selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using VellaRel._3.Dialogs;
using VellaRel._3.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Format.Number
{
	/// <summary>
	/// Dialog to setup the data formatting rule regarding number
	/// </summary>
	public class CRuleFormatNumberSetupDialog : XtraForm
	{
		///<summary>Text of memeber variable 'm_CurrencyFormat'.</summary>
		private NumberFormatInfo m_CurrencyFormat;

		/// <summary>
		/// Owns the tooltip controller and is disposed in Dispose.
		/// </summary>
		private IContainer components;
		private PictureEdit tipSampleSource;
		private ToolTipController toolTipControllerForPopupMenu;
		private TextEdit txtSampleSource;
		private LabelControl lblSampleSource;
		private LabelControl txtSampleOutputFormat;
		private TextEdit txtDescription;
		private LabelControl lblDescription;
		private SimpleButton btnCancel;
		private SimpleButton btnOK;
		private LabelControl lblIndexField;
		private ComboBoxEdit lstIndexField;
		private LabelControl lblOutputFormat;
		private PictureEdit tipDescription;
		private RadioGroup radOutputFormat;
		private LabelControl lblDecimals;
		private SpinEdit txtDecimals;
		private PanelControl panelNumber;
		private CheckEdit chkLeadingZeros;
		private PanelControl panelLength;
		private LabelControl lblLength;
		private SpinEdit txtLength;
		private SimpleButton btnCurrencyFormatSetup;
		private PanelControl panelCurrency;
		private TextEdit txtDecimalSeparator;
		private LabelControl lblDecimalSeparator;
		private TextEdit txtDigitGroupingSymbol;
		private LabelControl lblDigitGroupingSymbol;
		private LabelControl lblInputFormat;
		private CheckEdit chkBothSeparators;
		private PictureEdit tipBothSeparators;
		private SimpleButton btnHelp;

		/// <summary>
		/// Initializes a new instance of the <see cref="CRuleFormatNumberSetupDialog"/> class.
		/// </summary>
		/// <param name="exporters">The exporters.</param>
		/// <param name="documents">The documents to be used for previewing the rule.</param>
		/// <param name="indexFieldNames">The names of the available index fields.</param>
		/// <param name="rule">The rule to be set up in the dialog.</param>
		internal CRuleFormatNumberSetupDialog(IList<IExporter> exporters, ICbDocument[] documents, List<string> indexFieldNames, CRuleFormatNumber rule)
		{
			// Must run first: it creates the controls and wires the change handlers that the
			// following assignments can trigger.
			InitializeComponent();

			//Initialize the combo boxes
			foreach (ComboBoxEdit combo in new[] { lstIndexField })
				combo.Properties.Items.AddRange(indexFieldNames);

			//Set the initial values
			lstIndexField.Text = rule.IndexFieldName;
			chkBothSeparators.Checked = rule.BothSeparators;
			// Radio item 0 is "Currency" and item 1 is "Number", so any other rule format selects
			// Number. Changing the index raises radOutputFormat_SelectedIndexChanged, which
			// enables the matching panel.
			radOutputFormat.SelectedIndex = (CRuleFormatNumber.NumberFormat.Currency == rule.OutputFormat) ? 0 : 1;
			// The preview can be refreshed before this assignment while the currency format is
			// still unset; any exception that causes is caught and shown as "Error" until a later
			// change recomputes it.
			m_CurrencyFormat = rule.CurrencyFormat;
			txtDecimalSeparator.Text = rule.DecimalSeparator;
			// The spin editor caps this at 9, and Length (below) at 20.
			txtDecimals.Value = rule.Decimals;
			txtDigitGroupingSymbol.Text = rule.GroupSeparator;
			chkLeadingZeros.Checked = rule.LeadingZeros;
			txtLength.Value = rule.Length;
			txtSampleSource.Text = rule.Example;
			txtDescription.Text = rule.Description;
		}

		#region Public properties

		/// <summary>Gets the name of the index field to be modified
		/// </summary>
		internal string IndexFieldName { get { return lstIndexField.Text; } }

		/// <summary>Gets a value indicating whether to convert both decimals (. and ,).
		/// </summary>
		internal bool BothSeparators { get { return chkBothSeparators.Checked; } }

		/// <summary>Gets the format for output (i.e. currency or general number).
		/// </summary>
		internal CRuleFormatNumber.NumberFormat OutputFormat
		{
			get
			{
				// Index 1 maps to Number and every other index, including -1 for no selection,
				// maps to Currency. UpdateSampleOutputFormat repeats this mapping, so keep the two
				// in step.
				return (1 == radOutputFormat.SelectedIndex) ? CRuleFormatNumber.NumberFormat.Number : CRuleFormatNumber.NumberFormat.Currency;
			}
		}

		/// <summary>Gets the currency format.
		/// </summary>
		internal NumberFormatInfo CurrencyFormat { get { return m_CurrencyFormat; } }

		/// <summary>Gets the decimal separator.
		/// </summary>
		internal string DecimalSeparator { get { return txtDecimalSeparator.Text; } }

		/// <summary>Gets the number of decimals.
		/// </summary>
		internal int Decimals { get { return (int)txtDecimals.Value; } }

		/// <summary>Gets the group separator.
		/// </summary>
		internal string GroupSeparator { get { return txtDigitGroupingSymbol.Text; } }

		/// <summary>Gets a value indicating whether to add leading zeros.
		/// </summary>
		internal bool LeadingZeros { get { return chkLeadingZeros.Checked; } }

		/// <summary>Gets the length to which leading zeros are added.
		/// </summary>
		internal int Length { get { return (int)txtLength.Value; } }

		/// <summary>Gets the sample source.
		/// </summary>
		internal string Example { get { return txtSampleSource.Text; } }

		/// <summary>Gets the description.
		/// </summary>
		internal string Description { get { return txtDescription.Text; } }
		#endregion

		#region Dialog event handlers (OK button, Cancel button, ...)

		/// <summary>
		/// Fixes the height and lets the width grow from its designed size up to the width of the
		/// screen's working area.
		/// </summary>
		private void RuleFormatNumberSetupDialog_Load(object sender, EventArgs e)
		{
			//Let the dialog only be resized horizontally
			Screen screen = Screen.FromControl(this);
			// Using the current height as both maximum and minimum blocks vertical resizing.
			MaximumSize = new Size(screen.WorkingArea.Width, Size.Height);
			MinimumSize = new Size(Size.Width, Size.Height);
		}
		#endregion

		#region Event hanlders for "Output format" radio buttons

		private void chkBothSeparators_CheckedChanged(object sender, EventArgs e)
		{
			UpdateSampleOutputFormat();
		}

		private void radOutputFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only the panel for the chosen format accepts input; the other panel's values are
			// kept but not editable.
			panelCurrency.Enabled = (0 == radOutputFormat.SelectedIndex); //Currency
			panelNumber.Enabled = (1 == radOutputFormat.SelectedIndex); //Number
			UpdateSampleOutputFormat();
		}
		#endregion

		#region Event handlers for the settings concerning currency

		/// <summary>
		/// Hands the current currency format to a child dialog and takes the edited one back only
		/// on OK, so Cancel leaves m_CurrencyFormat unchanged.
		/// </summary>
		private void btnCurrencyFormatSetup_Click(object sender, EventArgs e)
		{
			using (CurrencyFormatDialog dialog = new CurrencyFormatDialog())
			{
				//Set the initial values
				dialog.CurrencyFormat = m_CurrencyFormat;

				//Show the dialog
				if (DialogResult.OK == dialog.ShowDialog())
				{
					//Process the dialog return values
					m_CurrencyFormat = dialog.CurrencyFormat;

					//Update the sample output format
					UpdateSampleOutputFormat();
				}
			}
		}
		#endregion

		#region Event handlers for the settings concerning number

		private void txtDecimalSeparator_EditValueChanged(object sender, EventArgs e)
		{
			UpdateSampleOutputFormat();
		}

		private void txtDecimals_EditValueChanged(object sender, EventArgs e)
		{
			UpdateSampleOutputFormat();
		}

		private void txtDigitGroupingSymbol_EditValueChanged(object sender, EventArgs e)
		{
			UpdateSampleOutputFormat();
		}

		private void chkLeadingZeros_CheckedChanged(object sender, EventArgs e)
		{
			// The length spinner only matters when leading zeros are added, so it is enabled just
			// while the box is checked.
			panelLength.Enabled = chkLeadingZeros.Checked;
			UpdateSampleOutputFormat();
		}

		private void txtLength_EditValueChanged(object sender, EventArgs e)
		{
			UpdateSampleOutputFormat();
		}
		#endregion

		#region Event handlers concerning "Sample input data"

		private void txtSampleSource_EditValueChanged(object sender, EventArgs e)
		{
			UpdateSampleOutputFormat();
		}

		/// <summary>Updates the "Sample output format" with the given sample source.
		/// </summary>
		private void UpdateSampleOutputFormat()
		{
			// Every change handler ends here, so the preview always reflects all current control
			// values at once.
			try
			{
				// Spin values are decimals; the int casts drop any fraction, e.g. 2.7 becomes 2.
				txtSampleOutputFormat.Text = CRuleFormatNumber.Format(txtSampleSource.Text,
					chkBothSeparators.Checked,
					((1 == radOutputFormat.SelectedIndex) ? CRuleFormatNumber.NumberFormat.Number : CRuleFormatNumber.NumberFormat.Currency),
					m_CurrencyFormat,
					txtDecimalSeparator.Text,
					(int)txtDecimals.Value,
					txtDigitGroupingSymbol.Text,
					chkLeadingZeros.Checked,
					(int)txtLength.Value);
				// Restores the normal text colour after an earlier failure has turned it red.
				txtSampleOutputFormat.Appearance.ForeColor = txtDescription.Properties.Appearance.ForeColor;
			}
			catch (Exception)
			{
				// Any failure in Format, such as example text that cannot be parsed, shows "Error"
				// in red instead of throwing out of the event handler.
				txtSampleOutputFormat.Text = "Error";
				txtSampleOutputFormat.Appearance.ForeColor = Color.Red;
			}
		}
		#endregion

		#region OK button, Cancel button, Help button

		/// <summary>
		/// Resetting DialogResult keeps the form open unless validation reaches the end; btnOK has
		/// no DialogResult of its own.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			//Validate the user input
			DialogResult = DialogResult.None;
			try
			{
				// The combo box allows no typing, so -1 means nothing has been picked. An initial
				// name that is not among the listed items also leaves the index at -1.
				if (-1 == lstIndexField.SelectedIndex)
				{
					lstIndexField.Focus();
					// The exception only carries the message to the catch block, which shows it
					// with the dialog title as caption.
					throw new Exception("Please select the index field to be modified.");
				}

				// Only this assignment lets the form close with OK.
				DialogResult = DialogResult.OK;
			}
			catch (Exception exc)
			{
				XtraMessageBox.Show(exc.Message, Text);
			}
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			// Opens the help page in the system's default handler for web addresses.
			Process.Start("https://www.metatool-docs.example/metatool/metatool-help/extraction/060-780/");
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is non-null once InitializeComponent has run; the check also covers a
			// call before that.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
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
			this.lblOutputFormat = new DevExpress.XtraEditors.LabelControl();
			this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
			this.radOutputFormat = new DevExpress.XtraEditors.RadioGroup();
			this.lblDecimals = new DevExpress.XtraEditors.LabelControl();
			this.txtDecimals = new DevExpress.XtraEditors.SpinEdit();
			this.panelNumber = new DevExpress.XtraEditors.PanelControl();
			this.txtDigitGroupingSymbol = new DevExpress.XtraEditors.TextEdit();
			this.lblDigitGroupingSymbol = new DevExpress.XtraEditors.LabelControl();
			this.txtDecimalSeparator = new DevExpress.XtraEditors.TextEdit();
			this.lblDecimalSeparator = new DevExpress.XtraEditors.LabelControl();
			this.panelLength = new DevExpress.XtraEditors.PanelControl();
			this.lblLength = new DevExpress.XtraEditors.LabelControl();
			this.txtLength = new DevExpress.XtraEditors.SpinEdit();
			this.chkLeadingZeros = new DevExpress.XtraEditors.CheckEdit();
			this.btnCurrencyFormatSetup = new DevExpress.XtraEditors.SimpleButton();
			this.panelCurrency = new DevExpress.XtraEditors.PanelControl();
			this.lblInputFormat = new DevExpress.XtraEditors.LabelControl();
			this.chkBothSeparators = new DevExpress.XtraEditors.CheckEdit();
			this.tipBothSeparators = new DevExpress.XtraEditors.PictureEdit();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.tipSampleSource.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSampleSource.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radOutputFormat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDecimals.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelNumber)).BeginInit();
			this.panelNumber.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDigitGroupingSymbol.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDecimalSeparator.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelLength)).BeginInit();
			this.panelLength.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkLeadingZeros.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelCurrency)).BeginInit();
			this.panelCurrency.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkBothSeparators.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tipBothSeparators.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tipSampleSource
			// 
			this.tipSampleSource.EditValue = Resources.Info;
			this.tipSampleSource.Location = new System.Drawing.Point(70, 247);
			this.tipSampleSource.Name = "tipSampleSource";
			this.tipSampleSource.Properties.AllowFocused = false;
			this.tipSampleSource.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tipSampleSource.Properties.Appearance.Options.UseBackColor = true;
			this.tipSampleSource.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tipSampleSource.Size = new System.Drawing.Size(24, 24);
			toolTipItem1.Text = "Enter a number to test the output format.";
			superToolTip1.Items.Add(toolTipItem1);
			this.tipSampleSource.SuperTip = superToolTip1;
			this.tipSampleSource.TabIndex = 13;
			this.tipSampleSource.ToolTipController = this.toolTipControllerForPopupMenu;
			// 
			// toolTipControllerForPopupMenu
			// 
			this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
			// 
			// txtSampleSource
			// 
			this.txtSampleSource.Location = new System.Drawing.Point(122, 250);
			this.txtSampleSource.Name = "txtSampleSource";
			this.txtSampleSource.Size = new System.Drawing.Size(188, 20);
			this.txtSampleSource.TabIndex = 14;
			this.txtSampleSource.EditValueChanged += new System.EventHandler(this.txtSampleSource_EditValueChanged);
			// 
			// lblSampleSource
			// 
			this.lblSampleSource.Location = new System.Drawing.Point(12, 253);
			this.lblSampleSource.Name = "lblSampleSource";
			this.lblSampleSource.Size = new System.Drawing.Size(44, 13);
			this.lblSampleSource.TabIndex = 12;
			this.lblSampleSource.Text = "Example:";
			// 
			// txtSampleOutputFormat
			// 
			this.txtSampleOutputFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSampleOutputFormat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtSampleOutputFormat.Location = new System.Drawing.Point(125, 273);
			this.txtSampleOutputFormat.Name = "txtSampleOutputFormat";
			this.txtSampleOutputFormat.Size = new System.Drawing.Size(185, 18);
			this.txtSampleOutputFormat.TabIndex = 15;
			// 
			// txtDescription
			// 
			this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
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
			this.btnCancel.Location = new System.Drawing.Point(397, 298);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 18;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(308, 298);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 17;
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
			this.lstIndexField.Location = new System.Drawing.Point(122, 12);
			this.lstIndexField.Name = "lstIndexField";
			this.lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lstIndexField.Properties.DropDownRows = 15;
			this.lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.lstIndexField.Size = new System.Drawing.Size(350, 20);
			this.lstIndexField.TabIndex = 1;
			// 
			// lblOutputFormat
			// 
			this.lblOutputFormat.Location = new System.Drawing.Point(13, 93);
			this.lblOutputFormat.Name = "lblOutputFormat";
			this.lblOutputFormat.Size = new System.Drawing.Size(73, 13);
			this.lblOutputFormat.TabIndex = 8;
			this.lblOutputFormat.Text = "Output format:";
			// 
			// tipDescription
			// 
			this.tipDescription.EditValue = Resources.Info;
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
			// radOutputFormat
			// 
			this.radOutputFormat.Location = new System.Drawing.Point(116, 83);
			this.radOutputFormat.Name = "radOutputFormat";
			this.radOutputFormat.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radOutputFormat.Properties.Appearance.Options.UseBackColor = true;
			this.radOutputFormat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radOutputFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Currency"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Number")});
			this.radOutputFormat.Size = new System.Drawing.Size(86, 61);
			this.radOutputFormat.TabIndex = 9;
			this.radOutputFormat.SelectedIndexChanged += new System.EventHandler(this.radOutputFormat_SelectedIndexChanged);
			// 
			// lblDecimals
			// 
			this.lblDecimals.Location = new System.Drawing.Point(5, 31);
			this.lblDecimals.Name = "lblDecimals";
			this.lblDecimals.Size = new System.Drawing.Size(95, 13);
			this.lblDecimals.TabIndex = 2;
			this.lblDecimals.Text = "Digits after decimal:";
			// 
			// txtDecimals
			// 
			this.txtDecimals.EditValue = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.txtDecimals.Location = new System.Drawing.Point(149, 28);
			this.txtDecimals.Name = "txtDecimals";
			this.txtDecimals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtDecimals.Properties.Mask.EditMask = "#";
			this.txtDecimals.Properties.MaxValue = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.txtDecimals.Size = new System.Drawing.Size(46, 20);
			this.txtDecimals.TabIndex = 3;
			this.txtDecimals.EditValueChanged += new System.EventHandler(this.txtDecimals_EditValueChanged);
			// 
			// panelNumber
			// 
			this.panelNumber.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelNumber.Controls.Add(this.txtDigitGroupingSymbol);
			this.panelNumber.Controls.Add(this.lblDigitGroupingSymbol);
			this.panelNumber.Controls.Add(this.txtDecimalSeparator);
			this.panelNumber.Controls.Add(this.lblDecimalSeparator);
			this.panelNumber.Controls.Add(this.panelLength);
			this.panelNumber.Controls.Add(this.chkLeadingZeros);
			this.panelNumber.Controls.Add(this.lblDecimals);
			this.panelNumber.Controls.Add(this.txtDecimals);
			this.panelNumber.Enabled = false;
			this.panelNumber.Location = new System.Drawing.Point(228, 115);
			this.panelNumber.Name = "panelNumber";
			this.panelNumber.Size = new System.Drawing.Size(244, 130);
			this.panelNumber.TabIndex = 11;
			// 
			// txtDigitGroupingSymbol
			// 
			this.txtDigitGroupingSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtDigitGroupingSymbol.EditValue = "";
			this.txtDigitGroupingSymbol.Location = new System.Drawing.Point(149, 54);
			this.txtDigitGroupingSymbol.Name = "txtDigitGroupingSymbol";
			this.txtDigitGroupingSymbol.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtDigitGroupingSymbol.Size = new System.Drawing.Size(46, 20);
			this.txtDigitGroupingSymbol.TabIndex = 5;
			this.txtDigitGroupingSymbol.EditValueChanged += new System.EventHandler(this.txtDigitGroupingSymbol_EditValueChanged);
			// 
			// lblDigitGroupingSymbol
			// 
			this.lblDigitGroupingSymbol.Location = new System.Drawing.Point(5, 57);
			this.lblDigitGroupingSymbol.Name = "lblDigitGroupingSymbol";
			this.lblDigitGroupingSymbol.Size = new System.Drawing.Size(106, 13);
			this.lblDigitGroupingSymbol.TabIndex = 4;
			this.lblDigitGroupingSymbol.Text = "Digit grouping symbol:";
			// 
			// txtDecimalSeparator
			// 
			this.txtDecimalSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtDecimalSeparator.EditValue = "";
			this.txtDecimalSeparator.Location = new System.Drawing.Point(149, 2);
			this.txtDecimalSeparator.Name = "txtDecimalSeparator";
			this.txtDecimalSeparator.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtDecimalSeparator.Size = new System.Drawing.Size(46, 20);
			this.txtDecimalSeparator.TabIndex = 1;
			this.txtDecimalSeparator.EditValueChanged += new System.EventHandler(this.txtDecimalSeparator_EditValueChanged);
			// 
			// lblDecimalSeparator
			// 
			this.lblDecimalSeparator.Location = new System.Drawing.Point(5, 5);
			this.lblDecimalSeparator.Name = "lblDecimalSeparator";
			this.lblDecimalSeparator.Size = new System.Drawing.Size(76, 13);
			this.lblDecimalSeparator.TabIndex = 0;
			this.lblDecimalSeparator.Text = "Decimal symbol:";
			// 
			// panelLength
			// 
			this.panelLength.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelLength.Controls.Add(this.lblLength);
			this.panelLength.Controls.Add(this.txtLength);
			this.panelLength.Enabled = false;
			this.panelLength.Location = new System.Drawing.Point(16, 104);
			this.panelLength.Name = "panelLength";
			this.panelLength.Size = new System.Drawing.Size(225, 24);
			this.panelLength.TabIndex = 7;
			// 
			// lblLength
			// 
			this.lblLength.Location = new System.Drawing.Point(5, 5);
			this.lblLength.Name = "lblLength";
			this.lblLength.Size = new System.Drawing.Size(103, 13);
			this.lblLength.TabIndex = 3;
			this.lblLength.Text = "Digits before decimal:";
			// 
			// txtLength
			// 
			this.txtLength.EditValue = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.txtLength.Location = new System.Drawing.Point(133, 2);
			this.txtLength.Name = "txtLength";
			this.txtLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtLength.Properties.Mask.EditMask = "##";
			this.txtLength.Properties.MaxValue = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.txtLength.Size = new System.Drawing.Size(46, 20);
			this.txtLength.TabIndex = 4;
			this.txtLength.EditValueChanged += new System.EventHandler(this.txtLength_EditValueChanged);
			// 
			// chkLeadingZeros
			// 
			this.chkLeadingZeros.Location = new System.Drawing.Point(1, 81);
			this.chkLeadingZeros.Name = "chkLeadingZeros";
			this.chkLeadingZeros.Properties.Caption = "Add leading zeros";
			this.chkLeadingZeros.Size = new System.Drawing.Size(148, 19);
			this.chkLeadingZeros.TabIndex = 6;
			this.chkLeadingZeros.CheckedChanged += new System.EventHandler(this.chkLeadingZeros_CheckedChanged);
			// 
			// btnCurrencyFormatSetup
			// 
			this.btnCurrencyFormatSetup.Location = new System.Drawing.Point(3, 0);
			this.btnCurrencyFormatSetup.Name = "btnCurrencyFormatSetup";
			this.btnCurrencyFormatSetup.Size = new System.Drawing.Size(75, 23);
			this.btnCurrencyFormatSetup.TabIndex = 0;
			this.btnCurrencyFormatSetup.Text = "Setup...";
			this.btnCurrencyFormatSetup.Click += new System.EventHandler(this.btnCurrencyFormatSetup_Click);
			// 
			// panelCurrency
			// 
			this.panelCurrency.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelCurrency.Controls.Add(this.btnCurrencyFormatSetup);
			this.panelCurrency.Location = new System.Drawing.Point(228, 89);
			this.panelCurrency.Name = "panelCurrency";
			this.panelCurrency.Size = new System.Drawing.Size(244, 23);
			this.panelCurrency.TabIndex = 10;
			// 
			// lblInputFormat
			// 
			this.lblInputFormat.Location = new System.Drawing.Point(13, 67);
			this.lblInputFormat.Name = "lblInputFormat";
			this.lblInputFormat.Size = new System.Drawing.Size(65, 13);
			this.lblInputFormat.TabIndex = 5;
			this.lblInputFormat.Text = "Input format:";
			// 
			// chkBothSeparators
			// 
			this.chkBothSeparators.Location = new System.Drawing.Point(119, 65);
			this.chkBothSeparators.Name = "chkBothSeparators";
			this.chkBothSeparators.Properties.Caption = "Convert both decimal symbols (. and ,)";
			this.chkBothSeparators.Size = new System.Drawing.Size(233, 19);
			this.chkBothSeparators.TabIndex = 6;
			this.chkBothSeparators.CheckedChanged += new System.EventHandler(this.chkBothSeparators_CheckedChanged);
			// 
			// tipBothSeparators
			// 
			this.tipBothSeparators.EditValue = Resources.Info;
			this.tipBothSeparators.Location = new System.Drawing.Point(350, 61);
			this.tipBothSeparators.Name = "tipBothSeparators";
			this.tipBothSeparators.Properties.AllowFocused = false;
			this.tipBothSeparators.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tipBothSeparators.Properties.Appearance.Options.UseBackColor = true;
			this.tipBothSeparators.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tipBothSeparators.Size = new System.Drawing.Size(24, 24);
			toolTipItem3.Text = "If disabled, the decimal symbol defined in the output format is used.";
			superToolTip3.Items.Add(toolTipItem3);
			this.tipBothSeparators.SuperTip = superToolTip3;
			this.tipBothSeparators.TabIndex = 7;
			this.tipBothSeparators.ToolTipController = this.toolTipControllerForPopupMenu;
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnHelp.Location = new System.Drawing.Point(219, 298);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 16;
			this.btnHelp.Text = "Help";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// CRuleFormatNumberSetupDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(484, 333);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.chkBothSeparators);
			this.Controls.Add(this.lblInputFormat);
			this.Controls.Add(this.panelCurrency);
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
			this.Controls.Add(this.lblOutputFormat);
			this.Controls.Add(this.tipDescription);
			this.Controls.Add(this.radOutputFormat);
			this.Controls.Add(this.panelNumber);
			this.Controls.Add(this.tipBothSeparators);
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CRuleFormatNumberSetupDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Format Number - Setup";
			this.Load += new System.EventHandler(this.RuleFormatNumberSetupDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.tipSampleSource.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSampleSource.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radOutputFormat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDecimals.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelNumber)).EndInit();
			this.panelNumber.ResumeLayout(false);
			this.panelNumber.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDigitGroupingSymbol.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDecimalSeparator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelLength)).EndInit();
			this.panelLength.ResumeLayout(false);
			this.panelLength.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkLeadingZeros.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelCurrency)).EndInit();
			this.panelCurrency.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkBothSeparators.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tipBothSeparators.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
