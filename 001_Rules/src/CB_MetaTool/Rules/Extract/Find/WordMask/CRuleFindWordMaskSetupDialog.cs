/*
 * Provides the setup dialog for a find-word rule that uses masks and word lists, and moves
 * settings between a rule object and its controls. The constructor copies every rule setting into
 * the controls. While the dialog is open, event handlers keep dependent controls enabled or
 * disabled, colour invalid masks, and keep the word-box grid sized to the form width. The OK
 * handler validates the fields and sets the OK result only when every check passes. The caller
 * then reads the edited settings back through the internal properties, which convert control
 * contents into rule values (normalized masks, compacted word arrays, match enum).
 */
namespace CB_MetaTool.Rules.Extract.Find.WordMask
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Diagnostics;
  using System.Windows.Forms;
  using GALRANIA.Common;
  using VellaRel._3;
  using VellaRel._3.Dialogs;
  using DevExpress.Utils;
  using DevExpress.XtraBars;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Controls;
  using Kofax.Eclipse.Base;
  using Rules.Validate.Field.Text;

  internal partial class CRuleFindWordMaskSetupDialog : XtraForm
  {
    internal string IndexFieldName
    {
      get { return lstSubValueField.Text; }
    }

    internal string SourceFieldName
    {
      get { return lstSubValueSourceField.Text; }
    }

    internal bool WholeWord
    {
      get { return chkWholeWord.Checked; }
    }

    internal bool CaseSensitive
    {
      get { return chkCaseSensitive.Checked; }
    }

    internal bool AppendToField
    {
      get { return chkAppend.Checked; }
    }

    internal bool ClearIfBlank
    {
      get { return chkClear.Checked; }
    }

    internal bool DeleteDuplicates
    {
      get { return chkDeleteDuplicates.Checked; }
    }

    /// <summary>
    /// Cast of the selected combo item, so it is the same instance the constructor added; when the
    /// rule's own check type was matched, edits made through its Setup are carried back.
    /// </summary>
    internal CB_MetaToolLib_3._3.ITextType CheckType
    {
      get { return (CB_MetaToolLib_3._3.ITextType) lstCheck.SelectedItem; }
    }

    internal string AcceptMask
    {
      // Converts the shown (localized) mask text back into the form the constructor received from
      // the rule before passing it to Localize.
      get { return ValidateMask.Instance.Normalize(txtSubValueAcceptFilter.Text); }
    }

    internal int AcceptLength
    {
      // The spin editor's decimal value is truncated to int; the designer limits it to 0..255 and
      // btnOK_Click requires at least 1 when a mask is present.
      get { return  (int) txtSubValueAcceptLength.Value; }
    }

    internal string RejectMask
    {
      get { return ValidateMask.Instance.Normalize(txtSubValueRejectFilter.Text); }
    }

    internal int RejectLength
    {
      get { return  (int) txtSubValueRejectLength.Value; }
    }

    internal bool Required
    {
      get { return m_Required;}
    }

    internal CRuleFindWordMask.Match MatchType
    {
      get
      {
        // The array order must match the combo items All, First, Last; a SelectedIndex of -1 would
        // throw, but the constructor always selects 0, 1 or 2.
        return new CRuleFindWordMask.Match[]
                 {
                   CRuleFindWordMask.Match.All,
                   CRuleFindWordMask.Match.First,
                   CRuleFindWordMask.Match.Last
                 }[lstValue.SelectedIndex];
      }
    }

    internal CustomCharacterMask AcceptCustomCharacterMask
    {
      get { return m_AcceptCustomCharacterMask;}
    }

    internal CustomCharacterMask RejectCustomCharacterMask
    {
      get { return m_RejectCustomCharacterMask;}
    }

    internal string[] AcceptWords
    {
      get
      {
        // Collects the non-empty boxes in box order, so gaps are closed up: words typed in boxes 1
        // and 3 come back as a two-element array and reload into boxes 1 and 2.
        List<string> valid = new List<string> ();
        foreach (TextEdit edit in
                 new TextEdit[]
                   {
                     txtSubValueAcceptWord01,
                     txtSubValueAcceptWord02,
                     txtSubValueAcceptWord03,
                     txtSubValueAcceptWord04,
                     txtSubValueAcceptWord05,
                     txtSubValueAcceptWord06,
                     txtSubValueAcceptWord07,
                     txtSubValueAcceptWord08,
                     txtSubValueAcceptWord09,
                     txtSubValueAcceptWord10,
                     txtSubValueAcceptWord11,
                     txtSubValueAcceptWord12,
                     txtSubValueAcceptWord13,
                     txtSubValueAcceptWord14,
                     txtSubValueAcceptWord15,
                     txtSubValueAcceptWord16,
                     txtSubValueAcceptWord17,
                     txtSubValueAcceptWord18,
                     txtSubValueAcceptWord19,
                     txtSubValueAcceptWord20
                   })
        {
          if (!string.IsNullOrEmpty (edit.Text))
          {
            valid.Add (edit.Text);
          }
        }
        return valid.ToArray ();
      }
    }

    internal bool AcceptFromDatabase
    {
      get { return chkAcceptFromDB.Checked;}
    }

    internal DatabaseSettings AcceptDatabase
    {
      get { return m_AcceptDatabase;}
    }

    internal string[] RejectWords
    {
      get
      {
        // Same compaction as AcceptWords over the ten reject boxes; a box holding only spaces is
        // not empty and is kept.
        List<string> valid = new List<string>();
        foreach (TextEdit edit in
          new TextEdit[]
                   {
                     txtSubValueRejectWord01,
                     txtSubValueRejectWord02,
                     txtSubValueRejectWord03,
                     txtSubValueRejectWord04,
                     txtSubValueRejectWord05,
                     txtSubValueRejectWord06,
                     txtSubValueRejectWord07,
                     txtSubValueRejectWord08,
                     txtSubValueRejectWord09,
                     txtSubValueRejectWord10
                   })
        {
          if (!string.IsNullOrEmpty (edit.Text))
          {
            valid.Add(edit.Text);
          }
        }
        return valid.ToArray();
      }
    }

    internal string Description
    {
      get { return txtDescription.Text;}
    }

    /// <summary>
    /// Design-time layout distances captured in the constructor and reused by ResizeWords: [0] form
    /// width minus three word-box widths, [1] gap after the first accept column, [2] gap before the
    /// reject number labels, [3] gap between a number label and its box, [4] reject box width, [5]
    /// space from the reject column to the Cancel button's right edge.
    /// </summary>
    private readonly int[] m_Widths = new int[6];
    /// <summary>
    /// Previous selection of the index-field combo; the source combo follows the index field only
    /// while its selection still equals this value.
    /// </summary>
    private int m_LastSelectedIndex = -1;

    /// <summary>
    /// Not shown in any control; kept so the Required property can hand the rule's value back
    /// unchanged.
    /// </summary>
    private readonly bool m_Required;
    private CustomCharacterMask m_AcceptCustomCharacterMask;
    private CustomCharacterMask m_RejectCustomCharacterMask;
    private DatabaseSettings m_AcceptDatabase;
    /// <summary>
    /// Kept for the database setup dialog opened by btnDB_Click.
    /// </summary>
    private readonly List<string> m_IndexFieldNames;

    /// <summary>
    /// Horizontal space between the two controls; negative if they overlap.
    /// </summary>
    private static int Gap (Control left, Control right)
    {
      return right.Left - left.Right;
    }

    public CRuleFindWordMaskSetupDialog (
      IList<IExporter> exporters,
      CB_MetaToolLib_3._3.ICbDocument[] documents,
      List<string> indexFieldNames,
      CRuleFindWordMask rule
    )
    {
      InitializeComponent ();
      m_IndexFieldNames = indexFieldNames;
      // Width minus three box widths is the fixed part, so ResizeWords can share any extra width
      // equally among the three word columns.
      m_Widths[0] = Width - 3*txtSubValueAcceptWord01.Width;
      m_Widths[1] = Gap (txtSubValueAcceptWord01, lblAccept11);
      m_Widths[2] = Gap (lblSubValueRejectWords, lblReject01);
      m_Widths[3] = Gap (lblReject01, txtSubValueRejectWord01);
      m_Widths[4] = txtSubValueRejectWord01.Width;
      m_Widths[5] = btnCancel.Right - txtSubValueRejectWord01.Right;

      barManagerForPopupMenu.ForceLinkCreate ();
      // Each mask text box gets its own popup menu, filled by ValidateMask with items whose clicks
      // are routed to the matching ItemClick handler.
      ValidateMask.Instance.UpdateMenu (
        popupMenuAcceptFilter,
        popupMenuAcceptFilter_ItemClick
      );
      ValidateMask.Instance.UpdateMenu (
        popupMenuRejectFilter,
        popupMenuRejectFilter_ItemClick
      );

      foreach (ComboBoxEdit compo in
        new[]
        {
          lstSubValueField, lstSubValueSourceField
        }
      )
      {
        // Both combos list the same names, so equal indexes mean the same field, which
        // lstSubValueField_SelectedIndexChanged depends on.
        compo.Properties.Items.AddRange (indexFieldNames);
      }
      lstSubValueField.Text = rule.IndexFieldName;
      lstSubValueSourceField.Text = rule.SourceFieldName;
      chkWholeWord.Checked = rule.WholeWord;
      chkCaseSensitive.Checked = rule.CaseSensitive;
      chkAppend.Checked = rule.AppendToField;
      chkClear.Checked = rule.ClearIfBlank;
      chkDeleteDuplicates.Checked = rule.DeleteDuplicates;
      foreach (CB_MetaToolLib_3._3.ITextType type in new CB_MetaToolLib_3._3.ITextType[]
      {
        new TextTypeFormat (),
        new CB_MetaToolLib_3._3.TextTypeAbn (),
        new TextTypeNationalNumberBe (),
        new TextTypeVcsBe (),
        new TextTypeVatBe (),
        new TextTypeBoletoBancario (),
        new TextTypeBsn (),
        new TextTypeCpf (),
        new TextTypeCnpj (),
        new TextTypeDanfe (),
        new TextTypeVatNl (),
        new TextTypeVatFr (),
        new TextTypeVatDe (),
        new TextTypeInamiRiziv (),
        new TextTypeNorvotor (),
        new TextTypeLuhn (),
        new TextTypeOysterCard (),
        new TextTypeVatPl (),
        new TextTypeVatPt (),
        new TextTypeVatZa (),
        new TextTypeVatEs (),
        new TextTypeVatUk (),
        new TextTypeWeightedMod11 (),
      })
      {
        // Types are matched by Id; the matching slot receives the rule's own instance instead of
        // the fresh one, so its existing configuration survives, and it becomes the selection.
        if (rule.CheckType.Id == type.Id)
        {
          lstCheck.Properties.Items.Add (rule.CheckType);
          lstCheck.SelectedItem = rule.CheckType;
        }
        else
        {
          lstCheck.Properties.Items.Add (type);
          // Selects the first type as a default; if the rule's type matches a later entry, that
          // later selection overrides it, and if nothing matches, the first type stays selected.
          if (1 == lstCheck.Properties.Items.Count)
          {
            lstCheck.SelectedItem = type;
          }
        }
      }
      txtSubValueAcceptFilter.Text = ValidateMask.Instance.Localize (
        rule.AcceptMask
      );
      txtSubValueAcceptLength.Value = rule.AcceptLength;
      txtSubValueRejectFilter.Text = ValidateMask.Instance.Localize (
        rule.RejectMask
      );
      txtSubValueRejectLength.Value = rule.RejectLength;
      m_Required = rule.Required;

      // Maps the enum to the combo position: Last to 2, First to 1, anything else to 0 (keep all
      // matches).
      lstValue.SelectedIndex = (
        rule.MatchType == CRuleFindWordMask.Match.Last
      ) ? 2 : (
            rule.MatchType == CRuleFindWordMask.Match.First
          ) ? 1
            : 0;
      m_AcceptCustomCharacterMask = rule.AcceptCustomCharacterMask;
      m_RejectCustomCharacterMask = rule.RejectCustomCharacterMask;
      TextEdit[] editors = new[]
        {
          txtSubValueAcceptWord01,
          txtSubValueAcceptWord02,
          txtSubValueAcceptWord03,
          txtSubValueAcceptWord04,
          txtSubValueAcceptWord05,
          txtSubValueAcceptWord06,
          txtSubValueAcceptWord07,
          txtSubValueAcceptWord08,
          txtSubValueAcceptWord09,
          txtSubValueAcceptWord10,
          txtSubValueAcceptWord11,
          txtSubValueAcceptWord12,
          txtSubValueAcceptWord13,
          txtSubValueAcceptWord14,
          txtSubValueAcceptWord15,
          txtSubValueAcceptWord16,
          txtSubValueAcceptWord17,
          txtSubValueAcceptWord18,
          txtSubValueAcceptWord19,
          txtSubValueAcceptWord20
        };
      // Fills boxes in order and stops at whichever runs out first, so more than 20 stored accept
      // words would leave the extras out of the dialog and out of AcceptWords.
      for (int i = 0; i < rule.AcceptWords.Length && i < editors.Length; i++)
      {
        editors[i].Text = rule.AcceptWords[i];
      }
      chkAcceptFromDB.Checked = rule.AcceptFromDatabase;
      m_AcceptDatabase = rule.AcceptDatabase;
      editors = new[]
        {
          txtSubValueRejectWord01,
          txtSubValueRejectWord02,
          txtSubValueRejectWord03,
          txtSubValueRejectWord04,
          txtSubValueRejectWord05,
          txtSubValueRejectWord06,
          txtSubValueRejectWord07,
          txtSubValueRejectWord08,
          txtSubValueRejectWord09,
          txtSubValueRejectWord10
        };
      for (int i = 0; i < rule.RejectWords.Length && i < editors.Length; i++)
      {
        editors[i].Text = rule.RejectWords[i];
      }
      txtDescription.Text = rule.Description;
    }

    private void RuleFindWordMaskSetupDialog_Load (
      object sender,
      EventArgs e
    )
    {
      Screen current = Screen.FromControl (this);
      // Width may grow up to the screen's working area, while height stays at its current value,
      // so the form can only be widened.
      MaximumSize = new Size (
        current.WorkingArea.Width,
        Size.Height
      );
      // The design size is the minimum, so the computed word-box width in ResizeWords never drops
      // below its design width.
      MinimumSize = new Size (Size.Width, Size.Height);
      ResizeWords();
    }

    private void lstSubValueField_SelectedIndexChanged (
      object sender,
      EventArgs e
    )
    {
      // When the source field still matches the previous index-field choice, it follows the new
      // one: with both at 2, choosing index 5 moves the source to 5, but a source at 3 stays put.
      if (m_LastSelectedIndex == lstSubValueSourceField.SelectedIndex)
      {
        // Clearing first guarantees the source combo sees a real change, so its handler reruns and
        // recomputes chkAppend.
        lstSubValueSourceField.SelectedIndex = -1;
        lstSubValueSourceField.SelectedIndex = lstSubValueField.SelectedIndex;
      }
      m_LastSelectedIndex = lstSubValueField.SelectedIndex;
    }

    private void txtSubValueAcceptFilter_EditValueChanged (
      object sender,
      EventArgs e
    )
    {
      // The minimum length only applies when a mask is entered, so its spin editor is usable only
      // while the mask text is non-empty.
      txtSubValueAcceptLength.Enabled =
        0 < txtSubValueAcceptFilter.Text.Length;
      SubValueValidateAcceptFilter ();
    }

    private void SubValueValidateAcceptFilter ()
    {
      try
      {
        // Used only for its exception: a mask that Normalize rejects turns the text red, and one
        // it accepts takes the label's colour again.
        ValidateMask.Instance.Normalize (txtSubValueAcceptFilter.Text);
        txtSubValueAcceptFilter.Properties.Appearance.ForeColor =
          lblSubValueAcceptFilter.Appearance.ForeColor;
      }
      catch (Exception)
      {
        txtSubValueAcceptFilter.Properties.Appearance.ForeColor =
          Color.Red;
      }
    }

    private void btnSubValueAcceptFilter_Click (
      object sender,
      EventArgs e
    )
    {
      Utilities.ShowMenu (
        this,
        btnSubValueAcceptFilter,
        popupMenuAcceptFilter
      );
    }

    private void popupMenuAcceptFilter_ItemClick (
      object sender,
      ItemClickEventArgs e
    )
    {
      // Applies the chosen menu item to the accept mask text, which raises EditValueChanged and
      // revalidates the mask.
      ValidateText.UpdateText (txtSubValueAcceptFilter, e.Item);
    }

    private void txtSubValueRejectFilter_EditValueChanged (
      object sender,
      EventArgs e
    )
    {
      txtSubValueRejectLength.Enabled =
        0 < txtSubValueRejectFilter.Text.Length;
      SubValueValidateRejectFilter ();
    }

    private void SubValueValidateRejectFilter ()
    {
      try
      {
        ValidateMask.Instance.Normalize (txtSubValueRejectFilter.Text);
        txtSubValueRejectFilter.Properties.Appearance.ForeColor =
          lblSubValueRejectFilter.Appearance.ForeColor;
      }
      catch (Exception)
      {
        txtSubValueRejectFilter.Properties.Appearance.ForeColor =
          Color.Red;
      }
    }

    private void btnSubValueRejectFilter_Click (
      object sender,
      EventArgs e
    )
    {
      Utilities.ShowMenu (
        this,
        btnSubValueRejectFilter,
        popupMenuRejectFilter
      );
    }

    private void popupMenuRejectFilter_ItemClick (
      object sender,
      ItemClickEventArgs e
    )
    {
      ValidateText.UpdateText (txtSubValueRejectFilter, e.Item);
    }

    private void btnOK_Click (object sender, EventArgs e)
    {
      // Keeps the form open by default; only reaching the end of the checks sets OK and lets the
      // dialog close.
      DialogResult = DialogResult.None;
      try
      {
        // Each failed check focuses the offending control and throws; the catch shows the message
        // and the dialog stays open for correction.
        if (-1 == lstSubValueField.SelectedIndex)
        {
          lstSubValueField.Focus ();
          throw new Exception ("Please select the index field to be set.");
        }
        if (-1 == lstSubValueSourceField.SelectedIndex)
        {
          lstSubValueSourceField.Focus ();
          throw new Exception ("Please select the source index field.");
        }
        // With any check type other than the first, the accept mask panel is disabled; an accept
        // mask that does not parse is then emptied so the length checks below are skipped instead
        // of failing.
        if (0 != lstCheck.SelectedIndex)
        {
          // verify accept mask
          try
          {
            new ExpandedMask (
              ValidateMask.Instance.Normalize (txtSubValueAcceptFilter.Text)
            );
          }
          catch (Exception)
          {
            txtSubValueAcceptFilter.Text = string.Empty; // clear wordmask if pattern requested
          }
        }
        if (0 < txtSubValueAcceptFilter.Text.Length)
        {
          int length;
          try
          {
            // Focus moves to the mask box before parsing, so a parse failure leaves the cursor on
            // the mask that caused it.
            txtSubValueAcceptFilter.Focus ();
            length = new ExpandedMask (
              ValidateMask.Instance.Normalize (txtSubValueAcceptFilter.Text)
            ).Length;
          }
          catch (Exception)
          {
            throw new Exception ("Invalid Accept Mask");
          }
          // A mask requires a minimum length from 1 up to the expanded mask length: if the mask
          // expands to 8 characters, a minimum of 10 is rejected with a message quoting 8.
          if (decimal.Zero >= txtSubValueAcceptLength.Value)
          {
            txtSubValueAcceptLength.Focus ();
            throw new Exception (
              "The Accept minimum length must be at least 1."
            );
          }
          if (txtSubValueAcceptLength.Value > length)
          {
            txtSubValueAcceptLength.Focus ();
            throw new Exception (
              string.Format (
                "The minimum length may not exceed the mask length: {0}",
                length
              )
            );
          }
        }
        if (0 < txtSubValueRejectFilter.Text.Length)
        {
          int length;
          try
          {
            txtSubValueRejectFilter.Focus ();
            // Same validation as the accept mask, applied to the reject mask and its own minimum
            // length.
            length = new ExpandedMask (
              ValidateMask.Instance.Normalize (
                txtSubValueRejectFilter.Text
              )
            ).Length;
          }
          catch (Exception)
          {
            throw new Exception ("Invalid Reject Mask");
          }
          if (decimal.Zero >= txtSubValueRejectLength.Value)
          {
            txtSubValueRejectLength.Focus ();
            throw new Exception (
              "The Reject minimum length must be at least 1."
            );
          }
          if (txtSubValueRejectLength.Value > length)
          {
            txtSubValueRejectLength.Focus ();
            throw new Exception (
              string.Format (
                "The minimum length may not exceed the mask length: {0}",
                length
              )
            );
          }
        }
        DialogResult = DialogResult.OK;
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show (ex.Message, Text);
      }
    }

    private void barManagerForPopupMenu_HighlightedLinkChanged (
      object sender,
      HighlightedLinkChangedEventArgs e
    )
    {
      // Shows the tooltip for whichever popup menu link is currently highlighted.
      ValidateText.ToolTip (barManagerForPopupMenu, e.Link);
    }

    private void btnAcceptCustomCharacters_Click (
      object sender,
      EventArgs e
    )
    {
      // The stored mask changes only when the sub-dialog ends with OK; Cancel keeps the previous
      // mask.
      using (
        CustomCharacterMaskSetupDialog setup =
          new CustomCharacterMaskSetupDialog (
            AcceptCustomCharacterMask
          )
      )
      {
        if (DialogResult.OK == setup.ShowDialog ())
        {
          m_AcceptCustomCharacterMask = setup.CustomCharacterMask;
        }
      }
    }

    private void btnRejectCustomCharacters_Click (
      object sender,
      EventArgs e
    )
    {
      using (
        CustomCharacterMaskSetupDialog setup =
          new CustomCharacterMaskSetupDialog (
            RejectCustomCharacterMask
          )
      )
      {
        if (DialogResult.OK == setup.ShowDialog ())
        {
          m_RejectCustomCharacterMask = setup.CustomCharacterMask;
        }
      }
    }

    private void lstSubValueSourceField_SelectedIndexChanged (
      object sender,
      EventArgs e
    )
    {
      // Appending needs a source field different from the target; the field names are compared,
      // and choosing the same field for both disables the option.
      chkAppend.Enabled = IndexFieldName != SourceFieldName;
    }

    private void CRuleFindWordMaskSetupDialog_Resize (
      object sender,
      EventArgs e
    )
    {
      ResizeWords ();
    }

    private void ResizeWords ()
    {
      SuspendLayout ();
      // Each row lists first-column accept box, second-column number label, second-column accept
      // box, reject number label, reject box, in the order the positions below depend on.
      foreach (Control[] controls in new[]
                                       {
                                         new Control[]
                                           {
                                             txtSubValueAcceptWord01,
                                             lblAccept11,
                                             txtSubValueAcceptWord11,
                                             lblReject01,
                                             txtSubValueRejectWord01
                                           },
                                         new Control[]
                                           {
                                             txtSubValueAcceptWord02,
                                             lblAccept12,
                                             txtSubValueAcceptWord12,
                                             lblReject02,
                                             txtSubValueRejectWord02
                                           },
                                         new Control[]
                                           {
                                             txtSubValueAcceptWord03,
                                             lblAccept13,
                                             txtSubValueAcceptWord13,
                                             lblReject03,
                                             txtSubValueRejectWord03
                                           },
                                         new Control[]
                                           {
                                             txtSubValueAcceptWord04,
                                             lblAccept14,
                                             txtSubValueAcceptWord14,
                                             lblReject04,
                                             txtSubValueRejectWord04
                                           },
                                         new Control[]
                                           {
                                             txtSubValueAcceptWord05,
                                             lblAccept15,
                                             txtSubValueAcceptWord15,
                                             lblReject05,
                                             txtSubValueRejectWord05
                                           },
                                         new Control[]
                                           {
                                             txtSubValueAcceptWord06,
                                             lblAccept16,
                                             txtSubValueAcceptWord16,
                                             lblReject06,
                                             txtSubValueRejectWord06
                                           },
                                         new Control[]
                                           {
                                             txtSubValueAcceptWord07,
                                             lblAccept17,
                                             txtSubValueAcceptWord17,
                                             lblReject07,
                                             txtSubValueRejectWord07
                                           },
                                         new Control[]
                                           {
                                             txtSubValueAcceptWord08,
                                             lblAccept18,
                                             txtSubValueAcceptWord18,
                                             lblReject08,
                                             txtSubValueRejectWord08
                                           },
                                         new Control[]
                                           {
                                             txtSubValueAcceptWord09,
                                             lblAccept19,
                                             txtSubValueAcceptWord19,
                                             lblReject09,
                                             txtSubValueRejectWord09
                                           },
                                         new Control[]
                                           {
                                             txtSubValueAcceptWord10,
                                             lblAccept20,
                                             txtSubValueAcceptWord20,
                                             lblReject10,
                                             txtSubValueRejectWord10
                                           }
                                       })
      {
        Control left1 = controls[0], right1 = controls[2], right2 = controls[4];
        // Each row's three boxes share one width: if the form grows by 90 pixels beyond its design
        // width, each box grows by 30.
        left1.Size
          = right1.Size
            = right2.Size
              = new Size (
                (Width - m_Widths[0])/3,
                controls[0].Height
              );
        // The accept columns are laid out from the left: the label sits after the first box, and
        // the second box sits after the label.
        controls[1].Location = new Point (
          controls[0].Right + m_Widths[1],
          controls[1].Top
        );
        controls[2].Location = new Point (
          controls[1].Right + m_Widths[3],
          controls[2].Top
        );
        // The reject column is laid out from the right, keeping its design distance to the Cancel
        // button's right edge, with its number label placed just to its left.
        controls[4].Location = new Point (
          btnCancel.Right - m_Widths[5] - controls[4].Width,
          controls[4].Top
        );
        controls[3].Location = new Point (
          controls[4].Left - m_Widths[3] - controls[3].Width,
          controls[3].Top
        );
        // Only the first row aligns the shared Reject caption with the reject number labels.
        if (txtSubValueAcceptWord01 == controls[0])
        {
          lblSubValueRejectWords.Location = new Point (
            controls[3].Left - m_Widths[2] - lblSubValueRejectWords.Width,
            lblSubValueRejectWords.Top
          );
        }
      }
      // Layout was suspended while every row moved, so the form is laid out once here instead of
      // after each change.
      ResumeLayout ();
    }

    private void lstCheck_SelectedIndexChanged (
      object sender,
      EventArgs e
    )
    {
      // Bit 1 of Options marks a check type with its own setup dialog; only then is the Setup
      // button enabled.
      btnCheck.Enabled = 0 != (1 & CheckType.Options ());
      // Mask-based accept filtering is available only with the first check type.
      panelAccept.Enabled = 0 == lstCheck.SelectedIndex;
    }

    private void btnCheck_Click (object sender, EventArgs e)
    {
      if (0 != (1 & CheckType.Options ()))
      {
        // The type edits its own settings; the dialog passes no owner.
        CheckType.Setup (null);
      }
    }

    private void chkAcceptFromDB_CheckedChanged (object sender, EventArgs e)
    {
      btnDB.Enabled = chkAcceptFromDB.Checked;
    }

    private void btnDB_Click (object sender, EventArgs e)
    {
      // The database dialog is given the current settings and the field names; only an OK result
      // replaces the stored settings.
      using (
        DatabaseSetupDialog setup = new DatabaseSetupDialog (
          AcceptDatabase,
          m_IndexFieldNames
        )
      )
      {
        if (DialogResult.OK == setup.ShowDialog ())
        {
          m_AcceptDatabase = setup.DatabaseSettings;
        }
      }
    }

    private void btnHelp_Click (object sender, EventArgs e)
    {
      // Opens the help page for this rule in the system's default handler.
      Process.Start ("https://help.vendor.example/metatool/metatool-help/extraction/060-600/");
    }
  }
}
