namespace CB_MetaTool.Rules.Extract.Extract.AdvancedOcr
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using GALRANIA;
    using GALRANIA.Common;
    using VellaRel._3;
    using VellaRel._3.Dialogs;
    using CB_MetaTool.Ocr;
    using CB_MetaToolLib_3._3;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using Kofax.Eclipse.Base;

    /// <summary>
    /// Setup dialog for the advanced OCR extraction rule
    /// </summary>
    internal partial class CRuleExtractAdvancedOcrSetupDialog
      : XtraForm
    {
        /// <summary>
        /// Setup dialog
        /// </summary>
        /// <param name="setupStart">The time and date when configuration started</param>
        /// <param name="exporters">Which exporters to include</param>
        /// <param name="browseMode">Document set browsing</param>
        /// <param name="jobName">The job name</param>
        /// <param name="batchName">The batch name</param>
        /// <param name="documents">All documents</param>
        /// <param name="currentDocument">Current document</param>
        /// <param name="currentPage">Current page</param>
        /// <param name="indexFieldNames">The list of all available indexFields</param>
        /// <param name="rule">Rule being configured</param>
        public CRuleExtractAdvancedOcrSetupDialog(DateTime setupStart, IList<IExporter> exporters, CB_MetaToolLib_3._3.BrowseMode browseMode, string jobName, string batchName, ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames, CRuleExtractAdvancedOcr rule)
        {
            InitializeComponent();

            m_Exporters = exporters;
            m_BrowseMode = browseMode;
            m_JobName = jobName;
            m_BatchName = batchName;
            m_SetupStart = setupStart;
            m_IndexFieldNames = indexFieldNames;
            switch (m_BrowseMode)
            {
                case CB_MetaToolLib_3._3.BrowseMode.Document:
                    // batch browsing doesn't support side selection
                    panelSide.Enabled = panelSide.Visible = false;
                    break;
                case CB_MetaToolLib_3._3.BrowseMode.Page:
                    // document browsing doesn't support page selection;
                    // the side selection takes its place
                    panelSide.Location = panelPage.Location;
                    panelPage.Enabled = panelPage.Visible = false;
                    break;
            }

            m_Document = documents;
            m_StartDocument = currentDocument;
            // -1 means nothing shown yet. SetPage and SetRulePage do nothing until a document is
            // set.
            m_DocumentIndex = -1;
            m_StartPage = currentPage;
            m_PageIndex = -1;

            txtDocumentNumber.Text = string.Empty;
            txtDocumentCount.Text = m_Document.Length.ToString();
            // Go-to is disabled for an empty document set.
            btnGoToDocument.Enabled = (0 != m_Document.Length);

            foreach (var control in new LabelControl[] { txtDocumentNumber, lblDocumentNumber, txtDocumentCount, txtPageNumber, lblPageNumber, txtPageCount })
            {
                control.ForeColor = grpDocument.ForeColor;
            }
            txtPageNumber.Text = string.Empty;
            txtPageCount.Text = string.Empty;

            // Position the picture inside the border,
            // so that rectangles drawn on it don't cover the border.
            imgPage.Left = lblBorder.Left + 1;
            imgPage.Top = lblBorder.Top + 1;
            imgPage.Width = lblBorder.Width - 2;
            imgPage.Height = lblBorder.Height - 2;
            imgPage.ScrollWheelStep = 2;
            // Both the in-progress and the finished events feed the same handler. The stored zone
            // follows the mouse while dragging, and automatic testing waits for the drag to pause.
            imgPage.RectangleChanged += new EventHandler(RectangleChanged);
            imgPage.RectangleChanging += new EventHandler(RectangleChanged);

            // OK refuses while lstIndexField.SelectedIndex is -1. A stored field name missing from
            // this list therefore has to be picked again.
            foreach (var control in new ComboBoxEdit[] { lstIndexField })
            {
                control.Properties.Items.AddRange(indexFieldNames);
            }
            // Items must exist before the SelectedIndex assignments further down, or those
            // assignments cannot select anything.
            lstDropOut.Properties.Items.AddRange(new object[] { "None", "Red", "Green", "Blue" });
            lstLex.Properties.Items.AddRange(new object[] { "Automatic", "On", "Off" });
            lstBetweenKeep.Properties.Items.AddRange(new object[] { "matching lines", "matching words", "matching characters" });

            txtDescription.Text = rule.Description;
            // The casts assume that each list or radio group lists its items in the same order as
            // the enum values.
            lstCondition.SelectedIndex = (int)rule.Condition;
            ConditionField = rule.ConditionField;
            ConditionSetup = rule.ConditionSetup;
            radSides.SelectedIndex = (int)rule.OnSide;
            lstIndexField.Text = rule.IndexFieldName;
            chkAppend.Checked = rule.AppendToField;
            chkClear.Checked = rule.ClearIfBlank;
            radPages.SelectedIndex = (int)rule.PageSelectionType;
            var pageIndex = rule.PageIndex;
            // The rule stores zero-based indices, with negatives counting from the end. The spin
            // edit shows positives one-based and keeps negatives as they are: index 0 shows 1,
            // index 4 shows 5, and -1 stays -1. PageIndex reverses this.
            txtPage.Value = (0 > pageIndex) ? pageIndex : pageIndex + 1;
            txtPages.Text = rule.PageList;
            m_SelectionCm = rule.SelectionCm;
            m_ImageSizeCm = rule.ImageSizeCm;
            // TopLeft=0, BottomLeft=1, TopRight=2, BottomRight=3. Any other alignment falls back
            // to 0. This order must match the array in the Alignment getter.
            radZoneAlignment.SelectedIndex = ContentAlignment.BottomLeft == rule.Alignment ? 1 : ContentAlignment.TopRight == rule.Alignment ? 2 : ContentAlignment.BottomRight == rule.Alignment ? 3 : 0;
            // PerformClick runs the ItemClick handlers. These set the Down flags and the viewer's
            // selection type, which the SelectionType getter reads back. Lasso and any unknown
            // value end up as lasso.
            switch (rule.SelectionType)
            {
                case SelectionType.FullPage: btnMnuSelectionFullPage.PerformClick(); break;
                case SelectionType.TopHalf: btnMnuSelectionTopHalf.PerformClick(); break;
                case SelectionType.BottomHalf: btnMnuSelectionBottomHalf.PerformClick(); break;
                default: btnMnuSelectionLasso.PerformClick(); break;
            }
            txtBrightness.Value = rule.OcrSettings.Brightness;
            lstDropOut.SelectedIndex = (int)rule.OcrSettings.DropOut;
            lstHThickening.SelectedIndex = rule.OcrSettings.HorizontalThickness;
            lstVThickening.SelectedIndex = rule.OcrSettings.VerticalThickness;
            AvoidCharSet = rule.OcrSettings.AvoidCharSet;
            Rotate = rule.OcrSettings.Rotate;
            OrientationType = rule.OcrSettings.OrientationType;
            SpeedType = rule.OcrSettings.SpeedType;
            InvertPage = rule.OcrSettings.InvertPage;
            // Deskew, RemoveNoise, RemoveLines, RemoveShading and RejectPoor are readonly and
            // absent from the processing dialog. They are set only here and pass to OcrSettings
            // unchanged.
            Deskew = rule.OcrSettings.Deskew;
            RemoveNoise = rule.OcrSettings.RemoveNoise;
            RemoveLines = rule.OcrSettings.RemoveLines;
            RemoveShading = rule.OcrSettings.RemoveShading;
            InvertZones = rule.OcrSettings.InvertZones;
            SectionPage = rule.OcrSettings.SectionPage;
            MergeBreakChars = rule.OcrSettings.MergeBreakChars;
            RejectRubbish = rule.OcrSettings.RejectRubbish;
            RejectPoor = rule.OcrSettings.RejectPoor;
            OcrB = rule.OcrSettings.OcrB;
            RemoveSpacesBefore = rule.OcrSettings.RemoveSpacesBefore;
            RemoveSpacesBetween = rule.OcrSettings.RemoveSpacesBetween;
            RemoveSpacesAfter = rule.OcrSettings.RemoveSpacesAfter;
            DetectLongSpaces = rule.OcrSettings.DetectLongSpaces;
            LongSpaceLength = rule.OcrSettings.LongSpaceLength;
            LongSpaceSymbol = rule.OcrSettings.LongSpaceSymbol;
            lstLex.SelectedIndex = (int)rule.OcrSettings.LexType;
            txtConfidence.Value = rule.OcrSettings.Confidence;
            radFontSize.SelectedIndex = rule.OcrSettings.FontSize ? 1 : 0;
            txtFontSizeLow.Value = rule.OcrSettings.FontSizeMinimum;
            txtFontSizeHigh.Value = rule.OcrSettings.FontSizeMaximum;
            lstBetweenKeep.SelectedIndex = (int)rule.OcrSettings.FontMatching;
        }

        /// <summary>
        /// Condition for this rule
        /// </summary>
        internal CRuleExtractAdvancedOcr.ApplyCondition Condition { get { return (CRuleExtractAdvancedOcr.ApplyCondition)lstCondition.SelectedIndex; } }

        /// <summary>
        /// Field on which to decide whether to apply this rule
        /// </summary>
        internal string ConditionField { get { return m_ConditionField; } private set { m_ConditionField = value; } }

        /// <summary>
        /// Setup part for condition string comparison
        /// </summary>
        internal string ConditionSetup { get { return m_ConditionSetup; } private set { m_ConditionSetup = value; } }

        /// <summary>
        /// Which sides does this apply to
        /// </summary>
        internal CRuleExtractAdvancedOcr.SideSelection OnSide { get { return (CRuleExtractAdvancedOcr.SideSelection)radSides.SelectedIndex; } }

        /// <summary>
        /// Name of the index field to be set
        /// </summary>
        internal string IndexFieldName { get { return lstIndexField.Text; } }

        /// <summary>
        /// Whether to overwrite the destination field or append to it
        /// </summary>
        internal bool AppendToField { get { return chkAppend.Checked; } }

        /// <summary>
        /// Whether to clear to destination field if the result is empty or leave it as is
        /// </summary>
        internal bool ClearIfBlank { get { return chkClear.Checked; } }

        /// <summary>
        /// How to select pages to be processed
        /// </summary>
        internal CRuleExtractAdvancedOcr.PageSelection PageSelectionType { get { return (CRuleExtractAdvancedOcr.PageSelection)radPages.SelectedIndex; } }

        /// <summary>
        /// Index of the page to be processed (-1 for the last page, -2 for the second last page etc.)
        /// </summary>
        internal int PageIndex
        {
            get
            {
                // This reverses the mapping in the constructor. A display of 3 gives index 2, and
                // -2 stays -2 (the second-to-last page). A display of 0 also gives 0, which is why
                // OK rejects 0 in document browsing.
                var pageIndex = (int)txtPage.Value;
                if (0 < pageIndex)
                {
                    --pageIndex;
                }
                return pageIndex;
            }
        }

        /// <summary>
        /// List of pages to be processed; ranges can be negative (e.g -2--1)
        /// </summary>
        internal string PageList { get { return txtPages.Text.Trim(); } }

        /// <summary>
        /// The type of zone selection to perform
        /// </summary>
        internal SelectionType SelectionType
        {
            get
            {
                // The first button that is down wins. When none is down, the result is lasso.
                return btnMnuSelectionFullPage.Down ? SelectionType.FullPage :
                  btnMnuSelectionTopHalf.Down ? SelectionType.TopHalf :
                  btnMnuSelectionBottomHalf.Down ? SelectionType.BottomHalf :
                  SelectionType.Lasso;
            }
        }

        /// <summary>
        /// The coordinates of the selected zone in centimeters
        /// </summary>
        internal RectangleF SelectionCm { get { return m_SelectionCm; } }

        /// <summary>
        /// The size of the image in centimeters
        /// </summary>
        internal SizeF ImageSizeCm { get { return m_ImageSizeCm; } }

        /// <summary>
        /// Alignment (from top left, from bottom left etc.)
        /// </summary>
        internal ContentAlignment Alignment
        {
            get
            {
                // The index order must match the radio items and the mapping in the constructor,
                // or a saved alignment comes back as a different corner.
                ContentAlignment[] alignments = new ContentAlignment[]
                {
          ContentAlignment.TopLeft,
          ContentAlignment.BottomLeft,
          ContentAlignment.TopRight,
          ContentAlignment.BottomRight,
                };
                return alignments[radZoneAlignment.SelectedIndex];
            }
        }

        /// <summary>
        /// The OCR settings
        /// </summary>
        internal TocrSettings OcrSettings
        {
            get
            {
                // A new settings object is built on every read. Each test and the caller get their
                // own copy.
                var result = new TocrSettings();
                result.Brightness = Brightness;
                result.DropOut = DropOut;
                result.HorizontalThickness = HorizontalThickness;
                result.VerticalThickness = VerticalThickness;
                result.AvoidCharSet = AvoidCharSet;
                result.Rotate = Rotate;
                result.OrientationType = OrientationType;
                result.SpeedType = SpeedType;
                result.InvertPage = InvertPage;
                result.Deskew = Deskew;
                result.RemoveNoise = RemoveNoise;
                result.RemoveLines = RemoveLines;
                result.RemoveShading = RemoveShading;
                result.InvertZones = InvertZones;
                result.SectionPage = SectionPage;
                result.MergeBreakChars = MergeBreakChars;
                result.RejectRubbish = RejectRubbish;
                result.RejectPoor = RejectPoor;
                result.OcrB = OcrB;
                result.RemoveSpacesBefore = RemoveSpacesBefore;
                result.RemoveSpacesBetween = RemoveSpacesBetween;
                result.RemoveSpacesAfter = RemoveSpacesAfter;
                result.DetectLongSpaces = DetectLongSpaces;
                result.LongSpaceLength = LongSpaceLength;
                result.LongSpaceSymbol = LongSpaceSymbol;
                result.LexType = LexType;
                result.Confidence = Confidence;
                result.FontSize = FontSize;
                // The edits are kept ordered, but the pair is still swapped here. Values such as
                // 12 and 8 are stored as 8 and 12.
                if (FontSizeMinimum > FontSizeMaximum)
                {
                    // the minimum is higher than the maximum.
                    // we automatically swap them, so that only
                    // valid values will be but in TocrSettings
                    result.FontSizeMinimum = FontSizeMaximum;
                    result.FontSizeMaximum = FontSizeMinimum;
                }
                else
                {
                    result.FontSizeMinimum = FontSizeMinimum;
                    result.FontSizeMaximum = FontSizeMaximum;
                }
                result.FontMatching = FontMatching;
                return result;
            }
        }

        /// <summary>
        /// Get brightness only to the user control
        /// </summary>
        private int Brightness
        {
            get
            {
                return (int)txtBrightness.Value;
            }
        }

        /// <summary>
        /// Get drop out only to the user control
        /// </summary>
        private TocrSettings.ColorDropOut DropOut
        {
            get
            {
                return (TocrSettings.ColorDropOut)lstDropOut.SelectedIndex;
            }
        }

        /// <summary>
        /// Thickening level
        /// </summary>
        private int HorizontalThickness
        {
            get
            {
                return lstHThickening.SelectedIndex;
            }
        }

        /// <summary>
        /// Thickening level
        /// </summary>
        private int VerticalThickness
        {
            get
            {
                return lstVThickening.SelectedIndex;
            }
        }

        /// <summary>
        /// Lex setting
        /// </summary>
        private TocrSettings.Lex LexType
        {
            get
            {
                return (TocrSettings.Lex)lstLex.SelectedIndex;
            }
        }

        /// <summary>
        /// Minimum confidence level of accepted characters
        /// </summary>
        private int Confidence
        {
            get
            {
                return (int)txtConfidence.Value;
            }
        }

        /// <summary>
        /// Font size selection
        /// </summary>
        private bool FontSize
        {
            get
            {
                return 0 != radFontSize.SelectedIndex;
            }
        }

        /// <summary>
        /// Smallest expected font size
        /// </summary>
        private int FontSizeMinimum
        {
            get
            {
                return (int)txtFontSizeLow.Value;
            }
        }

        /// <summary>
        /// Largest expected font size
        /// </summary>
        private int FontSizeMaximum
        {
            get
            {
                return (int)txtFontSizeHigh.Value;
            }
        }

        /// <summary>
        /// Which type of font matching to use
        /// </summary>
        private TocrSettings.Matching FontMatching
        {
            get
            {
                return (TocrSettings.Matching)lstBetweenKeep.SelectedIndex;
            }
        }

        /// <summary>
        /// Description of this rule
        /// </summary>
        internal string Description { get { return txtDescription.Text; } }

        #region dialog events

        /// <summary>
        /// Form start event 
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void CRuleExtractAdvancedOcrSetupDialog_Load(object sender, EventArgs e)
        {
            // prevent it from being resized smaller than now
            this.MinimumSize = new Size(this.Size.Width, this.Size.Height);
            WindowState = FormWindowState.Maximized;

            // SetDocument already jumps to the page the rule selects. SetPage then overrides it
            // with the page the caller was on. If the start document is out of range, nothing is
            // shown and m_DocumentIndex stays -1.
            SetDocument(m_StartDocument);
            SetPage(m_StartPage);
        }

        /// <summary>
        /// Form closing event 
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void CRuleExtractAdvancedOcrSetupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // the size of the bitmap is used in unit conversions, so it's a good thing to keep a bit safe
            m_ImageSizeCm = imgPage.ImageSizeCm;
            imgPage.Clear();
        }

        /// <summary>
        /// OK button
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // None keeps the form open while any check throws. OK is set only after every check
            // has passed.
            DialogResult = DialogResult.None;
            try
            {
                if (-1 == lstIndexField.SelectedIndex)
                {
                    // Focus moves before the throw, so after the message the user lands on the
                    // field at fault.
                    lstIndexField.Focus();
                    throw new Exception("Please select the index field to be set.");
                }
                if (BrowseMode.Document == m_BrowseMode)
                {
                    // page selection doesn't make sense when browsing document set
                    switch (PageSelectionType)
                    {
                        case CRuleExtractAdvancedOcr.PageSelection.One:
                            // Display values are one-based or negative, so 0 names no page.
                            if (0 == txtPage.Value)
                            {
                                txtPage.Focus();
                                throw new Exception("Please select the page to be processed.");
                            }
                            break;
                        case CRuleExtractAdvancedOcr.PageSelection.List:
                            // Focus is set before validation. Any exception that Validate raises
                            // is shown by the catch below and keeps the dialog open.
                            txtPages.Focus();
                            NumberList.Validate(PageList);
                            break;
                    }
                }
                // A lasso zone needs a drawn rectangle whatever the browse mode. Full page and the
                // halves need none.
                if ((SelectionType == SelectionType.Lasso) && (!imgPage.IsRectangleValid()))
                {
                    imgPage.Focus();
                    throw new Exception("Please draw a rectangle around the image part to be processed.");
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message, this.Text);
            }
        }

        /// <summary>
        /// Brings to the first document
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnFirstDocument_Click(object sender, EventArgs e)
        {
            SetDocument(0);
        }

        /// <summary>
        /// Brings to the previous document
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnPreviousDocument_Click(object sender, EventArgs e)
        {
            SetDocument(m_DocumentIndex - 1);
        }

        /// <summary>
        /// Brings to the next document
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnNextDocument_Click(object sender, EventArgs e)
        {
            SetDocument(m_DocumentIndex + 1);
        }

        /// <summary>
        /// Brings to the last document
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnLastDocument_Click(object sender, EventArgs e)
        {
            SetDocument(m_Document.Length - 1);
        }

        /// <summary>
        /// Brings to the selected document
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnGoToDocument_Click(object sender, EventArgs e)
        {
            // The dialog is limited to the number of documents.
            using (var goToDocument = new GoToDocumentDialog(m_Document.Length))
            {
                if (DialogResult.OK == goToDocument.ShowDialog())
                {
                    // The go-to dialog returns a one-based number.
                    SetDocument(goToDocument.DocumentNumber - 1);
                }
            }
        }

        /// <summary>
        /// Brings to the first page
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            SetPage(0);
        }

        /// <summary>
        /// Brings to the previous page
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            SetPage(m_PageIndex - 1);
        }

        /// <summary>
        /// Brings to the next page
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            SetPage(m_PageIndex + 1);
        }

        /// <summary>
        /// Brings to the last page of the document
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            // This assumes a document is shown. It is reached only after SetPage has enabled the
            // button for a valid document.
            SetPage(m_Document[m_DocumentIndex].PageCount - 1);
        }

        /// <summary>
        /// Brings to the selected document and to the page selected by the rule
        /// </summary>
        /// <param name="documentIndex">The index of the document to be selected</param>
        private void SetDocument(int documentIndex)
        {
            // Out-of-range indices are ignored. Previous on the first document, Next on the last,
            // and Last on an empty set do nothing.
            if ((m_Document.Length > documentIndex) && (0 <= documentIndex))
            {
                m_DocumentIndex = documentIndex;
                txtDocumentNumber.Text = (m_DocumentIndex + 1).ToString();
                // The old page number is cleared before SetRulePage picks a page for the new
                // document. SetRulePage always ends in SetPage.
                txtPageNumber.Text = string.Empty;
                txtPageCount.Text = m_Document[m_DocumentIndex].PageCount.ToString();
                SetRulePage();
            }
        }

        /// <summary>
        /// Brings to the selected page of the current document
        /// </summary>
        /// <param name="pageIndex">The index of the page to display</param>
        private void SetPage(int pageIndex)
        {
            // Nothing is done until a document is shown (m_DocumentIndex starts at -1). Automatic
            // testing is still triggered below.
            if (0 <= m_DocumentIndex)
            {
                // The document navigation buttons are updated here rather than in SetDocument,
                // because every document change passes through this method.
                btnFirstDocument.Enabled = (0 < m_DocumentIndex);
                btnPreviousDocument.Enabled = (0 < m_DocumentIndex);
                btnNextDocument.Enabled = (m_Document.Length > m_DocumentIndex + 1);
                btnLastDocument.Enabled = (m_Document.Length > m_DocumentIndex + 1);

                txtOCRResult.Text = string.Empty;
                // The index is accepted when it is in range. For a document with no pages, any
                // index is accepted, so the page number, the image and the file name still get
                // cleared instead of keeping the previous document's page.
                if (((0 <= pageIndex) && (m_Document[m_DocumentIndex].PageCount > pageIndex)) || (0 == m_Document[m_DocumentIndex].PageCount))
                {
                    m_PageIndex = pageIndex;
                    txtPageNumber.Text = string.Empty;
                    if ((0 <= pageIndex) && (m_Document[m_DocumentIndex].PageCount > pageIndex))
                    {
                        // The page number is shown one-based, and only for a real page.
                        txtPageNumber.Text = Convert.ToString(m_PageIndex + 1);
                    }
                    SetImage(m_DocumentIndex, m_PageIndex);

                    btnFirstPage.Enabled = (0 < m_PageIndex);
                    btnPreviousPage.Enabled = (0 < m_PageIndex);
                    btnNextPage.Enabled = (m_Document[m_DocumentIndex].PageCount > m_PageIndex + 1);
                    btnLastPage.Enabled = (m_Document[m_DocumentIndex].PageCount > m_PageIndex + 1);
                }
            }
            AutoTest(SHORT_DELAY);
        }

        /// <summary>
        /// Run test
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void timerTest_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so each trigger runs exactly one test, even if the test
            // takes longer than the interval.
            timerTest.Stop();
            Test();
        }

        /// <summary>
        /// Updates clip rectangle with changed position
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void RectangleChanged(object sender, EventArgs e)
        {
            // With clipping off there is no zone to test, so the button is disabled and the stored
            // zone is kept.
            if (!imgPage.Clip)
            {
                btnTest.Enabled = false;
            }
            else
            {
                if (imgPage.Enabled)
                {
                    m_SelectionCm = imgPage.ClipCoordinatesRectangleCm;
                }
                // Manual testing is offered only when automatic testing is off. A lasso zone also
                // needs a non-zero width and height; the other selection types cover a fixed area.
                btnTest.Enabled = (!chkAutoTest.Checked) && ((SelectionType != SelectionType.Lasso) || (0 < m_SelectionCm.Width) && (0 < m_SelectionCm.Height));
                AutoTest(SHORT_DELAY);
            }
        }

        /// <summary>
        /// Sets the image to display on the form
        /// </summary>
        /// <param name="documentIndex">Which document's page to display</param>
        /// <param name="pageIndex">Which page of the document to display</param>
        private void SetImage(int documentIndex, int pageIndex)
        {
            // The last non-empty image size is kept before the viewer is cleared. Showing an empty
            // document then does not zero the size used for right and bottom offsets.
            if (0 < imgPage.ImageSizeCm.Width)
            {
                if (0 < imgPage.ImageSizeCm.Height)
                {
                    m_ImageSizeCm = imgPage.ImageSizeCm;
                }
            }
            m_TifFileName = string.Empty;
            imgPage.ClearImage();
            if ((0 <= pageIndex) && (m_Document[documentIndex].PageCount > pageIndex))
            {
                // GetPage takes a one-based page number, and pageIndex is zero-based.
                m_TifFileName = m_Document[documentIndex].GetPage(1 + pageIndex).OutputFileName;
                // The zone's origin is passed as an offset. X is the image width when the zone is
                // measured from the right, and Y is the image height when it is measured from the
                // bottom; otherwise each is 0. With BottomRight and a 21 x 29.7 cm image this
                // gives (21, 29.7). With TopLeft it gives (0, 0).
                imgPage.SetImage(m_TifFileName, SelectionType, (ContentAlignment.TopRight == Alignment) || (ContentAlignment.MiddleRight == Alignment) || (ContentAlignment.BottomRight == Alignment) ? m_ImageSizeCm.Width : 0, (ContentAlignment.BottomLeft == Alignment) || (ContentAlignment.BottomCenter == Alignment) || (ContentAlignment.BottomRight == Alignment) ? m_ImageSizeCm.Height : 0, m_SelectionCm);
            }
            // -1 marks the cached processing parameters as stale. The next Test then reloads the
            // new image and runs ImageProcessing on it again.
            m_BwBrightness = -1;
            m_BwDropOut = -1;
            m_HThickening = -1;
            m_VThickening = -1;
        }

        /// <summary>
        /// Test button
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnTest_Click(object sender, EventArgs e)
        {
            Test();
        }

        /// <summary>
        /// Auto-test has changed
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void chkAutoTest_CheckedChanged(object sender, EventArgs e)
        {
            btnTest.Enabled = (!chkAutoTest.Checked) && ((SelectionType != SelectionType.Lasso) || (0 < m_SelectionCm.Width) && (0 < m_SelectionCm.Height));
            AutoTest(NO_DELAY);
        }

        /// <summary>
        /// Triggers automatic test if enabled
        /// </summary>
        /// <param name="delay">Delay in milliseconds</param>
        private void AutoTest(int delay)
        {
            // is auto test enabled?
            if (chkAutoTest.Checked)
            {
                timerTest.Stop();
                // A Windows Forms Timer rejects an interval below 1, so NO_DELAY (0) becomes 1 ms.
                // Stopping before starting restarts the countdown. Repeated changes within
                // SHORT_DELAY therefore cause only one test, 500 ms after the last change.
                timerTest.Interval = (0 >= delay) ? 1 : delay;
                timerTest.Start();
            }
        }

        /// <summary>
        /// Test OCR now on current page
        /// </summary>
        private void Test()
        {
            // Automatic runs also go through this check, so they can pop up these messages too.
            if (!ValidSnippet())
            {
                return;
            }

            // The test writes into a single scratch field named "Text", not the configured index
            // field. Element 0 is read back after Apply through the ref array.
            var indexFieldInfos = new IndexInfo[] { new IndexInfo("Text", string.Empty) };
            // A fresh rule object is built from the dialog's current values, so testing never
            // changes the rule passed to the constructor.
            var ruleExtractOcr = new CRuleExtractAdvancedOcr();
            ruleExtractOcr.OnSide = OnSide;
            ruleExtractOcr.IndexFieldName = indexFieldInfos[0].Label;
            ruleExtractOcr.AppendToField = AppendToField;
            ruleExtractOcr.ClearIfBlank = ClearIfBlank;
            ruleExtractOcr.PageSelectionType = PageSelectionType;
            // The test uses the page currently shown, not the page the rule would select. Apply
            // receives it one-based.
            ruleExtractOcr.PageIndex = m_PageIndex;
            ruleExtractOcr.PageList = PageList;
            ruleExtractOcr.SelectionType = SelectionType;
            ruleExtractOcr.SelectionCm = SelectionCm;
            ruleExtractOcr.ImageSizeCm = ImageSizeCm;
            ruleExtractOcr.Alignment = Alignment;
            ruleExtractOcr.OcrSettings = OcrSettings;
            ruleExtractOcr.SetCharacterSize = true;

            // The wait cursor lasts until the test and its result display are finished.
            using (new WaitCursor(this))
            {
                // Reloading and reprocessing the image is needed only when brightness, drop-out or
                // thickening changed since the last test. Other OCR settings take effect through
                // the rule alone.
                if ((m_BwBrightness != Brightness) || (m_BwDropOut != lstDropOut.SelectedIndex) || (m_HThickening != lstHThickening.SelectedIndex) || (m_VThickening != lstVThickening.SelectedIndex))
                {
                    m_BwBrightness = Brightness;
                    m_BwDropOut = lstDropOut.SelectedIndex;
                    m_HThickening = lstHThickening.SelectedIndex;
                    m_VThickening = lstVThickening.SelectedIndex;

                    imgPage.SetImage(m_TifFileName, SelectionType, (ContentAlignment.TopRight == Alignment) || (ContentAlignment.MiddleRight == Alignment) || (ContentAlignment.BottomRight == Alignment) ? m_ImageSizeCm.Width : 0, (ContentAlignment.BottomLeft == Alignment) || (ContentAlignment.BottomCenter == Alignment) || (ContentAlignment.BottomRight == Alignment) ? m_ImageSizeCm.Height : 0, m_SelectionCm);
                    // Processing follows SetImage because SetImage loads the unprocessed page.
                    imgPage.ImageProcessing(m_BwBrightness, m_BwDropOut, m_HThickening, m_VThickening);
                }

                try
                {
                    txtResultConfidence.Text = string.Empty;
                    txtResultSmallest.Text = string.Empty;
                    txtResultLargest.Text = string.Empty;
                    txtOCRResult.Text = string.Empty;
                    // The button is disabled and the form repainted so the cleared result boxes
                    // show before the blocking OCR call.
                    btnTest.Enabled = false;
                    this.Update();

                    ruleExtractOcr.StartExtract();
                    ruleExtractOcr.Apply(false, m_Exporters, null, "", m_BrowseMode, m_JobName, m_BatchName, 13579, 54321, 36791, m_SetupStart, 49384, m_Document[m_DocumentIndex], System.DateTime.Now, m_PageIndex + 1, ref indexFieldInfos);
                    ruleExtractOcr.EndExtract();

                    // An empty value array means OCR returned nothing. The confidence and size
                    // boxes then stay blank.
                    if (0 == indexFieldInfos[0].Values.Length)
                    {
                        txtOCRResult.Text = "{No text found}";
                    }
                    else
                    {
                        txtResultConfidence.Text = Convert.ToString(ruleExtractOcr.MinimumConfidence);
                        // A character size of 0 is shown as a blank box.
                        txtResultSmallest.Text = (0 == ruleExtractOcr.MinimumCharacterSize) ? string.Empty : Convert.ToString(ruleExtractOcr.MinimumCharacterSize);
                        txtResultLargest.Text = (0 == ruleExtractOcr.MaximumCharacterSize) ? string.Empty : Convert.ToString(ruleExtractOcr.MaximumCharacterSize);
                        txtOCRResult.Lines = indexFieldInfos[0].Values;
                    }
                }
                catch (Exception x)
                {
                    XtraMessageBox.Show(x.Message, this.Text);
                }
                finally
                {
                    // The button is re-enabled only when automatic testing is off. Automatic runs
                    // come from the timer instead.
                    btnTest.Enabled = !chkAutoTest.Checked;
                }
            }
        }

        /// <summary>
        /// Check that the current snippet is valid
        /// </summary>
        /// <returns>True if the snippet selected is valid</returns>
        private bool ValidSnippet()
        {
            try
            {
                // The file name is empty when no page is shown, for example in a document with no
                // pages.
                if (string.IsNullOrEmpty(m_TifFileName))
                {
                    throw new Exception("No page is currently selected.");
                }
                if ((SelectionType == SelectionType.Lasso) && (!imgPage.IsRectangleValid()))
                {
                    throw new Exception("Please draw a rectangle around the image part to be processed.");
                }
                return true;
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message, this.Text);
                return false;
            }
        }

        /// <summary>
        /// Typed new page index
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void txtPage_EditValueChanged(object sender, EventArgs e)
        {
            SetRulePage();
        }

        /// <summary>
        /// Gets the page index specified by the rule, counts negative indices from the end and brings to that page
        /// </summary>
        private void SetRulePage()
        {
            if (0 <= m_DocumentIndex)
            {
                // PageSelection.One and List pick a page. Any other selection type shows the first
                // page.
                int pageIndex = 0;
                switch (PageSelectionType)
                {
                    case CRuleExtractAdvancedOcr.PageSelection.One:
                        pageIndex = PageIndex;
                        break;
                    case CRuleExtractAdvancedOcr.PageSelection.List:
                        try
                        {
                            // NumberList.Evaluate gets the page count so that ranges counted from
                            // the end can be resolved. Element 0 is the first listed page number,
                            // and the subtraction makes it zero-based: with "3-5" the dialog shows
                            // index 2. An invalid or empty list throws here, and pageIndex then
                            // stays 0.
                            pageIndex = NumberList.Evaluate(PageList, m_Document[m_DocumentIndex].PageCount)[0] - 1;
                        }
                        catch (Exception)
                        {
                            // will show 0 as the result
                        }
                        break;
                }
                // A negative index counts back from the end. With 5 pages, -1 becomes 4 (the last
                // page) and -2 becomes 3.
                if (pageIndex < 0)
                {
                    // negative numbers count from the end
                    pageIndex = m_Document[m_DocumentIndex].PageCount + pageIndex;
                }
                // Results still outside 0..PageCount-1 are clamped. With 5 pages, -7 gives 0 and 9
                // gives 4. With no pages the upper clamp gives -1, which SetPage accepts only for
                // an empty document.
                if (pageIndex < 0)
                {
                    pageIndex = 0;
                }
                else if (pageIndex >= m_Document[m_DocumentIndex].PageCount)
                {
                    pageIndex = m_Document[m_DocumentIndex].PageCount - 1;
                }
                SetPage(pageIndex);
            }
        }

        /// <summary>
        /// Lasso selection
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnMnuSelectionLasso_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnZoneLocation.Image = btnMnuSelectionLasso.Glyph;
            btnZoneLocation.Text = btnMnuSelectionLasso.Caption;
            imgPage.SelectionType = SelectionType.Lasso;
            panelZoneAlignment.Enabled = true;
            // A lasso can be tested only once a zone with non-zero width and height exists.
            btnTest.Enabled = (m_SelectionCm.Width != 0) && (m_SelectionCm.Height != 0);
            btnMnuSelectionLasso.Down = true;
            btnMnuSelectionFullPage.Down = false;
            btnMnuSelectionTopHalf.Down = false;
            btnMnuSelectionBottomHalf.Down = false;
        }

        /// <summary>
        /// Full page selection
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnMnuSelectionFullPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnZoneLocation.Image = btnMnuSelectionFullPage.Glyph;
            btnZoneLocation.Text = btnMnuSelectionFullPage.Caption;
            imgPage.SelectionType = SelectionType.FullPage;
            // Zone alignment applies only to lasso zones. Full page and the halves disable it.
            panelZoneAlignment.Enabled = false;
            btnTest.Enabled = true;
            btnMnuSelectionLasso.Down = false;
            btnMnuSelectionFullPage.Down = true;
            btnMnuSelectionTopHalf.Down = false;
            btnMnuSelectionBottomHalf.Down = false;
        }

        /// <summary>
        /// Top half selection
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnMnuSelectionTopHalf_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnZoneLocation.Image = btnMnuSelectionTopHalf.Glyph;
            btnZoneLocation.Text = btnMnuSelectionTopHalf.Caption;
            imgPage.SelectionType = SelectionType.TopHalf;
            panelZoneAlignment.Enabled = false;
            btnTest.Enabled = true;
            btnMnuSelectionLasso.Down = false;
            btnMnuSelectionFullPage.Down = false;
            btnMnuSelectionTopHalf.Down = true;
            btnMnuSelectionBottomHalf.Down = false;
        }

        /// <summary>
        /// Bottom half selection
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnMnuSelectionBottomHalf_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnZoneLocation.Image = btnMnuSelectionBottomHalf.Glyph;
            btnZoneLocation.Text = btnMnuSelectionBottomHalf.Caption;
            imgPage.SelectionType = SelectionType.BottomHalf;
            panelZoneAlignment.Enabled = false;
            btnTest.Enabled = true;
            btnMnuSelectionLasso.Down = false;
            btnMnuSelectionFullPage.Down = false;
            btnMnuSelectionTopHalf.Down = false;
            btnMnuSelectionBottomHalf.Down = true;
        }

        /// <summary>
        /// Zone location button
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnZoneLocation_Click(object sender, EventArgs e)
        {
            GALRANIA.Common.Utilities.ShowMenu(this, btnZoneLocation, popupMenuSelection);
        }

        /// <summary>
        /// User changed brightness value
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void txtBrightness_EditValueChanged(object sender, EventArgs e)
        {
            // Brightness is typed, so the test waits SHORT_DELAY. Resetting the cache forces the
            // image to be reprocessed.
            m_BwBrightness = -1;
            AutoTest(SHORT_DELAY);
        }

        /// <summary>
        /// User changed drop out filter
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void lstDropOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            // List choices are discrete, so the test runs at once.
            m_BwDropOut = -1;
            AutoTest(NO_DELAY);
        }

        /// <summary>
        /// User changed horizontal thickening option
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void lstHThickening_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_HThickening = -1;
            AutoTest(NO_DELAY);
        }

        /// <summary>
        /// User changed vertical thickening option
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void lstVThickening_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_VThickening = -1;
            AutoTest(NO_DELAY);
        }

        /// <summary>
        /// Changed page selection type
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void radPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each slot matches a radPages index. The null slot is the option with no input
            // control. A control is enabled only while its own option is selected.
            var controls = new Control[] { txtPage, null, txtPages };
            for (int index = 0; index < controls.Length; ++index)
            {
                if (null != controls[index])
                {
                    controls[index].Enabled = (radPages.SelectedIndex == index);
                }
            }
            // Changing the selection type moves the preview to the page the new selection points
            // at.
            SetRulePage();
        }

        /// <summary>
        /// Typed new list of pages for rule
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void txtPages_EditValueChanged(object sender, EventArgs e)
        {
            SetRulePage();
        }

        /// <summary>
        /// Re-test on change
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void txtConfidence_EditValueChanged(object sender, EventArgs e)
        {
            AutoTest(SHORT_DELAY);
        }

        /// <summary>
        /// Changed font size option
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void radFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The range controls apply only to option 1 of the font size selection.
            tipBetweenKeep.Enabled = lblBetweenKeep.Enabled = panelBetween.Enabled = (1 == radFontSize.SelectedIndex);
            AutoTest(SHORT_DELAY);
        }

        /// <summary>
        /// Font size within range
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void txtFontSizeLow_EditValueChanged(object sender, EventArgs e)
        {
            // The other edit is pushed along so that low never exceeds high. Setting it fires that
            // edit's handler, whose condition is then false, so the two do not loop.
            if (txtFontSizeHigh.Value < txtFontSizeLow.Value)
            {
                txtFontSizeHigh.Value = txtFontSizeLow.Value;
            }
            AutoTest(SHORT_DELAY);
        }

        /// <summary>
        /// Font size within range
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void txtFontSizeHigh_EditValueChanged(object sender, EventArgs e)
        {
            if (txtFontSizeLow.Value > txtFontSizeHigh.Value)
            {
                txtFontSizeLow.Value = txtFontSizeHigh.Value;
            }
            AutoTest(SHORT_DELAY);
        }

        /// <summary>
        /// Clear option changed
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void chkClear_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Append option changed
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void chkAppend_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Character set (numbers, letters, punctuation)
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnCharSet_Click(object sender, EventArgs e)
        {
            // The character set is copied back only on OK. Cancel leaves it unchanged.
            using (CharacterSetSetupDialog characterSetSetup = new CharacterSetSetupDialog())
            {
                characterSetSetup.AvoidCharSet = AvoidCharSet;
                if (DialogResult.OK == characterSetSetup.ShowDialog())
                {
                    AvoidCharSet = characterSetSetup.AvoidCharSet;
                    AutoTest(NO_DELAY);
                }
            }
        }

        /// <summary>
        /// Brings advanced setting dialog
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnAdvancedSettings_Click(object sender, EventArgs e)
        {
            using (ProcessingOptionsSetupDialog processingOptionsSetup = new ProcessingOptionsSetupDialog())
            {
                processingOptionsSetup.Rotate = Rotate;
                processingOptionsSetup.OrientationType = OrientationType;
                processingOptionsSetup.SpeedType = SpeedType;
                processingOptionsSetup.InvertPage = InvertPage;
                processingOptionsSetup.InvertZones = InvertZones;
                processingOptionsSetup.RejectRubbish = RejectRubbish;
                processingOptionsSetup.MergeBreakChars = MergeBreakChars;
                processingOptionsSetup.OcrB = OcrB;
                processingOptionsSetup.SectionPage = SectionPage;
                processingOptionsSetup.RemoveSpacesBefore = RemoveSpacesBefore;
                processingOptionsSetup.RemoveSpacesBetween = RemoveSpacesBetween;
                processingOptionsSetup.RemoveSpacesAfter = RemoveSpacesAfter;
                processingOptionsSetup.DetectLongSpaces = DetectLongSpaces;
                processingOptionsSetup.LongSpaceLength = LongSpaceLength;
                processingOptionsSetup.LongSpaceSymbol = LongSpaceSymbol;
                // The values are copied back only on OK, and only then is the test re-run.
                if (DialogResult.OK == processingOptionsSetup.ShowDialog())
                {
                    Rotate = processingOptionsSetup.Rotate;
                    OrientationType = processingOptionsSetup.OrientationType;
                    SpeedType = processingOptionsSetup.SpeedType;
                    InvertPage = processingOptionsSetup.InvertPage;
                    InvertZones = processingOptionsSetup.InvertZones;
                    RejectRubbish = processingOptionsSetup.RejectRubbish;
                    MergeBreakChars = processingOptionsSetup.MergeBreakChars;
                    OcrB = processingOptionsSetup.OcrB;
                    SectionPage = processingOptionsSetup.SectionPage;
                    RemoveSpacesBefore = processingOptionsSetup.RemoveSpacesBefore;
                    RemoveSpacesBetween = processingOptionsSetup.RemoveSpacesBetween;
                    RemoveSpacesAfter = processingOptionsSetup.RemoveSpacesAfter;
                    DetectLongSpaces = processingOptionsSetup.DetectLongSpaces;
                    LongSpaceLength = processingOptionsSetup.LongSpaceLength;
                    LongSpaceSymbol = processingOptionsSetup.LongSpaceSymbol;

                    AutoTest(NO_DELAY);
                }
            }
        }

        /// <summary>
        /// User changed lex setting
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void lstLex_SelectedIndexChanged(object sender, EventArgs e)
        {
            AutoTest(NO_DELAY);
        }

        /// <summary>
        /// Keyboard shortcuts to work with zone selector
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void CRuleExtractAdvancedOcrSetupDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl and Shift are forwarded to the viewer. Only the first match is handled.
            if (Keys.ControlKey == e.KeyCode)
            {
                imgPage.CtrlDown();
                return;
            }
            if (Keys.ShiftKey == e.KeyCode)
            {
                imgPage.ShiftDown();
                return;
            }
        }

        /// <summary>
        /// Keyboard shortcuts to work with zone selector
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void CRuleExtractAdvancedOcrSetupDialog_KeyUp(object sender, KeyEventArgs e)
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

        /// <summary>
        /// Apply condition to this rule?
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void lstCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The setup button is available only for conditions from EqualTo onward in enum order.
            btnConditionSetup.Enabled = ((int)CRuleExtractAdvancedOcr.ApplyCondition.EqualTo <= lstCondition.SelectedIndex);
        }

        /// <summary>
        /// User setup button
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnConditionSetup_Click(object sender, EventArgs e)
        {
            // The current document's original file name is passed, or an empty string when no
            // document is shown.
            using (ConditionSetupDialog conditionSetup = new ConditionSetupDialog(m_JobName, m_BatchName, (0 <= m_DocumentIndex) ? OriginalFileName(m_Document[m_DocumentIndex]) : string.Empty, Condition, m_IndexFieldNames))
            {
                conditionSetup.ConditionField = ConditionField;
                // Both values are handed in and copied back only on OK, so Cancel keeps the
                // previous condition.
                conditionSetup.ConditionSetup = ConditionSetup;
                if (DialogResult.OK == conditionSetup.ShowDialog())
                {
                    ConditionField = conditionSetup.ConditionField;
                    ConditionSetup = conditionSetup.ConditionSetup;
                }
            }
        }

        /// <summary>
        /// Original file name
        /// </summary>
        /// <param name="document">Document</param>
        /// <returns>The original file name</returns>
        private static string OriginalFileName(ICbDocument document)
        {
            string originalFileName = string.Empty;
            // Only the first page is consulted. The result is empty when there are no pages, when
            // the first page is not an IPageEx, or when the key is missing or null.
            if (0 < document.PageCount)
            {
                if (document.GetPage(1) is IPageEx pageEx)
                {
                    // TryGetValue sets the out value to null on failure, so the empty default has
                    // to be restored.
                    if ((!pageEx.Properties.TryGetValue("InputFileName", out originalFileName)) || (null == originalFileName))
                    {
                        originalFileName = string.Empty;
                    }
                }
            }
            return originalFileName;
        }

        /// <summary>
        /// Help
        /// </summary>
        /// <param name="sender">MSVS-introduced parameter</param>
        /// <param name="e">MSVS-introduced parameter</param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.help-portal.example/metatool/metatool-help/extraction/060-520/");
        }
        #endregion

        /// <summary>
        /// Delay in milliseconds before an automatic test after typing
        /// </summary>
        private const int SHORT_DELAY = 500;

        /// <summary>
        /// Automatic test without delay
        /// </summary>
        private const int NO_DELAY = 0;

        /// <summary>
        /// Exporters to include
        /// </summary>
        private readonly IList<IExporter> m_Exporters;

        /// <summary>
        /// Document set browsing
        /// </summary>
        private readonly CB_MetaToolLib_3._3.BrowseMode m_BrowseMode;

        /// <summary>
        /// The job name
        /// </summary>
        private readonly string m_JobName;

        /// <summary>
        /// The batch name
        /// </summary>
        private readonly string m_BatchName;

        /// <summary>
        /// The time and date when configuration started
        /// </summary>
        private readonly DateTime m_SetupStart;

        /// <summary>
        /// All available index field names
        /// </summary>
        private readonly List<string> m_IndexFieldNames;

        /// <summary>
        /// All documents
        /// </summary>
        private readonly ICbDocument[] m_Document;

        /// <summary>
        /// Document to show when the dialog starts
        /// </summary>
        private readonly int m_StartDocument;

        /// <summary>
        /// Page to show when the dialog starts
        /// </summary>
        private readonly int m_StartPage;

        /// <summary>
        /// Index of the current document
        /// </summary>
        private int m_DocumentIndex;

        /// <summary>
        /// Index of the current page
        /// </summary>
        private int m_PageIndex;

        /// <summary>
        /// The coordinates of the selected zone in centimeters
        /// </summary>
        private RectangleF m_SelectionCm;

        /// <summary>
        /// The size of the image in centimeters
        /// </summary>
        private SizeF m_ImageSizeCm;

        /// <summary>
        /// Field on which to decide whether to apply this rule
        /// </summary>
        private string m_ConditionField;

        /// <summary>
        /// Setup part for condition string comparison
        /// </summary>
        private string m_ConditionSetup;

        /// <summary>
        /// Characters to avoid
        /// </summary>
        private short[] AvoidCharSet;

        /// <summary>
        /// Whether to rotate
        /// </summary>
        private bool Rotate;

        /// <summary>
        /// Orientation detection
        /// </summary>
        private TocrSettings.Orientation OrientationType;

        /// <summary>
        /// Processing speed
        /// </summary>
        private TocrSettings.Speed SpeedType;

        /// <summary>
        /// Whether to invert the page
        /// </summary>
        private bool InvertPage;

        /// <summary>
        /// Whether to deskew
        /// </summary>
        private readonly bool Deskew;

        /// <summary>
        /// Whether to remove noise
        /// </summary>
        private readonly bool RemoveNoise;

        /// <summary>
        /// Whether to remove lines
        /// </summary>
        private readonly bool RemoveLines;

        /// <summary>
        /// Whether to remove shading
        /// </summary>
        private readonly bool RemoveShading;

        /// <summary>
        /// Whether to invert zones
        /// </summary>
        private bool InvertZones;

        /// <summary>
        /// Whether to section the page
        /// </summary>
        private bool SectionPage;

        /// <summary>
        /// Whether to merge broken characters
        /// </summary>
        private bool MergeBreakChars;

        /// <summary>
        /// Whether to reject rubbish
        /// </summary>
        private bool RejectRubbish;

        /// <summary>
        /// Whether to reject poor characters
        /// </summary>
        private readonly bool RejectPoor;

        /// <summary>
        /// Whether to use OCR-B
        /// </summary>
        private bool OcrB;

        /// <summary>
        /// Whether to remove spaces before the text
        /// </summary>
        private bool RemoveSpacesBefore;

        /// <summary>
        /// Whether to remove spaces within the text
        /// </summary>
        private bool RemoveSpacesBetween;

        /// <summary>
        /// Whether to remove spaces after the text
        /// </summary>
        private bool RemoveSpacesAfter;

        /// <summary>
        /// Whether to detect long spaces
        /// </summary>
        private bool DetectLongSpaces;

        /// <summary>
        /// Length of a long space
        /// </summary>
        private float LongSpaceLength;

        /// <summary>
        /// Symbol replacing a long space
        /// </summary>
        private string LongSpaceSymbol;

        /// <summary>
        /// TIF file of the currently displayed page
        /// </summary>
        private string m_TifFileName = string.Empty;

        /// <summary>
        /// The brightness used for image processing of selected snippet
        /// </summary>
        private int m_BwBrightness = -1;

        /// <summary>
        /// Color to drop-out
        /// </summary>
        private int m_BwDropOut = -1;

        /// <summary>
        /// Amount of horizontal pixels to thicken
        /// </summary>
        private int m_HThickening = -1;

        /// <summary>
        /// Amount of vertical pixels to thicken
        /// </summary>
        private int m_VThickening = -1;
    }
}
