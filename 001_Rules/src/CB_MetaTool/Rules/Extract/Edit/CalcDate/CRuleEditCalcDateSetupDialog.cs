/*
 * Edits the settings of a date calculation rule: the constructor copies a CRuleEditCalcDate's
 * values into the controls, the user edits them, and the caller reads the results through the
 * internal properties once OK has passed validation. Three combo boxes share the supplied index
 * field names. The two format boxes can be filled from popup menus built by the input- and
 * output-format helpers, and their text goes back through those helpers' Normalize calls when
 * read. Editing the source format rewrites the output format, and picking an index field pulls the
 * source field along until the user picks a different one.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Extract.Edit.CalcDate
{
  class CRuleEditCalcDateSetupDialog : XtraForm
  {
    readonly List<string> m_IndexFieldNames;
    readonly List<string> m_IndexFieldValues;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.TextEdit txtDescription;
    private DevExpress.XtraEditors.LabelControl lblDescription;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraEditors.LabelControl lblIndexField;
    private DevExpress.XtraEditors.ComboBoxEdit lstIndexField;
    private DevExpress.XtraEditors.PictureEdit tipDescription;
    private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
    private DevExpress.XtraEditors.LabelControl lblSubValueSourceField;
    private DevExpress.XtraEditors.ComboBoxEdit lstSubValueSourceField;
    private DevExpress.XtraEditors.LabelControl lblOperation;
    private DevExpress.XtraEditors.ComboBoxEdit lstOperation;
    private DevExpress.XtraEditors.LabelControl lblDays;
    private DevExpress.XtraEditors.ComboBoxEdit lstDays;
    private DevExpress.XtraEditors.SimpleButton btnSourceFormat;
    private DevExpress.XtraEditors.TextEdit txtSourceFormat;
    private DevExpress.XtraEditors.LabelControl lblSourceFormat;
    private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.PopupMenu popupMenuDateSourceFormat;
    private DevExpress.XtraEditors.SimpleButton btnOutputFormat;
    private DevExpress.XtraEditors.TextEdit txtOutputFormat;
    private DevExpress.XtraEditors.LabelControl lblOutputFormat;
    private DevExpress.XtraBars.PopupMenu popupMenuDateOutputFormat;
    private DevExpress.XtraEditors.SimpleButton btnHelp;

    internal string IndexFieldName => lstIndexField.Text;
    internal string Date => lstSubValueSourceField.Text;
    internal string DateSourceFormat => VellaRel._3.EvaluateDateInputFormat.Instance.Normalize(txtSourceFormat.Text.Trim());
    internal string DateOutputFormat => VellaRel._3.EvaluateDateOutputFormat.Instance.Normalize(txtOutputFormat.Text.Trim());
    /// <summary>
    /// True when the first operation item, "+", is selected; "-" at index 1 gives false, matching
    /// how the constructor maps rule.Add.
    /// </summary>
    internal bool Add => (0 == lstOperation.SelectedIndex);
    internal string Days => lstDays.Text;
    internal string Description => txtDescription.Text;

    public CRuleEditCalcDateSetupDialog(IList<IExporter> exporters, CB_MetaToolLib_3._3.ICbDocument[] documents, List<string> indexFieldNames, CRuleEditCalcDate rule)
    {
      InitializeComponent();
      m_IndexFieldNames = indexFieldNames;

      m_IndexFieldValues = new List<string>();
      if (null != m_IndexFieldNames)
      {
        foreach (var indexFieldName in m_IndexFieldNames)
        {
          // Each name gets an "@" prefix, so Date becomes @Date.
          m_IndexFieldValues.Add("@" + indexFieldName);
        }
      }

      // The bar manager's links are forced before the menus are filled; each helper then adds
      // items to its menu and routes their clicks to the matching ItemClick handler below.
      barManagerForPopupMenu.ForceLinkCreate();
      VellaRel._3.EvaluateDateInputFormat.Instance.UpdateMenu(popupMenuDateSourceFormat, popupMenuDateSourceFormat_ItemClick, m_IndexFieldNames);
      VellaRel._3.EvaluateDateOutputFormat.Instance.UpdateMenu(popupMenuDateOutputFormat, popupMenuDateOutputFormat_ItemClick, m_IndexFieldNames);

      var controls = new DevExpress.XtraEditors.ComboBoxEdit[] { lstIndexField, lstSubValueSourceField, lstDays };
      foreach (var control in controls)
      {
        // All three combos get the same name list and disallow typing, so the day count is also
        // picked from an index field, not entered as a number.
        control.Properties.Items.AddRange(indexFieldNames);
      }

      lstIndexField.Text = rule.IndexFieldName;
      lstSubValueSourceField.Text = rule.Date;
      // The source format is set before the output format because changing it fires
      // txtSourceFormat_EditValueChanged, which overwrites the output box; the next line then puts
      // back the rule's own output format.
      txtSourceFormat.Text = VellaRel._3.EvaluateDateInputFormat.Instance.Localize(rule.DateSourceFormat);
      txtOutputFormat.Text = VellaRel._3.EvaluateDateOutputFormat.Instance.Localize(rule.DateOutputFormat);
      lstOperation.SelectedIndex = (true == rule.Add) ? 0 : 1;
      lstDays.Text = rule.Days;

      txtDescription.Text = rule.Description;
    }

    private void CRuleEditCalcDateSetupDialog_Load(object sender, EventArgs e)
    {
      var screen = System.Windows.Forms.Screen.FromControl(this);
      // The width may grow up to the screen's working area, the height stays at its designed
      // value, and the designed size is the smallest allowed.
      MaximumSize = new System.Drawing.Size(screen.WorkingArea.Width, Size.Height);
      MinimumSize = new System.Drawing.Size(Size.Width, Size.Height);
    }

    private void txtSourceFormat_EditValueChanged(object sender, EventArgs e)
    {
      // Every edit of the source format replaces the output format with a copy whose '?'
      // characters become '/', so dd?MM?yyyy gives dd/MM/yyyy and any output format typed earlier
      // is lost.
      txtOutputFormat.Text = txtSourceFormat.Text.Replace('?', '/');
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

    private void btnOK_Click(object sender, EventArgs e)
    {
      // Reset to None first so the form stays open when a check below fails; only the final step
      // sets OK, which closes the modal dialog.
      DialogResult = System.Windows.Forms.DialogResult.None;
      try
      {
        // Checks run top to bottom and stop at the first failure, which focuses that control and
        // shows its message through the catch block.
        if (-1 == lstIndexField.SelectedIndex)
        {
          lstIndexField.Focus();
          throw new Exception("Please select the index field to be modified.");
        }

        if (-1 == lstSubValueSourceField.SelectedIndex)
        {
          lstSubValueSourceField.Focus();
          throw new Exception("Please select the source field.");
        }

        // Formats are checked after trimming, so text of only spaces counts as empty.
        if (String.IsNullOrEmpty(txtSourceFormat.Text.Trim()))
        {
          txtSourceFormat.Focus();
          throw new Exception("Please enter the source format.");
        }

        if (String.IsNullOrEmpty(txtOutputFormat.Text.Trim()))
        {
          txtOutputFormat.Focus();
          throw new Exception("Please enter the output format.");
        }

        if (-1 == lstOperation.SelectedIndex)
        {
          lstOperation.Focus();
          throw new Exception("Please select the operation.");
        }

        if (-1 == lstDays.SelectedIndex)
        {
          lstDays.Focus();
          throw new Exception("Please select the days count field.");
        }

        DialogResult = System.Windows.Forms.DialogResult.OK;
      }
      catch (Exception error)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(error.Message, Text);
      }

    }

    /// <summary>
    /// Index field selection seen at the previous change; -1 before any selection.
    /// </summary>
    private int m_LastSelectedIndex = -1;

    private void lstIndexField_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The source field follows the index field only while it still matches the previous index
      // choice: with both at 2, picking 5 moves the source to 5, but a source the user set to 3
      // stays at 3.
      if (m_LastSelectedIndex == lstSubValueSourceField.SelectedIndex)
      {
        lstSubValueSourceField.SelectedIndex = -1;
        lstSubValueSourceField.SelectedIndex = lstIndexField.SelectedIndex;
      }
      m_LastSelectedIndex = lstIndexField.SelectedIndex;
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {
      System.Diagnostics.Process.Start(@"https://www.help-portal.example/metatool/metatool-help/extraction/060-680/");
    }

    protected override void Dispose(bool disposing)
    {
      // components owns the tooltip controller, the bar manager and both popup menus created in
      // InitializeComponent.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The bar manager only hosts the two popup menus, so its four dock controls have zero size;
    /// Cancel closes through its DialogResult, while OK has none and relies on btnOK_Click.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(CRuleEditCalcDateSetupDialog));
      var superToolTipDescription = new DevExpress.Utils.SuperToolTip();
      var toolTipItemDescription = new DevExpress.Utils.ToolTipItem();
      txtDescription = new DevExpress.XtraEditors.TextEdit();
      lblDescription = new DevExpress.XtraEditors.LabelControl();
      btnCancel = new DevExpress.XtraEditors.SimpleButton();
      btnOK = new DevExpress.XtraEditors.SimpleButton();
      lblIndexField = new DevExpress.XtraEditors.LabelControl();
      lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
      tipDescription = new DevExpress.XtraEditors.PictureEdit();
      toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(components);
      lblSubValueSourceField = new DevExpress.XtraEditors.LabelControl();
      lstSubValueSourceField = new DevExpress.XtraEditors.ComboBoxEdit();
      lblOperation = new DevExpress.XtraEditors.LabelControl();
      lstOperation = new DevExpress.XtraEditors.ComboBoxEdit();
      lblDays = new DevExpress.XtraEditors.LabelControl();
      lstDays = new DevExpress.XtraEditors.ComboBoxEdit();
      btnSourceFormat = new DevExpress.XtraEditors.SimpleButton();
      txtSourceFormat = new DevExpress.XtraEditors.TextEdit();
      lblSourceFormat = new DevExpress.XtraEditors.LabelControl();
      barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(components);
      barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      popupMenuDateSourceFormat = new DevExpress.XtraBars.PopupMenu(components);
      btnOutputFormat = new DevExpress.XtraEditors.SimpleButton();
      txtOutputFormat = new DevExpress.XtraEditors.TextEdit();
      lblOutputFormat = new DevExpress.XtraEditors.LabelControl();
      popupMenuDateOutputFormat = new DevExpress.XtraBars.PopupMenu(components);
      btnHelp = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(lstIndexField.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(tipDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(lstSubValueSourceField.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(lstOperation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(lstDays.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtSourceFormat.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(barManagerForPopupMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(popupMenuDateSourceFormat)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtOutputFormat.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(popupMenuDateOutputFormat)).BeginInit();
      SuspendLayout();
      // 
      // txtDescription
      // 
      txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      txtDescription.EditValue = "";
      txtDescription.Location = new System.Drawing.Point(137, 38);
      txtDescription.Name = "txtDescription";
      txtDescription.Size = new System.Drawing.Size(253, 20);
      txtDescription.TabIndex = 4;
      // 
      // lblDescription
      // 
      lblDescription.Location = new System.Drawing.Point(13, 41);
      lblDescription.Name = "lblDescription";
      lblDescription.Size = new System.Drawing.Size(57, 13);
      lblDescription.TabIndex = 2;
      lblDescription.Text = "Description:";
      // 
      // btnCancel
      // 
      btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      btnCancel.Location = new System.Drawing.Point(315, 204);
      btnCancel.Name = "btnCancel";
      btnCancel.Size = new System.Drawing.Size(75, 23);
      btnCancel.TabIndex = 19;
      btnCancel.Text = "Cancel";
      // 
      // btnOK
      // 
      btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      btnOK.Location = new System.Drawing.Point(226, 204);
      btnOK.Name = "btnOK";
      btnOK.Size = new System.Drawing.Size(75, 23);
      btnOK.TabIndex = 18;
      btnOK.Text = "OK";
      btnOK.Click += new EventHandler(btnOK_Click);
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
      lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      lstIndexField.Properties.DropDownRows = 15;
      lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      lstIndexField.Size = new System.Drawing.Size(253, 20);
      lstIndexField.TabIndex = 1;
      lstIndexField.SelectedIndexChanged += new EventHandler(lstIndexField_SelectedIndexChanged);
      // 
      // tipDescription
      // 
      tipDescription.EditValue = resources.GetObject("tipDescription.EditValue");
      tipDescription.Location = new System.Drawing.Point(88, 35);
      tipDescription.Name = "tipDescription";
      tipDescription.Properties.AllowFocused = false;
      tipDescription.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      tipDescription.Properties.Appearance.Options.UseBackColor = true;
      tipDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      tipDescription.Size = new System.Drawing.Size(24, 24);
      toolTipItemDescription.Text = "Describe the purpose of the rule here (optional). ";
      superToolTipDescription.Items.Add(toolTipItemDescription);
      tipDescription.SuperTip = superToolTipDescription;
      tipDescription.TabIndex = 3;
      tipDescription.ToolTipController = toolTipControllerForPopupMenu;
      // 
      // toolTipControllerForPopupMenu
      // 
      toolTipControllerForPopupMenu.AutoPopDelay = 20000;
      // 
      // lblSubValueSourceField
      // 
      lblSubValueSourceField.Location = new System.Drawing.Point(13, 67);
      lblSubValueSourceField.Name = "lblSubValueSourceField";
      lblSubValueSourceField.Size = new System.Drawing.Size(60, 13);
      lblSubValueSourceField.TabIndex = 5;
      lblSubValueSourceField.Text = "Source field:";
      // 
      // lstSubValueSourceField
      // 
      lstSubValueSourceField.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      lstSubValueSourceField.Location = new System.Drawing.Point(137, 64);
      lstSubValueSourceField.Name = "lstSubValueSourceField";
      lstSubValueSourceField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      lstSubValueSourceField.Properties.DropDownRows = 15;
      lstSubValueSourceField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      lstSubValueSourceField.Size = new System.Drawing.Size(253, 20);
      lstSubValueSourceField.TabIndex = 6;
      // 
      // lblOperation
      // 
      lblOperation.Location = new System.Drawing.Point(13, 145);
      lblOperation.Name = "lblOperation";
      lblOperation.Size = new System.Drawing.Size(52, 13);
      lblOperation.TabIndex = 13;
      lblOperation.Text = "Operation:";
      // 
      // lstOperation
      // 
      lstOperation.Location = new System.Drawing.Point(137, 142);
      lstOperation.Name = "lstOperation";
      lstOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      lstOperation.Properties.DropDownRows = 15;
      lstOperation.Properties.Items.AddRange(new object[] {
        "+",
        "-"});
      lstOperation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      lstOperation.Size = new System.Drawing.Size(75, 20);
      lstOperation.TabIndex = 14;
      // 
      // lblDays
      // 
      lblDays.Location = new System.Drawing.Point(13, 171);
      lblDays.Name = "lblDays";
      lblDays.Size = new System.Drawing.Size(28, 13);
      lblDays.TabIndex = 15;
      lblDays.Text = "Days:";
      // 
      // lstDays
      // 
      lstDays.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      lstDays.Location = new System.Drawing.Point(137, 168);
      lstDays.Name = "lstDays";
      lstDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      lstDays.Properties.DropDownRows = 15;
      lstDays.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      lstDays.Size = new System.Drawing.Size(253, 20);
      lstDays.TabIndex = 16;
      // 
      // btnSourceFormat
      // 
      btnSourceFormat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      btnSourceFormat.Location = new System.Drawing.Point(315, 88);
      btnSourceFormat.Name = "btnSourceFormat";
      btnSourceFormat.Size = new System.Drawing.Size(75, 23);
      btnSourceFormat.TabIndex = 9;
      btnSourceFormat.Text = "Setup...";
      btnSourceFormat.Click += new EventHandler(btnSourceFormat_Click);
      // 
      // txtSourceFormat
      // 
      txtSourceFormat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      txtSourceFormat.Location = new System.Drawing.Point(137, 90);
      txtSourceFormat.Name = "txtSourceFormat";
      txtSourceFormat.Size = new System.Drawing.Size(172, 20);
      txtSourceFormat.TabIndex = 8;
      txtSourceFormat.EditValueChanged += new EventHandler(txtSourceFormat_EditValueChanged);
      // 
      // lblSourceFormat
      // 
      lblSourceFormat.Location = new System.Drawing.Point(13, 93);
      lblSourceFormat.Name = "lblSourceFormat";
      lblSourceFormat.Size = new System.Drawing.Size(72, 13);
      lblSourceFormat.TabIndex = 7;
      lblSourceFormat.Text = "Source format:";
      // 
      // barManagerForPopupMenu
      // 
      barManagerForPopupMenu.DockControls.Add(barDockControlTop);
      barManagerForPopupMenu.DockControls.Add(barDockControlBottom);
      barManagerForPopupMenu.DockControls.Add(barDockControlLeft);
      barManagerForPopupMenu.DockControls.Add(barDockControlRight);
      barManagerForPopupMenu.Form = this;
      barManagerForPopupMenu.MaxItemId = 7;
      barManagerForPopupMenu.ToolTipController = toolTipControllerForPopupMenu;
      // 
      // barDockControlTop
      // 
      barDockControlTop.CausesValidation = false;
      barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      barDockControlTop.Location = new System.Drawing.Point(0, 0);
      barDockControlTop.Manager = barManagerForPopupMenu;
      barDockControlTop.Size = new System.Drawing.Size(402, 0);
      // 
      // barDockControlBottom
      // 
      barDockControlBottom.CausesValidation = false;
      barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      barDockControlBottom.Location = new System.Drawing.Point(0, 239);
      barDockControlBottom.Manager = barManagerForPopupMenu;
      barDockControlBottom.Size = new System.Drawing.Size(402, 0);
      // 
      // barDockControlLeft
      // 
      barDockControlLeft.CausesValidation = false;
      barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      barDockControlLeft.Manager = barManagerForPopupMenu;
      barDockControlLeft.Size = new System.Drawing.Size(0, 239);
      // 
      // barDockControlRight
      // 
      barDockControlRight.CausesValidation = false;
      barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      barDockControlRight.Location = new System.Drawing.Point(402, 0);
      barDockControlRight.Manager = barManagerForPopupMenu;
      barDockControlRight.Size = new System.Drawing.Size(0, 239);
      // 
      // popupMenuDateSourceFormat
      // 
      popupMenuDateSourceFormat.Manager = barManagerForPopupMenu;
      popupMenuDateSourceFormat.Name = "popupMenuDateSourceFormat";
      // 
      // btnOutputFormat
      // 
      btnOutputFormat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      btnOutputFormat.Location = new System.Drawing.Point(315, 114);
      btnOutputFormat.Name = "btnOutputFormat";
      btnOutputFormat.Size = new System.Drawing.Size(75, 23);
      btnOutputFormat.TabIndex = 12;
      btnOutputFormat.Text = "Setup...";
      btnOutputFormat.Click += new EventHandler(btnOutputFormat_Click);
      // 
      // txtOutputFormat
      // 
      txtOutputFormat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      txtOutputFormat.Location = new System.Drawing.Point(137, 116);
      txtOutputFormat.Name = "txtOutputFormat";
      txtOutputFormat.Size = new System.Drawing.Size(172, 20);
      txtOutputFormat.TabIndex = 11;
      // 
      // lblOutputFormat
      // 
      lblOutputFormat.Location = new System.Drawing.Point(13, 119);
      lblOutputFormat.Name = "lblOutputFormat";
      lblOutputFormat.Size = new System.Drawing.Size(73, 13);
      lblOutputFormat.TabIndex = 10;
      lblOutputFormat.Text = "Output format:";
      // 
      // popupMenuDateOutputFormat
      // 
      popupMenuDateOutputFormat.Manager = barManagerForPopupMenu;
      popupMenuDateOutputFormat.Name = "popupMenuDateOutputFormat";
      // 
      // btnHelp
      // 
      btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      btnHelp.Location = new System.Drawing.Point(137, 204);
      btnHelp.Name = "btnHelp";
      btnHelp.Size = new System.Drawing.Size(75, 23);
      btnHelp.TabIndex = 17;
      btnHelp.Text = "Help";
      btnHelp.Click += new EventHandler(btnHelp_Click);
      // 
      // CRuleEditCalcDateSetupDialog
      // 
      AcceptButton = btnOK;
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      CancelButton = btnCancel;
      ClientSize = new System.Drawing.Size(402, 239);
      Controls.Add(btnHelp);
      Controls.Add(btnOutputFormat);
      Controls.Add(txtOutputFormat);
      Controls.Add(lblOutputFormat);
      Controls.Add(btnSourceFormat);
      Controls.Add(txtSourceFormat);
      Controls.Add(lblSourceFormat);
      Controls.Add(lblDays);
      Controls.Add(lstDays);
      Controls.Add(lblOperation);
      Controls.Add(lstOperation);
      Controls.Add(lblSubValueSourceField);
      Controls.Add(lstSubValueSourceField);
      Controls.Add(txtDescription);
      Controls.Add(lblDescription);
      Controls.Add(btnCancel);
      Controls.Add(btnOK);
      Controls.Add(lblIndexField);
      Controls.Add(lstIndexField);
      Controls.Add(tipDescription);
      Controls.Add(barDockControlLeft);
      Controls.Add(barDockControlRight);
      Controls.Add(barDockControlBottom);
      Controls.Add(barDockControlTop);
      IconOptions.ShowIcon = false;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "CRuleEditCalcDateSetupDialog";
      ShowInTaskbar = false;
      StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      Text = "Calculate Date - Setup";
      Load += new EventHandler(CRuleEditCalcDateSetupDialog_Load);
      ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(lstIndexField.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(tipDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(lstSubValueSourceField.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(lstOperation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(lstDays.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtSourceFormat.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(barManagerForPopupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(popupMenuDateSourceFormat)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtOutputFormat.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(popupMenuDateOutputFormat)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
