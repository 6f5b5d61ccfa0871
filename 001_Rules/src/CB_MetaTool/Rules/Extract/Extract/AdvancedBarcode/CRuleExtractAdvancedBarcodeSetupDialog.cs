/*
 * Shows a modal setup form for a barcode extraction rule. The constructor copies a rule's settings
 * into the controls. The user then pages through the given documents, draws or picks a zone, and
 * can run a trial extraction whose barcodes are listed in the result box. Navigation runs
 * SetDocument → SetRulePage → SetPage → SetImage, and most edits end in AutoTest, which restarts a
 * one-shot timer whose tick calls Test. Test builds a throwaway rule from the current control
 * values and reloads and reprocesses the image only when the cached processing values differ. The
 * internal properties expose the chosen settings, and btnOK_Click sets DialogResult.OK only after
 * validation passes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using CB_MetaTool.Controls;
using CB_MetaToolLib_3._3;
using CB_MetaTool.Barcode;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using CB_MetaTool.Rules.Extract.Extract.AdvancedOcr;

namespace CB_MetaTool.Rules.Extract.Extract.AdvancedBarcode
{
    internal class CRuleExtractAdvancedBarcodeSetupDialog : DevExpress.XtraEditors.XtraForm
    {
        readonly IList<IExporter> m_Exporters;

        readonly BrowseMode m_BrowseMode;

        readonly String m_JobName;

        readonly String m_BatchName;

        readonly DateTime m_SetupStart;

        readonly List<String> m_IndexFieldNames;

        readonly ICbDocument[] m_Document;

        readonly Int32 m_StartDocument;

        readonly Int32 m_StartPage;

        /// <summary>
        /// Index into m_Document of the shown document. It stays -1 until the Load handler selects
        /// one, and every page routine tests for that before touching m_Document.
        /// </summary>
        Int32 m_DocumentIndex;

        /// <summary>
        /// Zero-based index of the shown page. It can be -1 after SetRulePage runs on a document
        /// with no pages.
        /// </summary>
        Int32 m_PageIndex;

        /// <summary>
        /// Path of the page image now loaded in imgPage. Empty means no page is shown, and
        /// ValidSnippet refuses to test in that case.
        /// </summary>
        String m_TifFileName = String.Empty;

        /// <summary>
        /// Lasso zone in centimetres. It is seeded from the rule and refreshed from imgPage while
        /// the user drags.
        /// </summary>
        RectangleF m_SelectionCm;

        /// <summary>
        /// Size of the last page image that had a positive size. SetImage uses it as the reference
        /// for right- or bottom-aligned zones.
        /// </summary>
        SizeF m_ImageSizeCm;

        /// <summary>
        /// The four fields below cache the processing values last applied to the image. -1 is a
        /// sentinel that never equals a real value, so it forces Test to reload the page.
        /// </summary>
        int m_BwBrightness = -1;

        int m_BwDropOut = -1;

        int m_HThickening = -1;

        int m_VThickening = -1;

        String m_ConditionField;

        String m_ConditionSetup;

        /// <summary>
        /// Casts the combo index straight to ApplyCondition, so the combo items must stay in the
        /// enum's order.
        /// </summary>
        internal CRuleExtractAdvancedOcr.ApplyCondition Condition => (CRuleExtractAdvancedOcr.ApplyCondition)this.lstCondition.SelectedIndex;

        internal String ConditionField 
        { 
            get => this.m_ConditionField; 
            private set => this.m_ConditionField = value; 
        }

        internal String ConditionSetup 
        { 
            get => this.m_ConditionSetup; 
            private set => this.m_ConditionSetup = value; 
        }

        internal CRuleExtractAdvancedBarcode.SideSelection OnSide => (CRuleExtractAdvancedBarcode.SideSelection)radSides.SelectedIndex;

        internal String IndexFieldName => lstIndexField.Text;

        internal Boolean AppendToField => chkAppend.Checked;

        internal Boolean ClearIfBlank => chkClear.Checked;

        internal CRuleExtractAdvancedBarcode.PageSelection PageSelectionType => (CRuleExtractAdvancedBarcode.PageSelection)radPages.SelectedIndex;

        /// <summary>
        /// Converts the spin value from one-based to zero-based only when it is positive. Zero
        /// stays 0, and negative values pass unchanged so SetRulePage can count them from the end:
        /// 3 gives 2, -2 gives -2.
        /// </summary>
        internal Int32 PageIndex
        {
            get
            {
                Int32 pageIndex = (Int32)this.txtPage.Value;
                if (0 < pageIndex)
                {
                    pageIndex--;
                }
                return pageIndex;
            }
        }

        internal String PageList => txtPages.Text.Trim();

        /// <summary>
        /// Reads the Down state of the zone menu items in a fixed priority. Lasso is the fallback
        /// when none of the other three is down.
        /// </summary>
        internal SelectionType SelectionType
        {
            get
            {
                return btnMnuSelectionFullPage.Down ? SelectionType.FullPage : btnMnuSelectionTopHalf.Down ? SelectionType.TopHalf : btnMnuSelectionBottomHalf.Down ? SelectionType.BottomHalf : SelectionType.Lasso;
            }
        }

        internal RectangleF SelectionCm => m_SelectionCm;

        internal SizeF ImageSizeCm => m_ImageSizeCm;

        /// <summary>
        /// Maps radio index 0–3 to TopLeft, BottomLeft, TopRight, BottomRight. The constructor
        /// performs the inverse mapping.
        /// </summary>
        internal ContentAlignment Alignment => new[] { ContentAlignment.TopLeft, ContentAlignment.BottomLeft, ContentAlignment.TopRight, ContentAlignment.BottomRight }[radZoneAlignment.SelectedIndex];

        /// <summary>
        /// Builds a new settings object from the controls on every read, so a change made to the
        /// returned object does not reach the form.
        /// </summary>
        internal BarcodeSettings BarcodeSettings => new BarcodeSettings() { ProcessColorImages = ProcessColorImages, Brightness = Brightness, DropOut = DropOut, HorizontalThickness = HorizontalThickness, VerticalThickness = VerticalThickness, SoftekSettings = SoftekSettings };

        readonly SoftekSettings SoftekSettings;

        /// <summary>
        /// Process-colour flag applied in the last Test. Test compares it with the checkbox to
        /// decide whether the image must be reloaded.
        /// </summary>
        Boolean m_ProcessColorImages;

        private Boolean ProcessColorImages => chkProcessColorImages.Checked;

        private int Brightness => (int)txtBrightness.Value;

        private BarcodeSettings.ColorDropOut DropOut => (BarcodeSettings.ColorDropOut)lstDropOut.SelectedIndex;

        private Int32 HorizontalThickness => lstHThickening.SelectedIndex;

        private Int32 VerticalThickness => lstVThickening.SelectedIndex;

        internal String Description => txtDescription.Text;

        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.PopupMenu popupMenuSelection;
        private DevExpress.XtraBars.BarButtonItem btnMnuSelectionLasso;
        private DevExpress.XtraBars.BarButtonItem btnMnuSelectionFullPage;
        private DevExpress.XtraBars.BarButtonItem btnMnuSelectionTopHalf;
        private DevExpress.XtraBars.BarButtonItem btnMnuSelectionBottomHalf;
        private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private System.Windows.Forms.Timer timerTest;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SplitContainerControl splitOCRSettings;
        private DevExpress.XtraEditors.SplitContainerControl splitOCRResult;
        private CB_MetaTool.Controls.DrawSelection imgPage;
        private DevExpress.XtraEditors.ListBoxControl lblBorder;
        private DevExpress.XtraEditors.GroupControl grpBarcodeResult;
        private DevExpress.XtraEditors.MemoEdit txtBarcodeResult;
        private DevExpress.XtraEditors.CheckEdit chkAutoTest;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraEditors.GroupControl grpBarcode;
        private DevExpress.XtraEditors.PanelControl panelSide;
        private DevExpress.XtraEditors.LabelControl lblSide;
        private DevExpress.XtraEditors.RadioGroup radSides;
        private DevExpress.XtraEditors.SimpleButton btnAdvancedSettings;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit tipClear;
        private DevExpress.XtraEditors.PanelControl panelPage;
        private DevExpress.XtraEditors.SpinEdit txtPage;
        private DevExpress.XtraEditors.TextEdit txtPages;
        private DevExpress.XtraEditors.PictureEdit tipPages;
        private DevExpress.XtraEditors.LabelControl lblPage;
        private DevExpress.XtraEditors.RadioGroup radPages;
        private DevExpress.XtraEditors.PictureEdit tipAppend;
        private DevExpress.XtraEditors.PanelControl panelZoneAlignment;
        private DevExpress.XtraEditors.PictureEdit tipZoneAlignment;
        private DevExpress.XtraEditors.RadioGroup radZoneAlignment;
        private DevExpress.XtraEditors.LabelControl lblZoneAlignment;
        private DevExpress.XtraEditors.CheckEdit chkClear;
        private DevExpress.XtraEditors.CheckEdit chkAppend;
        private DevExpress.XtraEditors.GroupControl grpColorImageProcessing;
        private DevExpress.XtraEditors.PictureEdit tipThickening;
        private DevExpress.XtraEditors.PictureEdit yipBrightness;
        private DevExpress.XtraEditors.PictureEdit lblVThickening;
        private DevExpress.XtraEditors.PictureEdit lblHThickening;
        private DevExpress.XtraEditors.LabelControl lblThickening;
        private DevExpress.XtraEditors.LabelControl lblDropOut;
        private DevExpress.XtraEditors.ComboBoxEdit lstHThickening;
        private DevExpress.XtraEditors.SpinEdit txtBrightness;
        private DevExpress.XtraEditors.LabelControl lblBrightness;
        private DevExpress.XtraEditors.ComboBoxEdit lstVThickening;
        private DevExpress.XtraEditors.ComboBoxEdit lstDropOut;
        private DevExpress.XtraEditors.GroupControl grpIndexField;
        private DevExpress.XtraEditors.ComboBoxEdit lstIndexField;
        private DevExpress.XtraEditors.PictureEdit tipDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.GroupControl grpZone;
        private DevExpress.XtraEditors.GroupControl grpPage;
        private DevExpress.XtraEditors.LabelControl lblPageNumber;
        private DevExpress.XtraEditors.GroupControl grpDocument;
        private DevExpress.XtraEditors.SimpleButton btnGoToDocument;
        private DevExpress.XtraEditors.LabelControl lblDocumentNumber;
        private DevExpress.XtraEditors.LabelControl txtDocumentCount;
        private DevExpress.XtraEditors.SimpleButton btnLastDocument;
        private DevExpress.XtraEditors.LabelControl txtDocumentNumber;
        private DevExpress.XtraEditors.SimpleButton btnNextDocument;
        private DevExpress.XtraEditors.SimpleButton btnPreviousDocument;
        private DevExpress.XtraEditors.SimpleButton btnFirstDocument;
        private DevExpress.XtraEditors.LabelControl txtPageCount;
        private DevExpress.XtraEditors.LabelControl txtPageNumber;
        private DevExpress.XtraEditors.SimpleButton btnLastPage;
        private DevExpress.XtraEditors.SimpleButton btnNextPage;
        private DevExpress.XtraEditors.SimpleButton btnPreviousPage;
        private DevExpress.XtraEditors.SimpleButton btnFirstPage;
        private DevExpress.XtraEditors.DropDownButton btnZoneLocation;
        private DevExpress.XtraEditors.CheckEdit chkProcessColorImages;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnConditionSetup;
        private DevExpress.XtraEditors.PictureEdit tipCondition;
        private DevExpress.XtraEditors.LabelControl lblCondition;
        private DevExpress.XtraEditors.ComboBoxEdit lstCondition;

        #region Constructors

        /// <summary>
        /// Copies the rule into the controls after InitializeComponent has wired the events.
        /// Setting a control here can fire its handler, but SetRulePage does nothing while
        /// m_DocumentIndex is -1, so no page loads before Load.
        /// </summary>
        public CRuleExtractAdvancedBarcodeSetupDialog(DateTime setupStart, IList<IExporter> exporters, BrowseMode browseMode, String jobName, String batchName, ICbDocument[] documents, Int32 currentDocument, Int32 currentPage, List<String> indexFieldNames, CRuleExtractAdvancedBarcode rule)
        {
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            m_Exporters = exporters;

            m_BrowseMode = browseMode;

            m_JobName = jobName;

            m_BatchName = batchName;

            m_SetupStart = setupStart;

            m_IndexFieldNames = indexFieldNames;

            // Document mode hides the side choice. Image mode moves the side panel into the page
            // panel's place and hides the page panel.
            switch (m_BrowseMode)
            {
                case BrowseMode.Document:
                    panelSide.Enabled = panelSide.Visible = false;
                    break;
                case BrowseMode.Image:
                    panelSide.Location = panelPage.Location;
                    panelPage.Enabled = panelPage.Visible = false;
                    break;
                default:
                    break;
            }

            m_Document = documents;

            m_StartDocument = currentDocument;

            m_DocumentIndex = -1;

            m_StartPage = currentPage;

            m_PageIndex = -1;

            txtDocumentNumber.Text = String.Empty;
            txtDocumentCount.Text = m_Document.Length.ToString();
            // Go To works only when there is at least one document.
            btnGoToDocument.Enabled = (m_Document.Length > 0);

            // Gives the counter labels the group's text colour instead of the white set in the
            // designer.
            LabelControl[] labels = new[] { txtDocumentNumber, lblDocumentNumber, txtDocumentCount, txtPageNumber, lblPageNumber, txtPageCount };
            foreach (LabelControl label in labels)
            {
                label.ForeColor = grpDocument.ForeColor;
            }

            txtPageNumber.Text = String.Empty;
            txtPageCount.Text = String.Empty;

            // Places the image control one pixel inside lblBorder on every edge so the border
            // stays visible around it.
            imgPage.Left = lblBorder.Left + 1;
            imgPage.Top = lblBorder.Top + 1;
            imgPage.Width = lblBorder.Width - 2;
            imgPage.Height = lblBorder.Height - 2;
            imgPage.ScrollWheelStep = 2;

            // The same handler serves both events, so the stored zone and the Test button update
            // during a drag, not only at its end.
            imgPage.RectangleChanged += RectangleChanged;
            imgPage.RectangleChanging += RectangleChanged;

            foreach (ComboBoxEdit lb in new[] { lstIndexField })
            {
                lb.Properties.Items.AddRange(indexFieldNames);
            }
            // DropOut casts the selected index to BarcodeSettings.ColorDropOut, so this list is
            // read in that enum's order.
            lstDropOut.Properties.Items.AddRange(new object[] { "None", "Red", "Green", "Blue" });

            txtDescription.Text = rule.Description;

            // Setting the index fires lstCondition_SelectedIndexChanged, which enables the Setup
            // button for the field-comparison condition.
            this.lstCondition.SelectedIndex = (int)rule.Condition;
            this.ConditionField = rule.ConditionField;
            this.ConditionSetup = rule.ConditionSetup;
            radSides.SelectedIndex = (Int32)rule.OnSide;
            lstIndexField.Text = rule.IndexFieldName;
            chkAppend.Checked = rule.AppendToField;
            chkClear.Checked = rule.ClearIfBlank;

            radPages.SelectedIndex = (Int32)rule.PageSelectionType;
            // The rule stores a zero-based page, while the spin box shows a one-based one. Rule
            // page 4 is shown as 5, and a negative rule page is shown unchanged.
            txtPage.Value = (rule.PageIndex >= 0) ? rule.PageIndex + 1 : rule.PageIndex;
            txtPages.Text = rule.PageList;

            m_SelectionCm = rule.SelectionCm;

            m_ImageSizeCm = rule.ImageSizeCm;

            // Inverse of the Alignment property. Any alignment outside the four corners falls back
            // to index 0 (top left).
            radZoneAlignment.SelectedIndex = rule.Alignment == ContentAlignment.BottomLeft ? 1 : rule.Alignment == ContentAlignment.TopRight ? 2 : rule.Alignment == ContentAlignment.BottomRight ? 3 : 0;

            // PerformClick raises the menu item's ItemClick, so the matching handler sets the Down
            // flags, imgPage's selection type and the alignment panel.
            switch (rule.SelectionType)
            {
                case SelectionType.FullPage:
                    btnMnuSelectionFullPage.PerformClick();
                    break;
                case SelectionType.TopHalf:
                    btnMnuSelectionTopHalf.PerformClick();
                    break;
                case SelectionType.BottomHalf:
                    btnMnuSelectionBottomHalf.PerformClick();
                    break;
                default:
                    btnMnuSelectionLasso.PerformClick();
                    break;
            }

            chkProcessColorImages.Checked = rule.BarcodeSettings.ProcessColorImages;

            txtBrightness.Value = rule.BarcodeSettings.Brightness;
            lstDropOut.SelectedIndex = (Int32)rule.BarcodeSettings.DropOut;
            lstHThickening.SelectedIndex = rule.BarcodeSettings.HorizontalThickness;
            lstVThickening.SelectedIndex = rule.BarcodeSettings.VerticalThickness;

            // The readonly field holds the rule's reading options. Later it goes to the options
            // dialog and into every BarcodeSettings built here.
            SoftekSettings = rule.BarcodeSettings.SoftekSettings;
        }

        /// <summary>
        /// MinimumSize is fixed at the designer size before maximizing. The document is selected
        /// first because SetPage needs m_DocumentIndex.
        /// </summary>
        private void CRuleExtractAdvancedBarcodeSetupDialog_Load(object sender, EventArgs e)
        {
            // To prevent issue with splitter
            MinimumSize = new Size(Size.Width, Size.Height);

            WindowState = FormWindowState.Maximized;

            // SetDocument already shows the page that the rule's page selection picks. The
            // following SetPage then replaces it with the caller's current page, so the caller's
            // page is the one shown.
            SetDocument(m_StartDocument);
            SetPage(m_StartPage);
        }

        /// <summary>
        /// Records the image size before clearing the control, so ImageSizeCm still returns the
        /// last page's size after the form closes.
        /// </summary>
        private void CRuleExtractAdvancedBarcodeSetupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_ImageSizeCm = imgPage.ImageSizeCm;
            imgPage.Clear();
        }

        #endregion

        #region Event handling

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Resetting to None keeps the form open whenever a check below throws. Only the final
            // assignment closes the form with OK.
            DialogResult = DialogResult.None;
            try
            {
                // Each check focuses the offending control before throwing, so focus lands there
                // once the message box closes.
                if (-1 == lstIndexField.SelectedIndex)
                {
                    lstIndexField.Focus();
                    throw new Exception("Please select the index field to be set.");
                }
                if (BrowseMode.Document == m_BrowseMode)
                {
                    switch (PageSelectionType)
                    {
                        case CRuleExtractAdvancedBarcode.PageSelection.One:
                            // A spin value of 0 means no page was chosen. Negative values count
                            // from the end and are accepted.
                            if (txtPage.Value == 0)
                            {
                                txtPage.Focus();
                                throw new Exception("Please select the page to be processed.");
                            }
                            break;
                        case CRuleExtractAdvancedBarcode.PageSelection.List:
                            // Focus moves first because Validate reports a bad list by throwing,
                            // and the catch then shows its message.
                            txtPages.Focus();
                            GALRANIA.Common.NumberList.Validate(PageList);
                            break;
                        default:
                            break;
                    }
                }

                if ((SelectionType.Lasso == SelectionType) && !imgPage.IsRectangleValid())
                {
                    imgPage.Focus();
                    throw new Exception("Please draw a rectangle around the image part to be processed.");
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text);
            }
        }

        private void btnFirstDocument_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// The dialog returns a one-based number, so 1 selects index 0.
        /// </summary>
        private void btnGoToDocument_Click(object sender, EventArgs e)
        {
            using (VellaRel._3.Dialogs.GoToDocumentDialog dialog = new VellaRel._3.Dialogs.GoToDocumentDialog(m_Document.Length))
            {
                if (DialogResult.OK == dialog.ShowDialog())
                {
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

        /// <summary>
        /// The button is enabled only by SetPage once a document is selected, so m_DocumentIndex is
        /// valid here.
        /// </summary>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            SetPage(m_Document[m_DocumentIndex].PageCount - 1);
        }

        /// <summary>
        /// Out-of-range indexes are ignored. With 5 documents, 5 or -1 leaves the selection as it
        /// is, which is what makes the Previous and Next buttons safe at either end.
        /// </summary>
        private void SetDocument(Int32 documentIndex)
        {
            if ((m_Document.Length > documentIndex) && (0 <= documentIndex))
            {
                m_DocumentIndex = documentIndex;
                txtDocumentNumber.Text = (m_DocumentIndex + 1).ToString();
                txtPageNumber.Text = String.Empty;
                // The page number stays blank until SetRulePage → SetPage picks a page of the new
                // document.
                txtPageCount.Text = m_Document[m_DocumentIndex].PageCount.ToString();

                SetRulePage();
            }
        }

        /// <summary>
        /// Document buttons are refreshed here rather than in SetDocument, so they first become
        /// usable once a page has been set after a document was chosen.
        /// </summary>
        private void SetPage(Int32 pageIndex)
        {
            if (0 <= m_DocumentIndex)
            {
                btnFirstDocument.Enabled = (0 < m_DocumentIndex);
                btnPreviousDocument.Enabled = (0 < m_DocumentIndex);
                btnNextDocument.Enabled = (m_Document.Length > (m_DocumentIndex + 1));
                btnLastDocument.Enabled = (m_Document.Length > (m_DocumentIndex + 1));

                txtBarcodeResult.Text = string.Empty;

                // Accepts an index inside the page range, or any index when the document has no
                // pages. With 3 pages, index 3 is ignored and the current page stays.
                if (((0 <= pageIndex) && m_Document[m_DocumentIndex].PageCount > pageIndex) || (0 == m_Document[m_DocumentIndex].PageCount))
                {
                    m_PageIndex = pageIndex;
                    txtPageNumber.Text = String.Empty;
                    // For an empty document the number stays blank, and SetImage only clears the
                    // image.
                    if ((0 <= pageIndex) && (m_Document[m_DocumentIndex].PageCount > pageIndex))
                    {
                        txtPageNumber.Text = Convert.ToString(m_PageIndex + 1);
                    }
                    SetImage(m_DocumentIndex, m_PageIndex);

                    btnFirstPage.Enabled = (0 < m_PageIndex);
                    btnPreviousPage.Enabled = (0 < m_PageIndex);
                    btnNextPage.Enabled = (m_Document[m_DocumentIndex].PageCount > (m_PageIndex + 1));
                    btnLastPage.Enabled = (m_Document[m_DocumentIndex].PageCount > (m_PageIndex + 1));
                }
            }
            // Runs even when the page was not changed, so every navigation attempt schedules an
            // auto-test if that option is on.
            AutoTest(500);
        }

        private void timerTest_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire once per AutoTest call instead of repeating.
            timerTest.Stop();
            Test();
        }

        void RectangleChanged(Object sender, EventArgs e)
        {
            // When imgPage reports no clipping, Test is disabled and the stored zone is left as it
            // is.
            if (!imgPage.Clip)
            {
                btnTest.Enabled = false;
            }
            else
            { 
                if (imgPage.Enabled)
                {
                    // The zone is copied only while the image control is enabled. Otherwise the
                    // Test button state is still refreshed from the stored zone.
                    m_SelectionCm = imgPage.ClipCoordinatesRectangleCm;
                }
                // Manual Test is available only when auto-test is off, and for a lasso only when
                // the zone has a positive width and height.
                btnTest.Enabled = !chkAutoTest.Checked && ((SelectionType != SelectionType.Lasso) || ((0 < m_SelectionCm.Width) && (0 < m_SelectionCm.Height)));
                AutoTest(500);
            }
        }

        private void SetImage(Int32 documentIndex, Int32 pageIndex)
        {
            // Keeps the outgoing image's size when it is known, so an empty or failed page does
            // not wipe out the alignment reference.
            if ((0 < imgPage.ImageSizeCm.Width) && (0 < imgPage.ImageSizeCm.Height))
            {
                m_ImageSizeCm = imgPage.ImageSizeCm;
            }

            m_TifFileName = String.Empty;
            imgPage.ClearImage();
            if ((0 <= pageIndex) && m_Document[documentIndex].PageCount > pageIndex)
            {
                // GetPage takes a one-based number, so index 0 loads page 1.
                m_TifFileName = m_Document[documentIndex].GetPage(pageIndex + 1).OutputFileName;
                // Right alignments pass the image width as the horizontal reference and bottom
                // alignments pass the height; others pass 0. Bottom Right passes both, and Top
                // Left passes 0 and 0.
                imgPage.SetImage(m_TifFileName, SelectionType, ((ContentAlignment.TopRight == Alignment) || (ContentAlignment.MiddleRight == Alignment) || (ContentAlignment.BottomRight == Alignment)) ? m_ImageSizeCm.Width : 0, ((ContentAlignment.BottomLeft == Alignment) || (ContentAlignment.BottomCenter == Alignment) || (ContentAlignment.BottomRight == Alignment)) ? m_ImageSizeCm.Height : 0, m_SelectionCm);
            }
            // A new image has had no processing applied yet. Setting the sentinels makes the next
            // Test reload it and reapply the current values.
            m_BwBrightness = m_BwDropOut = m_HThickening = m_VThickening = -1;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            Test();
        }

        private void chkAutoTest_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as in RectangleChanged: manual Test is offered only when auto-test is off
            // and the zone is usable.
            btnTest.Enabled = !chkAutoTest.Checked && ((SelectionType != SelectionType.Lasso) || ((0 < m_SelectionCm.Width) && (0 < m_SelectionCm.Height)));
            AutoTest();
        }

        /// <summary>
        /// Restarting the timer debounces bursts of edits. Calls less than 500 ms apart push the
        /// test back, so only the last one runs. Does nothing when auto-test is unchecked.
        /// </summary>
        private void AutoTest(Int32 delay = 0)
        {
            if (chkAutoTest.Checked)
            {
                timerTest.Stop();
                // A Windows Forms timer needs an interval of at least 1 ms, so a delay of 0 or
                // less becomes 1 ms, which means run as soon as possible.
                timerTest.Interval = ((0 >= delay) ? 1 : delay);
                timerTest.Start();
            }
        }

        private void Test()
        {
            if (ValidSnippet())
            {
                // The index field name is taken from this single result entry, so the trial rule
                // writes its values into results[0] rather than into a real field.
                IndexInfo[] results = { new IndexInfo("Text", String.Empty) };
                CRuleExtractAdvancedBarcode barcodeWork = new CRuleExtractAdvancedBarcode();

                barcodeWork.OnSide = OnSide;
                barcodeWork.IndexFieldName = results[0].Label;
                barcodeWork.AppendToField = AppendToField;
                barcodeWork.ClearIfBlank = ClearIfBlank;
                barcodeWork.PageSelectionType = PageSelectionType;
                // Uses the page actually shown, not the page chosen in the controls, so the test
                // runs on what the user sees.
                barcodeWork.PageIndex = m_PageIndex;
                barcodeWork.PageList = PageList;

                barcodeWork.SelectionType = SelectionType;
                barcodeWork.SelectionCm = SelectionCm;
                barcodeWork.ImageSizeCm = ImageSizeCm;
                barcodeWork.Alignment = Alignment;
                barcodeWork.BarcodeSettings = BarcodeSettings;
                // Asks the trial rule to fill BarcodeTypes, which the result display reads below.
                barcodeWork.SetBarcodeTypes = true;

                using (new WaitCursor(this))
                {
                    // Reloads the page only when a processing value differs from the cache. After
                    // SetImage or an edit handler has set a sentinel to -1, the comparison always
                    // differs.
                    if ((m_ProcessColorImages != ProcessColorImages) ||
                        (m_BwBrightness != Brightness) ||
                        (m_BwDropOut != lstDropOut.SelectedIndex) ||
                        (m_HThickening != lstHThickening.SelectedIndex) ||
                        (m_VThickening != lstVThickening.SelectedIndex))
                    {
                        m_ProcessColorImages = ProcessColorImages;
                        m_BwBrightness = Brightness;
                        m_BwDropOut = lstDropOut.SelectedIndex;
                        m_HThickening = lstHThickening.SelectedIndex;
                        m_VThickening = lstVThickening.SelectedIndex;
                        imgPage.SetImage(m_TifFileName, SelectionType, ((ContentAlignment.TopRight == Alignment) || (ContentAlignment.MiddleRight == Alignment) || (ContentAlignment.BottomRight == Alignment)) ? m_ImageSizeCm.Width : 0, ((ContentAlignment.BottomLeft == Alignment) || (ContentAlignment.BottomCenter == Alignment) || (ContentAlignment.BottomRight == Alignment)) ? m_ImageSizeCm.Height : 0, m_SelectionCm);
                        // When colour processing is off, the page is reloaded unprocessed, which
                        // undoes any earlier processing.
                        if (m_ProcessColorImages)
                        {
                            imgPage.ImageProcessing(m_BwBrightness, m_BwDropOut, m_HThickening, m_VThickening);
                        }
                    }
                    try
                    {
                        txtBarcodeResult.Text = string.Empty;
                        btnTest.Enabled = false;
                        // Repaints before the blocking extraction so the cleared result box and
                        // the disabled button actually appear.
                        Update();
                        barcodeWork.StartExtract();
                        // The page is passed one-based (m_PageIndex + 1), matching GetPage.
                        barcodeWork.Apply(false, m_Exporters, null, string.Empty, m_BrowseMode, m_JobName, m_BatchName, 13579, 54321, 36791, m_SetupStart, 49384, m_Document[m_DocumentIndex], DateTime.Now, m_PageIndex + 1, ref results);
                        barcodeWork.EndExtract();
                        if (0 == results[0].Values.Length)
                        {
                            txtBarcodeResult.Text = "{No barcode found}";
                        }
                        else
                        {
                            List<String> barcodes = new List<string>();
                            // Pairs each value with the type at the same position when there is
                            // one. Values ["123","456"] with one type T give the lines "123, T"
                            // and "456".
                            for (Int32 i = 0; i < results[0].Values.Length; i++)
                            {
                                String barcode = results[0].Values[i];
                                if (i < barcodeWork.BarcodeTypes.Length)
                                {
                                    barcode += (", " + barcodeWork.BarcodeTypes[i]);
                                }
                                barcodes.Add(barcode);
                            }
                            txtBarcodeResult.Lines = barcodes.ToArray();
                        }
                    }
                    finally
                    {
                        // Runs even when extraction throws, so the button is restored unless
                        // auto-test is on.
                        btnTest.Enabled = !chkAutoTest.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the reason in a message box and returns false instead of throwing, because it is
        /// called from button and timer handlers.
        /// </summary>
        private Boolean ValidSnippet()
        {
            try
            {
                if (String.IsNullOrEmpty(m_TifFileName))
                {
                    throw new Exception("No page is currently selected.");
                }
                if ((SelectionType == SelectionType.Lasso) && !imgPage.IsRectangleValid())
                {
                    throw new Exception("Please draw a rectangle around the image part to be processed.");
                }
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text);
            }
            return false;
        }

        private void txtPage_EditValueChanged(object sender, EventArgs e)
        {
            SetRulePage();
        }

        /// <summary>
        /// Works out which page the current page selection points at and shows it. Does nothing
        /// before a document is selected.
        /// </summary>
        private void SetRulePage()
        {
            if (0 <= m_DocumentIndex)
            {
                Int32 newPageIndex = 0;

                switch (PageSelectionType)
                {
                    case CRuleExtractAdvancedBarcode.PageSelection.One:
                        newPageIndex = PageIndex;
                        break;
                    case CRuleExtractAdvancedBarcode.PageSelection.List:
                        try
                        {
                            // Takes the first page of the evaluated list, one-based, and converts
                            // it to zero-based. A list that fails to evaluate is ignored and page
                            // 0 is kept.
                            newPageIndex = GALRANIA.Common.NumberList.Evaluate(PageList, m_Document[m_DocumentIndex].PageCount)[0] - 1;
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    default:
                        break;
                }
                // Negative indexes count back from the end. With 10 pages, -1 becomes 9 and -3
                // becomes 7.
                if (0 > newPageIndex)
                {
                    newPageIndex = m_Document[m_DocumentIndex].PageCount + newPageIndex;
                }
                // Clamps to the page range. With 10 pages, -15 becomes -5 and then 0, and 12
                // becomes 9. With 0 pages the result is -1, which SetPage accepts for an empty
                // document.
                if (0 > newPageIndex)
                {
                    newPageIndex = 0;
                }
                else if (newPageIndex >= m_Document[m_DocumentIndex].PageCount)
                {
                    newPageIndex = m_Document[m_DocumentIndex].PageCount - 1;
                }
                SetPage(newPageIndex);
            }
        }

        private void btnMnuSelectionRectangle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnZoneLocation.Image = btnMnuSelectionLasso.Glyph;
            btnZoneLocation.Text = btnMnuSelectionLasso.Caption;
            imgPage.SelectionType = CB_MetaToolLib_3._3.SelectionType.Lasso;
            panelZoneAlignment.Enabled = true;
            // Lasso needs a stored zone, so Test is enabled only if the kept zone has a non-zero
            // width and height.
            btnTest.Enabled = (0 != m_SelectionCm.Width) && (0 != m_SelectionCm.Height);
            btnMnuSelectionLasso.Down = true;
            btnMnuSelectionFullPage.Down = false;
            btnMnuSelectionTopHalf.Down = false;
            btnMnuSelectionBottomHalf.Down = false;
        }

        private void btnMnuSelectionAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnZoneLocation.Image = btnMnuSelectionFullPage.Glyph;
            btnZoneLocation.Text = btnMnuSelectionFullPage.Caption;
            imgPage.SelectionType = CB_MetaToolLib_3._3.SelectionType.FullPage;
            // Zone alignment is disabled for the full-page choice, and Test is enabled without any
            // zone check.
            panelZoneAlignment.Enabled = false;
            btnTest.Enabled = true;
            btnMnuSelectionLasso.Down = false;
            btnMnuSelectionFullPage.Down = true;
            btnMnuSelectionTopHalf.Down = false;
            btnMnuSelectionBottomHalf.Down = false;
        }

        private void btnMnuSelectionTop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnZoneLocation.Image = btnMnuSelectionTopHalf.Glyph;
            btnZoneLocation.Text = btnMnuSelectionTopHalf.Caption;
            imgPage.SelectionType = CB_MetaToolLib_3._3.SelectionType.TopHalf;
            panelZoneAlignment.Enabled = false;
            btnTest.Enabled = true;
            btnMnuSelectionLasso.Down = false;
            btnMnuSelectionFullPage.Down = false;
            btnMnuSelectionTopHalf.Down = true;
            btnMnuSelectionBottomHalf.Down = false;
        }

        private void btnMnuSelectionBottom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnZoneLocation.Image = btnMnuSelectionBottomHalf.Glyph;
            btnZoneLocation.Text = btnMnuSelectionBottomHalf.Caption;
            imgPage.SelectionType = CB_MetaToolLib_3._3.SelectionType.BottomHalf;
            panelZoneAlignment.Enabled = false;
            btnTest.Enabled = true;
            btnMnuSelectionLasso.Down = false;
            btnMnuSelectionFullPage.Down = false;
            btnMnuSelectionTopHalf.Down = false;
            btnMnuSelectionBottomHalf.Down = true;
        }

        private void btnZoneLocation_Click(object sender, EventArgs e)
        {
            Utilities.ShowMenu(this, btnZoneLocation, popupMenuSelection);
        }

        private void chkProcessColorImages_CheckedChanged(object sender, EventArgs e)
        {
            // The processing inputs are usable only while Apply is checked. The hidden brightness
            // label is not in this list.
            foreach (Control ctrl in new Control[] { yipBrightness, txtBrightness, lblDropOut, lstDropOut, lblThickening, lblHThickening, lstHThickening, tipThickening, lblVThickening, lstVThickening })
            {
                ctrl.Enabled = chkProcessColorImages.Checked;
            }
            AutoTest();
        }

        private void txtBrightness_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the cached brightness makes the next Test reload and reprocess the image.
            // The delay covers rapid spin clicks.
            m_BwBrightness = -1;
            AutoTest(500);
        }

        private void lstDropOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_BwDropOut = -1;
            AutoTest();
        }

        private void lstHThickening_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_HThickening = -1;
            AutoTest();
        }

        private void lstVThickening_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_VThickening = -1;
            AutoTest();
        }

        private void radPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Positions match the radio items Page, All and Range. All has no editor, hence the
            // null, and each other editor is enabled only while its item is selected.
            Control[] ctrls = { txtPage, null, txtPages };
            for (Int32 i = 0; i < ctrls.Length; i++)
            {
                if (null != ctrls[i])
                {
                    ctrls[i].Enabled = i == radPages.SelectedIndex;
                }
            }
            SetRulePage();
        }

        private void txtPages_EditValueChanged(object sender, EventArgs e)
        {
            SetRulePage();
        }

        private void chkClear_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkAppend_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnAdvancedSettings_Click(object sender, EventArgs e)
        {
            // Passes the form's reading-options object to the dialog. Nothing is read back from
            // the dialog here; OK only schedules an auto-test.
            using (Barcode.BarcodeOptionsSetupDialog dialog = new Barcode.BarcodeOptionsSetupDialog(SoftekSettings))
            {
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    AutoTest();
                }
            }
        }

        /// <summary>
        /// KeyPreview lets the form see these keys first, and the Ctrl and Shift state is passed to
        /// the image control.
        /// </summary>
        private void CRuleExtractAdvancedBarcodeSetup_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.ControlKey == e.KeyCode)
            {
                imgPage.CtrlDown();
            }
            else
            {
                if (Keys.ShiftKey == e.KeyCode)
                {
                    imgPage.ShiftDown();
                }
            }
        }

        private void CRuleExtractAdvancedBarcodeSetup_KeyUp(object sender, KeyEventArgs e)
        {
            if (Keys.ControlKey == e.KeyCode)
            {
                imgPage.CtrlUp();
            }
            else
            {
                if (Keys.ShiftKey == e.KeyCode)
                {
                    imgPage.ShiftUp();
                }
            }
        }

        private void lstCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Setup button is enabled only for conditions at or after EqualTo, that is the
            // field-comparison item.
            this.btnConditionSetup.Enabled = ((int)CRuleExtractAdvancedOcr.ApplyCondition.EqualTo <= this.lstCondition.SelectedIndex);
        }

        private void btnConditionSetup_Click(object sender, EventArgs e)
        {
            // Gives the condition dialog the current document's source file name, or an empty
            // string before a document is shown. Its field and setup values are copied back only
            // on OK.
            using (ConditionSetupDialog dialog = new ConditionSetupDialog(this.m_JobName, this.m_BatchName, (0 <= this.m_DocumentIndex) ? OriginalFileName(this.m_Document[this.m_DocumentIndex]) : String.Empty, this.Condition, this.m_IndexFieldNames))
            {
                dialog.ConditionField = this.ConditionField;
                dialog.ConditionSetup = this.ConditionSetup;

                if (DialogResult.OK == dialog.ShowDialog())
                {
                    this.ConditionField = dialog.ConditionField;
                    this.ConditionSetup = dialog.ConditionSetup;
                }
            }
        }

        /// <summary>
        /// Reads the InputFileName property of page 1. It returns an empty string when the document
        /// has no pages, the page is not an IPageEx, or the value is missing or null.
        /// </summary>
        static String OriginalFileName(ICbDocument document)
        {
            String originalFileName = String.Empty;

            if (0 < document.PageCount)
            {
                if (document.GetPage(1) is IPageEx page)
                {
                    if (!page.Properties.TryGetValue("InputFileName", out originalFileName) || (null == originalFileName))
                    {
                        originalFileName = String.Empty;
                    }
                }
            }

            return originalFileName;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Open web site in browser window
            System.Diagnostics.Process.Start("https://help.example/metatool/metatool-help/extraction/060-510/");
        }
        #endregion


        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRuleExtractAdvancedBarcodeSetupDialog));
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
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
            this.btnZoneLocation = new DevExpress.XtraEditors.DropDownButton();
            this.timerTest = new System.Windows.Forms.Timer(this.components);
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.splitOCRSettings = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitOCRResult = new DevExpress.XtraEditors.SplitContainerControl();
            this.imgPage = new CB_MetaTool.Controls.DrawSelection();
            this.lblBorder = new DevExpress.XtraEditors.ListBoxControl();
            this.grpBarcodeResult = new DevExpress.XtraEditors.GroupControl();
            this.txtBarcodeResult = new DevExpress.XtraEditors.MemoEdit();
            this.chkAutoTest = new DevExpress.XtraEditors.CheckEdit();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.grpBarcode = new DevExpress.XtraEditors.GroupControl();
            this.panelSide = new DevExpress.XtraEditors.PanelControl();
            this.lblSide = new DevExpress.XtraEditors.LabelControl();
            this.radSides = new DevExpress.XtraEditors.RadioGroup();
            this.btnAdvancedSettings = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.tipClear = new DevExpress.XtraEditors.PictureEdit();
            this.panelPage = new DevExpress.XtraEditors.PanelControl();
            this.btnConditionSetup = new DevExpress.XtraEditors.SimpleButton();
            this.tipCondition = new DevExpress.XtraEditors.PictureEdit();
            this.lblCondition = new DevExpress.XtraEditors.LabelControl();
            this.lstCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPage = new DevExpress.XtraEditors.SpinEdit();
            this.txtPages = new DevExpress.XtraEditors.TextEdit();
            this.tipPages = new DevExpress.XtraEditors.PictureEdit();
            this.lblPage = new DevExpress.XtraEditors.LabelControl();
            this.radPages = new DevExpress.XtraEditors.RadioGroup();
            this.tipAppend = new DevExpress.XtraEditors.PictureEdit();
            this.panelZoneAlignment = new DevExpress.XtraEditors.PanelControl();
            this.tipZoneAlignment = new DevExpress.XtraEditors.PictureEdit();
            this.radZoneAlignment = new DevExpress.XtraEditors.RadioGroup();
            this.lblZoneAlignment = new DevExpress.XtraEditors.LabelControl();
            this.chkClear = new DevExpress.XtraEditors.CheckEdit();
            this.chkAppend = new DevExpress.XtraEditors.CheckEdit();
            this.grpColorImageProcessing = new DevExpress.XtraEditors.GroupControl();
            this.chkProcessColorImages = new DevExpress.XtraEditors.CheckEdit();
            this.tipThickening = new DevExpress.XtraEditors.PictureEdit();
            this.yipBrightness = new DevExpress.XtraEditors.PictureEdit();
            this.lblVThickening = new DevExpress.XtraEditors.PictureEdit();
            this.lblHThickening = new DevExpress.XtraEditors.PictureEdit();
            this.lblThickening = new DevExpress.XtraEditors.LabelControl();
            this.lblDropOut = new DevExpress.XtraEditors.LabelControl();
            this.lstHThickening = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBrightness = new DevExpress.XtraEditors.SpinEdit();
            this.lblBrightness = new DevExpress.XtraEditors.LabelControl();
            this.lstVThickening = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lstDropOut = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpIndexField = new DevExpress.XtraEditors.GroupControl();
            this.lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpZone = new DevExpress.XtraEditors.GroupControl();
            this.grpPage = new DevExpress.XtraEditors.GroupControl();
            this.lblPageNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtPageCount = new DevExpress.XtraEditors.LabelControl();
            this.txtPageNumber = new DevExpress.XtraEditors.LabelControl();
            this.btnLastPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnNextPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreviousPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirstPage = new DevExpress.XtraEditors.SimpleButton();
            this.grpDocument = new DevExpress.XtraEditors.GroupControl();
            this.btnGoToDocument = new DevExpress.XtraEditors.SimpleButton();
            this.lblDocumentNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentCount = new DevExpress.XtraEditors.LabelControl();
            this.btnLastDocument = new DevExpress.XtraEditors.SimpleButton();
            this.txtDocumentNumber = new DevExpress.XtraEditors.LabelControl();
            this.btnNextDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreviousDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirstDocument = new DevExpress.XtraEditors.SimpleButton();
            this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRSettings.Panel1)).BeginInit();
            this.splitOCRSettings.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRSettings.Panel2)).BeginInit();
            this.splitOCRSettings.Panel2.SuspendLayout();
            this.splitOCRSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel1)).BeginInit();
            this.splitOCRResult.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel2)).BeginInit();
            this.splitOCRResult.Panel2.SuspendLayout();
            this.splitOCRResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBarcodeResult)).BeginInit();
            this.grpBarcodeResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoTest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBarcode)).BeginInit();
            this.grpBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSide)).BeginInit();
            this.panelSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSides.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipClear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPage)).BeginInit();
            this.panelPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipAppend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelZoneAlignment)).BeginInit();
            this.panelZoneAlignment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipZoneAlignment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radZoneAlignment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpColorImageProcessing)).BeginInit();
            this.grpColorImageProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcessColorImages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipThickening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yipBrightness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVThickening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHThickening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstHThickening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrightness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstVThickening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDropOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIndexField)).BeginInit();
            this.grpIndexField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZone)).BeginInit();
            this.grpZone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPage)).BeginInit();
            this.grpPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).BeginInit();
            this.grpDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTipControllerForPopupMenu
            // 
            this.toolTipControllerForPopupMenu.AutoPopDelay = 30000;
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
            this.btnMnuSelectionLasso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuSelectionRectangle_ItemClick);
            // 
            // btnMnuSelectionFullPage
            // 
            this.btnMnuSelectionFullPage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuSelectionFullPage.Caption = "Full Page";
            this.btnMnuSelectionFullPage.Id = 1;
            this.btnMnuSelectionFullPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeAll_32;
            this.btnMnuSelectionFullPage.Name = "btnMnuSelectionFullPage";
            this.btnMnuSelectionFullPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuSelectionAll_ItemClick);
            // 
            // btnMnuSelectionTopHalf
            // 
            this.btnMnuSelectionTopHalf.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuSelectionTopHalf.Caption = "Top Half";
            this.btnMnuSelectionTopHalf.Id = 2;
            this.btnMnuSelectionTopHalf.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeTop_32;
            this.btnMnuSelectionTopHalf.Name = "btnMnuSelectionTopHalf";
            this.btnMnuSelectionTopHalf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuSelectionTop_ItemClick);
            // 
            // btnMnuSelectionBottomHalf
            // 
            this.btnMnuSelectionBottomHalf.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuSelectionBottomHalf.Caption = "Bottom Half";
            this.btnMnuSelectionBottomHalf.Id = 3;
            this.btnMnuSelectionBottomHalf.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeBottom_32;
            this.btnMnuSelectionBottomHalf.Name = "btnMnuSelectionBottomHalf";
            this.btnMnuSelectionBottomHalf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMnuSelectionBottom_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 618);
            this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 618);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 0);
            this.barDockControlRight.Manager = this.barManagerForPopupMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 618);
            // 
            // btnZoneLocation
            // 
            this.btnZoneLocation.AllowFocus = false;
            this.btnZoneLocation.DropDownControl = this.popupMenuSelection;
            this.btnZoneLocation.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeBottom_32;
            this.btnZoneLocation.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnZoneLocation.Location = new System.Drawing.Point(5, 25);
            this.btnZoneLocation.Name = "btnZoneLocation";
            this.barManagerForPopupMenu.SetPopupContextMenu(this.btnZoneLocation, this.popupMenuSelection);
            this.btnZoneLocation.Size = new System.Drawing.Size(94, 74);
            this.btnZoneLocation.TabIndex = 16;
            this.btnZoneLocation.Text = "Bottom Half";
            this.btnZoneLocation.Click += new System.EventHandler(this.btnZoneLocation_Click);
            // 
            // timerTest
            // 
            this.timerTest.Interval = 500;
            this.timerTest.Tick += new System.EventHandler(this.timerTest_Tick);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(586, 583);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(682, 583);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            // 
            // splitOCRSettings
            // 
            this.splitOCRSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitOCRSettings.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitOCRSettings.Location = new System.Drawing.Point(7, 145);
            this.splitOCRSettings.Name = "splitOCRSettings";
            // 
            // splitOCRSettings.Panel1
            // 
            this.splitOCRSettings.Panel1.Controls.Add(this.splitOCRResult);
            this.splitOCRSettings.Panel1.Text = "Panel1";
            // 
            // splitOCRSettings.Panel2
            // 
            this.splitOCRSettings.Panel2.Controls.Add(this.grpBarcode);
            this.splitOCRSettings.Panel2.Controls.Add(this.grpColorImageProcessing);
            this.splitOCRSettings.Panel2.Controls.Add(this.grpIndexField);
            this.splitOCRSettings.Panel2.Text = "Panel2";
            this.splitOCRSettings.Size = new System.Drawing.Size(765, 430);
            this.splitOCRSettings.SplitterPosition = 342;
            this.splitOCRSettings.TabIndex = 15;
            this.splitOCRSettings.Text = "splitContainerControl1";
            // 
            // splitOCRResult
            // 
            this.splitOCRResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitOCRResult.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitOCRResult.Location = new System.Drawing.Point(0, 0);
            this.splitOCRResult.Name = "splitOCRResult";
            // 
            // splitOCRResult.Panel1
            // 
            this.splitOCRResult.Panel1.Controls.Add(this.imgPage);
            this.splitOCRResult.Panel1.Controls.Add(this.lblBorder);
            this.splitOCRResult.Panel1.MinSize = 150;
            this.splitOCRResult.Panel1.Text = "Panel1";
            // 
            // splitOCRResult.Panel2
            // 
            this.splitOCRResult.Panel2.Controls.Add(this.grpBarcodeResult);
            this.splitOCRResult.Panel2.MinSize = 200;
            this.splitOCRResult.Panel2.Text = "Panel2";
            this.splitOCRResult.Size = new System.Drawing.Size(411, 430);
            this.splitOCRResult.SplitterPosition = 190;
            this.splitOCRResult.TabIndex = 7;
            this.splitOCRResult.Text = "splitContainerControl1";
            // 
            // imgPage
            // 
            this.imgPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imgPage.Location = new System.Drawing.Point(16, 16);
            this.imgPage.Name = "imgPage";
            this.imgPage.Size = new System.Drawing.Size(160, 395);
            this.imgPage.TabIndex = 0;
            this.imgPage.TabStop = false;
            // 
            // lblBorder
            // 
            this.lblBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBorder.Enabled = false;
            this.lblBorder.Location = new System.Drawing.Point(0, 0);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new System.Drawing.Size(190, 430);
            this.lblBorder.TabIndex = 0;
            this.lblBorder.TabStop = false;
            // 
            // grpBarcodeResult
            // 
            this.grpBarcodeResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBarcodeResult.Controls.Add(this.txtBarcodeResult);
            this.grpBarcodeResult.Controls.Add(this.chkAutoTest);
            this.grpBarcodeResult.Controls.Add(this.btnTest);
            this.grpBarcodeResult.Location = new System.Drawing.Point(0, 0);
            this.grpBarcodeResult.Name = "grpBarcodeResult";
            this.grpBarcodeResult.Size = new System.Drawing.Size(209, 430);
            this.grpBarcodeResult.TabIndex = 0;
            this.grpBarcodeResult.Text = "Barcode Result";
            // 
            // txtBarcodeResult
            // 
            this.txtBarcodeResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarcodeResult.Location = new System.Drawing.Point(5, 72);
            this.txtBarcodeResult.Name = "txtBarcodeResult";
            this.txtBarcodeResult.Size = new System.Drawing.Size(199, 353);
            this.txtBarcodeResult.TabIndex = 8;
            // 
            // chkAutoTest
            // 
            this.chkAutoTest.Location = new System.Drawing.Point(111, 36);
            this.chkAutoTest.Name = "chkAutoTest";
            this.chkAutoTest.Properties.Caption = "Auto te&st";
            this.chkAutoTest.Size = new System.Drawing.Size(75, 19);
            this.chkAutoTest.TabIndex = 1;
            this.chkAutoTest.CheckedChanged += new System.EventHandler(this.chkAutoTest_CheckedChanged);
            // 
            // btnTest
            // 
            this.btnTest.Appearance.Options.UseTextOptions = true;
            this.btnTest.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTest.Enabled = false;
            this.btnTest.ImageOptions.Image = global::VellaRel._3.Properties.Resources.test_32;
            this.btnTest.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnTest.Location = new System.Drawing.Point(5, 23);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(94, 46);
            toolTipItem1.Text = "Test OCR result";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnTest.SuperTip = superToolTip1;
            this.btnTest.TabIndex = 0;
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // grpBarcode
            // 
            this.grpBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBarcode.Controls.Add(this.panelSide);
            this.grpBarcode.Controls.Add(this.btnAdvancedSettings);
            this.grpBarcode.Controls.Add(this.pictureEdit2);
            this.grpBarcode.Controls.Add(this.pictureEdit1);
            this.grpBarcode.Controls.Add(this.tipClear);
            this.grpBarcode.Controls.Add(this.panelPage);
            this.grpBarcode.Controls.Add(this.tipAppend);
            this.grpBarcode.Controls.Add(this.panelZoneAlignment);
            this.grpBarcode.Controls.Add(this.chkClear);
            this.grpBarcode.Controls.Add(this.chkAppend);
            this.grpBarcode.Location = new System.Drawing.Point(3, 160);
            this.grpBarcode.Name = "grpBarcode";
            this.grpBarcode.Size = new System.Drawing.Size(339, 270);
            this.grpBarcode.TabIndex = 2;
            this.grpBarcode.Text = "Barcode";
            // 
            // panelSide
            // 
            this.panelSide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSide.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSide.Controls.Add(this.lblSide);
            this.panelSide.Controls.Add(this.radSides);
            this.panelSide.Location = new System.Drawing.Point(295, 2);
            this.panelSide.Name = "panelSide";
            this.panelSide.Size = new System.Drawing.Size(335, 103);
            this.panelSide.TabIndex = 0;
            // 
            // lblSide
            // 
            this.lblSide.Location = new System.Drawing.Point(5, 6);
            this.lblSide.Name = "lblSide";
            this.lblSide.Size = new System.Drawing.Size(24, 13);
            this.lblSide.TabIndex = 0;
            this.lblSide.Text = "Side:";
            // 
            // radSides
            // 
            this.radSides.Location = new System.Drawing.Point(97, -4);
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
            // btnAdvancedSettings
            // 
            this.btnAdvancedSettings.Location = new System.Drawing.Point(5, 185);
            this.btnAdvancedSettings.Name = "btnAdvancedSettings";
            this.btnAdvancedSettings.Size = new System.Drawing.Size(154, 23);
            this.btnAdvancedSettings.TabIndex = 3;
            this.btnAdvancedSettings.Text = "Reading Options";
            this.btnAdvancedSettings.Click += new System.EventHandler(this.btnAdvancedSettings_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit2.Enabled = false;
            this.pictureEdit2.Location = new System.Drawing.Point(1, 180);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Size = new System.Drawing.Size(337, 1);
            this.pictureEdit2.TabIndex = 2;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit1.Enabled = false;
            this.pictureEdit1.Location = new System.Drawing.Point(1, 212);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Size = new System.Drawing.Size(337, 1);
            this.pictureEdit1.TabIndex = 4;
            // 
            // tipClear
            // 
            this.tipClear.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipClear.Location = new System.Drawing.Point(8, 241);
            this.tipClear.Name = "tipClear";
            this.tipClear.Properties.AllowFocused = false;
            this.tipClear.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipClear.Properties.Appearance.Options.UseBackColor = true;
            this.tipClear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipClear.Size = new System.Drawing.Size(24, 24);
            toolTipItem2.Text = "If the OCR process returns nothing, the selected index field will be cleared.";
            superToolTip2.Items.Add(toolTipItem2);
            this.tipClear.SuperTip = superToolTip2;
            this.tipClear.TabIndex = 14;
            this.tipClear.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // panelPage
            // 
            this.panelPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPage.Controls.Add(this.btnConditionSetup);
            this.panelPage.Controls.Add(this.tipCondition);
            this.panelPage.Controls.Add(this.lblCondition);
            this.panelPage.Controls.Add(this.lstCondition);
            this.panelPage.Controls.Add(this.txtPage);
            this.panelPage.Controls.Add(this.txtPages);
            this.panelPage.Controls.Add(this.tipPages);
            this.panelPage.Controls.Add(this.lblPage);
            this.panelPage.Controls.Add(this.radPages);
            this.panelPage.Location = new System.Drawing.Point(3, 21);
            this.panelPage.Name = "panelPage";
            this.panelPage.Size = new System.Drawing.Size(335, 103);
            this.panelPage.TabIndex = 1;
            // 
            // btnConditionSetup
            // 
            this.btnConditionSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConditionSetup.Location = new System.Drawing.Point(257, 1);
            this.btnConditionSetup.Name = "btnConditionSetup";
            this.btnConditionSetup.Size = new System.Drawing.Size(75, 23);
            this.btnConditionSetup.TabIndex = 4;
            this.btnConditionSetup.Text = "Setup...";
            this.btnConditionSetup.Click += new System.EventHandler(this.btnConditionSetup_Click);
            // 
            // tipCondition
            // 
            this.tipCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tipCondition.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipCondition.Location = new System.Drawing.Point(230, 2);
            this.tipCondition.Name = "tipCondition";
            this.tipCondition.Properties.AllowFocused = false;
            this.tipCondition.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipCondition.Properties.Appearance.Options.UseBackColor = true;
            this.tipCondition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipCondition.Size = new System.Drawing.Size(24, 24);
            toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
            superToolTip3.Items.Add(toolTipItem3);
            this.tipCondition.SuperTip = superToolTip3;
            this.tipCondition.TabIndex = 2;
            // 
            // lblCondition
            // 
            this.lblCondition.Location = new System.Drawing.Point(5, 6);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new System.Drawing.Size(81, 13);
            this.lblCondition.TabIndex = 0;
            this.lblCondition.Text = "On document(s):";
            // 
            // lstCondition
            // 
            this.lstCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstCondition.Location = new System.Drawing.Point(101, 3);
            this.lstCondition.Name = "lstCondition";
            this.lstCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstCondition.Properties.DropDownRows = 15;
            this.lstCondition.Properties.Items.AddRange(new object[] {
            "All",
            "First document",
            "If field value is equal to"});
            this.lstCondition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstCondition.Size = new System.Drawing.Size(125, 20);
            this.lstCondition.TabIndex = 1;
            this.lstCondition.SelectedIndexChanged += new System.EventHandler(this.lstCondition_SelectedIndexChanged);
            // 
            // txtPage
            // 
            this.txtPage.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.txtPage.Enabled = false;
            this.txtPage.Location = new System.Drawing.Point(200, 31);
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
            this.txtPage.TabIndex = 7;
            this.txtPage.EditValueChanged += new System.EventHandler(this.txtPage_EditValueChanged);
            // 
            // txtPages
            // 
            this.txtPages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPages.Enabled = false;
            this.txtPages.Location = new System.Drawing.Point(200, 81);
            this.txtPages.Name = "txtPages";
            this.txtPages.Size = new System.Drawing.Size(132, 20);
            this.txtPages.TabIndex = 9;
            this.txtPages.EditValueChanged += new System.EventHandler(this.txtPages_EditValueChanged);
            // 
            // tipPages
            // 
            this.tipPages.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipPages.Location = new System.Drawing.Point(154, 80);
            this.tipPages.Name = "tipPages";
            this.tipPages.Properties.AllowFocused = false;
            this.tipPages.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipPages.Properties.Appearance.Options.UseBackColor = true;
            this.tipPages.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipPages.Size = new System.Drawing.Size(24, 24);
            toolTipItem4.Text = "Type page numbers or ranges separated by commas.\r\nNegative numbers identify page" +
                "s starting from the end\r\nof the document.\r\nFor example, type 1, 3, 5-12, -7, -" +
                "4--1";
            superToolTip7.Items.Add(toolTipItem4);
            this.tipPages.SuperTip = superToolTip7;
            this.tipPages.TabIndex = 8;
            this.tipPages.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblPage
            // 
            this.lblPage.Location = new System.Drawing.Point(5, 32);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(58, 13);
            this.lblPage.TabIndex = 5;
            this.lblPage.Text = "On page(s):";
            // 
            // radPages
            // 
            this.radPages.Location = new System.Drawing.Point(97, 22);
            this.radPages.Name = "radPages";
            this.radPages.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radPages.Properties.Appearance.Options.UseBackColor = true;
            this.radPages.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radPages.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Page"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Range")});
            this.radPages.Size = new System.Drawing.Size(93, 87);
            this.radPages.TabIndex = 6;
            this.radPages.SelectedIndexChanged += new System.EventHandler(this.radPages_SelectedIndexChanged);
            // 
            // tipAppend
            // 
            this.tipAppend.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipAppend.Location = new System.Drawing.Point(8, 215);
            this.tipAppend.Name = "tipAppend";
            this.tipAppend.Properties.AllowFocused = false;
            this.tipAppend.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipAppend.Properties.Appearance.Options.UseBackColor = true;
            this.tipAppend.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipAppend.Size = new System.Drawing.Size(24, 24);
            toolTipItem5.Text = "The result will be added to the value that is already in the index field. Disable" +
                " the option to overwrite with the result.";
            superToolTip8.Items.Add(toolTipItem5);
            this.tipAppend.SuperTip = superToolTip8;
            this.tipAppend.TabIndex = 12;
            this.tipAppend.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // panelZoneAlignment
            // 
            this.panelZoneAlignment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelZoneAlignment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelZoneAlignment.Controls.Add(this.tipZoneAlignment);
            this.panelZoneAlignment.Controls.Add(this.radZoneAlignment);
            this.panelZoneAlignment.Controls.Add(this.lblZoneAlignment);
            this.panelZoneAlignment.Location = new System.Drawing.Point(3, 129);
            this.panelZoneAlignment.Name = "panelZoneAlignment";
            this.panelZoneAlignment.Size = new System.Drawing.Size(335, 48);
            this.panelZoneAlignment.TabIndex = 1;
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
            toolTipItem6.Text = "Select “with bottom” when you have mixed paper sizes in a batch and you rather wan" +
                "t to align your OCR zone in relation to the bottom edge of the image.";
            superToolTip9.Items.Add(toolTipItem6);
            this.tipZoneAlignment.SuperTip = superToolTip9;
            this.tipZoneAlignment.TabIndex = 1;
            this.tipZoneAlignment.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // radZoneAlignment
            // 
            this.radZoneAlignment.Location = new System.Drawing.Point(97, -5);
            this.radZoneAlignment.Name = "radZoneAlignment";
            this.radZoneAlignment.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radZoneAlignment.Properties.Appearance.Options.UseBackColor = true;
            this.radZoneAlignment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radZoneAlignment.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "with Top Left"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "with Bottom Left"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "with Top Right"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "with Bottom Right")});
            this.radZoneAlignment.Size = new System.Drawing.Size(238, 61);
            this.radZoneAlignment.TabIndex = 2;
            // 
            // lblZoneAlignment
            // 
            this.lblZoneAlignment.Location = new System.Drawing.Point(5, 4);
            this.lblZoneAlignment.Name = "lblZoneAlignment";
            this.lblZoneAlignment.Size = new System.Drawing.Size(53, 13);
            this.lblZoneAlignment.TabIndex = 0;
            this.lblZoneAlignment.Text = "Align zone:";
            // 
            // chkClear
            // 
            this.chkClear.Location = new System.Drawing.Point(32, 244);
            this.chkClear.Name = "chkClear";
            this.chkClear.Properties.Caption = "Clear original value if result is blank";
            this.chkClear.Size = new System.Drawing.Size(217, 19);
            this.chkClear.TabIndex = 15;
            this.chkClear.CheckedChanged += new System.EventHandler(this.chkClear_CheckedChanged);
            // 
            // chkAppend
            // 
            this.chkAppend.Location = new System.Drawing.Point(32, 218);
            this.chkAppend.Name = "chkAppend";
            this.chkAppend.Properties.Caption = "Append to original value";
            this.chkAppend.Size = new System.Drawing.Size(178, 19);
            this.chkAppend.TabIndex = 13;
            this.chkAppend.CheckedChanged += new System.EventHandler(this.chkAppend_CheckedChanged);
            // 
            // grpColorImageProcessing
            // 
            this.grpColorImageProcessing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpColorImageProcessing.Controls.Add(this.chkProcessColorImages);
            this.grpColorImageProcessing.Controls.Add(this.tipThickening);
            this.grpColorImageProcessing.Controls.Add(this.yipBrightness);
            this.grpColorImageProcessing.Controls.Add(this.lblVThickening);
            this.grpColorImageProcessing.Controls.Add(this.lblHThickening);
            this.grpColorImageProcessing.Controls.Add(this.lblThickening);
            this.grpColorImageProcessing.Controls.Add(this.lblDropOut);
            this.grpColorImageProcessing.Controls.Add(this.lstHThickening);
            this.grpColorImageProcessing.Controls.Add(this.txtBrightness);
            this.grpColorImageProcessing.Controls.Add(this.lblBrightness);
            this.grpColorImageProcessing.Controls.Add(this.lstVThickening);
            this.grpColorImageProcessing.Controls.Add(this.lstDropOut);
            this.grpColorImageProcessing.Location = new System.Drawing.Point(3, 54);
            this.grpColorImageProcessing.Name = "grpColorImageProcessing";
            this.grpColorImageProcessing.Size = new System.Drawing.Size(339, 102);
            this.grpColorImageProcessing.TabIndex = 1;
            this.grpColorImageProcessing.Text = "Image Processing";
            // 
            // chkProcessColorImages
            // 
            this.chkProcessColorImages.Location = new System.Drawing.Point(6, 21);
            this.chkProcessColorImages.Name = "chkProcessColorImages";
            this.chkProcessColorImages.Properties.Caption = "Apply";
            this.chkProcessColorImages.Size = new System.Drawing.Size(178, 19);
            this.chkProcessColorImages.TabIndex = 0;
            this.chkProcessColorImages.CheckedChanged += new System.EventHandler(this.chkProcessColorImages_CheckedChanged);
            // 
            // tipThickening
            // 
            this.tipThickening.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipThickening.Enabled = false;
            this.tipThickening.Location = new System.Drawing.Point(198, 71);
            this.tipThickening.Name = "tipThickening";
            this.tipThickening.Properties.AllowFocused = false;
            this.tipThickening.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipThickening.Properties.Appearance.Options.UseBackColor = true;
            this.tipThickening.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipThickening.Size = new System.Drawing.Size(24, 24);
            toolTipItem7.Text = resources.GetString("toolTipItem7.Text");
            toolTipTitleItem3.Appearance.Image = global::VellaRel._3.Properties.Resources.Thickening;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.ImageOptions.Image = global::VellaRel._3.Properties.Resources.Thickening;
            superToolTip10.Items.Add(toolTipItem7);
            superToolTip10.Items.Add(toolTipTitleItem3);
            this.tipThickening.SuperTip = superToolTip10;
            this.tipThickening.TabIndex = 9;
            this.tipThickening.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // yipBrightness
            // 
            this.yipBrightness.EditValue = global::VellaRel._3.Properties.Resources.Brightness_16;
            this.yipBrightness.Enabled = false;
            this.yipBrightness.Location = new System.Drawing.Point(8, 48);
            this.yipBrightness.Name = "yipBrightness";
            this.yipBrightness.Properties.AllowFocused = false;
            this.yipBrightness.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.yipBrightness.Properties.Appearance.Options.UseBackColor = true;
            this.yipBrightness.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.yipBrightness.Size = new System.Drawing.Size(24, 24);
            this.yipBrightness.TabIndex = 1;
            this.yipBrightness.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblVThickening
            // 
            this.lblVThickening.EditValue = global::VellaRel._3.Properties.Resources.ThickVert_16;
            this.lblVThickening.Enabled = false;
            this.lblVThickening.Location = new System.Drawing.Point(255, 71);
            this.lblVThickening.Name = "lblVThickening";
            this.lblVThickening.Properties.AllowFocused = false;
            this.lblVThickening.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblVThickening.Properties.Appearance.Options.UseBackColor = true;
            this.lblVThickening.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblVThickening.Size = new System.Drawing.Size(24, 24);
            this.lblVThickening.TabIndex = 10;
            this.lblVThickening.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblHThickening
            // 
            this.lblHThickening.EditValue = global::VellaRel._3.Properties.Resources.ThickHor_16;
            this.lblHThickening.Enabled = false;
            this.lblHThickening.Location = new System.Drawing.Point(255, 45);
            this.lblHThickening.Name = "lblHThickening";
            this.lblHThickening.Properties.AllowFocused = false;
            this.lblHThickening.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblHThickening.Properties.Appearance.Options.UseBackColor = true;
            this.lblHThickening.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblHThickening.Size = new System.Drawing.Size(24, 24);
            this.lblHThickening.TabIndex = 7;
            this.lblHThickening.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // lblThickening
            // 
            this.lblThickening.Enabled = false;
            this.lblThickening.Location = new System.Drawing.Point(187, 51);
            this.lblThickening.Name = "lblThickening";
            this.lblThickening.Size = new System.Drawing.Size(54, 13);
            this.lblThickening.TabIndex = 6;
            this.lblThickening.Text = "Thickening:";
            // 
            // lblDropOut
            // 
            this.lblDropOut.Enabled = false;
            this.lblDropOut.Location = new System.Drawing.Point(8, 76);
            this.lblDropOut.Name = "lblDropOut";
            this.lblDropOut.Size = new System.Drawing.Size(46, 13);
            this.lblDropOut.TabIndex = 4;
            this.lblDropOut.Text = "Drop out:";
            // 
            // lstHThickening
            // 
            this.lstHThickening.Enabled = false;
            this.lstHThickening.Location = new System.Drawing.Point(295, 47);
            this.lstHThickening.Name = "lstHThickening";
            this.lstHThickening.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstHThickening.Properties.DropDownRows = 15;
            this.lstHThickening.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.lstHThickening.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstHThickening.Size = new System.Drawing.Size(40, 20);
            this.lstHThickening.TabIndex = 8;
            this.lstHThickening.SelectedIndexChanged += new System.EventHandler(this.lstHThickening_SelectedIndexChanged);
            // 
            // txtBrightness
            // 
            this.txtBrightness.EditValue = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.txtBrightness.Enabled = false;
            this.txtBrightness.Location = new System.Drawing.Point(104, 47);
            this.txtBrightness.Name = "txtBrightness";
            this.txtBrightness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBrightness.Properties.Mask.EditMask = "###0";
            this.txtBrightness.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.txtBrightness.Size = new System.Drawing.Size(64, 20);
            this.txtBrightness.TabIndex = 3;
            this.txtBrightness.EditValueChanged += new System.EventHandler(this.txtBrightness_EditValueChanged);
            // 
            // lblBrightness
            // 
            this.lblBrightness.Enabled = false;
            this.lblBrightness.Location = new System.Drawing.Point(8, 50);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Size = new System.Drawing.Size(54, 13);
            this.lblBrightness.TabIndex = 2;
            this.lblBrightness.Text = "Brightness:";
            this.lblBrightness.Visible = false;
            // 
            // lstVThickening
            // 
            this.lstVThickening.Enabled = false;
            this.lstVThickening.Location = new System.Drawing.Point(295, 73);
            this.lstVThickening.Name = "lstVThickening";
            this.lstVThickening.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstVThickening.Properties.DropDownRows = 15;
            this.lstVThickening.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.lstVThickening.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstVThickening.Size = new System.Drawing.Size(40, 20);
            this.lstVThickening.TabIndex = 11;
            this.lstVThickening.SelectedIndexChanged += new System.EventHandler(this.lstVThickening_SelectedIndexChanged);
            // 
            // lstDropOut
            // 
            this.lstDropOut.Enabled = false;
            this.lstDropOut.Location = new System.Drawing.Point(104, 73);
            this.lstDropOut.Name = "lstDropOut";
            this.lstDropOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstDropOut.Properties.DropDownRows = 15;
            this.lstDropOut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstDropOut.Size = new System.Drawing.Size(64, 20);
            this.lstDropOut.TabIndex = 5;
            this.lstDropOut.SelectedIndexChanged += new System.EventHandler(this.lstDropOut_SelectedIndexChanged);
            // 
            // grpIndexField
            // 
            this.grpIndexField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpIndexField.Controls.Add(this.lstIndexField);
            this.grpIndexField.Location = new System.Drawing.Point(3, 0);
            this.grpIndexField.Name = "grpIndexField";
            this.grpIndexField.Size = new System.Drawing.Size(339, 50);
            this.grpIndexField.TabIndex = 0;
            this.grpIndexField.Text = "Index Field";
            // 
            // lstIndexField
            // 
            this.lstIndexField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstIndexField.Location = new System.Drawing.Point(5, 24);
            this.lstIndexField.Name = "lstIndexField";
            this.lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstIndexField.Properties.DropDownRows = 15;
            this.lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstIndexField.Size = new System.Drawing.Size(330, 20);
            this.lstIndexField.TabIndex = 0;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(110, 118);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(662, 20);
            this.txtDescription.TabIndex = 14;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(7, 121);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(57, 13);
            this.lblDescription.TabIndex = 12;
            this.lblDescription.Text = "Description:";
            // 
            // grpZone
            // 
            this.grpZone.Controls.Add(this.btnZoneLocation);
            this.grpZone.Location = new System.Drawing.Point(472, 8);
            this.grpZone.Name = "grpZone";
            this.grpZone.Size = new System.Drawing.Size(104, 104);
            this.grpZone.TabIndex = 11;
            this.grpZone.Text = "Zone";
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
            this.grpPage.TabIndex = 10;
            this.grpPage.Text = "Page";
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
            // txtPageCount
            // 
            this.txtPageCount.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtPageCount.Appearance.Options.UseForeColor = true;
            this.txtPageCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.txtPageNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.btnLastPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnNextPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnPreviousPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnFirstPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFirstPage.Location = new System.Drawing.Point(5, 25);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(45, 74);
            this.btnFirstPage.TabIndex = 3;
            this.btnFirstPage.Text = "First";
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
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
            this.grpDocument.TabIndex = 9;
            this.grpDocument.Text = "Document";
            // 
            // btnGoToDocument
            // 
            this.btnGoToDocument.AllowFocus = false;
            this.btnGoToDocument.Appearance.Options.UseTextOptions = true;
            this.btnGoToDocument.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGoToDocument.Enabled = false;
            this.btnGoToDocument.ImageOptions.Image = global::VellaRel._3.Properties.Resources.goto_32;
            this.btnGoToDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGoToDocument.Location = new System.Drawing.Point(201, 25);
            this.btnGoToDocument.Name = "btnGoToDocument";
            this.btnGoToDocument.Size = new System.Drawing.Size(45, 74);
            this.btnGoToDocument.TabIndex = 7;
            this.btnGoToDocument.Text = "Go To";
            this.btnGoToDocument.Click += new System.EventHandler(this.btnGoToDocument_Click);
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
            // txtDocumentCount
            // 
            this.txtDocumentCount.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtDocumentCount.Appearance.Options.UseForeColor = true;
            this.txtDocumentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.btnLastDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.txtDocumentNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.btnNextDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnPreviousDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnFirstDocument.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFirstDocument.Location = new System.Drawing.Point(5, 25);
            this.btnFirstDocument.Name = "btnFirstDocument";
            this.btnFirstDocument.Size = new System.Drawing.Size(45, 74);
            this.btnFirstDocument.TabIndex = 3;
            this.btnFirstDocument.Text = "First";
            this.btnFirstDocument.Click += new System.EventHandler(this.btnFirstDocument_Click);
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
            toolTipItem17.Text = "Describe the purpose of the rule here (optional). ";
            superToolTip11.Items.Add(toolTipItem17);
            this.tipDescription.SuperTip = superToolTip11;
            this.tipDescription.TabIndex = 13;
            this.tipDescription.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(490, 583);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(90, 23);
            this.btnHelp.TabIndex = 16;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // CRuleExtractAdvancedBarcodeSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 618);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.splitOCRSettings);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.grpZone);
            this.Controls.Add(this.grpPage);
            this.Controls.Add(this.grpDocument);
            this.Controls.Add(this.tipDescription);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.Name = "CRuleExtractAdvancedBarcodeSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Barcode - Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CRuleExtractAdvancedBarcodeSetupDialog_FormClosing);
            this.Load += new System.EventHandler(this.CRuleExtractAdvancedBarcodeSetupDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CRuleExtractAdvancedBarcodeSetup_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CRuleExtractAdvancedBarcodeSetup_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRSettings.Panel1)).EndInit();
            this.splitOCRSettings.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRSettings.Panel2)).EndInit();
            this.splitOCRSettings.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRSettings)).EndInit();
            this.splitOCRSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel1)).EndInit();
            this.splitOCRResult.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult.Panel2)).EndInit();
            this.splitOCRResult.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitOCRResult)).EndInit();
            this.splitOCRResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBarcodeResult)).EndInit();
            this.grpBarcodeResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoTest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBarcode)).EndInit();
            this.grpBarcode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSide)).EndInit();
            this.panelSide.ResumeLayout(false);
            this.panelSide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSides.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipClear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPage)).EndInit();
            this.panelPage.ResumeLayout(false);
            this.panelPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipPages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipAppend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelZoneAlignment)).EndInit();
            this.panelZoneAlignment.ResumeLayout(false);
            this.panelZoneAlignment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipZoneAlignment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radZoneAlignment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpColorImageProcessing)).EndInit();
            this.grpColorImageProcessing.ResumeLayout(false);
            this.grpColorImageProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcessColorImages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipThickening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yipBrightness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVThickening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHThickening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstHThickening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrightness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstVThickening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDropOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIndexField)).EndInit();
            this.grpIndexField.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZone)).EndInit();
            this.grpZone.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPage)).EndInit();
            this.grpPage.ResumeLayout(false);
            this.grpPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).EndInit();
            this.grpDocument.ResumeLayout(false);
            this.grpDocument.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
