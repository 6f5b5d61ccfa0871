/*
 * Backs the rule-setup dialog: it validates and saves the settings, runs each export connector's
 * own setup, and keeps three ordered rule grids for extract, validate and format rules. All three
 * grids follow one pattern. A new rule is added only after its own Setup call accepts it, and it
 * is inserted after the focused row by rebuilding the rows below. Rules are moved by the same
 * rebuild, and a per-grid tracking flag controls when focus changes refresh the Edit, Delete and
 * Move buttons. OK checks the choices in tab order and saves; any exception shows a message and
 * leaves the dialog open.
 */
namespace VellaRel._3.Dialogs
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.IO;
  using System.Linq;
  using System.Windows.Forms;
  using GALRANIA.Common;
  using CB_MetaTool.Controls;
  using CB_MetaTool.Rules.Validate;
  using CB_MetaTool.Rules.Validate.Field.Database;
  using CB_MetaTool.Rules.Validate.Field.Date;
  using CB_MetaTool.Rules.Validate.Field.MultiLine;
  using CB_MetaTool.Rules.Validate.Field.Number;
  using CB_MetaTool.Rules.Validate.Field.QuickChoice;
  using CB_MetaTool.Rules.Validate.Field.Text;
  using CB_MetaToolLib_3._3;
  using DevExpress.XtraBars;
  using DevExpress.XtraEditors;
  using DevExpress.XtraTreeList;
  using DevExpress.XtraTreeList.Nodes;
  using Kofax.Eclipse.Base;
  using CB_MetaTool.Rules.Extract.Edit.SetFieldValue;
  using CB_MetaTool.Rules.Extract.Edit.KeepCharacters;
  using CB_MetaTool.Rules.Extract.Edit.RemoveCharacters;
  using CB_MetaTool.Rules.Extract.Edit.RemoveText;
  using CB_MetaTool.Rules.Extract.Edit.ReplaceText;
  using CB_MetaTool.Rules.Extract.Edit.CalcDate;
  using CB_MetaTool.Rules.Extract.Edit.CalcNumber;
  using CB_MetaTool.Rules.Edit.AddFile;
  using CB_MetaTool.Rules.Edit.AddFolder;
  using CB_MetaTool.Rules.Edit.Clip;
  using CB_MetaTool.Rules.Edit.ClipEditor;
  using CB_MetaTool.Rules.Edit.ImageEditor;

  public partial class SetupDialog : XtraForm
  {
    #region Control Events

    /// <summary>
    /// F5 runs Test on the Separate or Extract preview, whichever tab is showing. It returns true
    /// on every tab, so the key is always consumed and never reaches the base handler.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (keyData == Keys.F5)
      {
        if (tabSeparate == tab.SelectedTabPage)
        {
          separateSetup.Test();
        }
        else
        {
          if (tabExtract == tab.SelectedTabPage)
          {
            extractSetup.Test();
          }
        }
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Activation and expiry both change licence state, so both rebuild the buttons and caption
    /// from the current settings.
    /// </summary>
    private void OnActivated(object sender, EventArgs e)
    {
      InitExportConnectorSettings();
    }

    private void OnExpired(object sender, EventArgs e)
    {
      InitExportConnectorSettings();
    }

    #endregion

    #region Dialog Callbacks

    #region Exporter Events

    /// <summary>
    /// Shows Activate while the licence is not activated or is expiring, and enables it only when
    /// express activation is available. The same caption is set on this form and both setup
    /// previews. Its mode suffix is " - Trial mode" while expiring, with " (Expired)" appended once
    /// expired; it is empty when activated and " - Demonstration mode" otherwise. A null job name
    /// or batch becomes "".
    /// </summary>
    private void InitExportConnectorSettings()
    {
      btnActivate.Visible = !ExportConnectorSettings.Instance.IsActivated || ExportConnectorSettings.Instance.IsExpiring;
      btnActivate.Enabled = ExportConnectorSettings.Instance.ExpressActivated && btnActivate.Visible;
      separateSetup.Text = extractSetup.Text = this.Text = string.Format(m_CaptionFormat, Utilities.GetAssemblyVersion(GetType()), ExportConnectorSettings.Instance.IsExpiring ? " - Trial mode" + (ExportConnectorSettings.Instance.IsExpired ? " (Expired)" : "") : ExportConnectorSettings.Instance.IsActivated ? "" : " - Demonstration mode", m_JobName ?? "", m_Batch != null ? m_Batch.Name : "");
    }

    /// <summary>
    /// Connector slots are fixed: 0 is all documents, 1 is valid and 2 is invalid, matching the
    /// three export checkboxes.
    /// </summary>
    private void btnAllDocuments_Click(object sender, EventArgs e)
    {
      ExportSetup(0);
    }

    private void btnValidDocuments_Click(object sender, EventArgs e)
    {
      ExportSetup(1);
    }

    private void btnInvalidDocuments_Click(object sender, EventArgs e)
    {
      ExportSetup(2);
    }

    /// <summary>
    /// The progress settings are written into the release data before the connector's Setup runs,
    /// so the connector sees the current values. They are read back afterwards, so the settings
    /// pick up whatever the key holds once setup ends. The exporters and connector are deserialized
    /// from the slot's stored settings and serialized back after Setup.
    /// </summary>
    private void ExportSetup(int index)
    {
      Utilities.SetKey(m_ReleaseData, "CB_Progress.Settings", m_Settings.ProgressSettings.ToString());
      Guid guid = Connector[index].Guid;
      var exporters = Utilities.DeserializeExporters(m_Connector[index].ExporterSettings);
      var exporter = Utilities.DeserializeConnector(guid, m_Connector[index].ConnectorSettings);
      exporter.Setup(exporters, m_Job, m_ReleaseData, m_LicenseData);
      Utilities.SerializeConnector(exporter, ref m_Connector[index].ConnectorSettings);
      Utilities.SerializeExporters(exporters, m_Connector[index].ExporterSettings);
      m_Settings.ProgressSettings.Settings = Utilities.GetKey(m_ReleaseData, "CB_Progress.Settings");
    }
    #endregion

    /// <summary>
    /// Activation opens only with express activation available, and only under the same
    /// not-activated-or-expiring condition that makes the button visible. The stored activation
    /// code is prefilled.
    /// </summary>
    private void btnActivate_Click(object sender, EventArgs e)
    {
      if (ExportConnectorSettings.Instance.ExpressActivated)
      {
        if (!ExportConnectorSettings.Instance.IsActivated || ExportConnectorSettings.Instance.IsExpiring)
        {
          using (var dialog = new ActivationDialog(m_LicenseData))
          {
            dialog.ActivationCode = ExportConnectorSettings.Instance.ActivationCode;
            dialog.ShowDialog();
          }
        }
      }
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {
      System.Diagnostics.Process.Start("http://help.example/metatool/metatool-help");
    }

    /// <summary>
    /// DialogResult is reset to None first, so a thrown validation error keeps the dialog open. The
    /// catch shows the message using the form caption as title. Checks run in order: the
    /// delete-page or separate field, then the export choices, then the merge field. The first
    /// failure switches to its tab, focuses the control and throws.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
      try
      {
        DialogResult = DialogResult.None;
        if (CB_MetaToolLib_3._3.RuleSettings.Processing.DeletePages == Processing)
        {
          if (string.IsNullOrEmpty(DeletePageField))
          {
            tab.SelectedTabPage = tabSeparate;
            lstSDeletePageField.Focus();
            throw new Exception("Please select the index field to be used to delete pages.");
          }
        }
        else
        {
          // The separate field is required only while its list is enabled; a disabled list skips
          // the check.
          if (CB_MetaToolLib_3._3.RuleSettings.Processing.SeparateDocuments == Processing)
          {
            if (lstSSeparateField.Enabled && string.IsNullOrEmpty(SeparateField))
            {
              tab.SelectedTabPage = tabSeparate;
              lstSSeparateField.Focus();
              throw new Exception("Please select the index field to be used to separate documents.");
            }
          }
        }
        // With invalid-batch export allowed, at least one of the three targets must be ticked;
        // otherwise the all-documents target is mandatory.
        if (ValidateExportInvalidBatches)
        {
          if (!chkAllDocuments.Checked && !chkValidDocuments.Checked && !chkInvalidDocuments.Checked)
          {
            tab.SelectedTabPage = tabExport;
            chkAllDocuments.Focus();
            throw new Exception("Please select the document types to be exported.");
          }
        }
        else
        {
          if (!chkAllDocuments.Checked)
          {
            tab.SelectedTabPage = tabExport;
            chkAllDocuments.Focus();
            throw new Exception("Please select 'Valid and invalid documents to' to export the documents.");
          }
        }
        if (chkDMergeDocuments.Checked)
        {
          if (-1 == lstDMergeField.SelectedIndex)
          {
            tab.SelectedTabPage = tabMerge;
            lstDMergeField.Focus();
            throw new Exception("Please select the index field to be used to merge documents.");
          }
        }
        // Save runs inside the outer try, so a save failure is also shown as a message and the
        // dialog stays open.
        Save(m_Settings);
        try
        {
          // The job's cached batch folder lives under the connector data directory, in "Batches",
          // named after the last part of the job path. Errors while deleting it are ignored so
          // they cannot block OK.
          Utilities.DeleteDirectory(Path.Combine(Path.Combine(Utilities.GetSpecialName(Utilities.SpecialName.ConnectorDataDirectory, ExportConnector.StringId), "Batches"), Path.GetFileName(m_Job.JobPath)));
        }
        catch (Exception)
        {
        }
        // Writes the saved progress settings back into the release data before the dialog closes
        // with OK.
        Utilities.SetKey(m_ReleaseData, "CB_Progress.Settings", m_Settings.ProgressSettings.ToString());
        DialogResult = DialogResult.OK;
      }
      catch (Exception x)
      {
        XtraMessageBox.Show(x.Message, Text);
      }
    }

    #endregion

    #region Extract Page Callbacks

    #region Extract Rules

    private void lstERules_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      btnERuleEdit.PerformClick();
    }

    /// <summary>
    /// Runs only while m_TrackEFocusChange is set, so the rebuilds in insert and move can clear it
    /// to ignore the transient focus changes. Move Up needs a previous sibling and Move Down needs
    /// a next one.
    /// </summary>
    private void lstERules_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
    {
      if (m_TrackEFocusChange)
      {
        bool selected = (null != lstERules.FocusedNode);
        btnERuleEdit.Enabled = selected;
        btnERuleDelete.Enabled = selected;
        btnERuleMoveUp.Enabled = selected && (null != lstERules.FocusedNode.PrevNode);
        btnERuleMoveDown.Enabled = selected && (null != lstERules.FocusedNode.NextNode);
      }
    }

    private void btnERuleAdd_Click(object sender, EventArgs e)
    {
      Utilities.ShowMenu(this, btnERuleAdd, popupMenuEAdd);
    }

    /// <summary>
    /// The first column holds a 1-based row number taken from the node count at append time.
    /// Because every rebuild re-appends the whole tail, numbers stay sequential after inserts and
    /// moves.
    /// </summary>
    private void AppendNewERule(IEditRule rule, bool focus)
    {
      TreeListNode node = lstERules.AppendNode(new object[1] {
        lstERules.Nodes.Count + 1
      }, -1);
      UpdateERule(node, rule);
      if (focus)
      {
        lstERules.SetFocusedNode(node);
      }
    }

    private void UpdateERule(IEditRule rule)
    {
      UpdateERule(lstERules.FocusedNode, rule);
    }

    /// <summary>
    /// Each row keeps the rule object itself in colERule; the handlers read it back from there.
    /// Settings text is rendered in Example mode against the index field names.
    /// </summary>
    private void UpdateERule(TreeListNode node, IEditRule rule)
    {
      node[colEEnabled] = rule.Enabled;
      node[colERule] = rule;
      node[colESettings] = rule.Settings(BrowseMode.Example, m_IndexFieldNames);
    }

    /// <summary>
    /// Setup returns whether the user accepted the rule. Only then is it inserted, so a cancelled
    /// new rule is dropped. It receives the extract preview's current document and page index.
    /// </summary>
    private void AddERule(IEditRule rule)
    {
      if (rule.Setup(m_SetupStart, m_Exporters, m_Documents, extractSetup.DocumentIndex, extractSetup.PageIndex, m_IndexFieldNames))
      {
        InsertNewERule(rule);
      }
    }

    /// <summary>
    /// Inserts after the focused row, or at the top when nothing is focused. Every row from that
    /// point is removed, the new rule is put first, and all of them are re-appended. Example: with
    /// rows A B C and A focused, index is 1, the list becomes [N, B, C], the grid ends as A N B C,
    /// and focus lands on Nodes[1], the new rule. EndUnboundLoad sits in finally so the grid leaves
    /// load mode even if the rebuild throws.
    /// </summary>
    private void InsertNewERule(IEditRule newRule)
    {
      int index = null == lstERules.FocusedNode ? 0 : 1 + lstERules.Nodes.IndexOf(lstERules.FocusedNode);
      lstERules.FocusedNode = null;
      try
      {
        lstERules.BeginUnboundLoad();
        var rules = new List<IEditRule> {newRule};
        while (index < lstERules.Nodes.Count)
        {
          rules.Add(lstERules.Nodes[index][colERule] as IEditRule);
          lstERules.Nodes.RemoveAt(index);
        }
        foreach (IEditRule rule in rules)
        {
          AppendNewERule(rule, false);
        }
      }
      finally
      {
        lstERules.EndUnboundLoad();
        m_TrackEFocusChange = true;
        lstERules.FocusedNode = null;
        lstERules.FocusedNode = lstERules.Nodes[index];
      }
    }
    #endregion

    #region Extract Actions

    /// <summary>
    /// Each Add-menu item hands a fresh rule of its type to AddERule, which runs its setup before
    /// inserting.
    /// </summary>
    private void btnERuleAddFile_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddERule(new ERuleAddFile());
    }

    private void btnERuleAddFolder_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddERule(new ERuleAddFolder());
    }

    private void btnERuleClip_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddERule(new ERuleClip());
    }

    private void btnERuleClipEditor_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddERule(new ERuleClipEditor());
    }

    private void btnERuleImageEditor_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddERule(new ERuleImageEditor());
    }
    #endregion

    #region Edit Events

    /// <summary>
    /// Edits the rule object in place; the row is redrawn only when Setup reports acceptance.
    /// </summary>
    private void btnERuleEdit_Click(object sender, EventArgs e)
    {
      if (null != lstERules.FocusedNode)
      {
        var rule = lstERules.FocusedNode[colERule] as IEditRule;
        if (null != rule)
        {
          if (rule.Setup(m_SetupStart, m_Exporters, m_Documents, extractSetup.DocumentIndex, extractSetup.PageIndex, m_IndexFieldNames))
          {
            UpdateERule(rule);
          }
        }
      }
    }

    private void btnERuleDelete_Click(object sender, EventArgs e)
    {
      RuleDelete(lstERules, false);
    }

    /// <summary>
    /// Swaps the focused rule with the one above by rebuilding from the earlier position. Example:
    /// rows A B C D with C focused give index 2. C is taken out, index drops to 1, and B and D are
    /// collected, so [C, B, D] is re-appended to give A C B D. Focus goes to Nodes[1], which is C.
    /// Tracking is off during the rebuild and back on before the final focus, so the button states
    /// are refreshed for the moved rule.
    /// </summary>
    private void btnERuleMoveUp_Click(object sender, EventArgs e)
    {
      if ((null != lstERules.FocusedNode) && (null != lstERules.FocusedNode.PrevNode))
      {
        m_TrackEFocusChange = false;
        int index = lstERules.Nodes.IndexOf(lstERules.FocusedNode);
        lstERules.FocusedNode = null;
        try
        {
          lstERules.BeginUnboundLoad();
          var rules = new List<IEditRule>();
          rules.Add(lstERules.Nodes[index][colERule] as IEditRule);
          lstERules.Nodes.RemoveAt(index);
          index--;
          while (index < lstERules.Nodes.Count)
          {
            rules.Add(lstERules.Nodes[index][colERule] as IEditRule);
            lstERules.Nodes.RemoveAt(index);
          }
          foreach (IEditRule rule in rules)
          {
            AppendNewERule(rule, false);
          }
        }
        finally
        {
          lstERules.EndUnboundLoad();
          m_TrackEFocusChange = true;
          lstERules.FocusedNode = null;
          lstERules.FocusedNode = lstERules.Nodes[index];
        }
      }
    }

    /// <summary>
    /// The rule below is pulled out first and the tail from the focused position is re-appended
    /// after it. Example: rows A B C D with B focused give index 1. C is removed, B and D are
    /// collected, and [C, B, D] gives A C B D. Focus goes to Nodes[2], which is still B.
    /// </summary>
    private void btnERuleMoveDown_Click(object sender, EventArgs e)
    {
      if ((null != lstERules.FocusedNode) && (null != lstERules.FocusedNode.NextNode))
      {
        m_TrackEFocusChange = false;
        int index = lstERules.Nodes.IndexOf(lstERules.FocusedNode);
        lstERules.FocusedNode = null;
        try
        {
          lstERules.BeginUnboundLoad();
          var rules = new List<IEditRule>();
          rules.Add(lstERules.Nodes[index + 1][colERule] as IEditRule);
          lstERules.Nodes.RemoveAt(index + 1);
          while (index < lstERules.Nodes.Count)
          {
            rules.Add(lstERules.Nodes[index][colERule] as IEditRule);
            lstERules.Nodes.RemoveAt(index);
          }
          foreach (IEditRule rule in rules)
          {
            AppendNewERule(rule, false);
          }
        }
        finally
        {
          lstERules.EndUnboundLoad();
          m_TrackEFocusChange = true;
          lstERules.FocusedNode = null;
          lstERules.FocusedNode = lstERules.Nodes[index + 1];
        }
      }
    }

    /// <summary>
    /// Writes the tick state straight onto the focused rule object.
    /// </summary>
    private void chkERuleEnabled_CheckedChanged(object sender, EventArgs e)
    {
      if (null != lstERules.FocusedNode)
      {
        var rule = lstERules.FocusedNode[colERule] as IEditRule;
        rule.Enabled = (CheckState.Checked == ((CheckEdit)sender).CheckState);
      }
    }
    #endregion

    #endregion

    #region Validate Page Callbacks

    #region Validate Rules

    private void lstVRules_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      btnVRuleEdit.PerformClick();
    }

    /// <summary>
    /// Same tracking gate as the extract grid. Duplicate is enabled along with Edit and Delete
    /// whenever a row is focused.
    /// </summary>
    private void lstVRules_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
    {
      if (m_TrackVFocusChange)
      {
        bool selected = (null != lstVRules.FocusedNode);
        btnVRuleDuplicate.Enabled = selected;
        btnVRuleEdit.Enabled = selected;
        btnVRuleDelete.Enabled = selected;
        btnVRuleMoveUp.Enabled = selected && (null != lstVRules.FocusedNode.PrevNode);
        btnVRuleMoveDown.Enabled = selected && (null != lstVRules.FocusedNode.NextNode);
      }
    }

    private void btnVRuleAdd_Click(object sender, EventArgs e)
    {
      Utilities.ShowMenu(this, btnVRuleAdd, popupMenuVAdd);
    }

    /// <summary>
    /// Makes an independent copy by serializing the focused rule into memory and deserializing a
    /// new instance by the rule's Id. The position is rewound to 0 so the read starts at the
    /// beginning. The copy's index field is cleared so it does not claim the original's field, then
    /// it goes through the normal setup and insert.
    /// </summary>
    private void btnVRuleDuplicate_Click(object sender, EventArgs e)
    {
      if (null != lstVRules.FocusedNode)
      {
        var focusedRule = lstVRules.FocusedNode[colVRule] as IValidateRule;
        using (var stream = new MemoryStream())
        {
          using (var serializer = new Serializer(stream))
          {
            focusedRule.Serialize(serializer);
            stream.Position = 0;
            using (var deserializer = new Deserializer(stream))
            {
              IValidateRule rule = MetaToolSettings.DeserializeValidateRule(deserializer, focusedRule.Id);
              rule.IndexFieldName = string.Empty;
              AddVRule(rule);
            }
          }
        }
      }
    }

    private void AppendNewVRule(IValidateRule rule, bool focus)
    {
      TreeListNode node = lstVRules.AppendNode(new object[1] {
        lstVRules.Nodes.Count + 1
      }, -1);
      UpdateVRule(node, rule);
      if (focus)
      {
        lstVRules.SetFocusedNode(node);
      }
    }

    private void UpdateVRule(IValidateRule rule)
    {
      UpdateVRule(lstVRules.FocusedNode, rule);
    }

    /// <summary>
    /// Page index is stored 0-based and shown 1-based; negative values are shown unchanged, for
    /// example 2 shows as 3 and -1 stays -1. View selects one of the four labels, so it must lie in
    /// 0 to 3.
    /// </summary>
    private void UpdateVRule(TreeListNode node, IValidateRule rule)
    {
      node[colVEnabled] = rule.Enabled;
      node[colVDescription] = rule.Description;
      node[colVIndexField] = rule.IndexFieldName;
      node[colVRule] = rule;
      node[colVPageIndex] = 0 <= rule.PageIndex ? rule.PageIndex + 1 : rule.PageIndex;
      node[colVView] = new[] { "Input", "Read only", "Hidden", "Input (manual)" }[rule.View];
      node[colVAlwaysCheck] = rule.AlwaysCheck ? "Yes" : "";
      node[colVRequired] = rule.Required ? "Yes" : "";
      node[colVLevel] = rule.BatchLevel ? "Batch" : "Document";
      node[colVSettings] = rule.Settings(BrowseMode.Verify, m_IndexFieldNames);
    }

    /// <summary>
    /// Besides all index field names, setup gets the list of fields not yet used by another
    /// validate rule, so a new rule is offered only free fields.
    /// </summary>
    private void AddVRule(IValidateRule rule)
    {
      if (rule.Setup(m_SetupStart, m_Exporters, m_JobName, m_Batch != null ? m_Batch.Name : "", m_ExportId, m_Documents, extractSetup.DocumentIndex, extractSetup.PageIndex, m_IndexFieldNames.ToArray(), ValidateIndexFieldNames()))
      {
        InsertNewVRule(rule);
      }
    }

    /// <summary>
    /// Same insert-after-focus rebuild as the extract grid, applied to validate rules.
    /// </summary>
    private void InsertNewVRule(IValidateRule newRule)
    {
      int index = null == lstVRules.FocusedNode ? 0 : 1 + lstVRules.Nodes.IndexOf(lstVRules.FocusedNode);
      lstVRules.FocusedNode = null;
      try
      {
        lstVRules.BeginUnboundLoad();
        var rules = new List<IValidateRule> {newRule};
        while (index < lstVRules.Nodes.Count)
        {
          rules.Add(lstVRules.Nodes[index][colVRule] as IValidateRule);
          lstVRules.Nodes.RemoveAt(index);
        }
        foreach (IValidateRule rule in rules)
        {
          AppendNewVRule(rule, false);
        }
      }
      finally
      {
        lstVRules.EndUnboundLoad();
        m_TrackVFocusChange = true;
        lstVRules.FocusedNode = null;
        lstVRules.FocusedNode = lstVRules.Nodes[index];
      }
    }
    #endregion

    #region Field Validate Actions

    private void btnVRuleDatabase_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddVRule(new VRuleDatabase());
    }

    private void btnVRuleDate_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddVRule(new VRuleDate());
    }

    private void btnVRuleMultiLine_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddVRule(new VRuleMultiLine());
    }

    private void btnVRuleNumber_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddVRule(new VRuleNumber());
    }

    private void btnVRuleQuickChoice_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddVRule(new VRuleQuickChoice());
    }

    private void btnVRuleText_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddVRule(new VRuleText());
    }

    private string[] ValidateIndexFieldNames()
    {
      return ValidateIndexFieldNames(String.Empty);
    }

    /// <summary>
    /// Starts from all index field names and removes each field already bound to a validate rule,
    /// except currentIndexField. Example: fields [A, B, C] with rules on A and B, while editing the
    /// rule on B, returns [B, C]. With no argument an empty name is passed, so every bound field is
    /// removed.
    /// </summary>
    private string[] ValidateIndexFieldNames(string currentIndexField)
    {
      var indexFieldNames = new List<string>();
      indexFieldNames.AddRange(m_IndexFieldNames);
      foreach (TreeListNode node in lstVRules.Nodes)
      {
        var rule = node[colVRule] as IValidateRule;
        if (currentIndexField != rule.IndexFieldName)
        {
          indexFieldNames.Remove(rule.IndexFieldName);
        }
      }
      return indexFieldNames.ToArray();
    }
    #endregion

    #region Validate Edit Events

    /// <summary>
    /// The rule's own field is passed as current, so editing still offers the field the rule
    /// already uses.
    /// </summary>
    private void btnVRuleEdit_Click(object sender, EventArgs e)
    {
      if (null != lstVRules.FocusedNode)
      {
        var rule = lstVRules.FocusedNode[colVRule] as IValidateRule;
        if (rule != null)
        {
          if (rule.Setup(m_SetupStart, m_Exporters, m_JobName, m_Batch != null ? m_Batch.Name : "", m_ExportId, m_Documents, extractSetup.DocumentIndex, extractSetup.PageIndex, m_IndexFieldNames.ToArray(), ValidateIndexFieldNames(rule.IndexFieldName)))
          {
            UpdateVRule(rule);
          }
        }
      }
    }

    private void btnVRuleDelete_Click(object sender, EventArgs e)
    {
      RuleDelete(lstVRules, false);
    }

    /// <summary>
    /// Same rebuild-based swap as the extract Move Up, on the validate grid.
    /// </summary>
    private void btnVRuleMoveUp_Click(object sender, EventArgs e)
    {
      if ((null != lstVRules.FocusedNode) && (null != lstVRules.FocusedNode.PrevNode))
      {
        m_TrackVFocusChange = false;
        int index = lstVRules.Nodes.IndexOf(lstVRules.FocusedNode);
        lstVRules.FocusedNode = null;
        try
        {
          lstVRules.BeginUnboundLoad();
          var rules = new List<IValidateRule>();
          rules.Add(lstVRules.Nodes[index][colVRule] as IValidateRule);
          lstVRules.Nodes.RemoveAt(index);
          index--;
          while (index < lstVRules.Nodes.Count)
          {
            rules.Add(lstVRules.Nodes[index][colVRule] as IValidateRule);
            lstVRules.Nodes.RemoveAt(index);
          }
          foreach (IValidateRule rule in rules)
          {
            AppendNewVRule(rule, false);
          }
        }
        finally
        {
          lstVRules.EndUnboundLoad();
          m_TrackVFocusChange = true;
          lstVRules.FocusedNode = null;
          lstVRules.FocusedNode = lstVRules.Nodes[index];
        }
      }
    }

    /// <summary>
    /// Same rebuild-based swap as the extract Move Down; focus follows the moved rule to index + 1.
    /// </summary>
    private void btnVRuleMoveDown_Click(object sender, EventArgs e)
    {
      if ((null != lstVRules.FocusedNode) && (null != lstVRules.FocusedNode.NextNode))
      {
        m_TrackVFocusChange = false;
        int index = lstVRules.Nodes.IndexOf(lstVRules.FocusedNode);
        lstVRules.FocusedNode = null;
        try
        {
          lstVRules.BeginUnboundLoad();
          var rules = new List<IValidateRule>();
          rules.Add(lstVRules.Nodes[index + 1][colVRule] as IValidateRule);
          lstVRules.Nodes.RemoveAt(index + 1);
          while (index < lstVRules.Nodes.Count)
          {
            rules.Add(lstVRules.Nodes[index][colVRule] as IValidateRule);
            lstVRules.Nodes.RemoveAt(index);
          }
          foreach (IValidateRule rule in rules)
          {
            AppendNewVRule(rule, false);
          }
        }
        finally
        {
          lstVRules.EndUnboundLoad();
          m_TrackVFocusChange = true;
          lstVRules.FocusedNode = null;
          lstVRules.FocusedNode = lstVRules.Nodes[index + 1];
        }
      }
    }

    private void chkVRuleEnabled_CheckedChanged(object sender, EventArgs e)
    {
      if (null != lstVRules.FocusedNode)
      {
        var rule = lstVRules.FocusedNode[colVRule] as IValidateRule;
        rule.Enabled = (CheckState.Checked == ((CheckEdit)sender).CheckState);
      }
    }
    #endregion

    #endregion

    #region Format Extracted Data Page Callbacks

    #region Format Extracted Data Rules

    private void lstFRules_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      btnFRuleEdit.PerformClick();
    }

    /// <summary>
    /// Same tracking gate and neighbour checks as the other grids, with Duplicate enabled on any
    /// focused row.
    /// </summary>
    private void lstFRules_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
    {
      if (m_TrackFFocusChange)
      {
        bool selected = (null != lstFRules.FocusedNode);
        btnFRuleDuplicate.Enabled = selected;
        btnFRuleEdit.Enabled = selected;
        btnFRuleDelete.Enabled = selected;
        btnFRuleMoveUp.Enabled = selected && (null != lstFRules.FocusedNode.PrevNode);
        btnFRuleMoveDown.Enabled = selected && (null != lstFRules.FocusedNode.NextNode);
      }
    }

    private void btnFRuleAdd_Click(object sender, EventArgs e)
    {
      Utilities.ShowMenu(this, btnFRuleAdd, popupMenuFAdd);
    }

    /// <summary>
    /// Format rules are set up in Verify mode and also receive the progress settings, job name and
    /// batch name, which the other rule kinds do not get in the same form.
    /// </summary>
    private void AddFRule(IFormatRule rule)
    {
      if (rule.Setup(m_SetupStart, m_Exporters, m_Settings.ProgressSettings, BrowseMode.Verify, m_JobName, m_Batch != null ? m_Batch.Name : "", m_Documents, extractSetup.DocumentIndex, extractSetup.PageIndex, m_IndexFieldNames))
      {
        InsertNewFRule(rule);
      }
    }

    /// <summary>
    /// Same insert-after-focus rebuild as the other grids, applied to format rules.
    /// </summary>
    private void InsertNewFRule(IFormatRule newRule)
    {
      int index = null == lstFRules.FocusedNode ? 0 : 1 + lstFRules.Nodes.IndexOf(lstFRules.FocusedNode);
      lstFRules.FocusedNode = null;
      try
      {
        lstFRules.BeginUnboundLoad();
        var rules = new List<IFormatRule> {newRule};
        while (index < lstFRules.Nodes.Count)
        {
          rules.Add(lstFRules.Nodes[index][colFRule] as IFormatRule);
          lstFRules.Nodes.RemoveAt(index);
        }
        foreach (IFormatRule rule in rules)
        {
          AppendNewFRule(rule, false);
        }
      }
      finally
      {
        lstFRules.EndUnboundLoad();
        m_TrackFFocusChange = true;
        lstFRules.FocusedNode = null;
        lstFRules.FocusedNode = lstFRules.Nodes[index];
      }
    }
    #endregion

    #region Format Extracted Data Rule Actions

    /// <summary>
    /// Each format menu item creates a fresh rule of its kind and passes it through AddFRule, so it
    /// is inserted only if its setup is accepted.
    /// </summary>
    private void btnFRuleFormatSetFieldValue_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddFRule(new CRuleEditSetFieldValue());
    }

    private void btnFRuleFormatKeepCharacters_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddFRule(new CRuleEditKeepCharacters());
    }

    private void btnFRuleFormatRemoveCharacters_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddFRule(new CRuleEditRemoveCharacters());
    }

    private void btnFRuleFormatRemoveText_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddFRule(new CRuleEditRemoveText());
    }

    private void btnFRuleFormatReplaceText_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddFRule(new CRuleEditReplaceText());
    }

    private void btnFRuleEditCalcDate_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddFRule(new CRuleEditCalcDate());
    }

    private void btnFRuleEditCalcNumber_ItemClick(object sender, ItemClickEventArgs e)
    {
      AddFRule(new CRuleEditCalcNumber());
    }
    #endregion
    #endregion
  }
}
