/*
 * Edits the settings of a replace-text rule. The constructor copies the rule's values into the
 * controls. The OK handler validates them, and the caller then reads the results back through the
 * read-only properties. Line-selection settings live in a separate SelectLines object that the
 * form holds outside its controls and replaces only when a nested setup dialog returns OK.
 * SelectLines round-trips its fields through a versioned binary layout, in which the reading
 * constructor must consume fields in exactly the order Serialize writes them.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;

using CB_MetaToolLib_3._3;
using VellaRel._3;

using CB_MetaTool.Rules.Extract.Find.LineMask;

using Kofax.Eclipse.Base;


namespace CB_MetaTool.Rules.Extract.Edit.ReplaceText
{
  internal partial class CRuleEditReplaceTextSetupDialog : XtraForm
  {
    /// <summary>
    /// Starts as the rule's own SelectLines object and is swapped only when the nested setup dialog
    /// closes with OK.
    /// </summary>
    private SelectLines m_SelectLines;

    internal string IndexFieldName
    {
      get { return lstIndexField.Text; }
    }

    internal TextBy[] TextBy
    {
      get { return tableReplace.TextBy; }
    }

    internal bool WholeWord
    {
      get { return chkWholeWord.Checked; }
    }

    internal bool CaseSensitive
    {
      get { return chkCaseSensitive.Checked; }
    }

    internal bool ToSelectedLines 
    {
      get { return chkSelectLines.Checked; }
    }

    internal SelectLines SelectLines
    {
      get { return m_SelectLines; }
    }

    internal string Description
    {
      get { return txtDescription.Text; }
    }

    public CRuleEditReplaceTextSetupDialog(IList<IExporter> exporters, ICbDocument[] documents, List<string> indexFieldNames, CRuleEditReplaceText rule)
    {
      InitializeComponent();

      // Build list of index field names.
      tableReplace.IndexFieldNames = indexFieldNames;
      // Loops over a single-element array, so only lstIndexField receives the index field names as
      // selectable items.
      foreach (var list in new[] { lstIndexField })
      {
        list.Properties.Items.AddRange(indexFieldNames);
      }

      // Initialize controls from current rule.
      lstIndexField.Text   = rule.IndexFieldName;
      chkWholeWord.Checked         = rule.WholeWord;
      chkCaseSensitive.Checked     = rule.CaseSensitive;
      chkSelectLines.Checked       = rule.ToSelectedLines;
      m_SelectLines                = rule.SelectLines;
      // The table's TextBy is what the TextBy property returns, so it is also what btnOK_Click
      // checks for emptiness.
      tableReplace.TextBy = rule.TextBy;      
      txtDescription.Text          = rule.Description;
    }

    private void RuleReplaceTextSetupDialog_Load(object sender, EventArgs e)
    {
      // Adjust replace frame.
      panelReplace.Location = new System.Drawing.Point(borderPanelReplace.Left + 1, borderPanelReplace.Top + 1);
      // Insets the panel one pixel inside the border panel on every side. For example, a border at
      // (10,20) sized 300x200 gives a panel at (11,21) sized 298x198.
      panelReplace.Size = new System.Drawing.Size(borderPanelReplace.Width - 2, borderPanelReplace.Height - 2);

      // Set the dialog size constraints
      Screen screen = Screen.FromControl(this);
      MaximumSize = new System.Drawing.Size(screen.WorkingArea.Width, screen.WorkingArea.Height);
      // The minimum is the form's size at load time, before the resize below, so the user cannot
      // shrink it beneath that size.
      MinimumSize = new System.Drawing.Size(Size.Width, Size.Height);
      // Caps the size at 550x1000 or the working area, whichever is smaller, then centres the
      // form. For example, a working area 768 high with top 0 gives Height 550 and Top (768-550)/2
      // = 109.
      Height = Math.Min(550, MaximumSize.Height);
      Top = screen.WorkingArea.Top + ((MaximumSize.Height - Height) / 2);
      Width = Math.Min(1000, MaximumSize.Width);
      Left = screen.WorkingArea.Left + ((MaximumSize.Width - Width) / 2);
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // Resetting to None keeps the form open when a check fails. OK is assigned only after both
      // checks pass.
      DialogResult = DialogResult.None;
      try
      {
        // A SelectedIndex of -1 means no item of the list is selected.
        if (-1 == lstIndexField.SelectedIndex)
        {
          lstIndexField.Focus();
          throw new Exception("Please select the index field to be modified.");
        }
        // An empty TextBy array means there is nothing to replace.
        if (0 == TextBy.Length)
        {
          throw new Exception("Please type the text to be replaced.");
        }
        DialogResult = DialogResult.OK;
      }
      catch (Exception error)
      {
        // Shows the thrown message with the form's title as caption. DialogResult stays None, so
        // the user can correct the input.
        XtraMessageBox.Show(error.Message, Text);
      }  
    }

    private void chkSelectLines_CheckedChanged(object sender, EventArgs e)
    {
      // The setup button is usable only while line selection is switched on.
      btnSelectLinesSetup.Enabled = chkSelectLines.Checked;
    }

    private void btnSelectLinesSetup_Click(object sender, EventArgs e)
    {
      // The nested dialog starts from the current settings. A result other than OK leaves
      // m_SelectLines unchanged.
      using (var dialog = new CRuleEditReplaceTextSelectLinesSetupDialog(m_SelectLines))
      {
        if (DialogResult.OK == dialog.ShowDialog())
        {
          m_SelectLines = dialog.SelectLines;
        }    
      }
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {
      System.Diagnostics.Process.Start("https://www.docs.example/metatool/metatool-help/extraction/060-660/");
    }
  }

  /// <summary>
  /// Holds accept/reject masks, word lists, match type and line selection used to pick which lines
  /// a replacement applies to.
  /// </summary>
  public class SelectLines
  {
    internal bool WholeWord;
    internal bool CaseSensitive;
    internal string AcceptMask;
    internal int AcceptLength;
    internal string RejectMask;
    internal int RejectLength;
    internal CRuleFindLineMask.Match MatchType;
    internal CustomCharacterMask AcceptCustomCharacterMask;
    internal CustomCharacterMask RejectCustomCharacterMask;
    internal string[] AcceptWords;
    internal string[] RejectWords;
    internal CRuleFindLineMask.LineSelection Lines;
    internal string CustomSelection;

    /// <summary>
    /// Defaults are whole-word and case-insensitive matching, empty masks and word lists, match
    /// type All, and the first line.
    /// </summary>
    internal SelectLines()
    {
      WholeWord = true;
      CaseSensitive = false;
      AcceptMask = string.Empty;
      AcceptLength = 0;
      RejectMask = string.Empty;
      RejectLength = 0;
      MatchType = CRuleFindLineMask.Match.All;
      AcceptCustomCharacterMask = new CustomCharacterMask();
      RejectCustomCharacterMask = new CustomCharacterMask();
      AcceptWords = new string[0];
      RejectWords = new string[0];
      Lines = CRuleFindLineMask.LineSelection.First;
      CustomSelection = string.Empty;
    }

    internal SelectLines(Deserializer reader)
    {
      try
      {
        // Version 0 is the only layout this constructor reads. Any other value throws into the
        // catch below.
        if (0 == reader.ReadInt32())
        {
          WholeWord = reader.ReadBoolean();
          CaseSensitive = reader.ReadBoolean();
          AcceptMask = reader.ReadString();
          AcceptLength = reader.ReadInt32();
          RejectMask = reader.ReadString();
          RejectLength = reader.ReadInt32();
          MatchType = (CRuleFindLineMask.Match)reader.ReadInt32();
          AcceptCustomCharacterMask = new CustomCharacterMask(reader);
          RejectCustomCharacterMask = new CustomCharacterMask(reader);
          AcceptWords = reader.ReadArrayString();
          RejectWords = reader.ReadArrayString();
          Lines = (CRuleFindLineMask.LineSelection)reader.ReadInt32();
          CustomSelection = reader.ReadString();
        }
        else
        {
          throw new Exception("Deserialization: Unexpected version.");
        }
      }
      catch (Exception)
      {
        // Any failure, whether a wrong version or a read error partway through, resets every field
        // to the parameterless constructor's defaults. The exception is not rethrown.
        WholeWord = true;
        CaseSensitive = false;
        AcceptMask = string.Empty;
        AcceptLength = 0;
        RejectMask = string.Empty;
        RejectLength = 0;
        MatchType = CRuleFindLineMask.Match.All;
        AcceptCustomCharacterMask = new CustomCharacterMask();
        RejectCustomCharacterMask = new CustomCharacterMask();
        AcceptWords = new string[0];
        RejectWords = new string[0];
        Lines = CRuleFindLineMask.LineSelection.First;
        CustomSelection = string.Empty;
      }
    }

    internal void Serialize(Serializer writer)
    {
      // The version 0 comes first. Every field after it must stay in the same order as the reading
      // constructor, so adding a field means changing both.
      writer.Write(0);
      writer.Write(WholeWord);
      writer.Write(CaseSensitive);
      writer.Write(AcceptMask);
      writer.Write(AcceptLength);
      writer.Write(RejectMask);
      writer.Write(RejectLength);
      writer.Write((int)MatchType);
      AcceptCustomCharacterMask.Serialize(writer);
      RejectCustomCharacterMask.Serialize(writer);
      writer.Write(AcceptWords);
      writer.Write(RejectWords);
      writer.Write((int)Lines);
      writer.Write(CustomSelection);
    }


  }
}
