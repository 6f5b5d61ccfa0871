/*
 * Shows one multi-line value of a validation rule as an editable rich text box laid over a
 * disabled DevExpress memo edit, which serves only as the frame whose border shows validity.
 * Edits, focus entry and button clicks go out as ValueChanged and FocusChanged events tagged with
 * the field id. An owner can then call ShowValidity, which either colours failing lines red by
 * checking each line against the rule or rewrites the text uncoloured. Both paths build the RTF in
 * a scratch RichTextBox, then restore the selection and scroll position through Win32 messages.
 * Caret placement on entry and text added through Type follow the field's cursor mode.
 */
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CB_MetaTool.Rules.Validate.Field.MultiLine
{
  /// <summary>
  /// Multi-line input field for a validation rule
  /// </summary>
  internal class FldMultiLine : XtraUserControl
  {
    #region Construction
    /// <summary>
    /// The rich box's initial fore colour is kept as the normal colour for valid text and for the
    /// border when neither red nor green applies.
    /// </summary>
    public FldMultiLine()
    {
      InitializeComponent();
      Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      m_Color = txtRich.ForeColor;
    }

    public FldMultiLine(VRuleMultiLine rule, int id, string label, string batchName, GetCurrentDocument getCurrentDocument, FieldCursorInfo cursorInfo, bool enabled, bool uppercase, int lineCount)
      : this()
    {
      m_Rule = rule;
      m_Id = id;
      m_BatchName = batchName;
      m_GetCurrentDocument = getCurrentDocument;
      m_CursorInfo = cursorInfo;
      m_Uppercase = uppercase;

      // Trailing colons are trimmed before one is added, so "Name" and "Name::" both give "Name:".
      txtLabel.Text = label.TrimEnd(':') + ":";

      txtRich.Location = new Point(txtValue.Left + 1, txtValue.Top + 1);
      txtRich.ReadOnly = !enabled;
      txtRich.TabStop = enabled;

      // Height keeps the chrome around the memo (63 - 35 = 28 with designer sizes) and adds one
      // row per line, each three pixels less than the font height; for a font height of 13 and
      // lineCount 3 that is 28 + 30 + 3 = 61.
      int dh = Height - txtValue.Height;
      int txtH = txtValue.Font.Height - 3;
      int extra = 3;
      Height = dh + txtH * lineCount + extra;

      // Bit value 1 of the text type's options shows the refresh button and bit value 2 the option
      // button; options 3 show both, 0 neither.
      btnRefresh.Enabled = btnRefresh.Visible = ((rule.TextType.Options() & 1) != 0);
      btnOption.Enabled = btnOption.Visible = ((rule.TextType.Options() & 2) != 0);
    }
    #endregion

    #region Events
    internal event EventHandler FocusChanged;
    internal event EventHandler ValueChanged;
    #endregion

    #region Framework Property Overrides
    /// <summary>
    /// The value is the rich box's lines joined with '\n'; setting it splits on '\n' and assigns
    /// each piece as one line.
    /// </summary>
    public override string Text
    {
      get
      {
        return String.Join("\n", txtRich.Lines);
      }
      set
      {
        txtRich.Lines = value.Split('\n');
      }
    }
    #endregion

    #region Public Functions
    /// <summary>
    /// The border colour is set on the disabled appearance because the memo is disabled in the
    /// designer and never enabled here.
    /// </summary>
    public void ShowValidity(Validity validity, ICbDocument document)
    {
      // Set the validity color of the box
      txtValue.Properties.AppearanceDisabled.BorderColor = (validity == Validity.Invalid) ? Color.Red : (validity == Validity.NotChecked) ? Color.Green : m_Color;

      if (validity == Validity.Invalid)
      {
        ShowInvalidLines(document);
      }
      else
      {
        // Reset the RTF so that no lines are marked as invalid
        RichTextBox rtb = new RichTextBox();
        rtb.Text = txtRich.Text;
        int
          selectionStart = txtRich.SelectionStart,
          selectionLength = txtRich.SelectionLength;
        SPoint pt;
        SendMessage(txtRich.Handle, EM_GETSCROLLPOS, IntPtr.Zero, out pt);
        txtRich.Rtf = Rtf(rtb);
        txtRich.SelectionStart = selectionStart;
        txtRich.SelectionLength = selectionLength;
        SendMessage(txtRich.Handle, EM_SETSCROLLPOS, IntPtr.Zero, out pt);
        rtb.Dispose();
      }

      // Only a Valid field gets the default border; Invalid and NotChecked get a simple border.
      txtValue.BorderStyle = (Validity.Valid == validity) ? DevExpress.XtraEditors.Controls.BorderStyles.Default : DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    }
    #endregion

    #region Private Members
    private void txtValue_Enter(object sender, EventArgs e)
    {
      // The timer defers caret placement until after this Enter handler has returned.
      FocusChanged?.Invoke(this, new FocusChangedEventArgs(m_Id));
      timerEnter.Start();
    }
    private void txtRich_Enter(object sender, EventArgs e)
    {
      FocusChanged?.Invoke(this, new FocusChangedEventArgs(m_Id));
      timerEnter.Start();
    }

    private void timerEnter_Tick(object sender, EventArgs e)
    {
      // Stopped first so the placement runs once per entry; a cursor mode other than the three
      // handled leaves the selection as it is.
      timerEnter.Stop();

      switch (m_CursorInfo)
      {
        case FieldCursorInfo.SelectAll:
          txtRich.SelectionStart = 0;
          txtRich.SelectionLength = txtRich.Text.Length;
          break;
        case FieldCursorInfo.InFront:
          txtRich.SelectionStart = 0;
          txtRich.SelectionLength = 0;
          break;
        case FieldCursorInfo.AtEnd:
          txtRich.SelectionStart = txtRich.Text.Length;
          txtRich.SelectionLength = 0;
          break;
      }
    }
    private void txtRich_TextChanged(object sender, EventArgs e)
    {
      TextValueChanged();
    }
    private void ShowInvalidLines(ICbDocument document)
    {
      // Setting Rtf raises TextChanged and so ValueChanged; m_Updating makes a call nested inside
      // a running rebuild return without doing anything.
      if (!m_Updating)
      {
        m_Updating = true;
        try
        {
          // Determine the invalid lines and whether there are invalid lines
          RichTextBox rtb = new RichTextBox();
          string[] lines = txtRich.Lines;
          bool[] invalidLine = new bool[lines.Length];
          bool allLinesValid = true;
          for (int i = 0; i < lines.Length; i++)
          {
            // A line fails when the rule returns a non-empty message for that line alone, with
            // null and 0 passed for the other arguments.
            invalidLine[i] = !string.IsNullOrEmpty(m_Rule.IsValid(document, null, 0, lines[i]));
            if (invalidLine[i])
            {
              allLinesValid = false;
            }
          }

          for (int i = 0; i < lines.Length; i++)
          {
            // This runs only for an Invalid field, so when no single line fails every line is
            // painted red; otherwise only failing lines are red.
            rtb.SelectionColor = (allLinesValid || invalidLine[i]) ? Color.Red : m_Color;
            rtb.AppendText(lines[i] + ((i == lines.Length - 1) ? "" : "\n"));
          }

          // The box is rewritten only when the formatting differs, so repeated calls with
          // unchanged results leave text, caret and scroll alone.
          if (txtRich.Rtf != rtb.Rtf)
          {
            // Update the RichText without loosing the scroll state
            int
              selectionStart = txtRich.SelectionStart,
              selectionLength = txtRich.SelectionLength;
            SPoint pt;
            SendMessage(txtRich.Handle, EM_GETSCROLLPOS, IntPtr.Zero, out pt);
            txtRich.Rtf = Rtf(rtb);
            txtRich.SelectionStart = selectionStart;
            txtRich.SelectionLength = selectionLength;
            SendMessage(txtRich.Handle, EM_SETSCROLLPOS, IntPtr.Zero, out pt);
          }
          rtb.Dispose();
        }
        finally
        {
          m_Updating = false;
        }
      }
    }
    private void txtValue_EditValueChanged(object sender, EventArgs e)
    {
      TextValueChanged();
    }
    /// <summary>
    /// Adds text as if typed, then raises ValueChanged. With InFront, existing "B" and text "A"
    /// give "A\nB"; with AtEnd they give "B\nA". The separator is left out when either part is
    /// empty, and the existing text loses whitespace on the joined side.
    /// </summary>
    internal void Type(string text)
    {
      // Join text with any existing text using the appropriate cursor behaviour
      switch (m_CursorInfo)
      {
        case FieldCursorInfo.SelectAll:
          Text = text;
          txtValue.SelectionStart = 0;
          txtValue.SelectionLength = txtValue.Text.Length;
          break;
        case FieldCursorInfo.InFront:
          Text = text + (string.IsNullOrEmpty(Text) || string.IsNullOrEmpty(text) ? "" : "\n") + Text.TrimStart();
          txtValue.SelectionStart = 0;
          txtValue.SelectionLength = 0;
          break;
        case FieldCursorInfo.AtEnd:
          Text = Text.TrimEnd() + (string.IsNullOrEmpty(Text) || string.IsNullOrEmpty(text) ? "" : "\n") + text;
          txtValue.SelectionStart = txtValue.Text.Length;
          txtValue.SelectionLength = 0;
          break;
      }
      TextValueChanged();
    }
    private void TextValueChanged()
    {
      Changed();
    }

    /// <summary>
    /// MouseMove can repeat at the same point; only a real move is handled, and ValueChanged is
    /// raised only while the memo's fore colour is red.
    /// </summary>
    private void txtValue_MouseMove(object sender, MouseEventArgs e)
    {
      if (m_MouseMoveLocation != e.Location)
      {
        m_MouseMoveLocation = e.Location;
        if (Color.Red == txtValue.ForeColor)
        {
          Changed(); // force update of invalid lines
        }
      }
    }
    /// <summary>
    /// Same filter as for the memo, for moves over the rich box.
    /// </summary>
    private void txtRich_MouseMove(object sender, MouseEventArgs e)
    {
      if (m_MouseMoveLocation != e.Location)
      {
        m_MouseMoveLocation = e.Location;
        if (Color.Red == txtValue.ForeColor)
        {
          Changed(); // force update of invalid lines
        }
      }
    }

    private void Changed()
    {
      ValueChanged?.Invoke(this, new ValueChangedEventArgs(m_Id));
    }

    /// <summary>
    /// Tab characters are dropped so they never enter the value; with m_Uppercase each typed
    /// character is upper-cased before insertion.
    /// </summary>
    private void txtRich_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\t')
      {
        // Prevent tabs
        e.Handled = true;
      }
      else
      {
        if (m_Uppercase)
        {
          e.KeyChar = Char.ToUpper(e.KeyChar);
        }
      }
    }
    /// <summary>
    /// Keeps the rich box two pixels smaller than the memo each way, matching the one-pixel offset
    /// set in the constructor, so the memo's border stays visible around it.
    /// </summary>
    private void FldMultiLine_SizeChanged(object sender, EventArgs e)
    {
      txtRich.Size = new Size(txtValue.Width - 2, txtValue.Height - 2);
    }

    /// <summary>
    /// Raises a new ValueChanged without any edit and returns focus to the rich box.
    /// </summary>
    private void btnRefresh_Click(object sender, EventArgs e)
    {
      TextValueChanged();
      if (!txtRich.Focused)
      {
        txtRich.Focus();
      }
    }

    /// <summary>
    /// The document is fetched through the delegate at click time, not at construction.
    /// </summary>
    private void btnOption_Click(object sender, EventArgs e)
    {
      m_Rule.TextType.Click(m_BatchName, m_GetCurrentDocument());
    }
    #endregion

    #region Private Data Members
    /// <summary>
    /// Used with the rich-edit scroll-position messages: EM_GETSCROLLPOS fills the point and
    /// EM_SETSCROLLPOS reads it, so one declaration serves both.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, out SPoint point);

    private const int WM_USER = 0x0400;
    private const int EM_GETSCROLLPOS = WM_USER + 221;
    private const int EM_SETSCROLLPOS = WM_USER + 222;

    private struct SPoint { public int x; public int y; }

    // Mono reads the last paragraph mark of the RTF as one more line: it is left out there
    private static string Rtf(RichTextBox rtb) => null == System.Type.GetType("Mono.Runtime") ? rtb.Rtf : System.Text.RegularExpressions.Regex.Replace(rtb.Rtf, @"\\par\s*}\s*$", "}");

    private readonly VRuleMultiLine m_Rule;

    private readonly Color m_Color;
    private readonly int m_Id;
    private readonly string m_BatchName;
    private readonly GetCurrentDocument m_GetCurrentDocument;
    private readonly FieldCursorInfo m_CursorInfo;
    private readonly bool m_Uppercase;

    bool m_Updating;
    Point m_MouseMoveLocation;
    #endregion

    #region Designer
    private IContainer components;
    private LabelControl txtLabel;
    private Timer timerEnter;
    private MemoEdit txtValue;
    private RichTextBox txtRich;
    private SimpleButton btnRefresh;
    private SimpleButton btnOption;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The memo is disabled and not a tab stop, so focus and typing go to the borderless rich box
    /// drawn over it; the 1 ms timer is the one that defers caret placement on entry.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.txtLabel = new LabelControl();
      this.timerEnter = new Timer(this.components);
      this.txtValue = new MemoEdit();
      this.txtRich = new RichTextBox();
      this.btnOption = new SimpleButton();
      this.btnRefresh = new SimpleButton();
      ((ISupportInitialize)(this.txtValue.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // txtLabel
      // 
      this.txtLabel.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtLabel.Appearance.Options.UseFont = true;
      this.txtLabel.Location = new Point(5, 4);
      this.txtLabel.Name = "txtLabel";
      this.txtLabel.Size = new Size(29, 13);
      this.txtLabel.TabIndex = 2;
      this.txtLabel.Text = "Label:";
      // 
      // timerEnter
      // 
      this.timerEnter.Interval = 1;
      this.timerEnter.Tick += new EventHandler(this.timerEnter_Tick);
      // 
      // txtValue
      // 
      this.txtValue.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
      this.txtValue.Enabled = false;
      this.txtValue.Location = new Point(5, 23);
      this.txtValue.Name = "txtValue";
      this.txtValue.Size = new Size(190, 35);
      this.txtValue.TabIndex = 3;
      this.txtValue.TabStop = false;
      this.txtValue.EditValueChanged += new EventHandler(this.txtValue_EditValueChanged);
      this.txtValue.Enter += new EventHandler(this.txtValue_Enter);
      this.txtValue.MouseMove += new MouseEventHandler(this.txtValue_MouseMove);
      // 
      // txtRich
      // 
      this.txtRich.BorderStyle = BorderStyle.None;
      this.txtRich.Location = new Point(6, 24);
      this.txtRich.Name = "txtRich";
      this.txtRich.Size = new Size(188, 33);
      this.txtRich.TabIndex = 4;
      this.txtRich.Text = "";
      this.txtRich.Enter += new EventHandler(this.txtRich_Enter);
      this.txtRich.MouseMove += new MouseEventHandler(this.txtRich_MouseMove);
      this.txtRich.KeyPress += new KeyPressEventHandler(this.txtRich_KeyPress);
      this.txtRich.TextChanged += new EventHandler(this.txtRich_TextChanged);
      // 
      // btnOption
      // 
      this.btnOption.AllowFocus = false;
      this.btnOption.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
      this.btnOption.Image = VellaRel._3.Properties.Resources.open_16x16;
      this.btnOption.ImageLocation = ImageLocation.MiddleCenter;
      this.btnOption.Location = new Point(151, 0);
      this.btnOption.Name = "btnOption";
      this.btnOption.Size = new Size(22, 22);
      this.btnOption.TabIndex = 0;
      this.btnOption.TabStop = false;
      this.btnOption.Click += new EventHandler(this.btnOption_Click);
      // 
      // btnRefresh
      // 
      this.btnRefresh.AllowFocus = false;
      this.btnRefresh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
      this.btnRefresh.Image = VellaRel._3.Properties.Resources.refresh_16;
      this.btnRefresh.ImageLocation = ImageLocation.MiddleCenter;
      this.btnRefresh.Location = new Point(174, 0);
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Size = new Size(22, 22);
      this.btnRefresh.TabIndex = 1;
      this.btnRefresh.TabStop = false;
      this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
      // 
      // FldMultiLine
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.btnOption);
      this.Controls.Add(this.btnRefresh);
      this.Controls.Add(this.txtRich);
      this.Controls.Add(this.txtValue);
      this.Controls.Add(this.txtLabel);
      this.Name = "FldMultiLine";
      this.Size = new Size(200, 63);
      this.Tag = "\"NoEnter\"";
      this.SizeChanged += new EventHandler(this.FldMultiLine_SizeChanged);
      ((ISupportInitialize)(this.txtValue.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
