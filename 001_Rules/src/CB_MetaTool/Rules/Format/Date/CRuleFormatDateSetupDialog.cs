/*
 * Lets the user edit a date format rule: the index field it changes, a source format for reading
 * the value, an output format for writing it, an example value and an optional description. The
 * constructor fills the two format popup menus and the field list. It then loads the rule's values
 * and shows the stored formats in localized form; the SourceFormat and OutputFormat properties
 * trim the edited text and normalize it back. Editing either format or the example reruns
 * CRuleFormatDate.Format on the example as a live preview. OK closes the dialog only when a field
 * is selected and both formats are filled in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;
using VellaRel._3;

namespace CB_MetaTool.Rules.Format.Date
{
  /// <summary>
  /// Setup dialog of the format date rule.
  /// </summary>
  public class CRuleFormatDateSetupDialog : XtraForm
  {
    /// <summary>
    /// Owns the tooltip controller, the bar manager and both popup menus, so Dispose releases them
    /// together.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private LabelControl lblIndexField;
    private ComboBoxEdit lstIndexField;
    private LabelControl lblDescription;
    private PictureEdit tipDescription;
    private TextEdit txtDescription;
    private LabelControl lblSourceFormat;
    private TextEdit txtSourceFormat;
    private SimpleButton btnSourceFormat;
    private LabelControl lblOutputFormat;
    private TextEdit txtOutputFormat;
    private SimpleButton btnOutputFormat;
    private LabelControl lblSampleSource;
    private TextEdit txtSampleSource;
    /// <summary>
    /// This is a label, not an editor: it shows either the formatted example or a red Error.
    /// </summary>
    private LabelControl txtSampleOutputFormat;
    private SimpleButton btnHelp;
    private SimpleButton btnOK;
    private SimpleButton btnCancel;
    private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
    private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
    private DevExpress.XtraBars.PopupMenu popupMenuDateSourceFormat;
    private DevExpress.XtraBars.PopupMenu popupMenuDateOutputFormat;

    /// <summary>Index field to be modified.</summary>
    internal string IndexFieldName => lstIndexField.Text;
    /// <summary>Normalized source format.</summary>
    internal string SourceFormat => EvaluateDateInputFormat.Instance.Normalize(txtSourceFormat.Text.Trim());
    /// <summary>Normalized output format.</summary>
    internal string OutputFormat => EvaluateDateOutputFormat.Instance.Normalize(txtOutputFormat.Text.Trim());
    /// <summary>Sample input data.</summary>
    internal string Example => txtSampleSource.Text;
    /// <summary>Description of the rule.</summary>
    internal string Description => txtDescription.Text;

    /// <summary>
    /// Create the dialog for a rule.
    /// </summary>
    internal CRuleFormatDateSetupDialog(IList<IExporter> exporters, ICbDocument[] documents, List<string> indexFieldNames, CRuleFormatDate rule)
    {
      // Must come first, because it creates every control used below and subscribes the handlers
      // that refresh the preview.
      InitializeComponent();

      // Makes the bar manager create its item links now, before the form is shown, so both menus
      // can be filled here with entries built from the index field names.
      barManagerForPopupMenu.ForceLinkCreate();
      EvaluateDateInputFormat.Instance.UpdateMenu(popupMenuDateSourceFormat, popupMenuDateSourceFormat_ItemClick, indexFieldNames);
      EvaluateDateOutputFormat.Instance.UpdateMenu(popupMenuDateOutputFormat, popupMenuDateOutputFormat_ItemClick, indexFieldNames);

      lstIndexField.Properties.Items.AddRange(indexFieldNames);

      lstIndexField.Text = rule.IndexFieldName;
      // Each format and example assignment fires EditValueChanged and reruns the preview. The
      // example is set last, so the final refresh sees the rule's source format, output format and
      // example together.
      txtSourceFormat.Text = EvaluateDateInputFormat.Instance.Localize(rule.SourceFormat);
      txtOutputFormat.Text = EvaluateDateOutputFormat.Instance.Localize(rule.OutputFormat);
      txtSampleSource.Text = rule.Example;
      txtDescription.Text = rule.Description;
    }

    private void CRuleFormatDateSetupDialog_Load(object sender, EventArgs e)
    {
      // Caps the width at the working area of the screen showing the dialog and fixes the height.
      // The starting size becomes the minimum, so the form can only be widened, up to the screen
      // width.
      Screen screen = Screen.FromControl(this);
      MaximumSize = new Size(screen.WorkingArea.Width, Size.Height);
      MinimumSize = new Size(Size.Width, Size.Height);
    }

    private void btnSourceFormat_Click(object sender, EventArgs e)
    {
      GALRANIA.Common.Utilities.ShowMenu(this, btnSourceFormat, popupMenuDateSourceFormat);
    }

    private void btnOutputFormat_Click(object sender, EventArgs e)
    {
      GALRANIA.Common.Utilities.ShowMenu(this, btnOutputFormat, popupMenuDateOutputFormat);
    }

    private void popupMenuDateSourceFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      GALRANIA.Common.EvaluateText.UpdateText(txtSourceFormat, e.Item);
    }

    private void popupMenuDateOutputFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      GALRANIA.Common.EvaluateText.UpdateText(txtOutputFormat, e.Item);
    }

    private void txtFormat_EditValueChanged(object sender, EventArgs e)
    {
      // Shared by the source format box, the output format box and the example box, so a change in
      // any of them refreshes the preview.
      UpdateSampleOutputFormat();
    }

    /// <summary>
    /// Show the sample input data in the output format.
    /// </summary>
    private void UpdateSampleOutputFormat()
    {
      // Any exception thrown while parsing the example with the source format or writing it in the
      // output format is shown as a red Error, instead of escaping the event handler.
      try
      {
        txtSampleOutputFormat.Text = CRuleFormatDate.Format(txtSampleSource.Text, SourceFormat, OutputFormat);
        // Restores the normal text colour after an earlier failure turned it red, using the
        // description box's colour.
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
      // Cleared first so that a failed check keeps the form open. Only the last step of the try
      // sets OK, which closes the modal dialog.
      DialogResult = DialogResult.None;
      try
      {
        // Checks run in order and stop at the first failure. The failing check focuses its control
        // and throws, and the catch shows the message in a box titled with the dialog's caption.
        if (-1 == lstIndexField.SelectedIndex)
        {
          lstIndexField.Focus();
          throw new Exception("Please select the index field to be modified.");
        }

        // Because of Trim, a format made only of whitespace counts as empty. The description and
        // the example may be left blank.
        if (string.IsNullOrEmpty(txtSourceFormat.Text.Trim()))
        {
          txtSourceFormat.Focus();
          throw new Exception("Please enter the source format.");
        }

        if (string.IsNullOrEmpty(txtOutputFormat.Text.Trim()))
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
      System.Diagnostics.Process.Start("https://www.vendor.example/metatool/metatool-help/extraction/060-770/");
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
    /// Builds, positions and anchors the controls and wires their events. Enter runs btnOK_Click
    /// through AcceptButton. Escape or Cancel closes with DialogResult.Cancel and runs none of the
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
      lblSourceFormat = new LabelControl();
      txtSourceFormat = new TextEdit();
      btnSourceFormat = new SimpleButton();
      lblOutputFormat = new LabelControl();
      txtOutputFormat = new TextEdit();
      btnOutputFormat = new SimpleButton();
      lblSampleSource = new LabelControl();
      txtSampleSource = new TextEdit();
      txtSampleOutputFormat = new LabelControl();
      btnHelp = new SimpleButton();
      btnOK = new SimpleButton();
      btnCancel = new SimpleButton();
      toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(components);
      barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(components);
      popupMenuDateSourceFormat = new DevExpress.XtraBars.PopupMenu(components);
      popupMenuDateOutputFormat = new DevExpress.XtraBars.PopupMenu(components);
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
      // lblSourceFormat
      lblSourceFormat.Location = new Point(13, 67);
      lblSourceFormat.Text = "Source format:";
      // txtSourceFormat
      txtSourceFormat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtSourceFormat.Location = new Point(122, 64);
      txtSourceFormat.Size = new Size(269, 20);
      txtSourceFormat.TabIndex = 3;
      txtSourceFormat.EditValueChanged += new EventHandler(txtFormat_EditValueChanged);
      // btnSourceFormat
      btnSourceFormat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnSourceFormat.Location = new Point(397, 62);
      btnSourceFormat.Size = new Size(75, 23);
      btnSourceFormat.TabIndex = 4;
      btnSourceFormat.Text = "Setup...";
      btnSourceFormat.Click += new EventHandler(btnSourceFormat_Click);
      // lblOutputFormat
      lblOutputFormat.Location = new Point(13, 93);
      lblOutputFormat.Text = "Output format:";
      // txtOutputFormat
      txtOutputFormat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtOutputFormat.Location = new Point(122, 90);
      txtOutputFormat.Size = new Size(269, 20);
      txtOutputFormat.TabIndex = 5;
      txtOutputFormat.EditValueChanged += new EventHandler(txtFormat_EditValueChanged);
      // btnOutputFormat
      btnOutputFormat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnOutputFormat.Location = new Point(397, 88);
      btnOutputFormat.Size = new Size(75, 23);
      btnOutputFormat.TabIndex = 6;
      btnOutputFormat.Text = "Setup...";
      btnOutputFormat.Click += new EventHandler(btnOutputFormat_Click);
      // lblSampleSource
      lblSampleSource.Location = new Point(13, 119);
      lblSampleSource.Text = "Example:";
      // txtSampleSource
      txtSampleSource.Location = new Point(122, 116);
      txtSampleSource.Size = new Size(188, 20);
      txtSampleSource.TabIndex = 7;
      txtSampleSource.EditValueChanged += new EventHandler(txtFormat_EditValueChanged);
      // txtSampleOutputFormat
      txtSampleOutputFormat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtSampleOutputFormat.AutoSizeMode = LabelAutoSizeMode.None;
      txtSampleOutputFormat.Location = new Point(125, 139);
      txtSampleOutputFormat.Size = new Size(185, 18);
      // btnHelp
      btnHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      btnHelp.Location = new Point(219, 166);
      btnHelp.Size = new Size(75, 23);
      btnHelp.TabIndex = 8;
      btnHelp.Text = "Help";
      btnHelp.Click += new EventHandler(btnHelp_Click);
      // btnOK
      btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      btnOK.Location = new Point(308, 166);
      btnOK.Size = new Size(75, 23);
      btnOK.TabIndex = 9;
      btnOK.Text = "OK";
      btnOK.Click += new EventHandler(btnOK_Click);
      // btnCancel
      btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      btnCancel.DialogResult = DialogResult.Cancel;
      btnCancel.Location = new Point(397, 166);
      btnCancel.Size = new Size(75, 23);
      btnCancel.TabIndex = 10;
      btnCancel.Text = "Cancel";
      // toolTipControllerForPopupMenu
      toolTipControllerForPopupMenu.AutoPopDelay = 20000;
      // barManagerForPopupMenu
      barManagerForPopupMenu.Form = this;
      barManagerForPopupMenu.ToolTipController = toolTipControllerForPopupMenu;
      // popupMenus
      popupMenuDateSourceFormat.Manager = barManagerForPopupMenu;
      popupMenuDateOutputFormat.Manager = barManagerForPopupMenu;
      // CRuleFormatDateSetupDialog
      AcceptButton = btnOK;
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = btnCancel;
      ClientSize = new Size(484, 201);
      Controls.AddRange(new Control[] { lblIndexField, lstIndexField, lblDescription, tipDescription, txtDescription,
        lblSourceFormat, txtSourceFormat, btnSourceFormat, lblOutputFormat, txtOutputFormat, btnOutputFormat,
        lblSampleSource, txtSampleSource, txtSampleOutputFormat, btnHelp, btnOK, btnCancel });
      IconOptions.ShowIcon = false;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "CRuleFormatDateSetupDialog";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Format Date - Setup";
      Load += new EventHandler(CRuleFormatDateSetupDialog_Load);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
