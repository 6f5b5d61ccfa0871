/*
 * Handlers for the rule-setup dialog's format-rule list, its separation and export options, the
 * settings clipboard menu and the help buttons. Format rules live in the lstFRules tree, one rule
 * per row, with the rule object stored in colFRule and its display columns derived from it by
 * UpdateFRule. Moving a rule removes the rows from the affected position to the end and appends
 * them again in the new order, so the number column is rebuilt as 1, 2, 3… When the user leaves
 * the Separate tab after a change, separation is applied to the loaded batch, and the Extract tab
 * previews the separated documents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using GALRANIA;
using GALRANIA.Common;
using CB_MetaTool.Controls;
using CB_MetaTool.Rules.Extract.Message.ShowProgress;
using CB_MetaTool.SeparateDocuments;
using CB_MetaToolLib_3._3;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Kofax.Eclipse.Base;

namespace VellaRel._3.Dialogs
{
    public partial class SetupDialog : XtraForm
    {
        /// <summary>
        /// Each add button creates a fresh rule instance and hands it to AddFRule; the
        /// show-progress message rule goes into the same format list.
        /// </summary>
        private void btnFRuleFormatShowProgress_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddFRule(new CB_MetaTool.Rules.Extract.Message.ShowProgress.CRuleMessageShowProgress());
        }

        private void btnFRuleFormatChangeCase_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddFRule(new CB_MetaTool.Rules.Format.Case.CRuleFormatCase());
        }

        private void btnFRuleFormatDate_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddFRule(new CB_MetaTool.Rules.Format.Date.CRuleFormatDate());
        }

        private void btnFRuleFormatNumber_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddFRule(new CB_MetaTool.Rules.Format.Number.CRuleFormatNumber());
        }

        private void btnFRuleFormatText_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddFRule(new CB_MetaTool.Rules.Format.Text.CRuleFormatText());
        }

        private void btnFRuleDuplicate_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is focused.
            if (lstFRules.FocusedNode != null)
            {
                IFormatRule rule = lstFRules.FocusedNode[colFRule] as IFormatRule;
                // The rule is copied by serializing it to memory and reading it back through
                // MetaToolSettings.DeserializeFormatRule with the same Id. The result is a
                // separate rule object, which is passed to InsertNewFRule.
                using (MemoryStream stream = new MemoryStream())
                {
                    using (Serializer serializer = new Serializer(stream))
                    {
                        rule.Serialize(serializer);
                        // Rewind so the deserializer reads from the first byte that was written.
                        stream.Position = 0L;
                        using (Deserializer deserializer = new Deserializer(stream))
                        {
                            IFormatRule newRule = MetaToolSettings.DeserializeFormatRule(deserializer, rule.Id);
                            InsertNewFRule(newRule);
                        }
                    }
                }
            }
        }

        private void AppendNewFRule(IFormatRule rule, bool focus)
        {
            // The number column is set to the row count plus one, so appending in order yields
            // 1-based sequential numbers, for example a third row gets 3.
            TreeListNode treeListNode = lstFRules.AppendNode(new object[1] { lstFRules.Nodes.Count + 1 }, -1);
            UpdateFRule(treeListNode, rule);
            if (focus)
            {
                lstFRules.SetFocusedNode(treeListNode);
            }
        }

        private void UpdateFRule(IFormatRule rule)
        {
            // Writes into whichever row is focused at the time of the call.
            UpdateFRule(lstFRules.FocusedNode, rule);
        }

        private void UpdateFRule(TreeListNode node, IFormatRule rule)
        {
            node[colFEnabled] = rule.Enabled;
            node[colFDescription] = rule.Description;
            node[colFRule] = rule;
            // The settings column shows the rule's Settings text for Setup mode, built with the
            // dialog's index field names.
            node[colFSettings] = rule.Settings(BrowseMode.Setup, m_IndexFieldNames);
        }

        private void btnFRuleEdit_Click(object sender, EventArgs e)
        {
            // Setup opens the rule's own editor with the dialog's context; an empty batch name is
            // passed when no batch is loaded. The row is refreshed only when Setup returns true.
            if (lstFRules.FocusedNode != null && lstFRules.FocusedNode[colFRule] is IFormatRule rule && rule.Setup(m_SetupStart, m_Exporters, m_Settings.ProgressSettings, BrowseMode.Setup, m_JobName, m_Batch != null ? m_Batch.Name : "", m_Documents, extractSetup.DocumentIndex, extractSetup.PageIndex, m_IndexFieldNames))
            {
                UpdateFRule(rule);
            }
        }

        private void btnFRuleDelete_Click(object sender, EventArgs e)
        {
            RuleDelete(lstFRules, autoTest: false);
        }

        private void btnFRuleMoveUp_Click(object sender, EventArgs e)
        {
            // The first row can't move up.
            if (lstFRules.FocusedNode == null || lstFRules.FocusedNode.PrevNode == null)
            {
                return;
            }

            // Tracking is held off during the rebuild and set back to true in the finally block
            // before focus is restored, so only the final focus change happens with tracking on.
            m_TrackFFocusChange = false;
            int index = lstFRules.Nodes.IndexOf(lstFRules.FocusedNode);
            lstFRules.FocusedNode = null;
            try
            {
                lstFRules.BeginUnboundLoad();
                List<IFormatRule> list = new List<IFormatRule>();
                // Trace with rows A,B,C,D and C focused (index 2): C is taken out, index becomes
                // 1, then B and D are taken out, and appending C,B,D gives A,C,B,D.
                list.Add(lstFRules.Nodes[index][colFRule] as IFormatRule);
                lstFRules.Nodes.RemoveAt(index);
                index--;
                while (index < lstFRules.Nodes.Count)
                {
                    list.Add(lstFRules.Nodes[index][colFRule] as IFormatRule);
                    lstFRules.Nodes.RemoveAt(index);
                }

                {
                    foreach (IFormatRule item in list)
                    {
                        AppendNewFRule(item, focus: false);
                    }

                    // The finally block still runs after this return, ending the unbound load and
                    // focusing the moved row at its new index.
                    return;
                }
            }
            finally
            {
                lstFRules.EndUnboundLoad();
                m_TrackFFocusChange = true;
                lstFRules.FocusedNode = null;
                // Focus is cleared and then set, so the moved row ends up focused at its new
                // position.
                lstFRules.FocusedNode = lstFRules.Nodes[index];
            }
        }

        private void btnFRuleMoveDown_Click(object sender, EventArgs e)
        {
            // The last row can't move down.
            if (lstFRules.FocusedNode == null || lstFRules.FocusedNode.NextNode == null)
            {
                return;
            }

            m_TrackFFocusChange = false;
            int index = lstFRules.Nodes.IndexOf(lstFRules.FocusedNode);
            lstFRules.FocusedNode = null;
            try
            {
                lstFRules.BeginUnboundLoad();
                List<IFormatRule> list = new List<IFormatRule>();
                // Trace with rows A,B,C,D and B focused (index 1): the next row C is taken out
                // first, then B and D, and appending C,B,D gives A,C,B,D with B at index 2.
                list.Add(lstFRules.Nodes[index + 1][colFRule] as IFormatRule);
                lstFRules.Nodes.RemoveAt(index + 1);
                while (index < lstFRules.Nodes.Count)
                {
                    list.Add(lstFRules.Nodes[index][colFRule] as IFormatRule);
                    lstFRules.Nodes.RemoveAt(index);
                }

                {
                    foreach (IFormatRule item in list)
                    {
                        AppendNewFRule(item, focus: false);
                    }

                    return;
                }
            }
            finally
            {
                lstFRules.EndUnboundLoad();
                m_TrackFFocusChange = true;
                lstFRules.FocusedNode = null;
                // Index plus one is where the moved row now sits.
                lstFRules.FocusedNode = lstFRules.Nodes[index + 1];
            }
        }

        private void chkFRuleEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (lstFRules.FocusedNode != null)
            {
                IRule rule = lstFRules.FocusedNode[colFRule] as IFormatRule;
                // The enabled flag follows the check box state and is written straight to the
                // focused rule object.
                rule.Enabled = CheckState.Checked == (sender as CheckEdit).CheckState;
            }
        }

        private void RuleDelete(TreeList lstRules, bool autoTest)
        {
            if (lstRules.FocusedNode != null)
            {
                // After removing the focused row, the remaining rows are renumbered from 1 so
                // there is no gap; for example, deleting row 2 of 4 leaves 1, 2, 3.
                lstRules.Nodes.Remove(lstRules.FocusedNode);
                int num = 0;
                foreach (TreeListNode node in lstRules.Nodes)
                {
                    node[colFNumber] = ++num;
                }
            }
        }

        private void chkDMergeDocuments_CheckedChanged(object sender, EventArgs e)
        {
            panelDMergeDocuments.Enabled = chkDMergeDocuments.Checked;
        }

        private void lstSProcessDocument_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each option panel is enabled only when the processing list's selected index equals
            // the matching RuleSettings.Processing value.
            panelDeletePage.Enabled = RuleSettings.Processing.DeletePages == lstSProcessDocument.SelectedIndex;
            panelSeparate.Enabled = RuleSettings.Processing.SeparateDocuments == lstSProcessDocument.SelectedIndex;
            UpdateSeparateSetup();
        }

        private void lstSSeparateField_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateSeparateSetup();
        }

        private void chkSKeepExpressDocuments_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSeparateSetup();
        }

        private void UpdateSeparateSetup()
        {
            // The flag tells the tab-change handler that separation must be applied again before
            // the Extract tab is shown.
            m_SeparateSetupHasChanged = true;
            // Passes whether document separation is the current processing mode, along with the
            // chosen field and the keep-documents option.
            separateSetup.SetExtractSettings(RuleSettings.Processing.SeparateDocuments == Processing, SeparateField, KeepExpressDocuments);
        }

        private void chkSDeleteSeparator_CheckedChanged(object sender, EventArgs e)
        {
            m_SeparateSetupHasChanged = true;
            // The delete-separator list and its label follow the check box.
            lblSDeleteSeparator.Enabled = lstSDeleteSeparator.Enabled = chkSDeleteSeparator.Checked;
        }

        private void lstSDeleteSeparator_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_SeparateSetupHasChanged = true;
        }

        private void tab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Runs on every tab change, so the extract view always has the current line separator.
            extractSetup.LineSeparator = LineSeparator;
            // Both setup controls are brought back to their base position by taking the remainder,
            // then any control not on the active tab is pushed 10000 pixels down. For example, a
            // Top of 12 stays 12 on its own tab and becomes 10012 elsewhere.
            separateSetup.Top %= 10000;
            extractSetup.Top %= 10000;
            if (e.Page != tabSeparate)
            {
                separateSetup.Top += 10000;
            }

            if (e.Page != tabExtract)
            {
                extractSetup.Top += 10000;
            }

            // Separation is reapplied only when leaving the Separate tab.
            if (tabSeparate == e.PrevPage)
            {
                if (m_SeparateSetupHasChanged || separateSetup.SetupHasChanged)
                {
                    // The unseparated batch is the default, so if separation isn't the processing
                    // mode, or no method id matches, extraction sees the original batch.
                    m_SeparatedBatch = m_Batch;
                    m_SeparatedDocumentIndex = m_DocumentIndex;
                    if (m_Batch != null && RuleSettings.Processing.SeparateDocuments == Processing)
                    {
                        ExportProgress.Close();
                        WaitDialogForm wait = new WaitDialogForm("", "Applying document separation...");
                        try
                        {
                            // Picks the method whose Id equals the selected SeparateMethod and
                            // applies it in preview mode, with exporting set to false.
                            foreach (ISeparateMethod separateMethod in new ISeparateMethod[] { new SeparateIfIndexField(), new SeparateEveryPage() })
                            {
                                if (separateMethod.Id.Equals(SeparateMethod))
                                {
                                    m_SeparatedBatch = separateMethod.Apply(exporting: false, m_Exporters, m_Settings.ProgressSettings, "1", m_JobName, m_Batch, SeparateField, DeleteSeparator, SeparateAfter, SeparatorSide, KeepExpressDocuments, SeparateRules);
                                    break;
                                }
                            }

                            // The change flags are cleared only here, after separation has
                            // actually run; otherwise a later tab change applies it again.
                            m_SeparatedDocumentIndex = 0;
                            separateSetup.SetupHasChanged = false;
                            m_SeparateSetupHasChanged = false;
                        }
                        finally
                        {
                            wait.Close();
                        }
                    }
                }

                // The document list and the extract preview are refreshed from whichever batch was
                // chosen above.
                m_Documents = Documents(m_SeparatedBatch);
                extractSetup.Batch = m_SeparatedBatch;
                extractSetup.DocumentIndex = m_SeparatedDocumentIndex;
            }
        }

        private static ICbDocument[] Documents(ICbBatch batch)
        {
            // No batch gives an empty array, not null.
            if (batch == null)
            {
                return new ICbDocument[0];
            }

            ICbDocument[] array = new ICbDocument[batch.DocumentCount];
            for (int i = 0; i < batch.DocumentCount; i++)
            {
                // Documents are numbered from FirstDocumentNumber, so with a first number of 1 and
                // three documents, numbers 1 to 3 fill slots 0 to 2.
                array[i] = batch.GetDocument(i + batch.FirstDocumentNumber);
            }

            return array;
        }

        private void SetupDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl and Shift presses are forwarded to both setup controls so each can track the
            // modifier state.
            if (Keys.ControlKey == e.KeyCode)
            {
                separateSetup.CtrlDown();
                extractSetup.CtrlDown();
            }
            else if (Keys.ShiftKey == e.KeyCode)
            {
                separateSetup.ShiftDown();
                extractSetup.ShiftDown();
            }
        }

        private void SetupDialog_KeyUp(object sender, KeyEventArgs e)
        {
            // The release events mirror the key-down handler so neither control is left with a
            // modifier stuck down.
            if (Keys.ControlKey == e.KeyCode)
            {
                separateSetup.CtrlUp();
                extractSetup.CtrlUp();
            }
            else if (Keys.ShiftKey == e.KeyCode)
            {
                separateSetup.ShiftUp();
                extractSetup.ShiftUp();
            }
        }

        private void radVExportInvalidBatches_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exporting invalid batches enables the error-field controls and disables the merge
            // and index-panel-width controls; the chained assignments give each group the same
            // value.
            lblVInvalidErrorField.Enabled = (lstVInvalidErrorField.Enabled = (panelExportInvalid.Enabled = ValidateExportInvalidBatches));
            lblIndexPanelWidth.Enabled = (lstIndexPanelWidth.Enabled = (chkDMergeDocuments.Enabled = (panelDMergeDocuments.Enabled = !ValidateExportInvalidBatches)));
        }

        private void chkAllDocuments_CheckedChanged(object sender, EventArgs e)
        {
            // Each document-list check box enables its list and its button together; the next two
            // handlers do the same for their own lists.
            lstAllDocuments.Enabled = (btnAllDocuments.Enabled = chkAllDocuments.Checked);
        }

        private void chkValidDocuments_CheckedChanged(object sender, EventArgs e)
        {
            lstValidDocuments.Enabled = (btnValidDocuments.Enabled = chkValidDocuments.Checked);
        }

        private void chkInvalidDocuments_CheckedChanged(object sender, EventArgs e)
        {
            lstInvalidDocuments.Enabled = (btnInvalidDocuments.Enabled = chkInvalidDocuments.Checked);
        }

        private void lstSSeparateMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The separation point, separator panel and setup control are enabled only for the
            // index-field separation method, found by comparing against the Id of a new
            // SeparateIfIndexField instance.
            lblSSeparationPoint.Enabled = (panelSeparator.Enabled = (separateSetup.Enabled = new SeparateIfIndexField().Id == SeparateMethod));
            UpdateSeparateSetup();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            Point location = btnSettings.Location;
            // Shifts the popup down by the button height so the menu opens just below the button.
            location.Offset(0, btnSettings.Height);
            popupMenuSettings.ShowPopup(PointToScreen(location));
        }

        private void popupMenuSettings_BeforePopup(object sender, CancelEventArgs e)
        {
            // Paste is enabled only when the clipboard yields a settings object, checked each time
            // the menu opens.
            mnuPaste.Enabled = Utilities.FromClipboard(new MetaToolSettings()) != null;
        }

        private void mnuCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            MetaToolSettings settings = new MetaToolSettings();
            // ProgressSettings is copied from the current settings onto the new object before
            // Save(settings) is called and the result is put on the clipboard.
            settings.ProgressSettings = m_Settings.ProgressSettings;
            Save(settings);
            Utilities.ToClipboard(settings);
        }

        private void mnuPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Anything on the clipboard that isn't a MetaToolSettings is ignored.
            if (Utilities.FromClipboard(new MetaToolSettings()) is MetaToolSettings settings)
            {
                Display(settings);
            }
        }

        private void lstSSeparationPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_SeparateSetupHasChanged = true;
            // The delete-separator options are enabled only when the first separation point is
            // selected.
            chkSDeleteSeparator.Enabled = (lblSDeleteSeparator.Enabled = (lstSDeleteSeparator.Enabled = lstSSeparationPoint.SelectedIndex == 0));
        }

        private void btnHelpEdit_Click(object sender, EventArgs e)
        {
            // Each help button opens its help page through the shell, which uses the default
            // browser.
            System.Diagnostics.Process.Start("https://www.vendor.example/metatool/metatool-help/edit/");
        }

        private void btnHelpValidate_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/metatool/metatool-help/validation/#01");
        }

        private void btnHelpFormat_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/metatool/metatool-help/validation/#03");
        }

        private void btnHelpExport_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/metatool/metatool-help/export/");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when called from Dispose, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
