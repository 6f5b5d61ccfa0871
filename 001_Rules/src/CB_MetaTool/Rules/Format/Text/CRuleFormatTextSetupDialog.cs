/*
 * Lets the user edit a text format rule: the index field it changes, an output format, a left or
 * right alignment, an example value and an optional description. The constructor fills the output
 * format popup menu and the field list, then loads the rule and shows its stored format in
 * localized form. OutputFormat normalizes the edited text back, and HAlignment casts the radio
 * index to CRuleFormatText.Alignment. Editing the format, the example or the alignment reruns
 * CRuleFormatText.Format on the example as a live preview. OK closes the dialog only when a field
 * is selected and a format is entered.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;
using VellaRel._3;

namespace CB_MetaTool.Rules.Format.Text
{
    /// <summary>
    /// Setup dialog of the format text rule.
    /// </summary>
    public class CRuleFormatTextSetupDialog : XtraForm
    {
        /// <summary>
        /// Owns the tooltip controller, the bar manager and the popup menu, so Dispose releases
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LabelControl lblIndexField;
        private ComboBoxEdit lstIndexField;
        private LabelControl lblDescription;
        private PictureEdit tipDescription;
        private TextEdit txtDescription;
        private LabelControl lblOutputFormat;
        private TextEdit txtOutputFormat;
        private SimpleButton btnOutputFormat;
        private LabelControl lblAlignment;
        /// <summary>
        /// Item positions are cast directly to and from CRuleFormatText.Alignment values: index 0
        /// (Left) is enum value 0 and index 1 (Right) is enum value 1. Reordering either the items
        /// or the enum changes what gets stored.
        /// </summary>
        private RadioGroup radAlignment;
        private LabelControl lblSampleSource;
        private TextEdit txtSampleSource;
        /// <summary>
        /// A label that shows either the formatted example or a red Error.
        /// </summary>
        private LabelControl txtSampleOutputFormat;
        private SimpleButton btnHelp;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
        private DevExpress.XtraBars.PopupMenu popupMenuTextOutputFormat;

        /// <summary>Index field to be modified.</summary>
        internal string IndexFieldName => lstIndexField.Text;
        /// <summary>Normalized output format.</summary>
        internal string OutputFormat => EvaluateTextOutputFormat.Instance.Normalize(txtOutputFormat.Text);
        /// <summary>Alignment of the value in the output format.</summary>
        internal CRuleFormatText.Alignment HAlignment => (CRuleFormatText.Alignment)radAlignment.SelectedIndex;
        /// <summary>Sample input data.</summary>
        internal string Example => txtSampleSource.Text;
        /// <summary>Description of the rule.</summary>
        internal string Description => txtDescription.Text;

        /// <summary>
        /// Create the dialog for a rule.
        /// </summary>
        internal CRuleFormatTextSetupDialog(IList<IExporter> exporters, ICbDocument[] documents, List<string> indexFieldNames, CRuleFormatText rule)
        {
            // Must come first, because it creates every control used below and subscribes the
            // preview handlers.
            InitializeComponent();

            // Makes the bar manager create its item links now, before the form is shown, so the
            // menu can be filled here from the index field names.
            barManagerForPopupMenu.ForceLinkCreate();
            EvaluateTextOutputFormat.Instance.UpdateMenu(popupMenuTextOutputFormat, popupMenuTextOutputFormat_ItemClick, indexFieldNames);

            lstIndexField.Properties.Items.AddRange(indexFieldNames);

            lstIndexField.Text = rule.IndexFieldName;
            // This assignment and the next two each trigger a preview refresh. The format is set
            // before the alignment and the example, so the last refresh uses all three values from
            // the rule.
            txtOutputFormat.Text = EvaluateTextOutputFormat.Instance.Localize(rule.OutputFormat);
            radAlignment.SelectedIndex = (int)rule.HAlignment;
            txtSampleSource.Text = rule.Example;
            txtDescription.Text = rule.Description;
        }

        private void CRuleFormatTextSetupDialog_Load(object sender, EventArgs e)
        {
            // Width may grow up to the screen's working area; the height stays fixed and the
            // starting size is the minimum.
            Screen screen = Screen.FromControl(this);
            MaximumSize = new Size(screen.WorkingArea.Width, Size.Height);
            MinimumSize = new Size(Size.Width, Size.Height);
        }

        private void btnOutputFormat_Click(object sender, EventArgs e)
        {
            GALRANIA.Common.Utilities.ShowMenu(this, btnOutputFormat, popupMenuTextOutputFormat);
        }

        private void popupMenuTextOutputFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GALRANIA.Common.EvaluateText.UpdateText(txtOutputFormat, e.Item);
        }

        private void txtFormat_EditValueChanged(object sender, EventArgs e)
        {
            // Wired to the format box, the example box and the alignment radio group's
            // SelectedIndexChanged.
            UpdateSampleOutputFormat();
        }

        /// <summary>
        /// Show the sample input data in the output format.
        /// </summary>
        private void UpdateSampleOutputFormat()
        {
            // Any exception from formatting the example is caught here and shown as a red Error
            // instead of leaving the event handler.
            try
            {
                txtSampleOutputFormat.Text = CRuleFormatText.Format(txtSampleSource.Text, OutputFormat, HAlignment);
                // Puts the text colour back to normal after an earlier failure turned it red.
                txtSampleOutputFormat.Appearance.ForeColor = txtDescription.Properties.Appearance.ForeColor;
            }
            catch (Exception)
            {
                txtSampleOutputFormat.Text = "Error";
                txtSampleOutputFormat.Appearance.ForeColor = Color.Red;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Cleared first so that a failed check keeps the form open. Only a fully passed check
            // sets OK, which closes the dialog.
            DialogResult = DialogResult.None;
            try
            {
                // The first failing check focuses its control and throws, and the catch shows the
                // message under the dialog's caption.
                if (-1 == lstIndexField.SelectedIndex)
                {
                    lstIndexField.Focus();
                    throw new Exception("Please select the index field to be modified.");
                }

                // The text is not trimmed here or in OutputFormat, so a format made only of spaces
                // passes this check and reaches Normalize as typed.
                if (string.IsNullOrEmpty(txtOutputFormat.Text))
                {
                    txtOutputFormat.Focus();
                    throw new Exception("Please enter the output format.");
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for this rule through the shell.
            System.Diagnostics.Process.Start("https://www.vendor.example/metatool/metatool-help/extraction/060-790/");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events. Enter triggers btnOK_Click
        /// through AcceptButton, and Escape or Cancel closes with DialogResult.Cancel without any
        /// checks.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var superToolTipDescription = new DevExpress.Utils.SuperToolTip();
            var toolTipItemDescription = new DevExpress.Utils.ToolTipItem();
            lblIndexField = new LabelControl();
            lstIndexField = new ComboBoxEdit();
            lblDescription = new LabelControl();
            tipDescription = new PictureEdit();
            txtDescription = new TextEdit();
            lblOutputFormat = new LabelControl();
            txtOutputFormat = new TextEdit();
            btnOutputFormat = new SimpleButton();
            lblAlignment = new LabelControl();
            radAlignment = new RadioGroup();
            lblSampleSource = new LabelControl();
            txtSampleSource = new TextEdit();
            txtSampleOutputFormat = new LabelControl();
            btnHelp = new SimpleButton();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(components);
            barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(components);
            popupMenuTextOutputFormat = new DevExpress.XtraBars.PopupMenu(components);
            SuspendLayout();
            // lblIndexField
            lblIndexField.Location = new Point(13, 15);
            lblIndexField.Text = "Index field:";
            // lstIndexField
            lstIndexField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lstIndexField.Location = new Point(122, 12);
            lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lstIndexField.Properties.DropDownRows = 15;
            lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            lstIndexField.Size = new Size(350, 20);
            lstIndexField.TabIndex = 1;
            // lblDescription
            lblDescription.Location = new Point(13, 41);
            lblDescription.Text = "Description:";
            // tipDescription
            tipDescription.EditValue = VellaRel._3.Properties.Resources.Info;
            tipDescription.Location = new Point(88, 35);
            tipDescription.Properties.AllowFocused = false;
            tipDescription.Properties.Appearance.BackColor = Color.Transparent;
            tipDescription.Properties.Appearance.Options.UseBackColor = true;
            tipDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tipDescription.Size = new Size(24, 24);
            toolTipItemDescription.Text = "Describe the purpose of the rule here (optional). ";
            superToolTipDescription.Items.Add(toolTipItemDescription);
            tipDescription.SuperTip = superToolTipDescription;
            tipDescription.ToolTipController = toolTipControllerForPopupMenu;
            // txtDescription
            txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescription.Location = new Point(122, 38);
            txtDescription.Size = new Size(350, 20);
            txtDescription.TabIndex = 2;
            // lblOutputFormat
            lblOutputFormat.Location = new Point(13, 67);
            lblOutputFormat.Text = "Output format:";
            // txtOutputFormat
            txtOutputFormat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtOutputFormat.Location = new Point(122, 64);
            txtOutputFormat.Size = new Size(269, 20);
            txtOutputFormat.TabIndex = 3;
            txtOutputFormat.EditValueChanged += new EventHandler(txtFormat_EditValueChanged);
            // btnOutputFormat
            btnOutputFormat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOutputFormat.Location = new Point(397, 62);
            btnOutputFormat.Size = new Size(75, 23);
            btnOutputFormat.TabIndex = 4;
            btnOutputFormat.Text = "Setup...";
            btnOutputFormat.Click += new EventHandler(btnOutputFormat_Click);
            // lblAlignment
            lblAlignment.Location = new Point(13, 93);
            lblAlignment.Text = "Alignment:";
            // radAlignment
            radAlignment.Location = new Point(116, 86);
            radAlignment.Properties.Appearance.BackColor = Color.Transparent;
            radAlignment.Properties.Appearance.Options.UseBackColor = true;
            radAlignment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            radAlignment.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Left"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Right")});
            radAlignment.Size = new Size(86, 50);
            radAlignment.TabIndex = 5;
            radAlignment.SelectedIndexChanged += new EventHandler(txtFormat_EditValueChanged);
            // lblSampleSource
            lblSampleSource.Location = new Point(13, 145);
            lblSampleSource.Text = "Example:";
            // txtSampleSource
            txtSampleSource.Location = new Point(122, 142);
            txtSampleSource.Size = new Size(188, 20);
            txtSampleSource.TabIndex = 6;
            txtSampleSource.EditValueChanged += new EventHandler(txtFormat_EditValueChanged);
            // txtSampleOutputFormat
            txtSampleOutputFormat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSampleOutputFormat.AutoSizeMode = LabelAutoSizeMode.None;
            txtSampleOutputFormat.Location = new Point(125, 165);
            txtSampleOutputFormat.Size = new Size(185, 18);
            // btnHelp
            btnHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnHelp.Location = new Point(219, 192);
            btnHelp.Size = new Size(75, 23);
            btnHelp.TabIndex = 7;
            btnHelp.Text = "Help";
            btnHelp.Click += new EventHandler(btnHelp_Click);
            // btnOK
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new Point(308, 192);
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 8;
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            // btnCancel
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(397, 192);
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 9;
            btnCancel.Text = "Cancel";
            // toolTipControllerForPopupMenu
            toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            // barManagerForPopupMenu
            barManagerForPopupMenu.Form = this;
            barManagerForPopupMenu.ToolTipController = toolTipControllerForPopupMenu;
            // popupMenuTextOutputFormat
            popupMenuTextOutputFormat.Manager = barManagerForPopupMenu;
            // CRuleFormatTextSetupDialog
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(484, 227);
            Controls.AddRange(new Control[] { lblIndexField, lstIndexField, lblDescription, tipDescription, txtDescription,
                lblOutputFormat, txtOutputFormat, btnOutputFormat, lblAlignment, radAlignment,
                lblSampleSource, txtSampleSource, txtSampleOutputFormat, btnHelp, btnOK, btnCancel });
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CRuleFormatTextSetupDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Format Text - Setup";
            Load += new EventHandler(CRuleFormatTextSetupDialog_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
