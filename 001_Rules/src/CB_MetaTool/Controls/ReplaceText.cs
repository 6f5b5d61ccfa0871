using VellaRel._3;
using CB_MetaTool.Rules.Extract;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CB_MetaTool.Controls
{
  /// <summary>
  /// Control allowing the replacement of text value by another, each with its own setup button 
  /// </summary>
  public class ReplaceText : XtraUserControl
  {
    private const int XLabel = 21;
    private const int ButtonWidth = 75;

    /// <summary>
    /// The display/hide of lines of text value edit and UI buttons
    /// </summary>
    /// <remarks>
    /// There is always at least one line.
    /// </remarks>
    public int Lines
    {
      get
      {
        return m_Line.Length;
      }
      set
      {
        // Rebuilds every row from scratch, so any text already entered is lost; set TextBy again
        // after changing Lines.
        UpdateLines(value);
      }
    }

    /// <summary>
    /// The list of index name defined in the Hot Folder to use in the macros
    /// </summary>
    internal List<string> IndexFieldNames
    {
      set
      {
        m_IndexFieldValues = value;
        EvaluateSetFieldValue.Instance.UpdateMenu(popupMenuValue, popupMenuValue_ItemClick, value);
      }
    }

    /// <summary>
    /// The String values of the Text and By properties of the text value edit buttons
    /// </summary>
    internal TextBy[] TextBy
    {
      get
      {
        List<TextBy> lines = new List<TextBy>();
        for (Int32 line = 0; line < m_Line.Length; line++)
        {
          String text = EvaluateSetFieldValue.Instance.Normalize(m_Line[line][1].Text);
          String by = EvaluateSetFieldValue.Instance.Normalize(m_Line[line][3].Text);
          // A row is kept when either side is non-empty, so an entry may have an empty Text or an
          // empty By, and its index need not match a row number.
          if (!String.IsNullOrEmpty(text) || !String.IsNullOrEmpty(by))
          {
            lines.Add(new TextBy(text, by));
          }
        }
        return lines.ToArray();
      }
      set
      {
        // Only as many pairs as there are rows are copied; extra pairs are ignored and extra rows
        // keep their current text.
        for (int line = 0; line < m_Line.Length && line < value.Length; line++)
        {
          m_Line[line][1].Text = EvaluateSetFieldValue.Instance.Localize(value[line].Text);
          m_Line[line][3].Text = EvaluateSetFieldValue.Instance.Localize(value[line].By);
        }
      }
    }

    /// <summary>
    /// The controls used for the purpose of this control, grouped by lines
    /// </summary>
    private Control[][] m_Line = new Control[0][];

    /// <summary>
    /// Flags indicating the line and setup button for which the context menu of macros was requested
    /// </summary>
    private Point m_ButtonIndex;

    /// <summary>
    /// The items currently defininig  submenus
    /// </summary>
    private List<string> m_IndexFieldValues = new List<string>();

    private System.ComponentModel.IContainer components;
    private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
    private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.PopupMenu popupMenuValue;

    /// <summary>
    /// Constructor
    /// </summary>
    public ReplaceText()
    {
      InitializeComponent();
      // Starts with five rows, then fits them to the current width at once.
      UpdateLines(5);
      ResizeLines();
    }

    /// <summary>
    /// Resize of the control
    /// </summary>
    private void ReplaceText_Resize(object sender, EventArgs e)
    {
      ResizeLines();
    }

    /// <summary>
    /// Lose focus
    /// </summary>
    private void ReplaceText_Leave(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Update of the controls per lines
    /// </summary>
    private void UpdateLines(Int32 lineCount)
    {
      List<Control[]> lines = new List<Control[]>();
      Int32 top = 0;
      for (Int32 line = 0; line < lineCount; line++)
      {
        // Row layout: 0 label, 1 Text edit, 2 its button, 3 By edit, 4 its button. Column c has
        // its edit at 2c + 1 and its button at 2c + 2.
        lines.Add(new Control[] { CreateLabel(line, top + 4), CreateText(line, 0, top + 1), CreateButton(line, 0, top), CreateText(line, 1, top + 1), CreateButton(line, 1, top) });
        top += 23;
      }
      Height = top;
      // This removes every child, including the bar dock controls added in InitializeComponent.
      Controls.Clear();

      Int32 tabIndex = 0;
      foreach (Control[] line in lines)
      {
        foreach (Control control in line)
        {
          Controls.Add(control);
          control.TabIndex = tabIndex++;
        }
      }
      m_Line = lines.ToArray();
    }

    /// <summary>
    /// Creation of a label indicationg the line number
    /// </summary>
    private LabelControl CreateLabel(Int32 line, Int32 top)
    {
      LabelControl control = new LabelControl();
      control.Appearance.Options.UseTextOptions = true;
      control.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      control.AutoSizeMode = LabelAutoSizeMode.None;
      control.Location = new System.Drawing.Point(3, top);
      control.Size = new System.Drawing.Size(12, 13);
      control.Text = Convert.ToString(line + 1);
      control.Tag = line;
      return control;
    }

    /// <summary>
    /// Creation of a UI text editing control
    /// </summary>
    private TextEdit CreateText(Int32 line, Int32 column, Int32 top)
    {
      TextEdit control = new TextEdit();
      // 21 and 208 are only starting positions; ResizeLines sets the final Left and Width.
      control.Location = new System.Drawing.Point(new Int32[] { XLabel, 208 }[column], top);
      control.Size = new System.Drawing.Size(100, 20);

      control.EditValueChanged += new EventHandler(text_EditValueChanged);
      // The Tag is Point(column, row), so X is the column and Y the row.
      control.Tag = new Point(column, line);
      return control;
    }

    /// <summary>
    /// Creation of a UI setup button control
    /// </summary>
    private SimpleButton CreateButton(Int32 line, Int32 column, Int32 top)
    {
      SimpleButton control = new SimpleButton();
      control.Location = new System.Drawing.Point(new Int32[] { 127, 314 }[column], top);
      control.Size = new System.Drawing.Size(ButtonWidth, 23);
      control.Text = "Setup...";

      control.Click += new EventHandler(button_Click);
      control.Tag = new Point(column, line);
      return control;
    }

    /// <summary>
    /// Text editing change  
    /// </summary>
    private void text_EditValueChanged(object sender, EventArgs e)
    {
      TextEdit text = (TextEdit)sender;
      try
      {
        Point index = (Point)text.Tag;
        // Evaluates against fixed sample values only to see whether it throws; any exception marks
        // the text red.
        EvaluateSetFieldValue.Instance.Evaluate(EvaluateSetFieldValue.Instance.Normalize(text.Text), 1, "My Scan job", "Batch001", 13579, 54321, 36791, DateTime.Now, 12345, 456, 228, m_IndexFieldValues.ToArray(), "Original File Name");
        text.Properties.Appearance.ForeColor = ((LabelControl)m_Line[index.Y][0]).Appearance.ForeColor;
      }
      catch (Exception)
      {
        text.Properties.Appearance.ForeColor = Color.Red; ;
      }
    }

    /// <summary>
    /// Setup button click
    /// </summary>
    private void button_Click(object sender, EventArgs e)
    {
      SimpleButton button = (SimpleButton)sender;
      m_ButtonIndex = (Point)button.Tag;

      // Column 1 gives index 1 * 2 + 2 = 4, the By button; column 0 gives 2.
      GALRANIA.Common.Utilities.ShowMenu(ParentForm, m_Line[m_ButtonIndex.Y][m_ButtonIndex.X * 2 + 2], popupMenuValue);
    }

    /// <summary>
    /// Execution of the item value of context menu 
    /// </summary>
    private void popupMenuValue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Column 1 gives index 3, the By edit; column 0 gives 1, the Text edit.
      GALRANIA.Common.EvaluateText.UpdateText((TextEdit)m_Line[m_ButtonIndex.Y][m_ButtonIndex.X * 2 + 1], e.Item);
    }

    /// <summary>
    /// Resize the text value edits depending on the width of the control
    /// </summary>
    private void ResizeLines()
    {
      SuspendLayout();

      // Both edits share what is left after the label, two buttons and three 6 pixel gaps; for a
      // Width of 400: (400 - 21 - 162 - 6) / 2 = 105, with integer division.
      Int32 width = (Width - XLabel - (ButtonWidth + 6) * 2 - 6) / 2;
      // A floor of 20 pixels keeps the edits from getting a zero or negative width.
      if (width < 20)
      {
        width = 20;
      }

      foreach (Control[] line in m_Line)
      {
        Int32 left = XLabel;
        // Lays out each column's edit and button left to right, with a 6 pixel gap after each.
        for (Int32 buttonIndex = 0; buttonIndex < 2; buttonIndex++)
        {
          Int32 control = 1 + buttonIndex * 2;
          line[control].Left = left;
          line[control].Width = width;
          left += width + 6;

          line[control + 1].Left = left;
          line[control + 1].Width = ButtonWidth;
          left += ButtonWidth + 6;
        }
      }

      ResumeLayout();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
      this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.popupMenuValue = new DevExpress.XtraBars.PopupMenu(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuValue)).BeginInit();
      this.SuspendLayout();
      // 
      // toolTipControllerForPopupMenu
      // 
      this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
      // 
      // barManagerForPopupMenu
      // 
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
      this.barManagerForPopupMenu.Form = this;
      this.barManagerForPopupMenu.MaxItemId = 0;
      this.barManagerForPopupMenu.ToolTipController = this.toolTipControllerForPopupMenu;
      // 
      // popupMenuValue
      // 
      this.popupMenuValue.Manager = this.barManagerForPopupMenu;
      this.popupMenuValue.Name = "popupMenuValue";
      // 
      // ReplaceText
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "ReplaceText";
      this.Leave += new System.EventHandler(this.ReplaceText_Leave);
      this.Resize += new System.EventHandler(this.ReplaceText_Resize);
      ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuValue)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
