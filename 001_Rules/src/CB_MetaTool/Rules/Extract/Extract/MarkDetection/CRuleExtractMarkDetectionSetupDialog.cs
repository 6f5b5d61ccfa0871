/*
 * Edits the settings of a mark detection rule and lets the user try them on real pages before
 * saving. The constructor copies an existing rule into the controls, and the caller reads the
 * result back through the internal properties after the dialog closes with OK. Navigation runs
 * through SetDocument, then SetRulePage, then SetPage, then SetImage, which share the current
 * document and page indexes, the zone rectangle in centimetres and the last known image size. Most
 * edits go through AutoTest, which restarts a timer whose tick calls Test. Test builds a throwaway
 * rule from the controls, applies it to the displayed page, and shows the black level and chosen
 * value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CB_MetaTool.Ocr;
using CB_MetaTool.Rules.Extract.Extract.AdvancedOcr;
using VellaRel._3.Dialogs;
using CB_MetaToolLib_3._3;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace CB_MetaTool.Rules.Extract.Extract.MarkDetection
{
    internal partial class CRuleExtractMarkDetectionSetupDialog : XtraForm
    {
        /// <summary>
        /// Passed unchanged to the throwaway rule's Apply call in Test; the dialog does nothing
        /// else with it.
        /// </summary>
        private readonly IList<Kofax.Eclipse.Base.IExporter> m_Exporters;
        /// <summary>
        /// Decides whether the page panel or the side panel is shown, and is passed on to the rule
        /// when testing.
        /// </summary>
        private readonly BrowseMode m_BrowseMode;
        private readonly string m_JobName;
        private readonly string m_BatchName;
        private readonly DateTime m_SetupStart;
        /// <summary>
        /// Kept so the condition setup dialog can offer the same field list as lstIndexField.
        /// </summary>
        private readonly List<string> m_IndexFieldNames;
        /// <summary>
        /// The documents the user can browse; m_DocumentIndex and m_PageIndex index into this array
        /// and into the pages of the chosen document.
        /// </summary>
        private readonly ICbDocument[] m_Document;
        /// <summary>
        /// Zero-based document and page the caller was viewing; Load applies them once the form
        /// exists.
        /// </summary>
        private readonly int m_StartDocument;
        private readonly int m_StartPage;
        /// <summary>
        /// Stays -1 until SetDocument accepts an index, and every method that reads
        /// m_Document[m_DocumentIndex] first checks that it is not negative.
        /// </summary>
        private int m_DocumentIndex;
        /// <summary>
        /// Zero-based page shown in imgPage; -1 when the document has no pages.
        /// </summary>
        private int m_PageIndex;
        /// <summary>
        /// Lasso zone in centimetres, loaded from the rule and then updated from imgPage whenever
        /// the drawn rectangle changes.
        /// </summary>
        private RectangleF m_SelectionCm;
        /// <summary>
        /// Last known non-empty page size in centimetres; SetImage and FormClosing refresh it from
        /// imgPage, and it supplies the offsets used for right or bottom alignment.
        /// </summary>
        private SizeF m_ImageSizeCm;
        private string m_ConditionField;
        private string m_ConditionSetup;

        /// <summary>
        /// Output file of the displayed page; an empty string means no page is loaded, which
        /// ValidSnippet treats as an error.
        /// </summary>
        private string m_TifFileName = string.Empty;
        /// <summary>
        /// Cache of the processing settings last applied to imgPage. -1 marks a value as not
        /// applied, which makes the next Test reload and reprocess the image.
        /// </summary>
        private int m_BwBrightness = -1;
        private int m_BwDropOut = -1;
        private int m_HThickening = -1;
        private int m_VThickening = -1;

        /// <summary>
        /// Casts the combo index straight to the enum, so the item order in lstCondition must match
        /// ApplyCondition; with no selection the cast yields -1.
        /// </summary>
        internal CRuleExtractAdvancedOcr.ApplyCondition Condition
        {
            get { return (CRuleExtractAdvancedOcr.ApplyCondition)lstCondition.SelectedIndex; }
        }

        internal string ConditionField
        {
            get { return m_ConditionField; }
            private set { m_ConditionField = value; }
        }

        internal string ConditionSetup
        {
            get { return m_ConditionSetup; }
            private set { m_ConditionSetup = value; }
        }

        /// <summary>
        /// Relies on lstSides listing front, back and both in the same order as SideSelection.
        /// </summary>
        internal CRuleExtractMarkDetection.SideSelection OnSide
        {
            get { return (CRuleExtractMarkDetection.SideSelection)lstSides.SelectedIndex; }
        }

        internal string IndexFieldName
        {
            get { return lstIndexField.Text; }
        }

        internal bool AppendToField
        {
            get { return chkAppend.Checked; }
        }

        internal bool ClearIfBlank
        {
            get { return chkClear.Checked; }
        }

        /// <summary>
        /// The radio index is the enum value: index 0 is one page, 1 is all pages, 2 is a list.
        /// This matches the control array in radPages_SelectedIndexChanged.
        /// </summary>
        internal CRuleExtractMarkDetection.PageSelection PageSelectionType
        {
            get { return (CRuleExtractMarkDetection.PageSelection)radPages.SelectedIndex; }
        }

        /// <summary>
        /// Turns the 1-based number shown in txtPage into a zero-based index while leaving zero and
        /// negative numbers unchanged. For example 3 gives 2, while -2, meaning the second page
        /// from the end, stays -2.
        /// </summary>
        internal int PageIndex
        {
            get
            {
                int pageIndex = (int)txtPage.Value;
                if (0 < pageIndex)
                {
                    pageIndex--;
                }
                return pageIndex;
            }
        }

        internal string PageList
        {
            get { return txtPages.Text.Trim(); }
        }

        /// <summary>
        /// Reads the Down state of the menu items in a fixed order, and falls back to Lasso when no
        /// other item is down.
        /// </summary>
        internal SelectionType SelectionType
        {
            get
            {
                if (btnMnuSelectionFullPage.Down)
                {
                    return SelectionType.All;
                }
                if (btnMnuSelectionTopHalf.Down)
                {
                    return SelectionType.Top;
                }
                if (btnMnuSelectionBottomHalf.Down)
                {
                    return SelectionType.Bottom;
                }
                return SelectionType.Lasso;
            }
        }

        internal RectangleF SelectionCm
        {
            get { return m_SelectionCm; }
        }

        internal SizeF ImageSizeCm
        {
            get { return m_ImageSizeCm; }
        }

        /// <summary>
        /// The array order matches the radio items in radZoneAlignment: top left, bottom left, top
        /// right, bottom right.
        /// </summary>
        internal ContentAlignment Alignment
        {
            get
            {
                ContentAlignment[] alignments = { ContentAlignment.TopLeft, ContentAlignment.BottomLeft, ContentAlignment.TopRight, ContentAlignment.BottomRight };
                return alignments[radZoneAlignment.SelectedIndex];
            }
        }

        internal int Brightness
        {
            // The spin value is a decimal, and the cast to int drops any fraction.
            get { return (int)txtBrightness.Value; }
        }

        internal TocrSettings.ColorDropOut DropOut
        {
            get { return (TocrSettings.ColorDropOut)lstDropOut.SelectedIndex; }
        }

        internal int HorizontalThickness
        {
            // The thickening combos list "0" to "9" at matching positions, so the selected index
            // equals the thickness.
            get { return lstHThickening.SelectedIndex; }
        }

        internal int VerticalThickness
        {
            get { return lstVThickening.SelectedIndex; }
        }

        internal float BlackLevel
        {
            get { return (float)txtBlackLevel.Value; }
        }

        internal string ValueIfBlack
        {
            get { return txtValueIfBlack.Text; }
        }

        internal string ValueIfWhite
        {
            get { return txtValueIfWhite.Text; }
        }

        internal string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// Builds the form, adjusts it to the browse mode, and copies every setting of the given
        /// rule into the controls. No document is selected here; Load does that.
        /// </summary>
        public CRuleExtractMarkDetectionSetupDialog(DateTime setupStart, IList<Kofax.Eclipse.Base.IExporter> exporters, BrowseMode browseMode, string jobName, string batchName, ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames, CRuleExtractMarkDetection rule)
        {
            InitializeComponent();

            m_Exporters = exporters;
            m_BrowseMode = browseMode;
            m_JobName = jobName;
            m_BatchName = batchName;
            m_SetupStart = setupStart;
            m_IndexFieldNames = indexFieldNames;

            // Document mode hides the side choice. Page mode moves the side panel into the slot of
            // the page panel and hides the page panel, so only one of the two is visible.
            switch (m_BrowseMode)
            {
                case BrowseMode.Document:
                    panelSide.Enabled = panelSide.Visible = false;
                    break;
                case BrowseMode.Page:
                    panelSide.Location = panelPage.Location;
                    panelPage.Enabled = panelPage.Visible = false;
                    break;
            }

            m_Document = documents;
            m_StartDocument = currentDocument;
            // -1 keeps SetRulePage and SetPage from acting on events that fire while the rule
            // values are assigned below.
            m_DocumentIndex = -1;
            m_StartPage = currentPage;
            m_PageIndex = -1;

            txtDocumentNumber.Text = string.Empty;
            txtDocumentCount.Text = m_Document.Length.ToString();
            btnGoToDocument.Enabled = m_Document.Length != 0;
            // Gives the number labels the group's text colour instead of the white set in the
            // designer.
            foreach (LabelControl label in new LabelControl[] { txtDocumentNumber, lblDocumentNumber, txtDocumentCount, txtPageNumber, lblPageNumber, txtPageCount })
            {
                label.ForeColor = grpDocument.ForeColor;
            }
            txtPageNumber.Text = string.Empty;
            txtPageCount.Text = string.Empty;

            // Places imgPage 1 pixel inside the disabled list box lblBorder, which acts as its
            // frame.
            imgPage.Left = lblBorder.Left + 1;
            imgPage.Top = lblBorder.Top + 1;
            imgPage.Width = lblBorder.Width - 2;
            imgPage.Height = lblBorder.Height - 2;
            imgPage.ScrollWheelStep = 2;
            // Both the finished and the in-progress rectangle events go to the same handler, so
            // the stored zone and the test follow the mouse while dragging.
            imgPage.RectangleChanged += new EventHandler(RectangleChanged);
            imgPage.RectangleChanging += new EventHandler(RectangleChanged);

            foreach (ComboBoxEdit comboBox in new ComboBoxEdit[] { lstIndexField })
            {
                // The field names are loaded before the saved name is assigned further down, so
                // that name can match an item in the list.
                comboBox.Properties.Items.AddRange(indexFieldNames);
            }
            // The drop-out items must exist before lstDropOut.SelectedIndex is set from the rule
            // below.
            lstDropOut.Properties.Items.AddRange(new object[] { "None", "Red", "Green", "Blue" });

            txtDescription.Text = rule.Description;
            // Setting the index raises lstCondition_SelectedIndexChanged, which enables or
            // disables the condition Setup button.
            lstCondition.SelectedIndex = (int)rule.Condition;
            ConditionField = rule.ConditionField;
            ConditionSetup = rule.ConditionSetup;
            lstSides.SelectedIndex = (int)rule.OnSide;
            lstIndexField.Text = rule.IndexFieldName;
            chkAppend.Checked = rule.AppendToField;
            chkClear.Checked = rule.ClearIfBlank;
            radPages.SelectedIndex = (int)rule.PageSelectionType;
            int pageIndex = rule.PageIndex;
            // Shows stored zero-based indexes as 1-based numbers, but keeps negative,
            // counted-from-the-end values as they are. For example 0 shows as 1, and -1 stays -1.
            txtPage.Value = 0 <= pageIndex ? pageIndex + 1 : pageIndex;
            txtPages.Text = rule.PageList;
            m_SelectionCm = rule.SelectionCm;
            m_ImageSizeCm = rule.ImageSizeCm;
            // Any alignment other than the three named ones falls back to index 0, top left.
            radZoneAlignment.SelectedIndex = rule.Alignment == ContentAlignment.BottomLeft ? 1
                : rule.Alignment == ContentAlignment.TopRight ? 2
                : rule.Alignment == ContentAlignment.BottomRight ? 3
                : 0;

            // PerformClick runs the matching ItemClick handler, so the zone button's image and
            // caption, the Down flags and imgPage.SelectionType all follow the saved type.
            switch (rule.SelectionType)
            {
                case SelectionType.All:
                    btnMnuSelectionFullPage.PerformClick();
                    break;
                case SelectionType.Top:
                    btnMnuSelectionTopHalf.PerformClick();
                    break;
                case SelectionType.Bottom:
                    btnMnuSelectionBottomHalf.PerformClick();
                    break;
                default:
                    btnMnuSelectionLasso.PerformClick();
                    break;
            }

            txtBrightness.Value = rule.Brightness;
            lstDropOut.SelectedIndex = (int)rule.DropOut;
            lstHThickening.SelectedIndex = rule.HorizontalThickness;
            lstVThickening.SelectedIndex = rule.VerticalThickness;
            txtBlackLevel.Value = Convert.ToDecimal(rule.BlackLevel);
            txtValueIfBlack.Text = rule.ValueIfBlack;
            txtValueIfWhite.Text = rule.ValueIfWhite;
        }

        /// <summary>
        /// Fixes the designed size as the minimum and maximizes the form. It then selects the start
        /// document, which moves to the rule's page, and after that the caller's page, which
        /// overrides the rule's page. If the start document index is out of range, nothing is
        /// shown.
        /// </summary>
        private void CRuleExtractMarkDetectionSetupDialog_Load(object sender, EventArgs e)
        {
            this.MinimumSize = new Size(this.Size.Width, this.Size.Height);
            this.WindowState = FormWindowState.Maximized;
            SetDocument(m_StartDocument);
            SetPage(m_StartPage);
        }

        /// <summary>
        /// Saves the image size before imgPage.Clear, because the size is read from imgPage and the
        /// caller reads ImageSizeCm after closing.
        /// </summary>
        private void CRuleExtractMarkDetectionSetupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_ImageSizeCm = imgPage.ImageSizeCm;
            imgPage.Clear();
        }

        /// <summary>
        /// Resets DialogResult to None so a failed check keeps the dialog open. Each check throws
        /// with a message that the catch block shows, and only a run that passes every check sets
        /// OK, which closes the form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            try
            {
                if (-1 == lstIndexField.SelectedIndex)
                {
                    lstIndexField.Focus();
                    throw new Exception("Please select the index field to be set.");
                }

                if (m_BrowseMode == BrowseMode.Document)
                {
                    // Page choices are checked only in document mode, because page mode hides the
                    // page panel. A page number of zero is rejected, and the page list must pass
                    // the list validation. The list box is focused first so it keeps focus if that
                    // validation throws.
                    switch (PageSelectionType)
                    {
                        case CRuleExtractMarkDetection.PageSelection.One:
                            if (decimal.Zero == txtPage.Value)
                            {
                                txtPage.Focus();
                                throw new Exception("Please select the page to be processed.");
                            }
                            break;
                        case CRuleExtractMarkDetection.PageSelection.List:
                            txtPages.Focus();
                            GALRANIA.Common.NumberList.Validate(PageList);
                            break;
                    }
                }

                // A lasso zone needs a rectangle drawn on the image; the fixed zones need none.
                if (SelectionType == SelectionType.Lasso && !imgPage.IsRectangleValid())
                {
                    imgPage.Focus();
                    throw new Exception("Please draw a rectangle around the image part to be processed.");
                }

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, this.Text);
            }
        }

        private void btnFirstDocument_Click(object sender, EventArgs e)
        {
            // Out-of-range targets are ignored by SetDocument, so these buttons need no bounds
            // checks of their own.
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
            using (GoToDocumentDialog dialog = new GoToDocumentDialog(m_Document.Length))
            {
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    // The dialog works with 1-based document numbers, so one is subtracted.
                    SetDocument(dialog.DocumentNumber - 1);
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
            // Safe to index here because page buttons are only enabled after SetPage has run for a
            // valid document.
            SetPage(m_Document[m_DocumentIndex].PageCount - 1);
        }

        /// <summary>
        /// Accepts only an index from 0 to Length-1 and ignores anything else. It shows the new
        /// number and page count, then lets SetRulePage pick the page the rule would process.
        /// </summary>
        private void SetDocument(int documentIndex)
        {
            if (m_Document.Length > documentIndex && 0 <= documentIndex)
            {
                m_DocumentIndex = documentIndex;
                txtDocumentNumber.Text = (m_DocumentIndex + 1).ToString();
                txtPageNumber.Text = string.Empty;
                txtPageCount.Text = m_Document[m_DocumentIndex].PageCount.ToString();
                SetRulePage();
            }
        }

        /// <summary>
        /// Refreshes the document buttons, clears the old result, and loads the page if it is in
        /// range. When the document has zero pages it still accepts the index, and in practice this
        /// is -1, so SetImage clears the image and every page button turns off. A test is always
        /// scheduled, even when nothing changes.
        /// </summary>
        private void SetPage(int pageIndex)
        {
            if (0 <= m_DocumentIndex)
            {
                btnFirstDocument.Enabled = 0 < m_DocumentIndex;
                btnPreviousDocument.Enabled = 0 < m_DocumentIndex;
                btnNextDocument.Enabled = m_Document.Length > m_DocumentIndex + 1;
                btnLastDocument.Enabled = m_Document.Length > m_DocumentIndex + 1;
                txtOCRResult.Text = string.Empty;

                int pageCount = m_Document[m_DocumentIndex].PageCount;
                // && binds before ||, so an in-range index or an empty document both pass.
                if (pageIndex >= 0 && pageIndex < pageCount || pageCount == 0)
                {
                    m_PageIndex = pageIndex;
                    txtPageNumber.Text = string.Empty;
                    if (0 <= pageIndex && pageCount > pageIndex)
                    {
                        txtPageNumber.Text = Convert.ToString(m_PageIndex + 1);
                    }
                    SetImage(m_DocumentIndex, m_PageIndex);
                    btnFirstPage.Enabled = 0 < m_PageIndex;
                    btnPreviousPage.Enabled = 0 < m_PageIndex;
                    btnNextPage.Enabled = pageCount > m_PageIndex + 1;
                    btnLastPage.Enabled = pageCount > m_PageIndex + 1;
                }
            }
            AutoTest(500);
        }

        private void timerTest_Tick(object sender, EventArgs e)
        {
            // Stops the timer first so each scheduled test runs only once.
            timerTest.Stop();
            Test();
        }

        /// <summary>
        /// Without a clip area there is nothing to test. The zone is copied only while imgPage is
        /// enabled. Manual testing stays off while auto test is on, and also for a lasso with zero
        /// width or height.
        /// </summary>
        private void RectangleChanged(object sender, EventArgs e)
        {
            if (!imgPage.Clip)
            {
                btnTest.Enabled = false;
                return;
            }
            if (imgPage.Enabled)
            {
                m_SelectionCm = imgPage.ClipCoordinatesRectangleCm;
            }
            btnTest.Enabled = !chkAutoTest.Checked && (SelectionType != SelectionType.Lasso || 0f < m_SelectionCm.Width && 0f < m_SelectionCm.Height);
            AutoTest(500);
        }

        /// <summary>
        /// Keeps the previous page's size if it was non-zero, so an empty page does not reset the
        /// alignment offsets. Alignment to a right or bottom edge offsets the zone by the full
        /// image width or height. For example, bottom right on a 21 x 29.7 cm page gives offsets of
        /// (21, 29.7). The -1 resets make the next Test reapply image processing to the new page.
        /// </summary>
        private void SetImage(int documentIndex, int pageIndex)
        {
            if (0f < imgPage.ImageSizeCm.Width && 0f < imgPage.ImageSizeCm.Height)
            {
                m_ImageSizeCm = imgPage.ImageSizeCm;
            }
            m_TifFileName = string.Empty;
            imgPage.ClearImage();
            if (0 <= pageIndex && m_Document[documentIndex].PageCount > pageIndex)
            {
                // GetPage is 1-based, while pageIndex is zero-based.
                m_TifFileName = m_Document[documentIndex].GetPage(pageIndex + 1).OutputFileName;
                ContentAlignment alignment = Alignment;
                float offsetX = ContentAlignment.TopRight == alignment || ContentAlignment.MiddleRight == alignment || ContentAlignment.BottomRight == alignment ? m_ImageSizeCm.Width : 0f;
                float offsetY = ContentAlignment.BottomLeft == alignment || ContentAlignment.BottomCenter == alignment || ContentAlignment.BottomRight == alignment ? m_ImageSizeCm.Height : 0f;
                imgPage.SetImage(m_TifFileName, SelectionType, offsetX, offsetY, m_SelectionCm);
            }
            m_BwBrightness = -1;
            m_BwDropOut = -1;
            m_HThickening = -1;
            m_VThickening = -1;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            Test();
        }

        private void chkAutoTest_CheckedChanged(object sender, EventArgs e)
        {
            btnTest.Enabled = !chkAutoTest.Checked && (SelectionType != SelectionType.Lasso || 0f < m_SelectionCm.Width && 0f < m_SelectionCm.Height);
            AutoTest(0);
        }

        /// <summary>
        /// Runs only when auto test is checked. Each call restarts the timer, so quick repeated
        /// edits lead to a single test 500 ms after the last edit. A delay of 0 or less becomes 1
        /// ms, because the timer interval must be positive.
        /// </summary>
        private void AutoTest(int delay)
        {
            if (chkAutoTest.Checked)
            {
                timerTest.Stop();
                timerTest.Interval = 0 >= delay ? 1 : delay;
                timerTest.Start();
            }
        }

        /// <summary>
        /// Copies the current controls into a fresh rule that writes into one temporary field
        /// labelled "Text", and uses the displayed page rather than the page choice the rule will
        /// have when saved. The image is reloaded and processed only when brightness, drop-out or
        /// thickening differ from the cache. The results are then shown.
        /// </summary>
        private void Test()
        {
            if (!ValidSnippet())
            {
                return;
            }

            IndexInfo[] indexInfo = new IndexInfo[1];
            indexInfo[0] = new IndexInfo("Text", string.Empty);

            CRuleExtractMarkDetection rule = new CRuleExtractMarkDetection();
            rule.IndexFieldName = indexInfo[0].Label;
            rule.PageSelectionType = PageSelectionType;
            rule.PageIndex = m_PageIndex;
            rule.PageList = PageList;
            rule.SelectionType = SelectionType;
            rule.SelectionCm = SelectionCm;
            rule.ImageSizeCm = ImageSizeCm;
            rule.Alignment = Alignment;
            rule.Brightness = Brightness;
            rule.DropOut = DropOut;
            rule.HorizontalThickness = HorizontalThickness;
            rule.VerticalThickness = VerticalThickness;
            rule.BlackLevel = BlackLevel;
            rule.ValueIfBlack = ValueIfBlack;
            rule.ValueIfWhite = ValueIfWhite;

            using (new GALRANIA.Common.WaitCursor(this))
            {
                if (m_BwBrightness != Brightness || m_BwDropOut != lstDropOut.SelectedIndex || m_HThickening != lstHThickening.SelectedIndex || m_VThickening != lstVThickening.SelectedIndex)
                {
                    m_BwBrightness = Brightness;
                    m_BwDropOut = lstDropOut.SelectedIndex;
                    m_HThickening = lstHThickening.SelectedIndex;
                    m_VThickening = lstVThickening.SelectedIndex;
                    ContentAlignment alignment = Alignment;
                    float offsetX = ContentAlignment.TopRight == alignment || ContentAlignment.MiddleRight == alignment || ContentAlignment.BottomRight == alignment ? m_ImageSizeCm.Width : 0f;
                    float offsetY = ContentAlignment.BottomLeft == alignment || ContentAlignment.BottomCenter == alignment || ContentAlignment.BottomRight == alignment ? m_ImageSizeCm.Height : 0f;
                    imgPage.SetImage(m_TifFileName, SelectionType, offsetX, offsetY, m_SelectionCm);
                    imgPage.ImageProcessing(m_BwBrightness, m_BwDropOut, m_HThickening, m_VThickening);
                }

                try
                {
                    txtResultBlackLevel.Text = string.Empty;
                    txtBlackPixelCount.Text = string.Empty;
                    txtPixelCount.Text = string.Empty;
                    txtOCRResult.Text = string.Empty;
                    // Update repaints the cleared labels and the disabled button before the
                    // extraction blocks the UI thread.
                    btnTest.Enabled = false;
                    this.Update();

                    rule.StartExtract();
                    // Apply takes a 1-based page number, so m_PageIndex + 1 is passed.
                    rule.Apply(false, m_Exporters, null, "", m_BrowseMode, m_JobName, m_BatchName, 13579, 54321, 36791, m_SetupStart, 49384, m_Document[m_DocumentIndex], DateTime.Now, m_PageIndex + 1, ref indexInfo);
                    rule.EndExtract();

                    txtResultBlackLevel.Text = rule.BlackPercentage.ToString("0.000");
                    txtBlackPixelCount.Text = rule.BlackPixelCount.ToString("0,0");
                    txtPixelCount.Text = rule.PixelCount.ToString("0,0");
                    txtOCRResult.Lines = indexInfo[0].Values;
                }
                finally
                {
                    // Runs even if extraction throws, so the button is not left disabled; with
                    // auto test on it stays disabled, as elsewhere.
                    btnTest.Enabled = !chkAutoTest.Checked;
                }
            }
        }

        /// <summary>
        /// Shows the reason in a message box and returns false when no page is loaded, or when a
        /// lasso zone has no valid rectangle.
        /// </summary>
        private bool ValidSnippet()
        {
            try
            {
                if (string.IsNullOrEmpty(m_TifFileName))
                {
                    throw new Exception("No page is currently selected.");
                }
                if (SelectionType == SelectionType.Lasso && !imgPage.IsRectangleValid())
                {
                    throw new Exception("Please draw a rectangle around the image part to be processed.");
                }
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, this.Text);
            }
            return false;
        }

        private void txtPage_EditValueChanged(object sender, EventArgs e)
        {
            SetRulePage();
        }

        /// <summary>
        /// Works out which page the rule's page choice points to in the current document and shows
        /// it. For a list, the first evaluated number is used as a 1-based page; if evaluation or
        /// reading the first element throws, page 0 is used. Negative values count back from the
        /// end, so with 5 pages -1 becomes 4. The result is then clamped to the document. With 0
        /// pages, index 0 clamps to -1, which SetPage accepts.
        /// </summary>
        private void SetRulePage()
        {
            if (0 <= m_DocumentIndex)
            {
                int pageIndex = 0;
                int pageCount = m_Document[m_DocumentIndex].PageCount;
                CRuleExtractMarkDetection.PageSelection selection = PageSelectionType;
                if (selection == CRuleExtractMarkDetection.PageSelection.One)
                {
                    pageIndex = PageIndex;
                }
                else if (selection == CRuleExtractMarkDetection.PageSelection.List)
                {
                    try
                    {
                        pageIndex = GALRANIA.Common.NumberList.Evaluate(PageList, pageCount)[0] - 1;
                    }
                    catch (Exception)
                    {
                    }
                }

                if (pageIndex < 0)
                {
                    pageIndex = pageCount + pageIndex;
                }
                if (pageIndex < 0)
                {
                    pageIndex = 0;
                }
                else if (pageIndex >= pageCount)
                {
                    pageIndex = pageCount - 1;
                }
                SetPage(pageIndex);
            }
        }

        /// <summary>
        /// Lasso is the only mode where zone alignment applies, and testing needs a non-empty
        /// stored zone. The four item handlers keep exactly one Down flag set, because
        /// SelectionType reads those flags.
        /// </summary>
        private void btnMnuSelectionLasso_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnZoneLocation.Image = btnMnuSelectionLasso.Glyph;
            btnZoneLocation.Text = btnMnuSelectionLasso.Caption;
            imgPage.SelectionType = SelectionType.Lasso;
            panelZoneAlignment.Enabled = true;
            btnTest.Enabled = m_SelectionCm.Width != 0f && m_SelectionCm.Height != 0f;
            btnMnuSelectionLasso.Down = true;
            btnMnuSelectionFullPage.Down = false;
            btnMnuSelectionTopHalf.Down = false;
            btnMnuSelectionBottomHalf.Down = false;
        }

        private void btnMnuSelectionFullPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnZoneLocation.Image = btnMnuSelectionFullPage.Glyph;
            btnZoneLocation.Text = btnMnuSelectionFullPage.Caption;
            // Fixed zones ignore alignment and need no drawn rectangle, so testing is enabled at
            // once.
            imgPage.SelectionType = SelectionType.All;
            panelZoneAlignment.Enabled = false;
            btnTest.Enabled = true;
            btnMnuSelectionLasso.Down = false;
            btnMnuSelectionFullPage.Down = true;
            btnMnuSelectionTopHalf.Down = false;
            btnMnuSelectionBottomHalf.Down = false;
        }

        private void btnMnuSelectionTopHalf_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnZoneLocation.Image = btnMnuSelectionTopHalf.Glyph;
            btnZoneLocation.Text = btnMnuSelectionTopHalf.Caption;
            imgPage.SelectionType = SelectionType.Top;
            panelZoneAlignment.Enabled = false;
            btnTest.Enabled = true;
            btnMnuSelectionLasso.Down = false;
            btnMnuSelectionFullPage.Down = false;
            btnMnuSelectionTopHalf.Down = true;
            btnMnuSelectionBottomHalf.Down = false;
        }

        private void btnMnuSelectionBottomHalf_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnZoneLocation.Image = btnMnuSelectionBottomHalf.Glyph;
            btnZoneLocation.Text = btnMnuSelectionBottomHalf.Caption;
            imgPage.SelectionType = SelectionType.Bottom;
            panelZoneAlignment.Enabled = false;
            btnTest.Enabled = true;
            btnMnuSelectionLasso.Down = false;
            btnMnuSelectionFullPage.Down = false;
            btnMnuSelectionTopHalf.Down = false;
            btnMnuSelectionBottomHalf.Down = true;
        }

        private void btnZoneLocation_Click(object sender, EventArgs e)
        {
            GALRANIA.Common.Utilities.ShowMenu(this, btnZoneLocation, popupMenuSelection);
        }

        private void txtBrightness_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the cached value makes the next Test reprocess the image. Typed values wait
            // 500 ms, while combo changes test at once.
            m_BwBrightness = -1;
            AutoTest(500);
        }

        private void lstDropOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_BwDropOut = -1;
            AutoTest(0);
        }

        private void lstHThickening_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_HThickening = -1;
            AutoTest(0);
        }

        private void lstVThickening_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_VThickening = -1;
            AutoTest(0);
        }

        /// <summary>
        /// Enables only the input that belongs to the chosen radio item. Index 1, all pages, has no
        /// input, so both inputs stay disabled. Then the preview moves to the newly chosen page.
        /// </summary>
        private void radPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            Control[] pageControls = { txtPage, null, txtPages };
            for (int index = 0; index < pageControls.Length; index++)
            {
                Control control = pageControls[index];
                if (control != null)
                {
                    control.Enabled = index == radPages.SelectedIndex;
                }
            }
            SetRulePage();
        }

        private void txtPages_EditValueChanged(object sender, EventArgs e)
        {
            SetRulePage();
        }

        private void txtBlackLevel_EditValueChanged(object sender, EventArgs e)
        {
            AutoTest(500);
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the focused control, and the modifier
        /// state is passed to imgPage. Control is checked first, so only one call is made per key.
        /// </summary>
        private void CRuleExtractMarkDetectionSetupDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.ControlKey == e.KeyCode)
            {
                imgPage.CtrlDown();
                return;
            }
            if (Keys.ShiftKey == e.KeyCode)
            {
                imgPage.ShiftDown();
            }
        }

        private void CRuleExtractMarkDetectionSetupDialog_KeyUp(object sender, KeyEventArgs e)
        {
            if (Keys.ControlKey == e.KeyCode)
            {
                imgPage.CtrlUp();
                return;
            }
            if (Keys.ShiftKey == e.KeyCode)
            {
                imgPage.ShiftUp();
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The button sits directly on the form, so its location is already in form client
            // coordinates. Moving it down by the button height places the menu just below the
            // button.
            Point location = btnSettings.Location;
            location.Offset(0, btnSettings.Height);
            popupMenuSettings.ShowPopup(this.PointToScreen(location));
        }

        /// <summary>
        /// Copy and paste apply only to lasso zones, and each paste item is enabled only when the
        /// clipboard holds settings of its kind.
        /// </summary>
        private void popupMenuSettings_BeforePopup(object sender, CancelEventArgs e)
        {
            mnuCopySelection.Enabled = SelectionType == SelectionType.Lasso;
            mnuPasteSelection.Enabled = SelectionType == SelectionType.Lasso && GALRANIA.Common.Utilities.FromClipboard(new LassoSelectionSettings()) != null;
            mnuCopySelectionSize.Enabled = SelectionType == SelectionType.Lasso;
            mnuPasteSelectionSize.Enabled = SelectionType == SelectionType.Lasso && GALRANIA.Common.Utilities.FromClipboard(new LassoSizeSettings()) != null;
        }

        private void mnuCopySelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            GALRANIA.Common.Utilities.ToClipboard(new LassoSelectionSettings() { SelectionCm = imgPage.ClipCoordinatesRectangleCm });
        }

        private void mnuPasteSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            LassoSelectionSettings settings = (LassoSelectionSettings)GALRANIA.Common.Utilities.FromClipboard(new LassoSelectionSettings());
            if (settings != null)
            {
                imgPage.SetSelectionCm(settings.SelectionCm);
            }
        }

        private void mnuCopySelectionSize_ItemClick(object sender, ItemClickEventArgs e)
        {
            GALRANIA.Common.Utilities.ToClipboard(new LassoSizeSettings() { SizeCm = imgPage.ClipCoordinatesRectangleCm.Size });
        }

        private void mnuPasteSelectionSize_ItemClick(object sender, ItemClickEventArgs e)
        {
            LassoSizeSettings settings = (LassoSizeSettings)GALRANIA.Common.Utilities.FromClipboard(new LassoSizeSettings());
            if (settings != null)
            {
                // Keeps the current top-left corner and takes only the width and height from the
                // clipboard.
                imgPage.SetSelectionCm(new RectangleF(imgPage.ClipCoordinatesRectangleCm.Location, settings.SizeCm));
            }
        }

        private void lstCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enables Setup only for conditions at or after EqualTo in the enum, which need a
            // field and a value.
            btnConditionSetup.Enabled = (int)CRuleExtractAdvancedOcr.ApplyCondition.EqualTo <= lstCondition.SelectedIndex;
        }

        private void btnConditionSetup_Click(object sender, EventArgs e)
        {
            // The condition dialog receives the current condition and the stored field and setup;
            // the new values are kept only when it returns OK.
            using (ConditionSetupDialog dialog = new ConditionSetupDialog(m_JobName, m_BatchName, 0 <= m_DocumentIndex ? OriginalFileName(m_Document[m_DocumentIndex]) : string.Empty, Condition, m_IndexFieldNames))
            {
                dialog.ConditionField = ConditionField;
                dialog.ConditionSetup = ConditionSetup;
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    ConditionField = dialog.ConditionField;
                    ConditionSetup = dialog.ConditionSetup;
                }
            }
        }

        /// <summary>
        /// Reads the "InputFileName" property of the first page. It returns an empty string when
        /// the document has no pages, when that page does not expose properties, or when the value
        /// is missing or null.
        /// </summary>
        private static string OriginalFileName(ICbDocument document)
        {
            string fileName = string.Empty;
            if (0 < document.PageCount)
            {
                Kofax.Eclipse.Base.IPageEx page = document.GetPage(1) as Kofax.Eclipse.Base.IPageEx;
                if (page != null)
                {
                    if (!page.Properties.TryGetValue("InputFileName", out fileName) || fileName == null)
                    {
                        fileName = string.Empty;
                    }
                }
            }
            return fileName;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for this rule type in the default handler for web links.
            Process.Start("https://help.example/metatool/metatool-help/extraction/060-550/");
        }
    }
}
