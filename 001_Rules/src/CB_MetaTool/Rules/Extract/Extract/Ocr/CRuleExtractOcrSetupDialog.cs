/*
 * Edits the settings of an OCR extraction rule while the user browses a batch's documents and
 * pages, marks an OCR zone on a page image and runs trial OCR passes. The constructor copies the
 * rule's values into the controls. Load then selects the starting document and page through the
 * chain SetDocument, SetRulePage, SetPage and SetImage. Edits to the zone, page, languages or fast
 * mode restart a timer that calls Test when auto test is checked. Test builds a throwaway rule
 * from the current settings and shows the lines it extracts. The zone rectangle and page size in
 * centimetres are state shared by these handlers, and the caller reads every setting back through
 * the internal properties after OK.
 */
using Kofax.Eclipse.Base;
using System;
using System.Web;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using CB_MetaToolLib_3._3;
using System.Collections.Generic;
using CB_MetaTool.Rules.Extract.Extract.AdvancedOcr;
using VellaRel._3.Dialogs;
using GALRANIA.Common;
using GALRANIA.Common.PdfLib.Express;

namespace CB_MetaTool.Rules.Extract.Extract.Ocr
{
  /// <summary>
  /// Modal form: after ShowDialog returns OK, the caller copies the internal properties below back
  /// into its rule.
  /// </summary>
  internal class CRuleExtractOcrSetupDialog : XtraForm
  {
    /// <summary>
    /// These values are not used by the dialog itself; they are handed to Apply in Test and to
    /// ConditionSetupDialog.
    /// </summary>
    private readonly IList<IExporter> m_Exporters;
    private readonly BrowseMode m_BrowseMode;
    private readonly String m_JobName;
    private readonly String m_BatchName;
    private readonly DateTime m_SetupStart;
    private readonly List<String> m_IndexFieldNames;

    /// <summary>
    /// The browsable documents; m_DocumentIndex is a zero-based index into this array.
    /// </summary>
    private readonly ICbDocument[] m_Document;

    /// <summary>
    /// Starting positions from the caller, applied only once, in the Load handler.
    /// </summary>
    private readonly Int32 m_StartDocument;
    private readonly Int32 m_StartPage;

    /// <summary>
    /// Both indices are -1 until Load selects something; SetPage, Test and the condition setup
    /// check for this.
    /// </summary>
    private Int32 m_DocumentIndex;
    private Int32 m_PageIndex;
    /// <summary>
    /// Zone rectangle in centimetres. It starts as the rule's value, RectangleChanged updates it
    /// from imgPage while imgPage is enabled, and SetImage and Test read it.
    /// </summary>
    private RectangleF m_SelectionCm;
    /// <summary>
    /// Last known non-zero page size in centimetres. SetImage refreshes it before each image is
    /// replaced, FormClosing takes it one last time, and it sets the offset for bottom-aligned
    /// zones.
    /// </summary>
    private SizeF m_ImageSizeCm;

    /// <summary>
    /// Condition settings are kept as plain strings: they are only passed to and from
    /// ConditionSetupDialog and never parsed here.
    /// </summary>
    private String m_ConditionField;
    private String m_ConditionSetup;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl lblPageNumber;
    private DevExpress.XtraEditors.SimpleButton btnFirstDocument;
    private DevExpress.XtraEditors.ListBoxControl lblBorder;
    private DevExpress.XtraEditors.SimpleButton btnPreviousDocument;
    private DevExpress.XtraEditors.GroupControl grpPage;
    private DevExpress.XtraEditors.LabelControl txtPageCount;
    private DevExpress.XtraEditors.LabelControl txtPageNumber;
    private DevExpress.XtraEditors.SimpleButton btnLastPage;
    private DevExpress.XtraEditors.SimpleButton btnNextPage;
    private DevExpress.XtraEditors.SimpleButton btnPreviousPage;
    private DevExpress.XtraEditors.SimpleButton btnFirstPage;
    private DevExpress.XtraEditors.SimpleButton btnNextDocument;
    private DevExpress.XtraEditors.LabelControl lblDocumentNumber;
    private DevExpress.XtraEditors.GroupControl grpDocument;
    private DevExpress.XtraEditors.LabelControl txtDocumentCount;
    private DevExpress.XtraEditors.SimpleButton btnLastDocument;
    private DevExpress.XtraEditors.LabelControl txtDocumentNumber;
    private CB_MetaTool.Controls.DrawSelection imgPage;
    private DevExpress.XtraEditors.ComboBoxEdit lstIndexField;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraEditors.CheckedListBoxControl lstLanguages;
    private DevExpress.XtraEditors.SpinEdit txtPage;
    private DevExpress.XtraEditors.LabelControl lblPage;
    private DevExpress.XtraEditors.CheckEdit chkFastMode;
    private DevExpress.XtraEditors.LabelControl lblLanguages;
    private DevExpress.XtraEditors.GroupControl grpOCR;
    private DevExpress.XtraEditors.GroupControl grpIndexField;
    private DevExpress.XtraEditors.GroupControl grpZone;
    private DevExpress.XtraEditors.SimpleButton btnTest;
    private DevExpress.XtraEditors.SimpleButton btnGoToDocument;
    private DevExpress.XtraEditors.LabelControl lblZoneAlignment;
    private DevExpress.XtraEditors.PanelControl panelZoneAlignment;
    private DevExpress.XtraEditors.RadioGroup radZoneAlignment;
    private DevExpress.XtraEditors.PictureEdit tipZoneAlignment;
    private DevExpress.XtraEditors.CheckEdit chkAutoTest;
    private DevExpress.XtraEditors.SplitContainerControl splitOCRResult;
    private DevExpress.XtraEditors.GroupControl grpOCRResult;
    private DevExpress.XtraEditors.MemoEdit txtOCRResult;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem btnMnuSelectionLasso;
    private DevExpress.XtraBars.BarButtonItem btnMnuSelectionFullPage;
    private DevExpress.XtraBars.BarButtonItem btnMnuSelectionTopHalf;
    private DevExpress.XtraBars.BarButtonItem btnMnuSelectionBottomHalf;
    private DevExpress.XtraBars.PopupMenu popupMenuSelection;
    private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
    private DevExpress.XtraEditors.DropDownButton btnZoneLocation;
    private System.Windows.Forms.Timer timerTest;
    private DevExpress.XtraEditors.LabelControl lblDescription;
    private DevExpress.XtraEditors.PictureEdit tipDescription;
    private DevExpress.XtraEditors.TextEdit txtDescription;
    private DevExpress.XtraEditors.CheckEdit chkAppend;
    private DevExpress.XtraEditors.PanelControl panelPage;
    private DevExpress.XtraEditors.PanelControl panelSide;
    private DevExpress.XtraEditors.LabelControl lblSide;
    private DevExpress.XtraEditors.SimpleButton btnHelp;
    private DevExpress.XtraEditors.SimpleButton btnConditionSetup;
    private DevExpress.XtraEditors.PictureEdit tipCondition;
    private DevExpress.XtraEditors.LabelControl lblCondition;
    private DevExpress.XtraEditors.ComboBoxEdit lstCondition;
    private DevExpress.XtraEditors.RadioGroup radSides;

    /// <summary>
    /// Casts the combo index straight to the enum, so the item order All, First document, equal-to
    /// must match the enum's order.
    /// </summary>
    internal CRuleExtractAdvancedOcr.ApplyCondition Condition { get { return (CRuleExtractAdvancedOcr.ApplyCondition)lstCondition.SelectedIndex; } }
    internal String ConditionField
    {
      get { return m_ConditionField; }
      private set { m_ConditionField = value; }
    }

    internal String ConditionSetup
    {
      get { return m_ConditionSetup; }
      private set { m_ConditionSetup = value; }
    }

    /// <summary>
    /// The radio order Front only, Back only, Both maps by index onto SideSelection.
    /// </summary>
    internal CRuleExtractOcr.SideSelection OnSide { get { return (CRuleExtractOcr.SideSelection)radSides.SelectedIndex; } }
    internal String IndexFieldName { get { return lstIndexField.Text; } }
    internal Boolean AppendToField { get { return chkAppend.Checked; } }
    /// <summary>
    /// The spin box shows a one-based page number, and negative values count from the end. For
    /// example, 3 gives index 2, -1 stays -1, and 0 stays 0, which btnOK rejects. The constructor
    /// applies the inverse mapping.
    /// </summary>
    internal Int32 PageIndex { get { Decimal _Page = txtPage.Value; return 0 < _Page ? (Int32)_Page - 1 : (Int32)_Page; } }
    /// <summary>
    /// Reads the zone type from whichever popup item is checked. The item handlers keep exactly one
    /// of them Down, and Lasso is the fallback.
    /// </summary>
    internal SelectionType SelectionType
    {
      get
      {
        if (btnMnuSelectionFullPage.Down) return SelectionType.FullPage;
        if (btnMnuSelectionTopHalf.Down) return SelectionType.TopHalf;
        if (btnMnuSelectionBottomHalf.Down) return SelectionType.BottomHalf;
        return SelectionType.Lasso;
      }
    }

    internal RectangleF SelectionCm { get { return m_SelectionCm; } }
    internal SizeF ImageSizeCm { get { return m_ImageSizeCm; } }
    /// <summary>
    /// Index 0 is the "with Top" radio item; any other choice means the zone is placed relative to
    /// the bottom edge.
    /// </summary>
    internal Boolean AlignTop { get { return 0 == radZoneAlignment.SelectedIndex; } }
    internal List<String> OcrLanguages
    {
      // Collects the Id of every checked language item, in the list's sorted display order.
      get
      {
        List<String> languages = new List<string>();
        for (int i = 0; i < lstLanguages.Items.Count; ++i)
        {
          if (CheckState.Checked == lstLanguages.Items[i].CheckState)
          {
            languages.Add(((OcrLanguage)lstLanguages.Items[i].Value).Id);
          }
        }
        return languages;
      }
      // Only checks matching items and never unchecks any. The constructor calls this right after
      // rebuilding the list, so every other item is still unchecked.
      set
      {
        for (int i = 0; i < lstLanguages.Items.Count; ++i)
        {
          if (value.Contains(((OcrLanguage)lstLanguages.Items[i].Value).Id))
          {
            lstLanguages.Items[i].CheckState = CheckState.Checked;
          }
        }
      }
    }
    internal Boolean OcrFastMode { get { return chkFastMode.Checked; } }
    internal String Description { get { return txtDescription.Text; } }

    public CRuleExtractOcrSetupDialog(DateTime setupStart, IList<IExporter> exporters, BrowseMode browseMode, String jobName, String batchName, ICbDocument[] documents, Int32 currentDocument, Int32 currentPage, List<String> indexFieldNames, CRuleExtractOcr rule)
    {
      InitializeComponent();
      m_Exporters = exporters;
      m_BrowseMode = browseMode;
      m_JobName = jobName;
      m_BatchName = batchName;
      m_SetupStart = setupStart;
      m_IndexFieldNames = indexFieldNames;
      // BatchClass hides the side choice. BatchList moves the side panel into the place of the
      // page and condition panel, then hides that panel. Other modes show both panels.
      switch (m_BrowseMode)
      {
        case BrowseMode.BatchClass:
          this.panelSide.Enabled = this.panelSide.Visible = false;
          break;
        case BrowseMode.BatchList:
          this.panelSide.Location = this.panelPage.Location;
          this.panelPage.Enabled = this.panelPage.Visible = false;
          break;
      }

      m_Document = documents;
      m_StartDocument = currentDocument;
      // -1 marks "no document yet", so SetPage and Test do nothing until Load calls SetDocument.
      m_DocumentIndex = -1;
      m_StartPage = currentPage;
      m_PageIndex = -1;

      this.txtDocumentNumber.Text = String.Empty;
      this.txtDocumentCount.Text = m_Document.Length.ToString();
      // Go To needs at least one document to choose from.
      btnGoToDocument.Enabled = (0 != m_Document.Length);

      // The counter labels take the group's text colour instead of the white set in the designer.
      this.txtDocumentNumber.ForeColor = this.lblDocumentNumber.ForeColor = this.txtDocumentCount.ForeColor = this.txtPageNumber.ForeColor = this.lblPageNumber.ForeColor = this.txtPageCount.ForeColor = this.grpDocument.ForeColor;

      this.txtPageNumber.Text = String.Empty;
      this.txtPageCount.Text = String.Empty;

      // Places imgPage inside the disabled list box with a one-pixel margin, so the list box acts
      // as its frame.
      this.imgPage.Left = this.lblBorder.Left + 1;
      this.imgPage.Top = this.lblBorder.Top + 1;
      this.imgPage.Width = this.lblBorder.Width - 2;
      this.imgPage.Height = this.lblBorder.Height - 2;
      this.imgPage.ScrollWheelStep = 2;
      // Both the final and the in-progress rectangle events run RectangleChanged, so the stored
      // zone and the Test button follow the mouse while the user drags.
      this.imgPage.RectangleChanged += new System.EventHandler(this.RectangleChanged);
      this.imgPage.RectangleChanging += new EventHandler(this.RectangleChanged);

      // The language list is rebuilt from the OCR library's available languages. The designer
      // sorts it in ascending order.
      lstLanguages.Items.Clear();
      lstLanguages.Items.AddRange(ExpressPdf.AvailableLanguages());
      if (0 < lstLanguages.Items.Count) lstLanguages.SelectedIndex = 0;

      // Loops over a one-element array, so any combo added to the array also receives the index
      // field names.
      foreach (ComboBoxEdit _Control in new ComboBoxEdit[] { this.lstIndexField })
      {
        _Control.Properties.Items.AddRange(indexFieldNames);
      }
      this.txtDescription.Text = rule.Description;

      // Setting the index raises SelectedIndexChanged, which enables or disables the Setup button
      // for the rule's condition.
      this.lstCondition.SelectedIndex = (Int32)rule.Condition;
      this.ConditionField = rule.ConditionField;
      this.ConditionSetup = rule.ConditionSetup;
      this.radSides.SelectedIndex = (Int32)rule.OnSide;
      this.lstIndexField.Text = rule.IndexFieldName;
      this.chkAppend.Checked = rule.AppendToField;
      Int32 _PageIndex = rule.PageIndex;
      // Converts the rule's zero-based index to the one-based display value: 2 shows as 3, and -1
      // stays -1, meaning the last page.
      this.txtPage.Value = 0 <= _PageIndex ? _PageIndex + 1 : _PageIndex;
      // Must run after the language list is filled, or no item could be checked.
      this.OcrLanguages = rule.OcrLanguages;
      this.chkFastMode.Checked = rule.OcrFastMode;
      // Set before the menu clicks below, because the Lasso handler reads m_SelectionCm to enable
      // Test.
      this.m_SelectionCm = rule.SelectionCm;
      this.m_ImageSizeCm = rule.ImageSizeCm;
      this.radZoneAlignment.SelectedIndex = rule.AlignTop ? 0 : 1;
      // PerformClick raises ItemClick, which sets the Down flags, the zone button caption and
      // image, imgPage.SelectionType and the alignment panel. SelectionType reads its value from
      // these.
      switch (rule.SelectionType)
      {
        case SelectionType.FullPage:
          this.btnMnuSelectionFullPage.PerformClick();
          break;
        case SelectionType.TopHalf:
          this.btnMnuSelectionTopHalf.PerformClick();
          break;
        case SelectionType.BottomHalf:
          this.btnMnuSelectionBottomHalf.PerformClick();
          break;
        default:
          this.btnMnuSelectionLasso.PerformClick();
          break;
      }
    }

    private void CRuleExtractOcrSetupDialog_Load(object sender, EventArgs e)
    {
      // The designer size becomes the minimum size before the form is maximized.
      this.MinimumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);
      this.WindowState = FormWindowState.Maximized;
      // SetDocument already moves to the rule's page through SetRulePage, and SetPage then
      // replaces it, so the form opens on the caller's current page. If the start document is out
      // of range, neither call changes the view.
      SetDocument(this.m_StartDocument);
      SetPage(this.m_StartPage);
    }

    private void CRuleExtractOcrSetupDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Captures the displayed page size before Clear discards the image, so ImageSizeCm returns
      // it to the caller.
      m_ImageSizeCm = this.imgPage.ImageSizeCm;
      imgPage.Clear();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // None keeps the form open. Each failed check throws only to reach the message box, and
      // DialogResult becomes OK only when every check passes.
      this.DialogResult = DialogResult.None;
      try
      {
        if (-1 == this.lstIndexField.SelectedIndex)
        {
          this.lstIndexField.Focus();
          throw new System.Exception("Please select the index field to be set.");
        }
        if (Decimal.Zero == this.txtPage.Value)
        {
          this.txtPage.Focus();
          throw new System.Exception("Please select the page to be processed.");
        }
        // Only a lasso zone needs a drawn rectangle; the full-page and half-page zones follow from
        // the page itself.
        if (SelectionType == SelectionType.Lasso && !this.imgPage.IsRectangleValid())
        {
          this.imgPage.Focus();
          throw new System.Exception("Please draw a rectangle around the image part to be processed.");
        }
        this.DialogResult = DialogResult.OK;
      }
      catch (System.Exception ex)
      {
        XtraMessageBox.Show(ex.Message, this.Text);
      }
    }

    private void btnFirstDocument_Click(object sender, EventArgs e)
    {
      SetDocument(0);
    }

    private void btnPreviousDocument_Click(object sender, EventArgs e)
    {
      // SetDocument ignores out-of-range indices, so Prev on the first document and Next on the
      // last do nothing.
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
      // The dialog returns a one-based number, so 1 is subtracted before calling SetDocument.
      using (GoToDocumentDialog _Dialog = new GoToDocumentDialog(m_Document.Length))
      {
        if (DialogResult.OK == _Dialog.ShowDialog())
        {
          SetDocument(_Dialog.DocumentNumber - 1);
        }
      }
    }

    private void btnFirstPage_Click(object sender, EventArgs e)
    {
      SetPage(0);
    }

    private void btnPreviousPage_Click(object sender, EventArgs e)
    {
      SetPage(m_PageIndex - 1);
    }

    private void btnNextPage_Click(object sender, EventArgs e)
    {
      SetPage(m_PageIndex + 1);
    }

    private void btnLastPage_Click(object sender, EventArgs e)
    {
      SetPage(m_Document[m_DocumentIndex].PageCount - 1);
    }

    /// <summary>
    /// Ignores indices outside the array. On a valid index it shows the number and page count, then
    /// lets SetRulePage choose the page, so switching documents shows the rule's configured page in
    /// the new document.
    /// </summary>
    private void SetDocument(Int32 documentIndex)
    {
      if (m_Document.Length > documentIndex && 0 <= documentIndex)
      {
        m_DocumentIndex = documentIndex;
        this.txtDocumentNumber.Text = (m_DocumentIndex + 1).ToString();
        this.txtPageNumber.Text = String.Empty;
        this.txtPageCount.Text = this.m_Document[m_DocumentIndex].PageCount.ToString(); ;
        SetRulePage();
      }
    }

    /// <summary>
    /// Updates the document buttons, clears the old OCR result and schedules an auto test, even
    /// when no document is selected.
    /// </summary>
    private void SetPage(Int32 pageIndex)
    {
      if (0 <= m_DocumentIndex)
      {
        this.btnFirstDocument.Enabled = 0 < m_DocumentIndex;
        this.btnPreviousDocument.Enabled = 0 < m_DocumentIndex;
        this.btnNextDocument.Enabled = m_Document.Length > m_DocumentIndex + 1;
        this.btnLastDocument.Enabled = m_Document.Length > m_DocumentIndex + 1;

        this.txtOCRResult.Text = String.Empty;

        // Accepts an in-range index, or any index when the document has no pages, in which case
        // SetImage only clears the picture. With 5 pages, index 5 is rejected and the current page
        // stays.
        if ((0 <= pageIndex && m_Document[m_DocumentIndex].PageCount > pageIndex) || m_Document[m_DocumentIndex].PageCount == 0)
        {
          m_PageIndex = pageIndex;
          this.txtPageNumber.Text = String.Empty;
          if (0 <= pageIndex && m_Document[m_DocumentIndex].PageCount > pageIndex)
          {
            this.txtPageNumber.Text = System.Convert.ToString(m_PageIndex + 1);
          }
          SetImage(m_DocumentIndex, m_PageIndex);
          this.btnFirstPage.Enabled = 0 < m_PageIndex;
          this.btnPreviousPage.Enabled = 0 < m_PageIndex;
          this.btnNextPage.Enabled = m_Document[m_DocumentIndex].PageCount > m_PageIndex + 1;
          this.btnLastPage.Enabled = m_Document[m_DocumentIndex].PageCount > m_PageIndex + 1;
        }
      }
      AutoTest(500);
    }

    private void timerTest_Tick(object sender, EventArgs e)
    {
      // Stopping first makes each scheduled run fire exactly once.
      timerTest.Stop();
      Test();
    }

    private void RectangleChanged(object sender, EventArgs e)
    {
      // Without a clip rectangle there is nothing to test.
      if (!imgPage.Clip)
      {
        this.btnTest.Enabled = false;
        return;
      }
      if (imgPage.Enabled)
      {
        this.m_SelectionCm = this.imgPage.ClipCoordinatesRectangleCm;
      }
      // Manual testing is offered only with auto test off, and only for a fixed zone or a lasso
      // rectangle with positive width and height.
      this.btnTest.Enabled = ((!this.chkAutoTest.Checked)
        && ((SelectionType == SelectionType.FullPage)
          || (SelectionType == SelectionType.TopHalf)
          || (SelectionType == SelectionType.BottomHalf)
          || ((0.0F < this.m_SelectionCm.Width) && (0.0F < this.m_SelectionCm.Height))));
      AutoTest(0);
    }

    private void SetImage(int documentIndex, int pageIndex)
    {
      // Keeps the previous image's size only when both sides are positive, so an empty image does
      // not reset it to zero.
      if (0.0f < this.imgPage.ImageSizeCm.Width)
      {
        if (0.0f < this.imgPage.ImageSizeCm.Height)
        {
          this.m_ImageSizeCm = this.imgPage.ImageSizeCm;
        }
      }
      imgPage.ClearImage();
      if (0 <= pageIndex && m_Document[documentIndex].PageCount > pageIndex)
      {
        // GetPage is one-based. The vertical offset is 0 for top alignment and the remembered page
        // height otherwise, so the zone can be placed relative to the bottom edge.
        imgPage.SetImage(m_Document[documentIndex].GetPage(pageIndex + 1).OutputFileName, SelectionType, 0, AlignTop ? 0.0f : this.m_ImageSizeCm.Height, m_SelectionCm);
      }
    }

    private void btnTest_Click(object sender, EventArgs e)
    {
      Test();
    }

    private void chkAutoTest_CheckedChanged(object sender, EventArgs e)
    {
      btnTest.Enabled = ((!this.chkAutoTest.Checked)
        && ((SelectionType == SelectionType.FullPage)
          || (SelectionType == SelectionType.TopHalf)
          || (SelectionType == SelectionType.BottomHalf)
          || ((0.0F < m_SelectionCm.Width) && (0F < m_SelectionCm.Height))));

      AutoTest(0);
    }

    /// <summary>
    /// Restarting the timer turns a burst of changes into one Test after the last change. A delay
    /// of 0 or less becomes 1 ms, because a Windows Forms timer needs a positive interval.
    /// </summary>
    private void AutoTest(Int32 delay)
    {
      if (this.chkAutoTest.Checked)
      {
        timerTest.Stop();
        timerTest.Interval = 0 >= delay ? 1 : delay;
        timerTest.Start();
      }
    }

    private void Test()
    {
      // Does nothing until a document is selected.
      if (0 > m_DocumentIndex) return;
      // A single value slot labelled "Text". The throwaway rule targets that label, so Apply
      // writes its result there.
      IndexInfo[] indexValue = new IndexInfo[] { new IndexInfo("Text", String.Empty) };
      CRuleExtractOcr _Rule = new CRuleExtractOcr();
      _Rule.IndexFieldName = indexValue[0].Label;
      _Rule.AppendToField = chkAppend.Checked;
      _Rule.PageIndex = m_PageIndex;
      _Rule.SelectionType = SelectionType;
      _Rule.SelectionCm = m_SelectionCm;
      _Rule.OcrLanguages = OcrLanguages;
      _Rule.OcrFastMode = this.chkFastMode.Checked;
      using (new WaitCursor(this))
      {
        try
        {
          this.txtOCRResult.Text = String.Empty;
          this.txtOCRResult.Update();
          this.btnTest.Enabled = false;
          // StartExtract and EndExtract bracket Apply, and the inner finally runs EndExtract even
          // when Apply throws.
          _Rule.StartExtract();
          try
          {
            // Apply receives the one-based page number, and indexValue comes back filled by
            // reference.
            _Rule.Apply(false, m_Exporters, null, String.Empty, m_BrowseMode, m_JobName, m_BatchName, 13579, 54321, 36791, m_SetupStart, 49384, m_Document[m_DocumentIndex], DateTime.Now, m_PageIndex + 1, ref indexValue);
          }
          finally
          {
            _Rule.EndExtract();
          }
          // An empty result shows a placeholder instead of a blank box; the finally block still
          // resets the Test button.
          if (0 == indexValue[0].Values.Length)
          {
            txtOCRResult.Text = "{No text found}";
            return;
          }
          this.txtOCRResult.Lines = indexValue[0].Values;
        }
        catch (System.Exception ex)
        {
          XtraMessageBox.Show(ex.Message, this.Text);
        }
        finally
        {
          // When auto test is on, the Test button stays disabled because the timer runs the tests.
          this.btnTest.Enabled = !chkAutoTest.Checked;
        }
      }
    }

    private void txtPage_EditValueChanged(object sender, EventArgs e)
    {
      SetRulePage();
    }

    /// <summary>
    /// Turns the spin value into a valid page of the current document. Negative values count from
    /// the end, and the result is clamped. With 5 pages: -1 gives 4, -7 gives 0, 9 gives 4. With 0
    /// pages the result is -1, which SetPage accepts.
    /// </summary>
    private void SetRulePage()
    {
      if (0 <= m_DocumentIndex)
      {
        Int32 _PageIndex = PageIndex;
        if (0 > _PageIndex) _PageIndex = m_Document[m_DocumentIndex].PageCount + _PageIndex;
        if (0 > _PageIndex) _PageIndex = 0;
        else if (_PageIndex >= m_Document[m_DocumentIndex].PageCount) _PageIndex = m_Document[m_DocumentIndex].PageCount - 1;
        SetPage(_PageIndex);
      }
    }

    /// <summary>
    /// All four zone handlers follow one pattern: show the choice on the zone button, pass it to
    /// imgPage, allow alignment only for a lasso zone, and check only their own item.
    /// </summary>
    private void btnMnuSelectionLasso_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.btnZoneLocation.Image = this.btnMnuSelectionLasso.Glyph;
      this.btnZoneLocation.Text = this.btnMnuSelectionLasso.Caption;
      this.imgPage.SelectionType = SelectionType.Lasso;
      this.panelZoneAlignment.Enabled = true;
      // Lasso enables Test only when a rectangle is already stored. Unlike RectangleChanged, it
      // does not look at auto test.
      this.btnTest.Enabled = m_SelectionCm.Width != 0 && m_SelectionCm.Height != 0;
      this.btnMnuSelectionLasso.Down = true;
      this.btnMnuSelectionFullPage.Down = false;
      this.btnMnuSelectionTopHalf.Down = false;
      this.btnMnuSelectionBottomHalf.Down = false;
    }

    private void btnMnuSelectionFullPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.btnZoneLocation.Image = this.btnMnuSelectionFullPage.Glyph;
      this.btnZoneLocation.Text = this.btnMnuSelectionFullPage.Caption;
      this.imgPage.SelectionType = SelectionType.FullPage;
      this.panelZoneAlignment.Enabled = false;
      this.btnTest.Enabled = true;
      this.btnMnuSelectionLasso.Down = false;
      this.btnMnuSelectionFullPage.Down = true;
      this.btnMnuSelectionTopHalf.Down = false;
      this.btnMnuSelectionBottomHalf.Down = false;
    }

    private void btnMnuSelectionTopHalf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.btnZoneLocation.Image = this.btnMnuSelectionTopHalf.Glyph;
      this.btnZoneLocation.Text = this.btnMnuSelectionTopHalf.Caption;
      this.imgPage.SelectionType = SelectionType.TopHalf;
      this.panelZoneAlignment.Enabled = false;
      this.btnTest.Enabled = true;
      this.btnMnuSelectionLasso.Down = false;
      this.btnMnuSelectionFullPage.Down = false;
      this.btnMnuSelectionTopHalf.Down = true;
      this.btnMnuSelectionBottomHalf.Down = false;
    }

    private void btnMnuSelectionBottomHalf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.btnZoneLocation.Image = this.btnMnuSelectionBottomHalf.Glyph;
      this.btnZoneLocation.Text = this.btnMnuSelectionBottomHalf.Caption;
      this.imgPage.SelectionType = SelectionType.BottomHalf;
      this.panelZoneAlignment.Enabled = false;
      this.btnTest.Enabled = true;
      this.btnMnuSelectionLasso.Down = false;
      this.btnMnuSelectionFullPage.Down = false;
      this.btnMnuSelectionTopHalf.Down = false;
      this.btnMnuSelectionBottomHalf.Down = true;
    }

    private void btnZoneLocation_Click(object sender, EventArgs e)
    {
      GALRANIA.Common.Utilities.ShowMenu(this, this.btnZoneLocation, this.popupMenuSelection);
    }

    private void chkFastMode_CheckedChanged(object sender, EventArgs e)
    {
      AutoTest(0);
    }

    private void lstLanguages_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
    {
      // The longer 2000 ms delay lets the user tick several languages before one test runs.
      AutoTest(2000);
    }

    /// <summary>
    /// KeyPreview lets the form see Ctrl and Shift first and pass them to imgPage, whatever control
    /// has focus.
    /// </summary>
    private void CRuleExtractOcrSetupDialog_KeyDown(object sender, KeyEventArgs e)
    {
      if (Keys.ControlKey == e.KeyCode)
      {
        imgPage.CtrlDown();
      }
      else if (Keys.ShiftKey == e.KeyCode)
      {
        imgPage.ShiftDown();
      }
    }

    private void CRuleExtractOcrSetupDialog_KeyUp(object sender, KeyEventArgs e)
    {
      if (Keys.ControlKey == e.KeyCode)
      {
        imgPage.CtrlUp();
      }
      else if (Keys.ShiftKey == e.KeyCode)
      {
        imgPage.ShiftUp();
      }
    }

    private void lstCondition_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Setup is enabled for EqualTo and any later condition value. All and First document need no
      // setup.
      btnConditionSetup.Enabled = (int)CRuleExtractAdvancedOcr.ApplyCondition.EqualTo <= lstCondition.SelectedIndex;
    }

    private void btnConditionSetup_Click(object sender, EventArgs e)
    {
      // The condition dialog gets the current document's original file name, or an empty string
      // when no document is selected.
      using (ConditionSetupDialog _Dialog = new ConditionSetupDialog(m_JobName, m_BatchName, 0 <= m_DocumentIndex ? OriginalFileName(m_Document[m_DocumentIndex]) : String.Empty, Condition, m_IndexFieldNames))
      {
        _Dialog.ConditionField = this.ConditionField;
        _Dialog.ConditionSetup = this.ConditionSetup;
        if (DialogResult.OK == _Dialog.ShowDialog())
        {
          this.ConditionField = _Dialog.ConditionField;
          this.ConditionSetup = _Dialog.ConditionSetup;
        }
      }
    }

    /// <summary>
    /// Reads the "InputFileName" property of the first page, using the one-based GetPage. It
    /// returns an empty string for a document with no pages, a page that is not IPageEx, or a
    /// missing or null property.
    /// </summary>
    private static String OriginalFileName(ICbDocument document)
    {
      String _OriginalFileName = String.Empty;
      if (0 < document.PageCount)
      {
        IPageEx _Page = document.GetPage(1) as IPageEx;
        if (null != _Page)
        {
          if (!_Page.Properties.TryGetValue("InputFileName", out _OriginalFileName) || null == _OriginalFileName)
          {
            _OriginalFileName = String.Empty;
          }
        }
      }
      return _OriginalFileName;
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {
      System.Diagnostics.Process.Start(@"https://help.example/metatool/metatool-help/extraction/060-530/");
    }

    protected override void Dispose(bool disposing)
    {
      // The components container owns the timer, popup menu, bar manager and tooltip controller
      // created in InitializeComponent.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
      this.lblPageNumber = new DevExpress.XtraEditors.LabelControl();
      this.lblBorder = new DevExpress.XtraEditors.ListBoxControl();
      this.grpPage = new DevExpress.XtraEditors.GroupControl();
      this.txtPageCount = new DevExpress.XtraEditors.LabelControl();
      this.txtPageNumber = new DevExpress.XtraEditors.LabelControl();
      this.btnLastPage = new DevExpress.XtraEditors.SimpleButton();
      this.btnNextPage = new DevExpress.XtraEditors.SimpleButton();
      this.btnPreviousPage = new DevExpress.XtraEditors.SimpleButton();
      this.btnFirstPage = new DevExpress.XtraEditors.SimpleButton();
      this.lblDocumentNumber = new DevExpress.XtraEditors.LabelControl();
      this.grpDocument = new DevExpress.XtraEditors.GroupControl();
      this.btnGoToDocument = new DevExpress.XtraEditors.SimpleButton();
      this.txtDocumentCount = new DevExpress.XtraEditors.LabelControl();
      this.btnLastDocument = new DevExpress.XtraEditors.SimpleButton();
      this.txtDocumentNumber = new DevExpress.XtraEditors.LabelControl();
      this.btnNextDocument = new DevExpress.XtraEditors.SimpleButton();
      this.btnPreviousDocument = new DevExpress.XtraEditors.SimpleButton();
      this.btnFirstDocument = new DevExpress.XtraEditors.SimpleButton();
      this.lstLanguages = new DevExpress.XtraEditors.CheckedListBoxControl();
      this.lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.btnOK = new DevExpress.XtraEditors.SimpleButton();
      this.txtPage = new DevExpress.XtraEditors.SpinEdit();
      this.lblPage = new DevExpress.XtraEditors.LabelControl();
      this.chkFastMode = new DevExpress.XtraEditors.CheckEdit();
      this.lblLanguages = new DevExpress.XtraEditors.LabelControl();
      this.grpOCR = new DevExpress.XtraEditors.GroupControl();
      this.panelSide = new DevExpress.XtraEditors.PanelControl();
      this.radSides = new DevExpress.XtraEditors.RadioGroup();
      this.lblSide = new DevExpress.XtraEditors.LabelControl();
      this.panelPage = new DevExpress.XtraEditors.PanelControl();
      this.btnConditionSetup = new DevExpress.XtraEditors.SimpleButton();
      this.tipCondition = new DevExpress.XtraEditors.PictureEdit();
      this.lblCondition = new DevExpress.XtraEditors.LabelControl();
      this.lstCondition = new DevExpress.XtraEditors.ComboBoxEdit();
      this.chkAppend = new DevExpress.XtraEditors.CheckEdit();
      this.panelZoneAlignment = new DevExpress.XtraEditors.PanelControl();
      this.tipZoneAlignment = new DevExpress.XtraEditors.PictureEdit();
      this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
      this.radZoneAlignment = new DevExpress.XtraEditors.RadioGroup();
      this.lblZoneAlignment = new DevExpress.XtraEditors.LabelControl();
      this.grpIndexField = new DevExpress.XtraEditors.GroupControl();
      this.grpZone = new DevExpress.XtraEditors.GroupControl();
      this.btnZoneLocation = new DevExpress.XtraEditors.DropDownButton();
      this.popupMenuSelection = new DevExpress.XtraBars.PopupMenu(this.components);
      this.btnMnuSelectionLasso = new DevExpress.XtraBars.BarButtonItem();
      this.btnMnuSelectionFullPage = new DevExpress.XtraBars.BarButtonItem();
      this.btnMnuSelectionTopHalf = new DevExpress.XtraBars.BarButtonItem();
      this.btnMnuSelectionBottomHalf = new DevExpress.XtraBars.BarButtonItem();
      this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.chkAutoTest = new DevExpress.XtraEditors.CheckEdit();
      this.splitOCRResult = new DevExpress.XtraEditors.SplitContainerControl();
      this.imgPage = new CB_MetaTool.Controls.DrawSelection();
      this.grpOCRResult = new DevExpress.XtraEditors.GroupControl();
      this.txtOCRResult = new DevExpress.XtraEditors.MemoEdit();
      this.btnTest = new DevExpress.XtraEditors.SimpleButton();
      this.timerTest = new System.Windows.Forms.Timer(this.components);
      this.lblDescription = new DevExpress.XtraEditors.LabelControl();
      this.txtDescription = new DevExpress.XtraEditors.TextEdit();
      this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
      this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpPage)).BeginInit();
      this.grpPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).BeginInit();
      this.grpDocument.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lstLanguages)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkFastMode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpOCR)).BeginInit();
      this.grpOCR.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelSide)).BeginInit();
      this.panelSide.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radSides.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelPage)).BeginInit();
      this.panelPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tipCondition.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstCondition.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkAppend.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelZoneAlignment)).BeginInit();
      this.panelZoneAlignment.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tipZoneAlignment.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radZoneAlignment.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpIndexField)).BeginInit();
      this.grpIndexField.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpZone)).BeginInit();
      this.grpZone.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuSelection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkAutoTest.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel1)).BeginInit();
      this.splitOCRResult.Panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel2)).BeginInit();
      this.splitOCRResult.Panel2.SuspendLayout();
      this.splitOCRResult.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpOCRResult)).BeginInit();
      this.grpOCRResult.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtOCRResult.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // lblPageNumber
      // 
      this.lblPageNumber.Appearance.ForeColor = System.Drawing.Color.White;
      this.lblPageNumber.Appearance.Options.UseForeColor = true;
      this.lblPageNumber.Location = new System.Drawing.Point(99, 3);
      this.lblPageNumber.Name = "lblPageNumber";
      this.lblPageNumber.Size = new System.Drawing.Size(4, 13);
      this.lblPageNumber.TabIndex = 1;
      this.lblPageNumber.Text = "/";
      // 
      // lblBorder
      // 
      this.lblBorder.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblBorder.Enabled = false;
      this.lblBorder.Location = new System.Drawing.Point(0, 0);
      this.lblBorder.Name = "lblBorder";
      this.lblBorder.Size = new System.Drawing.Size(268, 357);
      this.lblBorder.TabIndex = 1;
      this.lblBorder.TabStop = false;
      // 
      // grpPage
      // 
      this.grpPage.Controls.Add(this.lblPageNumber);
      this.grpPage.Controls.Add(this.txtPageCount);
      this.grpPage.Controls.Add(this.txtPageNumber);
      this.grpPage.Controls.Add(this.btnLastPage);
      this.grpPage.Controls.Add(this.btnNextPage);
      this.grpPage.Controls.Add(this.btnPreviousPage);
      this.grpPage.Controls.Add(this.btnFirstPage);
      this.grpPage.Location = new System.Drawing.Point(264, 8);
      this.grpPage.Name = "grpPage";
      this.grpPage.Size = new System.Drawing.Size(202, 104);
      this.grpPage.TabIndex = 1;
      this.grpPage.Text = "Page";
      // 
      // txtPageCount
      // 
      this.txtPageCount.Appearance.ForeColor = System.Drawing.Color.White;
      this.txtPageCount.Appearance.Options.UseForeColor = true;
      this.txtPageCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.txtPageCount.Location = new System.Drawing.Point(108, 4);
      this.txtPageCount.Name = "txtPageCount";
      this.txtPageCount.Size = new System.Drawing.Size(35, 13);
      this.txtPageCount.TabIndex = 2;
      this.txtPageCount.Text = "98765";
      // 
      // txtPageNumber
      // 
      this.txtPageNumber.Appearance.ForeColor = System.Drawing.Color.White;
      this.txtPageNumber.Appearance.Options.UseForeColor = true;
      this.txtPageNumber.Appearance.Options.UseTextOptions = true;
      this.txtPageNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txtPageNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.txtPageNumber.Location = new System.Drawing.Point(59, 4);
      this.txtPageNumber.Name = "txtPageNumber";
      this.txtPageNumber.Size = new System.Drawing.Size(35, 13);
      this.txtPageNumber.TabIndex = 0;
      this.txtPageNumber.Text = "15";
      // 
      // btnLastPage
      // 
      this.btnLastPage.AllowFocus = false;
      this.btnLastPage.Appearance.Options.UseTextOptions = true;
      this.btnLastPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnLastPage.Enabled = false;
      this.btnLastPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_LastPage_32;
      this.btnLastPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnLastPage.Location = new System.Drawing.Point(152, 25);
      this.btnLastPage.Name = "btnLastPage";
      this.btnLastPage.Size = new System.Drawing.Size(45, 74);
      this.btnLastPage.TabIndex = 6;
      this.btnLastPage.Text = "Last";
      this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
      // 
      // btnNextPage
      // 
      this.btnNextPage.AllowFocus = false;
      this.btnNextPage.Appearance.Options.UseTextOptions = true;
      this.btnNextPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnNextPage.Enabled = false;
      this.btnNextPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_NextPage_32;
      this.btnNextPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNextPage.Location = new System.Drawing.Point(103, 25);
      this.btnNextPage.Name = "btnNextPage";
      this.btnNextPage.Size = new System.Drawing.Size(45, 74);
      this.btnNextPage.TabIndex = 5;
      this.btnNextPage.Text = "Next";
      this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
      // 
      // btnPreviousPage
      // 
      this.btnPreviousPage.AllowFocus = false;
      this.btnPreviousPage.Appearance.Options.UseTextOptions = true;
      this.btnPreviousPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnPreviousPage.Enabled = false;
      this.btnPreviousPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_PreviousPage_32;
      this.btnPreviousPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnPreviousPage.Location = new System.Drawing.Point(54, 25);
      this.btnPreviousPage.Name = "btnPreviousPage";
      this.btnPreviousPage.Size = new System.Drawing.Size(45, 74);
      this.btnPreviousPage.TabIndex = 4;
      this.btnPreviousPage.Text = "Prev.";
      this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
      // 
      // btnFirstPage
      // 
      this.btnFirstPage.AllowFocus = false;
      this.btnFirstPage.Appearance.Options.UseTextOptions = true;
      this.btnFirstPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnFirstPage.Enabled = false;
      this.btnFirstPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_FirstPage_32;
      this.btnFirstPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnFirstPage.Location = new System.Drawing.Point(5, 25);
      this.btnFirstPage.Name = "btnFirstPage";
      this.btnFirstPage.Size = new System.Drawing.Size(45, 74);
      this.btnFirstPage.TabIndex = 3;
      this.btnFirstPage.Text = "First";
      this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
      // 
      // lblDocumentNumber
      // 
      this.lblDocumentNumber.Appearance.ForeColor = System.Drawing.Color.White;
      this.lblDocumentNumber.Appearance.Options.UseForeColor = true;
      this.lblDocumentNumber.Location = new System.Drawing.Point(99, 3);
      this.lblDocumentNumber.Name = "lblDocumentNumber";
      this.lblDocumentNumber.Size = new System.Drawing.Size(4, 13);
      this.lblDocumentNumber.TabIndex = 1;
      this.lblDocumentNumber.Text = "/";
      // 
      // grpDocument
      // 
      this.grpDocument.Controls.Add(this.btnGoToDocument);
      this.grpDocument.Controls.Add(this.lblDocumentNumber);
      this.grpDocument.Controls.Add(this.txtDocumentCount);
      this.grpDocument.Controls.Add(this.btnLastDocument);
      this.grpDocument.Controls.Add(this.txtDocumentNumber);
      this.grpDocument.Controls.Add(this.btnNextDocument);
      this.grpDocument.Controls.Add(this.btnPreviousDocument);
      this.grpDocument.Controls.Add(this.btnFirstDocument);
      this.grpDocument.Location = new System.Drawing.Point(7, 8);
      this.grpDocument.Name = "grpDocument";
      this.grpDocument.Size = new System.Drawing.Size(251, 104);
      this.grpDocument.TabIndex = 0;
      this.grpDocument.Text = "Document";
      // 
      // btnGoToDocument
      // 
      this.btnGoToDocument.AllowFocus = false;
      this.btnGoToDocument.Appearance.Options.UseTextOptions = true;
      this.btnGoToDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnGoToDocument.Enabled = false;
      this.btnGoToDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.goto_32;
      this.btnGoToDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnGoToDocument.Location = new System.Drawing.Point(201, 25);
      this.btnGoToDocument.Name = "btnGoToDocument";
      this.btnGoToDocument.Size = new System.Drawing.Size(45, 74);
      this.btnGoToDocument.TabIndex = 7;
      this.btnGoToDocument.Text = "Go To";
      this.btnGoToDocument.Click += new System.EventHandler(this.btnGoToDocument_Click);
      // 
      // txtDocumentCount
      // 
      this.txtDocumentCount.Appearance.ForeColor = System.Drawing.Color.White;
      this.txtDocumentCount.Appearance.Options.UseForeColor = true;
      this.txtDocumentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.txtDocumentCount.Location = new System.Drawing.Point(108, 4);
      this.txtDocumentCount.Name = "txtDocumentCount";
      this.txtDocumentCount.Size = new System.Drawing.Size(35, 13);
      this.txtDocumentCount.TabIndex = 2;
      this.txtDocumentCount.Text = "98765";
      // 
      // btnLastDocument
      // 
      this.btnLastDocument.AllowFocus = false;
      this.btnLastDocument.Appearance.Options.UseTextOptions = true;
      this.btnLastDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnLastDocument.Enabled = false;
      this.btnLastDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Last_32;
      this.btnLastDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnLastDocument.Location = new System.Drawing.Point(152, 25);
      this.btnLastDocument.Name = "btnLastDocument";
      this.btnLastDocument.Size = new System.Drawing.Size(45, 74);
      this.btnLastDocument.TabIndex = 6;
      this.btnLastDocument.Text = "Last";
      this.btnLastDocument.Click += new System.EventHandler(this.btnLastDocument_Click);
      // 
      // txtDocumentNumber
      // 
      this.txtDocumentNumber.Appearance.ForeColor = System.Drawing.Color.White;
      this.txtDocumentNumber.Appearance.Options.UseForeColor = true;
      this.txtDocumentNumber.Appearance.Options.UseTextOptions = true;
      this.txtDocumentNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txtDocumentNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.txtDocumentNumber.Location = new System.Drawing.Point(59, 4);
      this.txtDocumentNumber.Name = "txtDocumentNumber";
      this.txtDocumentNumber.Size = new System.Drawing.Size(35, 13);
      this.txtDocumentNumber.TabIndex = 0;
      this.txtDocumentNumber.Text = "15";
      // 
      // btnNextDocument
      // 
      this.btnNextDocument.AllowFocus = false;
      this.btnNextDocument.Appearance.Options.UseTextOptions = true;
      this.btnNextDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnNextDocument.Enabled = false;
      this.btnNextDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Next_32;
      this.btnNextDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNextDocument.Location = new System.Drawing.Point(103, 25);
      this.btnNextDocument.Name = "btnNextDocument";
      this.btnNextDocument.Size = new System.Drawing.Size(45, 74);
      this.btnNextDocument.TabIndex = 5;
      this.btnNextDocument.Text = "Next";
      this.btnNextDocument.Click += new System.EventHandler(this.btnNextDocument_Click);
      // 
      // btnPreviousDocument
      // 
      this.btnPreviousDocument.AllowFocus = false;
      this.btnPreviousDocument.Appearance.Options.UseTextOptions = true;
      this.btnPreviousDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnPreviousDocument.Enabled = false;
      this.btnPreviousDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_Previous_32;
      this.btnPreviousDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnPreviousDocument.Location = new System.Drawing.Point(54, 25);
      this.btnPreviousDocument.Name = "btnPreviousDocument";
      this.btnPreviousDocument.Size = new System.Drawing.Size(45, 74);
      this.btnPreviousDocument.TabIndex = 4;
      this.btnPreviousDocument.Text = "Prev.";
      this.btnPreviousDocument.Click += new System.EventHandler(this.btnPreviousDocument_Click);
      // 
      // btnFirstDocument
      // 
      this.btnFirstDocument.AllowFocus = false;
      this.btnFirstDocument.Appearance.Options.UseTextOptions = true;
      this.btnFirstDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnFirstDocument.Enabled = false;
      this.btnFirstDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.ImgEdtr_First_32;
      this.btnFirstDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnFirstDocument.Location = new System.Drawing.Point(5, 25);
      this.btnFirstDocument.Name = "btnFirstDocument";
      this.btnFirstDocument.Size = new System.Drawing.Size(45, 74);
      this.btnFirstDocument.TabIndex = 3;
      this.btnFirstDocument.Text = "First";
      this.btnFirstDocument.Click += new System.EventHandler(this.btnFirstDocument_Click);
      // 
      // lstLanguages
      // 
      this.lstLanguages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lstLanguages.CheckOnClick = true;
      this.lstLanguages.Location = new System.Drawing.Point(5, 210);
      this.lstLanguages.Name = "lstLanguages";
      this.lstLanguages.Size = new System.Drawing.Size(209, 88);
      this.lstLanguages.SortOrder = System.Windows.Forms.SortOrder.Ascending;
      this.lstLanguages.TabIndex = 6;
      this.lstLanguages.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lstLanguages_ItemCheck);
      // 
      // lstIndexField
      // 
      this.lstIndexField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lstIndexField.Location = new System.Drawing.Point(5, 24);
      this.lstIndexField.Name = "lstIndexField";
      this.lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lstIndexField.Properties.DropDownRows = 15;
      this.lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.lstIndexField.Size = new System.Drawing.Size(209, 20);
      this.lstIndexField.TabIndex = 0;
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(653, 510);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(90, 23);
      this.btnCancel.TabIndex = 11;
      this.btnCancel.Text = "Cancel";
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.Location = new System.Drawing.Point(557, 510);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(90, 23);
      this.btnOK.TabIndex = 10;
      this.btnOK.Text = "OK";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // txtPage
      // 
      this.txtPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.txtPage.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
      this.txtPage.Location = new System.Drawing.Point(102, 47);
      this.txtPage.Name = "txtPage";
      this.txtPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.txtPage.Properties.Mask.EditMask = "###0";
      this.txtPage.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.txtPage.Properties.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
      this.txtPage.Size = new System.Drawing.Size(55, 20);
      this.txtPage.TabIndex = 5;
      this.txtPage.EditValueChanged += new System.EventHandler(this.txtPage_EditValueChanged);
      // 
      // lblPage
      // 
      this.lblPage.Location = new System.Drawing.Point(5, 50);
      this.lblPage.Name = "lblPage";
      this.lblPage.Size = new System.Drawing.Size(45, 13);
      this.lblPage.TabIndex = 4;
      this.lblPage.Text = "On page:";
      // 
      // chkFastMode
      // 
      this.chkFastMode.Location = new System.Drawing.Point(6, 93);
      this.chkFastMode.Name = "chkFastMode";
      this.chkFastMode.Properties.Caption = "Fast mode";
      this.chkFastMode.Size = new System.Drawing.Size(75, 19);
      this.chkFastMode.TabIndex = 2;
      this.chkFastMode.CheckedChanged += new System.EventHandler(this.chkFastMode_CheckedChanged);
      // 
      // lblLanguages
      // 
      this.lblLanguages.Location = new System.Drawing.Point(8, 191);
      this.lblLanguages.Name = "lblLanguages";
      this.lblLanguages.Size = new System.Drawing.Size(56, 13);
      this.lblLanguages.TabIndex = 5;
      this.lblLanguages.Text = "Languages:";
      // 
      // grpOCR
      // 
      this.grpOCR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
      this.grpOCR.Controls.Add(this.panelSide);
      this.grpOCR.Controls.Add(this.panelPage);
      this.grpOCR.Controls.Add(this.chkAppend);
      this.grpOCR.Controls.Add(this.chkFastMode);
      this.grpOCR.Controls.Add(this.lblLanguages);
      this.grpOCR.Controls.Add(this.lstLanguages);
      this.grpOCR.Controls.Add(this.panelZoneAlignment);
      this.grpOCR.Location = new System.Drawing.Point(525, 199);
      this.grpOCR.Name = "grpOCR";
      this.grpOCR.Size = new System.Drawing.Size(219, 303);
      this.grpOCR.TabIndex = 8;
      this.grpOCR.Text = "OCR";
      // 
      // panelSide
      // 
      this.panelSide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.panelSide.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelSide.Controls.Add(this.radSides);
      this.panelSide.Controls.Add(this.lblSide);
      this.panelSide.Location = new System.Drawing.Point(116, 2);
      this.panelSide.Name = "panelSide";
      this.panelSide.Size = new System.Drawing.Size(215, 71);
      this.panelSide.TabIndex = 0;
      // 
      // radSides
      // 
      this.radSides.Location = new System.Drawing.Point(97, -5);
      this.radSides.Name = "radSides";
      this.radSides.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.radSides.Properties.Appearance.Options.UseBackColor = true;
      this.radSides.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.radSides.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Front only"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Back only"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Both")});
      this.radSides.Size = new System.Drawing.Size(93, 87);
      this.radSides.TabIndex = 1;
      // 
      // lblSide
      // 
      this.lblSide.Location = new System.Drawing.Point(5, 4);
      this.lblSide.Name = "lblSide";
      this.lblSide.Size = new System.Drawing.Size(24, 13);
      this.lblSide.TabIndex = 0;
      this.lblSide.Text = "Side:";
      // 
      // panelPage
      // 
      this.panelPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelPage.Controls.Add(this.btnConditionSetup);
      this.panelPage.Controls.Add(this.tipCondition);
      this.panelPage.Controls.Add(this.lblCondition);
      this.panelPage.Controls.Add(this.lstCondition);
      this.panelPage.Controls.Add(this.txtPage);
      this.panelPage.Controls.Add(this.lblPage);
      this.panelPage.Location = new System.Drawing.Point(3, 23);
      this.panelPage.Name = "panelPage";
      this.panelPage.Size = new System.Drawing.Size(215, 71);
      this.panelPage.TabIndex = 1;
      // 
      // btnConditionSetup
      // 
      this.btnConditionSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnConditionSetup.Location = new System.Drawing.Point(101, 22);
      this.btnConditionSetup.Name = "btnConditionSetup";
      this.btnConditionSetup.Size = new System.Drawing.Size(90, 23);
      this.btnConditionSetup.TabIndex = 3;
      this.btnConditionSetup.Text = "Setup...";
      this.btnConditionSetup.Click += new System.EventHandler(this.btnConditionSetup_Click);
      // 
      // tipCondition
      // 
      this.tipCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tipCondition.EditValue = global::VellaRel._3.Properties.Resources.Info;
      this.tipCondition.Location = new System.Drawing.Point(74, 23);
      this.tipCondition.Name = "tipCondition";
      this.tipCondition.Properties.AllowFocused = false;
      this.tipCondition.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.tipCondition.Properties.Appearance.Options.UseBackColor = true;
      this.tipCondition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.tipCondition.Size = new System.Drawing.Size(24, 24);
      toolTipItem1.Text = "The OCR process will only be performed on the selected documents. If you select a condition, configure the condition by pressing Setup. Only documents that pass the condition will be processed.";
      superToolTip1.Items.Add(toolTipItem1);
      this.tipCondition.SuperTip = superToolTip1;
      this.tipCondition.TabIndex = 2;
      // 
      // lblCondition
      // 
      this.lblCondition.Location = new System.Drawing.Point(5, 4);
      this.lblCondition.Name = "lblCondition";
      this.lblCondition.Size = new System.Drawing.Size(81, 13);
      this.lblCondition.TabIndex = 0;
      this.lblCondition.Text = "On document(s):";
      // 
      // lstCondition
      // 
      this.lstCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lstCondition.Location = new System.Drawing.Point(101, 1);
      this.lstCondition.Name = "lstCondition";
      this.lstCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lstCondition.Properties.DropDownRows = 15;
      this.lstCondition.Properties.Items.AddRange(new object[] {
            "All",
            "First document",
            "If field value is equal to"});
      this.lstCondition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.lstCondition.Size = new System.Drawing.Size(110, 20);
      this.lstCondition.TabIndex = 1;
      this.lstCondition.SelectedIndexChanged += new System.EventHandler(this.lstCondition_SelectedIndexChanged);
      // 
      // chkAppend
      // 
      this.chkAppend.Location = new System.Drawing.Point(6, 165);
      this.chkAppend.Name = "chkAppend";
      this.chkAppend.Properties.Caption = "Append to original value";
      this.chkAppend.Size = new System.Drawing.Size(178, 19);
      this.chkAppend.TabIndex = 4;
      // 
      // panelZoneAlignment
      // 
      this.panelZoneAlignment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelZoneAlignment.Controls.Add(this.tipZoneAlignment);
      this.panelZoneAlignment.Controls.Add(this.radZoneAlignment);
      this.panelZoneAlignment.Controls.Add(this.lblZoneAlignment);
      this.panelZoneAlignment.Location = new System.Drawing.Point(3, 115);
      this.panelZoneAlignment.Name = "panelZoneAlignment";
      this.panelZoneAlignment.Size = new System.Drawing.Size(215, 45);
      this.panelZoneAlignment.TabIndex = 3;
      // 
      // tipZoneAlignment
      // 
      this.tipZoneAlignment.EditValue = global::VellaRel._3.Properties.Resources.Info;
      this.tipZoneAlignment.Location = new System.Drawing.Point(5, 20);
      this.tipZoneAlignment.Name = "tipZoneAlignment";
      this.tipZoneAlignment.Properties.AllowFocused = false;
      this.tipZoneAlignment.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.tipZoneAlignment.Properties.Appearance.Options.UseBackColor = true;
      this.tipZoneAlignment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.tipZoneAlignment.Size = new System.Drawing.Size(24, 24);
      toolTipItem2.Text = "Select “with bottom” when you have mixed paper sizes in a batch and you rather want to align your OCR zone in relation to the bottom edge of the image.";
      superToolTip2.Items.Add(toolTipItem2);
      this.tipZoneAlignment.SuperTip = superToolTip2;
      this.tipZoneAlignment.TabIndex = 2;
      this.tipZoneAlignment.ToolTipController = this.toolTipControllerForPopupMenu;
      // 
      // toolTipControllerForPopupMenu
      // 
      this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
      // 
      // radZoneAlignment
      // 
      this.radZoneAlignment.Location = new System.Drawing.Point(97, -5);
      this.radZoneAlignment.Name = "radZoneAlignment";
      this.radZoneAlignment.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.radZoneAlignment.Properties.Appearance.Options.UseBackColor = true;
      this.radZoneAlignment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.radZoneAlignment.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "with Top"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "with Bottom")});
      this.radZoneAlignment.Size = new System.Drawing.Size(93, 61);
      this.radZoneAlignment.TabIndex = 1;
      // 
      // lblZoneAlignment
      // 
      this.lblZoneAlignment.Location = new System.Drawing.Point(5, 4);
      this.lblZoneAlignment.Name = "lblZoneAlignment";
      this.lblZoneAlignment.Size = new System.Drawing.Size(53, 13);
      this.lblZoneAlignment.TabIndex = 0;
      this.lblZoneAlignment.Text = "Align zone:";
      // 
      // grpIndexField
      // 
      this.grpIndexField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.grpIndexField.Controls.Add(this.lstIndexField);
      this.grpIndexField.Location = new System.Drawing.Point(525, 145);
      this.grpIndexField.Name = "grpIndexField";
      this.grpIndexField.Size = new System.Drawing.Size(219, 50);
      this.grpIndexField.TabIndex = 7;
      this.grpIndexField.Text = "Index Field";
      // 
      // grpZone
      // 
      this.grpZone.Controls.Add(this.btnZoneLocation);
      this.grpZone.Location = new System.Drawing.Point(472, 8);
      this.grpZone.Name = "grpZone";
      this.grpZone.Size = new System.Drawing.Size(104, 104);
      this.grpZone.TabIndex = 2;
      this.grpZone.Text = "Zone";
      // 
      // btnZoneLocation
      // 
      this.btnZoneLocation.AllowFocus = false;
      this.btnZoneLocation.DropDownControl = this.popupMenuSelection;
      this.btnZoneLocation.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeBottom_32;
      this.btnZoneLocation.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnZoneLocation.Location = new System.Drawing.Point(5, 25);
      this.btnZoneLocation.Name = "btnZoneLocation";
      this.barManagerForPopupMenu.SetPopupContextMenu(this.btnZoneLocation, this.popupMenuSelection);
      this.btnZoneLocation.Size = new System.Drawing.Size(94, 74);
      this.btnZoneLocation.TabIndex = 16;
      this.btnZoneLocation.Text = "Bottom Half";
      this.btnZoneLocation.Click += new System.EventHandler(this.btnZoneLocation_Click);
      // 
      // popupMenuSelection
      // 
      this.popupMenuSelection.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMnuSelectionLasso),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMnuSelectionFullPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMnuSelectionTopHalf),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMnuSelectionBottomHalf)});
      this.popupMenuSelection.Manager = this.barManagerForPopupMenu;
      this.popupMenuSelection.Name = "popupMenuSelection";
      // 
      // btnMnuSelectionLasso
      // 
      this.btnMnuSelectionLasso.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnMnuSelectionLasso.Caption = "Lasso";
      this.btnMnuSelectionLasso.Id = 0;
      this.btnMnuSelectionLasso.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeLasso_32;
      this.btnMnuSelectionLasso.Name = "btnMnuSelectionLasso";
      this.btnMnuSelectionLasso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuSelectionLasso_ItemClick);
      // 
      // btnMnuSelectionFullPage
      // 
      this.btnMnuSelectionFullPage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnMnuSelectionFullPage.Caption = "Full Page";
      this.btnMnuSelectionFullPage.Id = 1;
      this.btnMnuSelectionFullPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeAll_32;
      this.btnMnuSelectionFullPage.Name = "btnMnuSelectionFullPage";
      this.btnMnuSelectionFullPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuSelectionFullPage_ItemClick);
      // 
      // btnMnuSelectionTopHalf
      // 
      this.btnMnuSelectionTopHalf.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnMnuSelectionTopHalf.Caption = "Top Half";
      this.btnMnuSelectionTopHalf.Id = 2;
      this.btnMnuSelectionTopHalf.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeTop_32;
      this.btnMnuSelectionTopHalf.Name = "btnMnuSelectionTopHalf";
      this.btnMnuSelectionTopHalf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuSelectionTopHalf_ItemClick);
      // 
      // btnMnuSelectionBottomHalf
      // 
      this.btnMnuSelectionBottomHalf.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnMnuSelectionBottomHalf.Caption = "Bottom Half";
      this.btnMnuSelectionBottomHalf.Id = 3;
      this.btnMnuSelectionBottomHalf.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeBottom_32;
      this.btnMnuSelectionBottomHalf.Name = "btnMnuSelectionBottomHalf";
      this.btnMnuSelectionBottomHalf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuSelectionBottomHalf_ItemClick);
      // 
      // barManagerForPopupMenu
      // 
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
      this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
      this.barManagerForPopupMenu.Form = this;
      this.barManagerForPopupMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnMnuSelectionLasso,
            this.btnMnuSelectionFullPage,
            this.btnMnuSelectionTopHalf,
            this.btnMnuSelectionBottomHalf});
      this.barManagerForPopupMenu.MaxItemId = 6;
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.barManagerForPopupMenu;
      this.barDockControlTop.Size = new System.Drawing.Size(755, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 545);
      this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
      this.barDockControlBottom.Size = new System.Drawing.Size(755, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 545);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(755, 0);
      this.barDockControlRight.Manager = this.barManagerForPopupMenu;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 545);
      // 
      // chkAutoTest
      // 
      this.chkAutoTest.Location = new System.Drawing.Point(119, 36);
      this.chkAutoTest.Name = "chkAutoTest";
      this.chkAutoTest.Properties.Caption = "Auto te&st";
      this.chkAutoTest.Size = new System.Drawing.Size(75, 19);
      this.chkAutoTest.TabIndex = 1;
      this.chkAutoTest.CheckedChanged += new System.EventHandler(this.chkAutoTest_CheckedChanged);
      // 
      // splitOCRResult
      // 
      this.splitOCRResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.splitOCRResult.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
      this.splitOCRResult.Location = new System.Drawing.Point(7, 145);
      this.splitOCRResult.Name = "splitOCRResult";
      this.splitOCRResult.Panel1.Controls.Add(this.imgPage);
      this.splitOCRResult.Panel1.Controls.Add(this.lblBorder);
      this.splitOCRResult.Panel1.MinSize = 150;
      this.splitOCRResult.Panel1.Text = "Panel1";
      this.splitOCRResult.Panel2.Controls.Add(this.grpOCRResult);
      this.splitOCRResult.Panel2.MinSize = 200;
      this.splitOCRResult.Panel2.Text = "Panel2";
      this.splitOCRResult.Size = new System.Drawing.Size(512, 357);
      this.splitOCRResult.SplitterPosition = 268;
      this.splitOCRResult.TabIndex = 6;
      this.splitOCRResult.Text = "splitContainerControl1";
      // 
      // imgPage
      // 
      this.imgPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.imgPage.Location = new System.Drawing.Point(16, 16);
      this.imgPage.Name = "imgPage";
      this.imgPage.Size = new System.Drawing.Size(214, 322);
      this.imgPage.TabIndex = 1;
      this.imgPage.TabStop = false;
      // 
      // grpOCRResult
      // 
      this.grpOCRResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.grpOCRResult.Controls.Add(this.txtOCRResult);
      this.grpOCRResult.Controls.Add(this.chkAutoTest);
      this.grpOCRResult.Controls.Add(this.btnTest);
      this.grpOCRResult.Location = new System.Drawing.Point(0, 0);
      this.grpOCRResult.Name = "grpOCRResult";
      this.grpOCRResult.Size = new System.Drawing.Size(232, 357);
      this.grpOCRResult.TabIndex = 2;
      this.grpOCRResult.Text = "OCR Result";
      // 
      // txtOCRResult
      // 
      this.txtOCRResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtOCRResult.Location = new System.Drawing.Point(5, 72);
      this.txtOCRResult.Name = "txtOCRResult";
      this.txtOCRResult.Size = new System.Drawing.Size(222, 280);
      this.txtOCRResult.TabIndex = 2;
      // 
      // btnTest
      // 
      this.btnTest.Appearance.Options.UseTextOptions = true;
      this.btnTest.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnTest.Enabled = false;
      this.btnTest.ImageOptions.Image = global::VellaRel._3.Properties.Resources.test_32;
      this.btnTest.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnTest.Location = new System.Drawing.Point(5, 23);
      this.btnTest.Name = "btnTest";
      this.btnTest.Size = new System.Drawing.Size(94, 46);
      toolTipItem3.Text = "Test OCR result";
      superToolTip3.Items.Add(toolTipItem3);
      this.btnTest.SuperTip = superToolTip3;
      this.btnTest.TabIndex = 0;
      this.btnTest.Text = "Test";
      this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
      // 
      // timerTest
      // 
      this.timerTest.Interval = 500;
      this.timerTest.Tick += new System.EventHandler(this.timerTest_Tick);
      // 
      // lblDescription
      // 
      this.lblDescription.Location = new System.Drawing.Point(7, 121);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(57, 13);
      this.lblDescription.TabIndex = 3;
      this.lblDescription.Text = "Description:";
      // 
      // txtDescription
      // 
      this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtDescription.EditValue = "";
      this.txtDescription.Location = new System.Drawing.Point(110, 118);
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.Size = new System.Drawing.Size(633, 20);
      this.txtDescription.TabIndex = 5;
      // 
      // tipDescription
      // 
      this.tipDescription.EditValue = global::VellaRel._3.Properties.Resources.Info;
      this.tipDescription.Location = new System.Drawing.Point(82, 115);
      this.tipDescription.Name = "tipDescription";
      this.tipDescription.Properties.AllowFocused = false;
      this.tipDescription.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.tipDescription.Properties.Appearance.Options.UseBackColor = true;
      this.tipDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.tipDescription.Size = new System.Drawing.Size(24, 24);
      toolTipItem4.Text = "Describe the purpose of the rule here (optional). ";
      superToolTip4.Items.Add(toolTipItem4);
      this.tipDescription.SuperTip = superToolTip4;
      this.tipDescription.TabIndex = 4;
      this.tipDescription.ToolTipController = this.toolTipControllerForPopupMenu;
      // 
      // btnHelp
      // 
      this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHelp.Location = new System.Drawing.Point(461, 510);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(90, 23);
      this.btnHelp.TabIndex = 10;
      this.btnHelp.Text = "Help";
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // CRuleExtractOcrSetupDialog
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(755, 545);
      this.Controls.Add(this.btnHelp);
      this.Controls.Add(this.txtDescription);
      this.Controls.Add(this.lblDescription);
      this.Controls.Add(this.splitOCRResult);
      this.Controls.Add(this.grpZone);
      this.Controls.Add(this.grpIndexField);
      this.Controls.Add(this.grpOCR);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.grpPage);
      this.Controls.Add(this.grpDocument);
      this.Controls.Add(this.tipDescription);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.IconOptions.ShowIcon = false;
      this.KeyPreview = true;
      this.MinimizeBox = false;
      this.Name = "CRuleExtractOcrSetupDialog";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "OCR - Setup";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CRuleExtractOcrSetupDialog_FormClosing);
      this.Load += new System.EventHandler(this.CRuleExtractOcrSetupDialog_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CRuleExtractOcrSetupDialog_KeyDown);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CRuleExtractOcrSetupDialog_KeyUp);
      ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpPage)).EndInit();
      this.grpPage.ResumeLayout(false);
      this.grpPage.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).EndInit();
      this.grpDocument.ResumeLayout(false);
      this.grpDocument.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lstLanguages)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkFastMode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpOCR)).EndInit();
      this.grpOCR.ResumeLayout(false);
      this.grpOCR.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelSide)).EndInit();
      this.panelSide.ResumeLayout(false);
      this.panelSide.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radSides.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelPage)).EndInit();
      this.panelPage.ResumeLayout(false);
      this.panelPage.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tipCondition.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstCondition.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkAppend.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelZoneAlignment)).EndInit();
      this.panelZoneAlignment.ResumeLayout(false);
      this.panelZoneAlignment.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tipZoneAlignment.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radZoneAlignment.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpIndexField)).EndInit();
      this.grpIndexField.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grpZone)).EndInit();
      this.grpZone.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuSelection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkAutoTest.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel1)).EndInit();
      this.splitOCRResult.Panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel2)).EndInit();
      this.splitOCRResult.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult)).EndInit();
      this.splitOCRResult.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grpOCRResult)).EndInit();
      this.grpOCRResult.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtOCRResult.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
