using VellaRel._3;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CB_MetaTool.Controls
{
  /// <summary>
  /// Control allowing the removal of multiple text values from the string value protected by a UI button
  /// </summary>
  public class RemoveText : XtraUserControl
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
        // Rebuilds every row from scratch, so any text already entered is lost; set Texts again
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
        // Rebuilds the popup menu shared by all rows from these names; the list is kept as well so
        // each edit can be test-evaluated against it.
        EvaluateSetFieldValue.Instance.UpdateMenu(popupMenuValue, popupMenuValue_ItemClick, value);
      }
    }

    /// <summary>
    /// The String values of the Text property of the text value edit buttons
    /// </summary>
    internal string[] Texts
    {
      get
      {
        List<String> texts = new List<string>();
        for (int i = 0; i < m_Line.Length; i++)
        {
          // Rows are normalized before the empty check and blank rows are skipped, so the result
          // can be shorter than Lines and an index need not match a row number.
          String value = EvaluateSetFieldValue.Instance.Normalize(m_Line[i][1].Text);
          if (!String.IsNullOrEmpty(value))
          {
            texts.Add(value);
          }
        }
        return texts.ToArray();
      }
      set
      {
        // Only as many values as there are rows are copied; extra values are ignored and extra
        // rows keep their current text, so set Lines first.
        for (int i = 0; i < m_Line.Length && i < value.Length; i++)
        {
          m_Line[i][1].Text = EvaluateSetFieldValue.Instance.Localize(value[i]);
        }
      }
    }

    /// <summary>
    /// The controls used for the purpose of this control, grouped by lines
    /// </summary>
    private Control[][] m_Line = new Control[0][];

    /// <summary>
    /// The index of the line for which the context menu of macros was requested
    /// </summary>
    private int m_LineIndex;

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
    public RemoveText()
    {
      InitializeComponent();
      // Starts with five rows, then fits them to the current width at once, without waiting for a
      // Resize event.
      UpdateLines(5);
      ResizeLines();
    }

    /// <summary>
    /// Resize of the control
    /// </summary>
    private void RemoveText_Resize(object sender, EventArgs e)
    {
      ResizeLines();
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
        // The order inside each row fixes the indices the other methods rely on: 0 label, 1 text
        // edit, 2 setup button. Label and edit tops are offset 4 and 1 pixels from the button top.
        lines.Add(new Control[] { CreateLabel(line, top + 4), CreateText(line, top + 1), CreateButton(line, top) });
        // Each row is 23 pixels, the button height; five rows give a Height of 115.
        top += 23;
      }
      Height = top;
      // This removes every child, including the bar dock controls added in InitializeComponent,
      // before the new rows are added.
      Controls.Clear();
      Int32 tabIndex = 0;
      foreach (Control[] line in lines)
      {
        foreach (Control control in line)
        {
          Controls.Add(control);
          // Tab order runs row by row through label, text edit, then button.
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
      // The Tag holds the zero-based row index; the event handlers cast it back to Int32.
      control.Tag = line;
      return control;
    }

    /// <summary>
    /// Creation of a UI text editing control
    /// </summary>
    private TextEdit CreateText(Int32 line, Int32 top)
    {
      TextEdit control;
      control = new TextEdit() { Location = new System.Drawing.Point(XLabel, top), Size = new System.Drawing.Size(100, 20) };

      control.EditValueChanged += new EventHandler(text_EditValueChanged);
      control.Tag = line;
      return control;
    }

    /// <summary>
    /// Creation of a UI setup button control
    /// </summary>
    private SimpleButton CreateButton(Int32 line, Int32 top)
    {
      SimpleButton control = new SimpleButton();
      control.Location = new System.Drawing.Point(127, top);
      control.Size = new System.Drawing.Size(ButtonWidth, 23);
      control.Text = "Setup...";

      control.Click += new EventHandler(button_Click);
      control.Tag = line;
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
        Int32 line = (Int32)text.Tag;
        // Evaluates the macro text against fixed sample job values only to see whether it throws;
        // the result is discarded.
        EvaluateSetFieldValue.Instance.Evaluate(EvaluateSetFieldValue.Instance.Normalize(text.Text), 1, "My Scan job", "Batch001", 13579, 54321, 36791, DateTime.Now, 12345, 456, 228, m_IndexFieldValues.ToArray(), "Original File Name");
        // Restores the normal colour by copying the label's colour instead of using a fixed one.
        text.Properties.Appearance.ForeColor = ((LabelControl)m_Line[line][0]).Appearance.ForeColor;
      }
      catch (Exception)
      {
        // Any exception from the evaluation marks the text red.
        text.Properties.Appearance.ForeColor = System.Drawing.Color.Red; ;
      }
    }

    /// <summary>
    /// Setup button click
    /// </summary>
    private void button_Click(object sender, EventArgs e)
    {
      SimpleButton button = (SimpleButton)sender;
      // Only one popup menu serves all rows, so the row is remembered here for
      // popupMenuValue_ItemClick.
      m_LineIndex = (Int32)button.Tag;

      GALRANIA.Common.Utilities.ShowMenu(ParentForm, m_Line[m_LineIndex][2], popupMenuValue);
    }

    /// <summary>
    /// Execution of the item value of context menu 
    /// </summary>
    private void popupMenuValue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      GALRANIA.Common.EvaluateText.UpdateText((TextEdit)m_Line[m_LineIndex][1], e.Item);
    }

    /// <summary>
    /// Resize the text value edits depending on the width of the control
    /// </summary>
    private void ResizeLines()
    {
      SuspendLayout();

      // The text edit gets what is left after the label column, the button and a 6 pixel gap; for
      // a Width of 300 that is 300 - 21 - 75 - 6 = 198.
      Int32 width = Width - XLabel - ButtonWidth - 6;
      // A floor of 20 pixels keeps a narrow control from giving the edit a zero or negative width.
      if (width < 20)
      {
        width = 20;
      }

      foreach (Control[] line in m_Line)
      {
        Int32 left = XLabel;

        line[1].Left = left;
        line[1].Width = width;
        left += width + 6;

        line[2].Left = left;
        line[2].Width = ButtonWidth;
      }

      ResumeLayout();
    }

    /// <summary>
    /// Lose focus
    /// </summary>
    private void RemoveText_Leave(object sender, EventArgs e)
    {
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
      // RemoveText
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "RemoveText";
      this.Leave += new System.EventHandler(this.RemoveText_Leave);
      this.Resize += new System.EventHandler(this.RemoveText_Resize);
      ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuValue)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
