/*
 * Hosts the extraction setup editor: a rule list, a preview of the current page and a result grid
 * with each index field's original and processed value. The Batch setter fills m_Document, and
 * DocumentIndex or the navigation buttons go through SetDocument, SetRulePage, SetPage,
 * RefreshPageIndex and SetImage to pick and draw the page the focused rule reads and to refresh
 * every navigation button. Adding, editing, enabling, moving or deleting rules sets
 * SetupHasChanged and, with auto test checked, restarts timerTest so Test runs once edits pause.
 * Test and FindSeparator start the rules, run ApplyRules on a page, and end the started rules in
 * finally blocks. Initialize must run before navigation or testing, because SetDocument, Test and
 * FindSeparator index the result rows it creates; Batch must be set before DocumentIndex, which
 * reads m_Document.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using CB_MetaToolLib_3._3;

#endregion

namespace CB_MetaTool.Controls
{
  /// <summary>
  /// Summary description for ExtractSetup
  /// </summary>
  public partial class ExtractSetup : DevExpress.XtraEditors.XtraUserControl
  {
    #region Declarations

    /// <summary>
    /// Opened by btnHelp_Click; Initialize hides and disables the help button when this is null or
    /// empty.
    /// </summary>
    private string m_HelpAddress;
    /// <summary>
    /// Chooses the layout and behaviour: Extract mode hides separator navigation, Batch mode shows
    /// batch page navigation and allows separator search. It is also passed to each rule.
    /// </summary>
    private CB_MetaToolLib_3._3.BrowseMode m_BrowseMode;
    /// <summary>
    /// Separation settings, stored only in Batch mode by SetExtractSettings. Test and FindSeparator
    /// use them to decide whether a page counts as a separator.
    /// </summary>
    private bool m_Separate;
    private string m_SeparateField;
    private bool m_KeepExpressDocuments;
    private System.Collections.Generic.IList<Kofax.Eclipse.Base.IExporter> m_Exporters;
    private System.Collections.Generic.List<string> m_IndexFieldNames;
    /// <summary>
    /// Captured once by Initialize and passed unchanged to every rule's Setup and Apply, so each
    /// test in one session sees the same start time.
    /// </summary>
    private DateTime m_SetupStart;
    private CB_MetaToolLib_3._3.ICbBatch m_Batch;
    /// <summary>
    /// Running total built by the Batch setter. It sets the upper bound of the batch page go-to
    /// dialog.
    /// </summary>
    private int m_BatchPageCount;
    /// <summary>
    /// One entry per batch document in batch order, each holding the batch page index of its own
    /// first page. After Batch is set this is empty, not null, when there are no documents.
    /// </summary>
    private VellaRel._3.DocumentOfBatch[] m_Document;
    private int m_StartDocumentIndex;
    /// <summary>
    /// A value of -1 means no document or page is shown. The page code checks m_DocumentIndex &gt;=
    /// 0 before indexing m_Document.
    /// </summary>
    private int m_DocumentIndex = -1;
    private int m_PageIndex = -1;
    /// <summary>
    /// Gates lstCRules_FocusedNodeChanged. The move buttons clear it while they rebuild the list,
    /// so focus changes in the middle of the rebuild do not redraw pages, and restore it before
    /// refocusing.
    /// </summary>
    private bool m_TrackCFocusChange = true;
    private GALRANIA.Common.ProgressSettings m_ProgressSettings;

    /// <summary>
    /// Set by adding, editing, enabling, deleting or reordering rules and by choosing a line
    /// separator. LoadControl resets it to false.
    /// </summary>
    internal bool SetupHasChanged;

    #endregion

    #region Constructor

    public ExtractSetup()
    {
      // InitializePopupMenus creates items on barManagerForPopupMenu, which InitializeComponent
      // creates, so these two calls must stay in this order.
      InitializeComponent();
      InitializePopupMenus();

      // Display each additional separator's text on top of the not separator text
      txtNotSeparator.Location = txtSeparator.Location;

      // Display tokens for the separator combo. The Separator getter turns them back into
      // characters, and the LineSeparator setter does the reverse.
      lstLineSeparator.Properties.Items.Add(",");
      lstLineSeparator.Properties.Items.Add(";");
      lstLineSeparator.Properties.Items.Add("{Line Feed Mac (CR)}");
      lstLineSeparator.Properties.Items.Add("{Line Feed Unix (LF)}");
      lstLineSeparator.Properties.Items.Add("{Line Feed Windows (CR/LF)}");
      lstLineSeparator.Properties.Items.Add("{Space}");
      lstLineSeparator.Properties.Items.Add("{Tab}");
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Set from outside and read only inside, when rules are set up and applied.
    /// </summary>
    internal string JobName
    {
      private get;
      set;
    }

    internal CB_MetaToolLib_3._3.ICbBatch Batch
    {
      set
      {
        // Walks documents 1 to DocumentCount and keeps a running page total. For example, page
        // counts 3, 2, 4 give first batch page indexes 0, 3, 5 and m_BatchPageCount 9. A null
        // batch gives an empty array and zero pages.
        m_Batch = value;

        var documents = new List<VellaRel._3.DocumentOfBatch>();

        m_BatchPageCount = 0;
        if (null != m_Batch)
        {
          for (int i = 1; i <= m_Batch.DocumentCount; i++)
          {
            var document = m_Batch.GetDocument(i);
            documents.Add(new VellaRel._3.DocumentOfBatch(m_BatchPageCount, document));
            m_BatchPageCount += document.PageCount;
          }
        }
        m_Document = documents.ToArray();

        // The current batch page and document numbers stay blank until a document is selected
        // through DocumentIndex or navigation.
        txtBatchPageNumber.Text = string.Empty;
        txtBatchPageCount.Text = Convert.ToString(m_BatchPageCount);
        txtDocumentNumber.Text = string.Empty;
        txtDocumentCount.Text = Convert.ToString(m_Document.Length);
        // Each go-to dialog is available only when there is at least one target.
        btnGoToBatchPage.Enabled = (0 < m_BatchPageCount);
        btnGoToDocument.Enabled = (0 != m_Document.Length);
      }
    }

    internal int DocumentIndex
    {
      get { return m_DocumentIndex; }

      // Reads m_Document, so Batch must be set first. With no documents the index is stored but
      // nothing is shown.
      set
      {
        m_StartDocumentIndex = value;

        if (m_Document.Length != 0)
        {
          // Reset before SetDocument so that rules whose ShowPage depends on the current page
          // start from page 0, not from a page of the previously shown document.
          m_PageIndex = 0;
          SetDocument(m_StartDocumentIndex);
        }
      }
    }

    internal int PageIndex
    {
      get { return m_PageIndex; }
    }

    internal CB_MetaToolLib_3._3.IExtractRule[] ExtractRules
    {
      // Reads rules back from the tree in display order, which is also the order ApplyRules runs
      // them. A node whose rule cell holds no rule yields a null entry.
      get
      {
        var rules = new CB_MetaToolLib_3._3.IExtractRule[lstCRules.Nodes.Count];
        int i = 0;

        foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in lstCRules.Nodes)
        {
          rules[i] = node[colCRule] as CB_MetaToolLib_3._3.IExtractRule;
          i++;
        }

        return rules;
      }
      set
      {
        // Replaces the whole list. AppendNewCRule numbers the nodes 1, 2, 3… in the order of
        // value.
        lstCRules.Nodes.Clear();
        foreach (CB_MetaToolLib_3._3.IExtractRule rule in value)
        {
          AppendNewCRule(rule);
        }
      }
    }

    private string Separator
    {
      // Turns display tokens into the characters used to join multi-value results. For example,
      // {Tab} becomes a tab and {Line Feed Windows (CR/LF)} becomes CR/LF. Any other text, such as
      // "," or ";", is used exactly as typed.
      get
      {
        return lstLineSeparator.Text.
            Replace("{Line Feed Unix (LF)}", "\n").
            Replace("{Line Feed Mac (CR)}", "\r").
            Replace("{Line Feed Windows (CR/LF)}", "\r\n").
            Replace("{Tab}", "\t").
            Replace("{Space}", " ");
      }
    }

    internal string LineSeparator
    {
      set
      {
        // Spaces are replaced first because the line feed tokens themselves contain spaces.
        // Replacing spaces later would break those tokens apart.
        value = value.Replace(" ", "{Space}");
        value = value.Replace("\t", "{Tab}");
        // CR/LF must be handled before lone CR and LF. Otherwise "\r\n" would become a Mac token
        // followed by a Unix token.
        value = value.Replace("\r\n", "{Line Feed Windows (CR/LF)}");
        value = value.Replace("\r", "{Line Feed Mac (CR)}");
        value = value.Replace("\n", "{Line Feed Unix (LF)}");
        lstLineSeparator.Text = value;
      }
    }


    #endregion

    #region Internal methods

    internal void Initialize(string helpAddress, CB_MetaToolLib_3._3.BrowseMode browseMode, System.Collections.Generic.IList<Kofax.Eclipse.Base.IExporter> exporters, System.Collections.Generic.List<string> indexFieldNames)
    {
      // Resets the state of the whole session. The help button is shown only when there is an
      // address.
      m_HelpAddress = helpAddress;
      btnHelp.Enabled = btnHelp.Visible = !String.IsNullOrEmpty(helpAddress);

      m_BrowseMode = browseMode;
      m_Exporters = exporters;
      m_IndexFieldNames = indexFieldNames;

      // All rule Setup and Apply calls until the next Initialize share this timestamp.
      m_SetupStart = DateTime.Now;

      m_Batch = null;
      m_StartDocumentIndex = 0;
      m_DocumentIndex = -1;
      m_PageIndex = -1;

      // The designer paints these labels white; this switches them to the document group's fore
      // color.
      foreach (var label in new DevExpress.XtraEditors.LabelControl[] { txtBatchPageNumber, lblBatchPageNumber, txtBatchPageCount, txtDocumentNumber, lblDocumentNumber, txtDocumentCount, txtPageNumber, lblPageNumber, txtPageCount })
        label.ForeColor = grpDocument.ForeColor;

      txtPageNumber.Text = string.Empty;
      txtPageCount.Text = string.Empty;

      lstIndexValues.Nodes.Clear();
      // Creates one result row per index field, in the order of indexFieldNames. Row i later pairs
      // with IndexInfo i in Test and FindSeparator.
      foreach (string indexFieldName in m_IndexFieldNames)
      {
        lstIndexValues.AppendNode(new object[] { indexFieldName }, -1);
        lstIndexValues.Nodes[0][colOriginalValue] = string.Empty;
      }

      // Focus is cleared first, so the next assignment registers as a change even if the first
      // node was already focused. The rule buttons are then refreshed.
      lstCRules.FocusedNode = null;
      if (0 < lstCRules.Nodes.Count)
      {
        lstCRules.FocusedNode = lstCRules.Nodes[0];
      }

      imgPage.AllowSelection = false;
    }

    internal void LoadControl()
    {
      // Lays the control out by hand: the line separator panel is pinned to the bottom and the
      // horizontal split fills the space above it.
      panelLineSeparator.Top = this.Height - panelLineSeparator.Height;

      splitHorizontal.Width = this.Width - this.Left * 2;
      splitHorizontal.Height = this.Height - splitHorizontal.Top;

      switch (m_BrowseMode)
      {
        case CB_MetaToolLib_3._3.BrowseMode.Extract:

          // Extract mode has no document separation, so separator navigation and its status labels
          // are hidden and disabled.
          panelNavigateSeparator.Enabled = txtSeparator.Visible = txtNotSeparator.Visible = panelNavigateSeparator.Visible = false;

          // Make label to be shown more visible to user
          var resultButtonHeightIncrease = lstIndexValues.Top - btnCTest.Top;
          // The result list grows upward by the gap between its top and the test button's top. For
          // example, tops of 82 and 25 give 57, so the height goes from 320 to 377 and the top
          // moves to 25.
          lstIndexValues.Height += resultButtonHeightIncrease;
          lstIndexValues.Top -= resultButtonHeightIncrease;

          panelLineSeparator.Enabled = panelLineSeparator.Visible = false;
          break;

        case CB_MetaToolLib_3._3.BrowseMode.Batch:

          // Batch mode puts the batch page group in the document group's slot and the document
          // group in the page group's slot, then hides per-document page navigation. Paging then
          // runs across document boundaries.
          grpBatchPage.Location = grpDocument.Location;
          grpBatchPage.Enabled = grpBatchPage.Visible = true;

          grpDocument.Location = grpPage.Location;
          grpPage.Enabled = grpPage.Visible = false;

          panelLineSeparator.Enabled = panelLineSeparator.Visible = false;
          break;
      }

      // Layout and mode switching are not user edits, so the change flag starts clear.
      SetupHasChanged = false;
    }

    /// <summary>
    /// Ignores out-of-range indexes without any change. On a valid index it shows the document's
    /// number, page count and original index values, clears processed values and Tags, updates the
    /// document buttons, and lets SetRulePage choose the page.
    /// </summary>
    private void SetDocument(int documentIndex)
    {
      if (m_Document.Length > documentIndex &&
        (0 <= documentIndex))
      {
        m_DocumentIndex = documentIndex;
        var document = m_Document[m_DocumentIndex];
        txtDocumentNumber.Text = Convert.ToString(document.Number);
        txtPageNumber.Text = string.Empty;
        txtPageCount.Text = Convert.ToString(document.PageCount);

        for (int i = 0; i < m_IndexFieldNames.Count; i++)
        {
          // A null index value is shown as empty. Test later reads this column as each IndexInfo's
          // original value.
          lstIndexValues.Nodes[i][colOriginalValue] = document.GetIndexDataValue(i) ?? string.Empty;
          lstIndexValues.Nodes[i][colProcessedValue] = string.Empty;
          lstIndexValues.Nodes[i].Tag = string.Empty;
        }

        btnFirstDocument.Enabled = (0 < m_DocumentIndex);
        btnPreviousDocument.Enabled = (0 < m_DocumentIndex);
        btnNextDocument.Enabled = (m_Document.Length > m_DocumentIndex + 1);
        btnLastDocument.Enabled = (m_Document.Length > m_DocumentIndex + 1);

        SetRulePage(SetRulePageMode.DocumentChanged);
      }
    }

    /// <summary>
    /// DocumentChanged always reloads the page image. RuleChanged and RefreshRule reload it only
    /// when a different page is needed. RefreshRule also returns early when the focused rule is not
    /// zonal.
    /// </summary>
    private enum SetRulePageMode { RefreshRule, RuleChanged, DocumentChanged }

    private void SetRulePage(SetRulePageMode mode)
    {
      // Defaults used when no zonal rule applies: an empty aligned-area selection, which clears
      // any drawn rectangle.
      CB_MetaToolLib_3._3.SelectionType selectionType = CB_MetaToolLib_3._3.SelectionType.AlignedAreaOfPage;
      System.Drawing.RectangleF selectionCm = new System.Drawing.RectangleF();

      if (0 <= m_DocumentIndex)
      {
        // When no rule is focused, the first page is shown. It is reloaded only if the document
        // changed or another page is currently displayed.
        if (null == lstCRules.FocusedNode)
        {
          if ((SetRulePageMode.DocumentChanged == mode) || (m_PageIndex != 0))
          {
            SetPage(0);
          }
          else
          {
            RefreshPageIndex(0);
          }
          return;
        }

        // Only rules implementing the zonal extract interface carry a page and selection; other
        // rules give null here.
        var rule = lstCRules.FocusedNode[colCRule] as CB_MetaToolLib_3._3.IExtractRuleExtract;
        if (null == rule)
        {
          if (SetRulePageMode.RefreshRule == mode)
          {
            return;
          }
          // In Extract mode, a non-zonal rule shows the page of the nearest zonal rule above it.
          // If none exists and the document changed, page 0 is shown instead.
          if (m_BrowseMode == CB_MetaToolLib_3._3.BrowseMode.Extract)
          {
            for (var node = lstCRules.FocusedNode.PrevNode; (null != node); node = node.PrevNode)
            {
              var previousRule = node[colCRule] as CB_MetaToolLib_3._3.IExtractRuleExtract;
              if (null != previousRule)
              {
                var pageIndex = SelectionPageIndex(previousRule);
                if ((SetRulePageMode.DocumentChanged == mode) || (pageIndex != m_PageIndex))
                {
                  SetPage(pageIndex);
                }
                else
                {
                  RefreshPageIndex(pageIndex);
                }
                return;
              }
            }
          }
          if (SetRulePageMode.DocumentChanged == mode)
          {
            SetPage(0);
            return;
          }
        }
        else
        {
          selectionType = rule.SelectionType;
          var pageIndex = SelectionPageIndex(rule);

          // Reloads when the document changed, or when ShowPage, given the clamped page, asks for
          // a page other than the one on screen.
          if ((SetRulePageMode.DocumentChanged == mode) || (m_PageIndex != rule.ShowPage(m_BrowseMode, pageIndex, m_Document[m_DocumentIndex])))
          {
            SetPage(pageIndex);
          }

          // The selection is stored against the page size the rule was set up on. For right or
          // bottom alignment it is shifted by the size difference; for example, a 21 cm wide page
          // and a rule set up on 20 cm move X right by 1 cm.
          selectionCm = rule.SelectionCm;

          if ((ContentAlignment.TopRight == rule.Alignment) || (ContentAlignment.MiddleRight == rule.Alignment) || (ContentAlignment.BottomRight == rule.Alignment))
          {
            selectionCm.X += (imgPage.ImageSizeCm.Width - rule.ImageSizeCm.Width);
          }
          if ((ContentAlignment.BottomLeft == rule.Alignment) || (ContentAlignment.BottomCenter == rule.Alignment) || (ContentAlignment.BottomRight == rule.Alignment))
          {
            selectionCm.Y += (imgPage.ImageSizeCm.Height - rule.ImageSizeCm.Height);
          }

        }
      }

      // Always applied, so moving focus off a zonal rule replaces its rectangle with the empty
      // default.
      imgPage.SelectionType = selectionType;
      imgPage.SetSelectionCm(selectionCm);
      imgPage.Invalidate();
    }

    private void SetPage(int pageIndex)
    {
      // This overload schedules an auto test.
      SetPage(pageIndex, true);
    }

    private void SetPage(int pageIndex, bool test)
    {
      // An out-of-range page clears the image, but RefreshPageIndex still runs. That call keeps
      // m_PageIndex unchanged unless the document has no pages.
      bool setImage = false;

      if (0 <= m_DocumentIndex)
      {
        if (0 <= pageIndex && m_Document[m_DocumentIndex].PageCount > pageIndex)
        {
          setImage = true;
        }
        else
        {
          imgPage.ClearImage();
        }
      }

      RefreshPageIndex(pageIndex);

      if (setImage)
      {
        // Uses m_PageIndex, which RefreshPageIndex has just set to pageIndex whenever setImage is
        // true.
        SetImage(m_DocumentIndex, m_PageIndex);
      }

      // The separator status refers to the previously tested page, so it is hidden until the next
      // test.
      txtNotSeparator.Visible = txtSeparator.Visible = false;
      if (test)
      {
        // A 500 ms delay lets quick successive page changes collapse into a single test.
        AutoTest(500);
      }
    }

    private void RefreshPageIndex(int pageIndex)
    {
      if (0 <= m_DocumentIndex)
      {
        // Accepts an in-range index, or any index when the document has no pages. In that case no
        // page number is shown.
        if ((0 <= pageIndex && m_Document[m_DocumentIndex].PageCount > pageIndex) ||
            (0 == m_Document[m_DocumentIndex].PageCount))

        {
          m_PageIndex = pageIndex;
          // The batch page number is 1-based across the whole batch. For example, a document
          // starting at batch page index 3 with page index 1 shows 5.
          txtBatchPageNumber.Text = Convert.ToString(m_Document[m_DocumentIndex].BatchPageIndex + m_PageIndex + 1);
          txtPageNumber.Text = string.Empty;
          if (0 <= pageIndex && m_Document[m_DocumentIndex].PageCount > pageIndex)
          {
            txtPageNumber.Text = Convert.ToString(m_PageIndex + 1);
          }
          // The batch-wide and separator buttons look across documents. Backward is possible
          // except on the first page of the first document, and forward except on the last page of
          // the last document.
          btnFirstSeparator.Enabled = btnFirstBatchPage.Enabled = btnPreviousSeparator.Enabled = btnPreviousBatchPage.Enabled = (0 < m_DocumentIndex || 0 < m_PageIndex);
          btnNextSeparator.Enabled = btnNextBatchPage.Enabled = btnLastSeparator.Enabled = btnLastBatchPage.Enabled = (m_DocumentIndex < m_Document.Length - 1 || m_Document[m_DocumentIndex].PageCount > m_PageIndex + 1);
          // The per-document page buttons only look within the current document.
          btnFirstPage.Enabled = btnPreviousPage.Enabled = (0 < m_PageIndex);
          btnNextPage.Enabled = btnLastPage.Enabled = (m_Document[m_DocumentIndex].PageCount > m_PageIndex + 1);

          btnGoToPage.Enabled = (0 < m_Document[m_DocumentIndex].PageCount);
        }
      }
    }

    /// <summary>
    /// ShowPage may return a negative index, counted from the end; the result is then clamped into
    /// the document. With 5 pages, -1 gives 4, -7 gives 0 and 9 gives 4. A document with no pages
    /// gives -1.
    /// </summary>
    private int SelectionPageIndex(CB_MetaToolLib_3._3.IExtractRuleExtract rule)
    {
      int pageIndex = rule.ShowPage(m_BrowseMode, m_PageIndex, m_Document[m_DocumentIndex]);
      if (pageIndex < 0)
      {
        pageIndex = m_Document[m_DocumentIndex].PageCount + pageIndex;
      }
      if (pageIndex < 0)
      {
        pageIndex = 0;
      }
      else
      {
        if (pageIndex >= m_Document[m_DocumentIndex].PageCount)
        {
          pageIndex = m_Document[m_DocumentIndex].PageCount - 1;
        }
      }
      return pageIndex;
    }

    private void SetImage(int documentIndex, int pageIndex)
    {
      // Cleared first, so a page outside the document leaves the preview empty.
      imgPage.ClearImage();
      if (0 <= pageIndex && m_Document[documentIndex].PageCount > pageIndex)
      {
        CB_MetaToolLib_3._3.SelectionType selectionType = CB_MetaToolLib_3._3.SelectionType.AlignedAreaOfPage;
        System.Drawing.RectangleF selectionCm = new System.Drawing.RectangleF();
        float offsetX = 0;
        float offsetY = 0;

        if (null != lstCRules.FocusedNode)
        {
          var rule = lstCRules.FocusedNode[colCRule] as CB_MetaToolLib_3._3.IExtractRuleExtract;
          // The focused rule's selection is drawn only when that rule's page is exactly the page
          // being loaded.
          if ((null != rule) && (pageIndex == SelectionPageIndex(rule)))
          {
            selectionType = rule.SelectionType;
            selectionCm = rule.SelectionCm;
            // Offsets apply only to aligned-area selections. Right alignments pass the rule's
            // reference page width, and bottom alignments pass its height.
            if (selectionType == CB_MetaToolLib_3._3.SelectionType.AlignedAreaOfPage)
            {
              if ((ContentAlignment.TopRight == rule.Alignment) || (ContentAlignment.MiddleRight == rule.Alignment) || (ContentAlignment.BottomRight == rule.Alignment))
              {
                offsetX = rule.ImageSizeCm.Width;
              }
              if ((ContentAlignment.BottomLeft == rule.Alignment) || (ContentAlignment.BottomCenter == rule.Alignment) || (ContentAlignment.BottomRight == rule.Alignment))
              {
                offsetY = rule.ImageSizeCm.Height;
              }
            }
          }
        }
        // GetPage takes a 1-based page number, hence pageIndex + 1.
        imgPage.SetImage(m_Document[documentIndex].GetPage(pageIndex + 1).OutputFileName, selectionType, offsetX, offsetY, selectionCm);
      }
    }

    internal void Clear()
    {
      imgPage.Clear();
    }

    internal void SetProgressSettings(GALRANIA.Common.ProgressSettings progressSettings)
    {
      m_ProgressSettings = progressSettings;
    }

    internal void SetExtractSettings(bool separate, string separateField, bool keepExpressDocuments)
    {
      // Outside Batch mode these settings are ignored, so separation stays off.
      if (CB_MetaToolLib_3._3.BrowseMode.Batch == m_BrowseMode)
      {
        m_Separate = separate;
        m_SeparateField = separateField;
        m_KeepExpressDocuments = keepExpressDocuments;
        // A zero delay still goes through the timer, so the test runs after the current event has
        // finished.
        AutoTest(0);
      }
    }

    internal void CtrlDown()
    {
      // The modifier key state is forwarded unchanged to the page preview.
      imgPage.CtrlDown();
    }

    internal void CtrlUp()
    {
      imgPage.CtrlUp();
    }

    internal void ShiftDown()
    {
      imgPage.ShiftDown();
    }

    internal void ShiftUp()
    {
      imgPage.ShiftUp();
    }

    #endregion

    #region Test

    /// <summary>
    /// Debounces testing: each call restarts timerTest, so a burst of edits produces one test after
    /// the last edit. Nothing happens while auto test is unchecked. A delay of 0 or less becomes 1
    /// ms, because a timer interval must be positive.
    /// </summary>
    private void AutoTest(int delay)
    {
      if (chkCAutoTest.Checked)
      {
        timerTest.Stop();
        timerTest.Interval = (0 >= delay ? 1 : delay);
        timerTest.Start();
      }
    }

    private void timerTest_Tick(object sender, EventArgs e)
    {
      // Stopped first, so each AutoTest call leads to one test instead of a repeating one.
      timerTest.Stop();
      Test();
    }

    internal void Test()
    {
      // A full test uses every rule now in the list.
      Test(ExtractRules);
    }

    private void Test(CB_MetaToolLib_3._3.IExtractRule[] rules)
    {
      // With no document the rules have no input, so the user is told instead.
      if (m_Document.Length == 0)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show("Please close the setup, open a batch with a document, re-open the setup dialog and try again.", this.Text);
        return;
      }

      var indexCount = m_IndexFieldNames.Count;
      var indexInfo = new CB_MetaToolLib_3._3.IndexInfo[indexCount];

      // Each run starts from the original values of the current document, so results of earlier
      // tests never feed into the next one.
      for (int i = 0; i < indexCount; i++)
      {
        indexInfo[i] = new CB_MetaToolLib_3._3.IndexInfo(m_IndexFieldNames[i], lstIndexValues.Nodes[i][colOriginalValue].ToString());
        lstIndexValues.Nodes[i][colProcessedValue] = string.Empty;
        lstIndexValues.Nodes[i].Tag = string.Empty;
      }
      // Forces the cleared results and hidden separator labels to repaint before the rules run,
      // which may take a while.
      lstIndexValues.Update();
      txtSeparator.Visible = txtNotSeparator.Visible = false;
      txtNotSeparator.Update();
      txtSeparator.Update();

      using (new GALRANIA.Common.WaitCursor(ParentForm))
      {
        // Records which rules were started. If StartExtract throws partway through, the finally
        // block ends only those rules.
        var ruleStarted = new bool[rules.Length];
        try
        {
          // Disabled while running, so the test cannot be started again from the button.
          btnCTest.Enabled = false;

          for (int i = 0; i < rules.Length; i++)
          {
            rules[i].StartExtract();
            ruleStarted[i] = true;
          }

          var document = (m_Document.Length == 0 ? null : m_Document[m_DocumentIndex]);
          ApplyRules(document, m_PageIndex, rules, ref indexInfo);

          for (int indexNumber = 0; indexNumber < indexCount; indexNumber++)
          {
            // The grid shows all values joined with the chosen line separator. The Tag keeps them
            // joined with CR/LF for the dialog opened by lstIndexValues_ShowingEditor.
            lstIndexValues.Nodes[indexNumber][colProcessedValue] = indexInfo[indexNumber].AllValues(Separator);
            lstIndexValues.Nodes[indexNumber].Tag = indexInfo[indexNumber].AllValues("\r\n");
          }

          // Separator status applies only in Batch mode with separation on. A missing separator
          // field is reported through the catch below.
          if ((CB_MetaToolLib_3._3.BrowseMode.Batch == m_BrowseMode) && (m_Separate))
          {
            if (String.IsNullOrEmpty(m_SeparateField))
            {
              throw new Exception(@"No separator field selected.");
            }
            var separateIndex = CB_MetaTool.Rules.Extract.ExtractUtilities.GetIndex(indexInfo, m_SeparateField);

            // A page counts as a separator when the separator field received any value, or, when
            // documents are kept, when it is a document's first page.
            bool showSeparator =
                (!String.IsNullOrEmpty(indexInfo[separateIndex].AllValues(Separator)))
              ||
                ((m_KeepExpressDocuments) && (m_PageIndex == 0));
            txtSeparator.Visible = showSeparator;
            txtNotSeparator.Visible = (!txtSeparator.Visible);
          }
        }
        catch (Exception ex)
        {
          // Rule failures, already prefixed with rule number and name by ApplyRules, are shown to
          // the user rather than rethrown.
          DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text);
        }
        finally
        {
          for (int i = 0; i < rules.Length; i++)
          {
            if (ruleStarted[i])
            {
              rules[i].EndExtract();
              ruleStarted[i] = false;
            }
          }

          // While auto test is on, the manual test button stays disabled.
          btnCTest.Enabled = !chkCAutoTest.Checked;
        }
      }
    }

    /// <summary>
    /// Runs each enabled rule in list order on one page, and each rule reads and updates the
    /// indexInfo left by the rules before it. Disabled rules are skipped but still counted, so
    /// ruleNumber matches the list's number column.
    /// </summary>
    private void ApplyRules(CB_MetaToolLib_3._3.ICbDocument document, int pageIndex, CB_MetaToolLib_3._3.IExtractRule[] rules, ref CB_MetaToolLib_3._3.IndexInfo[] indexInfo)
    {
      int ruleNumber = 0;
      string ruleName = string.Empty;

      // Closes the show-progress message window before the run and again after every rule has
      // finished.
      CB_MetaTool.Rules.Extract.Message.ShowProgress.ExportProgress.Close();
      try
      {
        foreach (CB_MetaToolLib_3._3.IExtractRule rule in rules)
        {
          ruleNumber++;
          ruleName = rule.Name;
          if (rule.Enabled)
          {
            // The batch page number comes from the document's entry in m_Document, looked up by
            // its 1-based Number. For example, document 2 starting at batch page index 3 with page
            // index 1 gives 5.
            rule.Apply(
              false,
              m_Exporters,
              m_ProgressSettings,
              "1",
              m_BrowseMode,
              JobName,
              m_Batch.Name,
              m_Batch.DocumentCount,
              m_Batch.TotalPagesCount,
              GALRANIA.Common.Utilities.BatchSheetCount(m_Batch),
              m_SetupStart,
              m_Document[document.Number - 1].BatchPageIndex + pageIndex + 1,
              document,
              DateTime.Now,
              pageIndex + 1,
              ref indexInfo
            );
          }
        }
        CB_MetaTool.Rules.Extract.Message.ShowProgress.ExportProgress.Close();
      }
      catch (Exception ex)
      {
        // Wraps any failure with the rule's position and name, for example "Rule 3, Name:
        // message".
        throw new Exception(string.Format("Rule {0}, {1}: {2}", ruleNumber, ruleName, ex.Message));
      }
    }

    private void lstCRules_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      // A double-click takes the same path as the Modify button.
      btnCRuleEdit.PerformClick();
    }

    private void lstIndexValues_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // The in-place editor never opens, because the event is always cancelled. When the row's Tag
      // holds processed values, a dialog shows them in full with CR/LF between values instead.
      string processedValue = lstIndexValues.FocusedNode.Tag as string;
      if (!String.IsNullOrEmpty(processedValue))
      {
        VellaRel._3.Dialogs.ProcessedValueDialog.Show(lstIndexValues.FocusedNode[colIndexName] as string, processedValue);
      }
      e.Cancel = true;
    }

    #endregion

    #region Rule

    /// <summary>
    /// Ignored while m_TrackCFocusChange is false. Otherwise it enables the buttons that need a
    /// focused rule, allows Move Up or Move Down only when there is a neighbour in that direction,
    /// and shows the page of the newly focused rule.
    /// </summary>
    private void lstCRules_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
    {
      if (m_TrackCFocusChange)
      {
        bool focused = (null != lstCRules.FocusedNode);
        btnCRuleDuplicate.Enabled = btnCRuleEdit.Enabled = btnCRuleDelete.Enabled = btnCRuleTestToSelected.Enabled = focused;
        btnCRuleMoveUp.Enabled = (focused && (null != lstCRules.FocusedNode.PrevNode));
        btnCRuleMoveDown.Enabled = (focused && (null != lstCRules.FocusedNode.NextNode));

        SetRulePage(SetRulePageMode.RuleChanged);
      }
    }

    private void btnCRuleAdd_Click(object sender, EventArgs e)
    {
      // Opens, at the Add button, the rule type menu built by InitializePopupMenus.
      GALRANIA.Common.Utilities.ShowMenu(ParentForm, btnCRuleAdd, popupMenuCAdd);
    }

    private void AppendNewCRule(CB_MetaToolLib_3._3.IExtractRule rule)
    {
      // New nodes always go to the end, so Count + 1 is their 1-based position. Callers that
      // insert elsewhere rebuild the tail of the list to keep numbers in order.
      var node = lstCRules.AppendNode(new object[] { lstCRules.Nodes.Count + 1 }, -1);
      UpdateCRule(node, rule);
    }

    private void UpdateCRule(CB_MetaToolLib_3._3.IExtractRule rule)
    {
      UpdateCRule(lstCRules.FocusedNode, rule);
      // Used after editing the focused rule; the re-test is scheduled with no extra delay.
      AutoTest(0);
    }

    private void UpdateCRule(DevExpress.XtraTreeList.Nodes.TreeListNode node, CB_MetaToolLib_3._3.IExtractRule rule)
    {
      node[colCEnabled] = rule.Enabled;
      node[colCDescription] = rule.Description;
      node[colCRule] = rule;
      // The settings text depends on the browse mode and the index names, so it is rebuilt on
      // every update.
      node[colCSettings] = rule.Settings(m_BrowseMode, m_IndexFieldNames);

      SetupHasChanged = true;
    }

    private void AddCRule(CB_MetaToolLib_3._3.IExtractRule rule)
    {
      // The rule is added only when its Setup returns true; otherwise it is dropped. When no batch
      // is loaded, the batch name passed is empty.
      if (rule.Setup(m_SetupStart, m_Exporters, m_ProgressSettings, m_BrowseMode, this.JobName, m_Batch != null ? m_Batch.Name : "", m_Document, m_DocumentIndex, m_PageIndex, m_IndexFieldNames))
      {
        InsertNewCRule(rule);
      }
    }

    /// <summary>
    /// Places newRule right after the focused rule, or first when nothing is focused. It does this
    /// by removing every later node and re-appending the new rule followed by those nodes, which
    /// keeps numbering sequential. For example, with focus at index 1 of 4, nodes 2 and 3 are
    /// removed, then the new rule, old 2 and old 3 are appended, and the new rule at index 2 gets
    /// focus.
    /// </summary>
    private void InsertNewCRule(CB_MetaToolLib_3._3.IExtractRule newRule)
    {
      int nextPos = (null == lstCRules.FocusedNode) ? 0 : 1 + lstCRules.Nodes.IndexOf(lstCRules.FocusedNode);

      lstCRules.FocusedNode = null;
      try
      {
        lstCRules.BeginUnboundLoad();

        var rules = new List<CB_MetaToolLib_3._3.IExtractRule>();
        rules.Add(newRule);

        while (nextPos < lstCRules.Nodes.Count)
        {
          rules.Add(lstCRules.Nodes[nextPos][colCRule] as CB_MetaToolLib_3._3.IExtractRule);
          lstCRules.Nodes.RemoveAt(nextPos);
        }

        foreach (CB_MetaToolLib_3._3.IExtractRule rule in rules)
        {
          AppendNewCRule(rule);
        }
      }
      finally
      {
        lstCRules.EndUnboundLoad();

        m_TrackCFocusChange = true;
        // Set to null first, so the following assignment counts as a change and refreshes the
        // buttons and the shown page.
        lstCRules.FocusedNode = null;
        lstCRules.FocusedNode = lstCRules.Nodes[nextPos];
      }
    }

    DevExpress.XtraBars.LinkPersistInfo MenuOption(string label, DevExpress.XtraBars.ItemClickEventHandler clickHandler)
    {
      return MenuOption(label, false, true, clickHandler);
    }

    DevExpress.XtraBars.LinkPersistInfo MenuOption(string label, bool separator, DevExpress.XtraBars.ItemClickEventHandler clickHandler)
    {
      return MenuOption(label, separator, true, clickHandler);
    }

    /// <summary>
    /// Builds one menu button on barManagerForPopupMenu. When separator is true a group divider is
    /// drawn before it, and enabled false greys it out.
    /// </summary>
    DevExpress.XtraBars.LinkPersistInfo MenuOption(string label, bool separator, bool enabled, DevExpress.XtraBars.ItemClickEventHandler clickHandler)
    {
      var item = new DevExpress.XtraBars.BarButtonItem(barManagerForPopupMenu, label);
      item.Enabled = enabled;
      item.ItemClick += clickHandler;
      return new DevExpress.XtraBars.LinkPersistInfo(item, separator);
    }

    DevExpress.XtraBars.LinkPersistInfo MenuSubMenu(string label, System.Collections.Generic.IEnumerable<DevExpress.XtraBars.LinkPersistInfo> options)
    {
      var item = new DevExpress.XtraBars.BarSubItem(barManagerForPopupMenu, label);
      foreach (var option in options)
      {
        item.LinksPersistInfo.Add(option);
      }
      return new DevExpress.XtraBars.LinkPersistInfo(item);
    }

    /// <summary>
    /// Both menus are built in code. The right-click menu offers a test up to the clicked rule, and
    /// each Add option creates its rule type through the handlers below.
    /// </summary>
    private void InitializePopupMenus()
    {
      // Right click popup (test rules)

      popupMenuCRight.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        MenuOption("Test up to this rule", btnCRightTest_ItemClick)
      });

      var menuItemExtract = MenuSubMenu("Zonal extraction", new DevExpress.XtraBars.LinkPersistInfo[] {
        MenuOption("Advanced Barcode", btnCRuleExtractAdvancedBarcode_ItemClick),
        MenuOption("Advanced OCR (recommended)", btnCRuleExtractAdvancedOCR_ItemClick),
        MenuOption("OCR (extra languages)", btnCRuleExtractOCR_ItemClick),
        MenuOption("Blank Detection", btnCRuleExtractBlankDetection_ItemClick),
        MenuOption("Mark Detection", btnCRuleExtractMarkDetection_ItemClick),
      });

      // Add Rule popup

      popupMenuCAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        menuItemExtract,

        MenuSubMenu("Find", new DevExpress.XtraBars.LinkPersistInfo[] {
          MenuSubMenu("Line", new DevExpress.XtraBars.LinkPersistInfo[] {
            MenuOption("with Mask / Words", btnCRuleFindLineMask_ItemClick),
            MenuOption("with Line number", btnCRuleFindLineLineNumber_ItemClick),
          }),
          MenuOption("Number", btnCRuleFindNumber_ItemClick),
          MenuSubMenu("Word", new DevExpress.XtraBars.LinkPersistInfo[] {
            MenuOption("with Mask / Words", btnCRuleFindWordMask_ItemClick),
            MenuOption("with Position", false, false, btnCRuleFindWordWordNumber_ItemClick),
          }),
        }),

        MenuSubMenu("Edit", new DevExpress.XtraBars.LinkPersistInfo[] {
          MenuOption("Keep characters", btnCRuleEditKeepCharacters_ItemClick),
          MenuOption("Remove characters", btnCRuleEditRemoveCharacters_ItemClick),
          MenuOption("Remove text", btnCRuleEditRemoveText_ItemClick),
          MenuOption("Replace text", btnCRuleEditReplaceText_ItemClick),
          MenuOption("Set field value", true, btnCRuleEditSetFieldValue_ItemClick),
          MenuSubMenu("Calculate", new DevExpress.XtraBars.LinkPersistInfo[] {
            MenuOption("Date", btnCRuleEditCalcDate_ItemClick),
            MenuOption("Number", btnCRuleEditCalcNumber_ItemClick),
          }),
        }),

        MenuSubMenu("Message", new DevExpress.XtraBars.LinkPersistInfo[] {
          MenuOption("Show progress", btnCRuleMessageShowProgress_ItemClick),
        }),

        MenuSubMenu("Format", new DevExpress.XtraBars.LinkPersistInfo[] {
          MenuOption("Arabic", btnCRuleFormatArabic_ItemClick),
          MenuOption("Change case", btnCRuleFormatChangeCase_ItemClick),
          MenuOption("Date", btnCRuleFormatDate_ItemClick),
          MenuOption("Number", btnCRuleFormatNumber_ItemClick),
          MenuOption("Text", btnCRuleFormatText_ItemClick),
        }),
      });
    }

    /// <summary>
    /// Each handler creates a fresh rule and hands it to AddCRule, which keeps it only if its Setup
    /// is confirmed.
    /// </summary>
    private void btnCRuleExtractAdvancedBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Extract.AdvancedBarcode.CRuleExtractAdvancedBarcode()); }
    private void btnCRuleExtractAdvancedOCR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Extract.AdvancedOcr.CRuleExtractAdvancedOcr()); }
    private void btnCRuleExtractBlankDetection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Extract.BlankDetection.CRuleExtractBlankDetection()); }
    private void btnCRuleExtractMarkDetection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Extract.MarkDetection.CRuleExtractMarkDetection()); }
    private void btnCRuleExtractOCR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Extract.Ocr.CRuleExtractOcr()); }

    private void btnCRuleFindLineMask_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Find.LineMask.CRuleFindLineMask()); }
    private void btnCRuleFindLineLineNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Find.LineLineNumber.CRuleFindLineLineNumber()); }
    private void btnCRuleFindNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Find.Number.CRuleFindNumber()); }
    private void btnCRuleFindWordMask_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Find.WordMask.CRuleFindWordMask()); }
    private void btnCRuleFindWordWordNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }

    private void btnCRuleEditKeepCharacters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Edit.KeepCharacters.CRuleEditKeepCharacters()); }
    private void btnCRuleEditRemoveCharacters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Edit.RemoveCharacters.CRuleEditRemoveCharacters()); }
    private void btnCRuleEditRemoveText_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Edit.RemoveText.CRuleEditRemoveText()); }
    private void btnCRuleEditReplaceText_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Edit.ReplaceText.CRuleEditReplaceText()); }
    private void btnCRuleEditSetFieldValue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Edit.SetFieldValue.CRuleEditSetFieldValue()); }
    private void btnCRuleEditCalcDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Edit.CalcDate.CRuleEditCalcDate()); }
    private void btnCRuleEditCalcNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Edit.CalcNumber.CRuleEditCalcNumber()); }

    private void btnCRuleMessageShowProgress_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Extract.Message.ShowProgress.CRuleMessageShowProgress()); }

    private void btnCRuleFormatArabic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Format.Arabic.CRuleFormatArabic()); }
    private void btnCRuleFormatChangeCase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Format.Case.CRuleFormatCase()); }
    private void btnCRuleFormatDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Format.Date.CRuleFormatDate()); }
    private void btnCRuleFormatNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Format.Number.CRuleFormatNumber()); }
    private void btnCRuleFormatText_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AddCRule(new CB_MetaTool.Rules.Format.Text.CRuleFormatText()); }

    /// <summary>
    /// Clones the focused rule by serializing it into memory and deserializing a new instance of
    /// the same Id. The copy is then inserted right after the original.
    /// </summary>
    private void btnCRuleDuplicate_Click(object sender, EventArgs e)
    {
      if (null != lstCRules.FocusedNode)
      {
        var rule = lstCRules.FocusedNode[colCRule] as CB_MetaToolLib_3._3.IExtractRule;

        using (var stream = new System.IO.MemoryStream())
        {
          using (var serializer = new CB_MetaToolLib_3._3.Serializer(stream))
          {
            rule.Serialize(serializer);
            // Rewound so the deserializer reads from the start of what was just written.
            stream.Position = 0;

            using (var deserializer = new CB_MetaToolLib_3._3.Deserializer(stream))
            {
              var newRule = VellaRel._3.MetaToolSettings.DeserializeExtractRule(deserializer, rule.Id);

              // Insert the new rule after the original (ie the original is 'cloned')
              InsertNewCRule(newRule);
            }
          }
        }
      }
    }

    private void btnCRuleEdit_Click(object sender, EventArgs e)
    {
      if (null != lstCRules.FocusedNode)
      {
        // Setup edits the rule in place. On confirm, the row text is refreshed and a re-test is
        // scheduled, and a zonal rule also re-shows its page in case its page or selection
        // changed.
        var rule = lstCRules.FocusedNode[colCRule] as CB_MetaToolLib_3._3.IExtractRule;
        if (null != rule)
        {
          if (rule.Setup(m_SetupStart, m_Exporters, m_ProgressSettings, m_BrowseMode, this.JobName, m_Batch != null ? m_Batch.Name : "", m_Document, m_DocumentIndex, m_PageIndex, m_IndexFieldNames))
          {
            UpdateCRule(rule);
            if (rule is CB_MetaToolLib_3._3.IExtractRuleExtract)
            {
              SetRulePage(SetRulePageMode.RuleChanged);
            }
          }
        }
      }
    }

    private void btnCRuleTestToSelected_Click(object sender, EventArgs e)
    {
      TestToSelected();
    }

    private void chkCRuleEnabled_CheckedChanged(object sender, EventArgs e)
    {
      // The sender is the in-grid check editor, and its state is copied straight onto the focused
      // node's rule. A 2 second delay lets several toggles settle before testing.
      if (null != lstCRules.FocusedNode)
      {
        (lstCRules.FocusedNode[colCRule] as CB_MetaToolLib_3._3.IExtractRule).Enabled = (System.Windows.Forms.CheckState.Checked == (sender as DevExpress.XtraEditors.CheckEdit).CheckState);
        SetupHasChanged = true;
        AutoTest(2000);
      }
    }

    private void btnCRuleDelete_Click(object sender, EventArgs e)
    {
      // Deleting through the button always schedules a re-test.
      RuleDelete(lstCRules, true);
    }

    /// <summary>
    /// Swaps the focused rule with the one above by pulling out the focused node and every node
    /// from the one above onward, then re-appending them with the focused rule first. For example,
    /// with A,B,C,D and C focused, it collects C,B,D, which gives A,C,B,D with focus at index 1.
    /// </summary>
    private void btnCRuleMoveUp_Click(object sender, EventArgs e)
    {
      if ((null != lstCRules.FocusedNode) && (null != lstCRules.FocusedNode.PrevNode))
      {
        // Focus handling is suspended while nodes are shuffled; the finally block restores it
        // before refocusing.
        m_TrackCFocusChange = false;
        int prevPos = lstCRules.Nodes.IndexOf(lstCRules.FocusedNode);
        lstCRules.FocusedNode = null;
        try
        {
          lstCRules.BeginUnboundLoad();

          var rules = new List<CB_MetaToolLib_3._3.IExtractRule>();

          rules.Add(lstCRules.Nodes[prevPos][colCRule] as CB_MetaToolLib_3._3.IExtractRule);
          lstCRules.Nodes.RemoveAt(prevPos);
          prevPos--;

          while (prevPos < lstCRules.Nodes.Count)
          {
            rules.Add(lstCRules.Nodes[prevPos][colCRule] as CB_MetaToolLib_3._3.IExtractRule);
            lstCRules.Nodes.RemoveAt(prevPos);
          }

          foreach (CB_MetaToolLib_3._3.IExtractRule rule in rules)
          {
            AppendNewCRule(rule);
          }
        }
        finally
        {
          lstCRules.EndUnboundLoad();

          m_TrackCFocusChange = true;
          lstCRules.FocusedNode = null;
          lstCRules.FocusedNode = lstCRules.Nodes[prevPos];
        }

        // A 1 second delay allows several moves before the test runs.
        AutoTest(1000);
      }
    }

    /// <summary>
    /// Mirrors Move Up: the node below is pulled out first and re-appended ahead of the focused
    /// one. For example, A,B,C,D with B focused gives A,C,B,D, and focus goes to index 2, still on
    /// B.
    /// </summary>
    private void btnCRuleMoveDown_Click(object sender, EventArgs e)
    {
      if ((null != lstCRules.FocusedNode) && (null != lstCRules.FocusedNode.NextNode))
      {
        m_TrackCFocusChange = false;
        int prevPos = lstCRules.Nodes.IndexOf(lstCRules.FocusedNode);
        lstCRules.FocusedNode = null;
        try
        {
          lstCRules.BeginUnboundLoad();

          var rules = new List<CB_MetaToolLib_3._3.IExtractRule>();

          rules.Add(lstCRules.Nodes[prevPos + 1][colCRule] as CB_MetaToolLib_3._3.IExtractRule);
          lstCRules.Nodes.RemoveAt(prevPos + 1);

          while (prevPos < lstCRules.Nodes.Count)
          {
            rules.Add(lstCRules.Nodes[prevPos][colCRule] as CB_MetaToolLib_3._3.IExtractRule);
            lstCRules.Nodes.RemoveAt(prevPos);
          }

          foreach (CB_MetaToolLib_3._3.IExtractRule rule in rules)
          {
            AppendNewCRule(rule);
          }
        }
        finally
        {
          lstCRules.EndUnboundLoad();

          m_TrackCFocusChange = true;
          lstCRules.FocusedNode = null;
          lstCRules.FocusedNode = lstCRules.Nodes[prevPos + 1];
        }

        AutoTest(1000);
      }
    }

    #endregion

    #region Navigate
    private void btnHelp_Click(object sender, EventArgs e)
    {
      if (!String.IsNullOrEmpty(m_HelpAddress))
      {
        // Opens the address with the system's default handler for it.
        System.Diagnostics.Process.Start(m_HelpAddress);
      }
    }

    private void btnFirstDocument_Click(object sender, EventArgs e)
    {
      // The document buttons go through SetDocument, which ignores out-of-range indexes.
      SetDocument(0);
    }

    private void btnPreviousDocument_Click(object sender, EventArgs e)
    {
      SetDocument(m_DocumentIndex - 1);
    }

    private void btnNextDocument_Click(object sender, EventArgs e)
    {
      SetDocument(m_DocumentIndex + 1);
    }

    private void btnLastDocument_Click(object sender, EventArgs e)
    {
      SetDocument(m_Document.Length - 1);
    }

    private void btnGoToDocument_Click(object sender, EventArgs e)
    {
      using (var dlgGotoDocument = new VellaRel._3.Dialogs.GoToDocumentDialog(m_Document.Length))
      {
        if (System.Windows.Forms.DialogResult.OK == dlgGotoDocument.ShowDialog())
        {
          // The dialog returns a 1-based number.
          SetDocument(dlgGotoDocument.DocumentNumber - 1);
        }
      }
    }

    private void btnFirstPage_Click(object sender, EventArgs e)
    {
      // Page buttons pass test false, so stepping through pages does not schedule an auto test;
      // the go-to page dialog does.
      SetPage(0, false);
    }

    private void btnPreviousPage_Click(object sender, EventArgs e)
    {
      SetPage(m_PageIndex - 1, false);
    }

    private void btnNextPage_Click(object sender, EventArgs e)
    {
      SetPage(m_PageIndex + 1, false);
    }

    private void btnLastPage_Click(object sender, EventArgs e)
    {
      SetPage(m_Document[m_DocumentIndex].PageCount - 1, false);
    }

    private void btnGoToPage_Click(object sender, EventArgs e)
    {
      using (var dlgGotoPage = new VellaRel._3.Dialogs.GoToPageDialog(m_Document[m_DocumentIndex].PageCount))
      {
        if (System.Windows.Forms.DialogResult.OK == dlgGotoPage.ShowDialog())
        {
          int pageIndex = dlgGotoPage.PageNumber - 1;
          SetPage(pageIndex);
        }
      }
    }

    private void btnFirstBatchPage_Click(object sender, EventArgs e)
    {
      // SetDocument already picks a page through SetRulePage; the SetPage call after it then
      // forces the wanted page.
      SetDocument(0);
      SetPage(0);
    }

    private void btnPreviousBatchPage_Click(object sender, EventArgs e)
    {
      if (0 <= m_DocumentIndex)
      {
        if (m_PageIndex > 0)
        {
          SetPage(m_PageIndex - 1);
        }
        else
        {
          // At page 0 this steps to the last page of the previous document. RefreshPageIndex
          // disables this button on the first page of the first document.
          SetDocument(m_DocumentIndex - 1);
          SetPage(m_Document[m_DocumentIndex].PageCount - 1);
        }
      }
    }

    private void btnNextBatchPage_Click(object sender, EventArgs e)
    {
      if (0 <= m_DocumentIndex)
      {
        if (m_PageIndex < m_Document[m_DocumentIndex].PageCount - 1)
        {
          SetPage(m_PageIndex + 1);
        }
        else
        {
          // Past the last page this steps to the first page of the next document. RefreshPageIndex
          // disables this button on the batch's last page.
          SetDocument(m_DocumentIndex + 1);
          SetPage(0);
        }
      }
    }

    private void btnLastBatchPage_Click(object sender, EventArgs e)
    {
      if (0 <= m_DocumentIndex)
      {
        SetDocument(m_Document.Length - 1);
        SetPage(m_Document[m_DocumentIndex].PageCount - 1);
      }
    }

    private void btnGoToBatchPage_Click(object sender, EventArgs e)
    {
      using (var dlgGotoPage = new VellaRel._3.Dialogs.GoToPageDialog(m_BatchPageCount))
      {
        if (System.Windows.Forms.DialogResult.OK == dlgGotoPage.ShowDialog())
        {
          // Searches from the last document backward for the first one starting at or before the
          // target. For example, with starts 0, 3, 5 and batch page 5 (index 4), document 1 is
          // chosen at page index 1.
          int batchPageIndex = dlgGotoPage.PageNumber - 1;
          for (int i = m_Document.Length; 0 <= --i; )
          {
            var document = m_Document[i];
            if (document.BatchPageIndex <= batchPageIndex)
            {
              SetDocument(i);
              SetPage(batchPageIndex - document.BatchPageIndex);
              break;
            }
          }
        }
      }
    }

    private void btnFirstSeparator_Click(object sender, EventArgs e)
    {
      // Searches forward from the first page of the first document.
      FindSeparator(0, 0, 1);
    }

    private void btnPreviousSeparator_Click(object sender, EventArgs e)
    {
      // Starts one page before the current page and moves backward. From page 0 the inner loop is
      // skipped, and the search continues on the previous document's last page.
      FindSeparator(m_DocumentIndex, m_PageIndex - 1, -1);
    }

    private void btnNextSeparator_Click(object sender, EventArgs e)
    {
      FindSeparator(m_DocumentIndex, m_PageIndex + 1, 1);
    }

    private void btnLastSeparator_Click(object sender, EventArgs e)
    {
      // Searches backward from the last page of the last document.
      FindSeparator(m_Document.Length - 1, m_Document[m_Document.Length - 1].PageCount - 1, -1);
    }

    /// <summary>
    /// Works only in Batch mode with separation on. It walks pages from the start position in the
    /// direction of increment and runs every rule on each page. It stops at the first page where
    /// the separator field gets a value, or at a first page when documents are kept, then shows
    /// that page and its results. If nothing matches, an error is shown.
    /// </summary>
    private void FindSeparator(int documentIndexStart, int pageIndexStart, int increment)
    {
      if ((CB_MetaToolLib_3._3.BrowseMode.Batch == m_BrowseMode) && (m_Separate))
      {
        try
        {
          using (new GALRANIA.Common.WaitCursor(ParentForm))
          {
            if (String.IsNullOrEmpty(m_SeparateField))
            {
              throw new Exception(@"No separator field selected.");
            }

            // ExtractRules builds a new array on each access, but the entries are the same rule
            // objects from the list, so separate accesses start and end the same rules.
            var ruleStarted = new bool[ExtractRules.Length];
            try
            {
              for (int i = 0; i < ExtractRules.Length; i++)
              {
                ExtractRules[i].StartExtract();
                ruleStarted[i] = true;
              }

              var indexCount = m_IndexFieldNames.Count;
              var indexInfo = new CB_MetaToolLib_3._3.IndexInfo[indexCount];
              // indexInfo is seeded from the original values shown for the current document and
              // then passed by reference through every page tried.
              for (int i = 0; i < indexCount; i++)
              {
                indexInfo[i] = new CB_MetaToolLib_3._3.IndexInfo(m_IndexFieldNames[i], lstIndexValues.Nodes[i][colOriginalValue].ToString());
              }
              var separateIndex = CB_MetaTool.Rules.Extract.ExtractUtilities.GetIndex(indexInfo, m_SeparateField);

              var page = pageIndexStart;
              for (var document = documentIndexStart; (0 <= document) && (document < m_Document.Length); document += increment)
              {
                for (var p = page; (0 <= p) && (p < m_Document[document].PageCount); p += increment)
                {
                  ApplyRules(m_Document[document], p, ExtractRules, ref indexInfo);
                  if ((!String.IsNullOrEmpty(indexInfo[separateIndex].AllValues(Separator))) || (m_KeepExpressDocuments && (0 == p)))
                  {
                    // SetDocument and SetPage may schedule an auto test. The results found here
                    // are written to the grid directly afterwards.
                    SetDocument(document);
                    SetPage(p);

                    for (int indexNumber = 0; indexNumber < indexCount; indexNumber++)
                    {
                      lstIndexValues.Nodes[indexNumber][colProcessedValue] = indexInfo[indexNumber].AllValues(Separator);
                      lstIndexValues.Nodes[indexNumber].Tag = indexInfo[indexNumber].AllValues("\r\n");
                    }

                    txtSeparator.Visible = true;
                    return;
                  }
                }

                // Going forward, the next document starts at its first page. Going backward, it
                // starts at the previous document's last page. At document 0 the outer loop ends
                // anyway.
                if (0 < increment)
                {
                  page = 0;
                }
                else
                {
                  if (document > 0)
                  {
                    page = m_Document[document - 1].PageCount - 1;
                  }
                }
              }

              // Reached only when no page matched; the catch below shows the message.
              throw new Exception("No separator found.");
            }
            finally
            {
              for (int i = 0; i < ExtractRules.Length; i++)
              {
                if (ruleStarted[i])
                {
                  ExtractRules[i].EndExtract();
                  ruleStarted[i] = false;
                }
              }
            }
          }
        }
        catch (Exception ex)
        {
          DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text);
        }
      }
    }

    private void btnCTest_Click(object sender, EventArgs e)
    {
      Test();
    }

    private void chkCAutoTest_CheckedChanged(object sender, EventArgs e)
    {
      // Manual testing is disabled while auto test is on. Turning auto test on also schedules an
      // immediate test.
      btnCTest.Enabled = !chkCAutoTest.Checked;
      AutoTest(0);
    }

    private void lstLineSeparator_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The separator changes how results are joined, so it counts as a setup change and triggers
      // a re-test.
      SetupHasChanged = true;
      AutoTest(500);
    }

    #endregion

    #region CRules

    /// <summary>
    /// Removes the focused node and renumbers the remaining nodes 1 to n in the number column.
    /// </summary>
    private void RuleDelete(DevExpress.XtraTreeList.TreeList lstRules, bool autoTest)
    {
      if (null != lstRules.FocusedNode)
      {
        lstRules.Nodes.Remove(lstRules.FocusedNode);

        int i = 0;
        foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in lstRules.Nodes)
        {
          node[colCNumber] = (++i);
        }

        SetupHasChanged = true;

        if (autoTest)
        {
          AutoTest(0);
        }
      }
    }

    private void lstCRules_MouseUp(object sender, MouseEventArgs e)
    {
      DevExpress.XtraTreeList.TreeList tlst = sender as DevExpress.XtraTreeList.TreeList;

      // Only a plain right-click on a cell while the tree is idle opens the menu. The clicked row
      // is focused first, so the test runs up to that rule.
      if ((MouseButtons.Right == e.Button) && (Keys.None == Control.ModifierKeys) && (DevExpress.XtraTreeList.TreeListState.Regular == tlst.State))
      {
        DevExpress.XtraTreeList.TreeListHitInfo hitInfo = tlst.CalcHitInfo(new Point(e.X, e.Y));
        if (DevExpress.XtraTreeList.HitInfoType.Cell == hitInfo.HitInfoType)
        {
          lstCRules.FocusedNode = hitInfo.Node;
          popupMenuCRight.ShowPopup(Control.MousePosition);
        }
      }
    }

    private void btnCRightTest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      TestToSelected();
    }

    /// <summary>
    /// Runs the rules from the top through the focused one, matched by reference. For example, with
    /// four rules and the third focused, rules 1 to 3 are tested. If the focused rule is not found,
    /// all rules run.
    /// </summary>
    private void TestToSelected()
    {
      if (null != lstCRules.FocusedNode)
      {
        var rule = lstCRules.FocusedNode[colCRule] as CB_MetaToolLib_3._3.IExtractRule;
        var rules = new List<CB_MetaToolLib_3._3.IExtractRule>();
        foreach (var testRule in ExtractRules)
        {
          rules.Add(testRule);
          if (rule == testRule)
          {
            break;
          }
        }
        Test(rules.ToArray());
      }
    }

    #endregion
  }
}
