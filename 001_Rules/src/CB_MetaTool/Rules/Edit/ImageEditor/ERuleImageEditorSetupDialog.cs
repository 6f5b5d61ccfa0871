/*
 * Edits the settings of an image editor rule. The constructor copies the rule's values into the
 * controls, and the read-only properties hand the edited values back to the caller once OK closes
 * the form. On Load the form maximizes and shows the start document through SetDocument,
 * SetRulePage, SetPage(0) and then SetImage, which loads the page file into imgPage together with
 * the current Selection rectangle. Dragging a rectangle on imgPage writes its coordinates into the
 * four spin editors. Typing in those editors restarts a 250 ms timer whose tick redraws the page
 * with the new Selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using VellaRel._3;
using VellaRel._3.Dialogs;
using VellaRel._3.Properties;
using CB_MetaToolLib_3._3;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;
using Convert = System.Convert;

namespace CB_MetaTool.Rules.Edit.ImageEditor {
    internal partial class ERuleImageEditorSetupDialog : XtraForm {
        /// <summary>
        /// Documents being browsed, indexed from 0; the labels show index + 1.
        /// </summary>
        private readonly ICbDocument[] m_Document;
        /// <summary>
        /// Maps a position in lstPreviewPanelWidth to a percentage in the same order as the item
        /// texts, e.g. index 2 gives 30.
        /// </summary>
        private readonly int[] m_PanelWidths = {
            20,
            25,
            30,
            35,
            40,
            45,
            50
        };
        private readonly int m_StartDocument;
        /// <summary>
        /// -1 means nothing is shown yet; SetPage and SetRulePage do nothing while it is negative.
        /// </summary>
        private int m_DocumentIndex;
        private int m_PageIndex;
        /// <summary>
        /// Cleared while RectangleChanged writes the spin editors, so their change handlers do not
        /// restart the timer and redraw the page during a drag.
        /// </summary>
        private bool m_RefreshSelection = true;
        /// <summary>
        /// Path of the page on display; stays empty when no page is loaded, and the timer tick then
        /// only clears the viewer.
        /// </summary>
        private string m_TifFileName = string.Empty;

        public ERuleImageEditorSetupDialog(IList<IExporter> exporters, ICbDocument[] documents, List<string> indexFieldNames, int currentDocument, ERuleImageEditor rule) {
            InitializeComponent();

            m_Document = documents;
            m_StartDocument = currentDocument;
            m_DocumentIndex = -1;
            m_PageIndex = -1;

            // Set document status.
            txtDocumentNumber.Text = string.Empty;
            txtDocumentCount.Text = m_Document.Length.ToString();
            // Only Go To is enabled at first; the other document buttons are set the first time
            // SetPage runs.
            btnGoToDocument.Enabled = 0 != m_Document.Length;
            foreach (LabelControl label in new[] {
                txtDocumentNumber,
                lblDocumentNumber,
                txtDocumentCount,
                txtPageNumber,
                lblPageNumber,
                txtPageCount
            }) {
                // Replaces the white foreground from the designer with the group's color.
                label.ForeColor = grpDocument.ForeColor;
            }

            // Set page status.
            txtPageNumber.Text = string.Empty;
            txtPageCount.Text = string.Empty;

            // Insets the viewer one pixel inside the disabled list box that serves as its border;
            // a 444x327 border at 0,0 gives a viewer at 1,1 sized 442x325.
            imgPage.Left = lblBorder.Left + 1;
            imgPage.Top = lblBorder.Top + 1;
            imgPage.Width = lblBorder.Width - 2;
            imgPage.Height = lblBorder.Height - 2;
            imgPage.ScrollWheelStep = 2;
            // Both events share one handler, so the editors follow the rectangle while it is
            // dragged as well as when the drag ends.
            imgPage.RectangleChanged += RectangleChanged;
            imgPage.RectangleChanging += RectangleChanged;

            // Set properties.
            txtDescription.Text = rule.Description;
            // Item 0 is "On" and item 1 is "Off".
            lstSticky.SelectedIndex = rule.DefaultSticky ? 0 : 1;
            lstAction.SelectedIndex = rule.DefaultAction;
            chkDefaultSelection.Checked = rule.DefaultSelection;
            // These assignments raise EditValueChanged and start the timer; with no page loaded
            // yet, its tick only clears the viewer.
            txtLeft.Value = rule.Selection.Left;
            txtTop.Value = rule.Selection.Top;
            txtWidth.Value = rule.Selection.Width;
            txtHeight.Value = rule.Selection.Height;
            lstEraserMode.SelectedIndex = rule.EraserMode;
            lstEraserColor.SelectedIndex = rule.EraserColor;
            chkExportInvalidBatches.Checked = rule.ExportInvalidBatches;
            chkPreview.Checked = rule.ShowPreviewPanel;
            try {
                // IndexOf returns -1 when the stored width is not one of the seven values, and the
                // empty catch swallows anything the control throws for that index.
                lstPreviewPanelWidth.SelectedIndex = new List<int>(m_PanelWidths).IndexOf(rule.PreviewPanelWidth);
            } catch (Exception) {
            }

            imgPage.SelectionType = SelectionType.Rectangle;
            imgPage.Enabled = true;
        }

        internal bool DefaultSticky {
            get { return 0 == lstSticky.SelectedIndex; }
        }

        internal int DefaultAction {
            get { return lstAction.SelectedIndex; }
        }

        internal bool DefaultSelection {
            get { return chkDefaultSelection.Checked; }
        }

        internal Rectangle Selection {
            // The integer edit mask keeps the values whole, so the Int32 conversion does not
            // change them.
            get { return new Rectangle(Convert.ToInt32(txtLeft.Value), Convert.ToInt32(txtTop.Value), Convert.ToInt32(txtWidth.Value), Convert.ToInt32(txtHeight.Value)); }
        }

        internal int EraserMode {
            get { return lstEraserMode.SelectedIndex; }
        }

        internal int EraserColor {
            get { return lstEraserColor.SelectedIndex; }
        }

        internal bool ExportInvalidBatches {
            get { return chkExportInvalidBatches.Checked; }
        }

        internal bool ShowPreviewPanel {
            get { return chkPreview.Checked; }
        }

        internal int PreviewPanelWidth {
            get {
                try {
                    return m_PanelWidths[lstPreviewPanelWidth.SelectedIndex];
                } catch (Exception) {
                }
                // Returned when no width is selected and the array lookup throws; 30 matches the
                // designer default, item 2.
                return 30;
            }
        }

        private void ERuleImageEditorSetupDialog_Load(object sender, EventArgs e) {
            // Uses the designed size as the floor before maximizing, so the user cannot shrink the
            // layout below it.
            MinimumSize = new Size(Size.Width, Size.Height);
            WindowState = FormWindowState.Maximized;

            // An out-of-range start index is ignored by SetDocument, which leaves the viewer empty
            // and only Go To enabled.
            SetDocument(m_StartDocument);
        }

        private void ERuleImageEditorSetupDialog_FormClosing(object sender, FormClosingEventArgs e) {
            // Runs for every way of closing, whether OK, Cancel or the close box.
            imgPage.Clear();
        }

        private void btnOK_Click(object sender, EventArgs e) {
            // If assigning OK throws, the message is shown, and the None set first keeps the form
            // open.
            DialogResult = DialogResult.None;

            try {
                DialogResult = DialogResult.OK;
            } catch (Exception exc) {
                XtraMessageBox.Show(exc.Message, Text);
                return;
            }
        }

        private void chkDefaultSelection_CheckedChanged(object sender, EventArgs e) {
            panelDefaultSelection.Enabled = chkDefaultSelection.Checked;
        }

        private void btnFirstDocument_Click(object sender, EventArgs e) {
            SetDocument(0);
        }

        private void btnPreviousDocument_Click(object sender, EventArgs e) {
            SetDocument(m_DocumentIndex - 1);
        }

        private void btnNextDocument_Click(object sender, EventArgs e) {
            SetDocument(m_DocumentIndex + 1);
        }

        private void btnLastDocument_Click(object sender, EventArgs e) {
            SetDocument(m_Document.Length - 1);
        }

        private void btnGoToDocument_Click(object sender, EventArgs e) {
            using (GoToDocumentDialog dlg = new GoToDocumentDialog(m_Document.Length)) {
                if (DialogResult.OK == dlg.ShowDialog()) {
                    // The dialog returns a 1-based number; any out-of-range result is ignored by
                    // SetDocument.
                    SetDocument(dlg.DocumentNumber - 1);
                }
            }
        }

        private void btnFirstPage_Click(object sender, EventArgs e) {
            SetPage(0);
        }

        private void btnPreviousPage_Click(object sender, EventArgs e) {
            SetPage(m_PageIndex - 1);
        }

        private void btnNextPage_Click(object sender, EventArgs e) {
            SetPage(m_PageIndex + 1);
        }

        private void btnLastPage_Click(object sender, EventArgs e) {
            // Reached only while the button is enabled, and that requires a document to be shown.
            SetPage(m_Document[m_DocumentIndex].PageCount - 1);
        }

        private void SetDocument(int documentIndex) {
            // An index outside the array leaves all state unchanged.
            if (m_Document.Length > documentIndex && 0 <= documentIndex) {
                m_DocumentIndex = documentIndex;
                txtDocumentNumber.Text = Convert.ToString(m_DocumentIndex + 1);

                // Initialize the document parameters.
                txtPageNumber.Text = string.Empty;
                // The page number stays blank until SetPage fills it in.
                txtPageCount.Text = m_Document[m_DocumentIndex].PageCount.ToString();

                // Init page.
                SetRulePage();
            }
        }

        private void SetPage(int pageIndex) {
            if (0 <= m_DocumentIndex) {
                // Document buttons are recomputed here rather than in SetDocument; with 5
                // documents at index 4, First and Prev are enabled and Next and Last are disabled.
                btnFirstDocument.Enabled = 0 < m_DocumentIndex;
                btnPreviousDocument.Enabled = 0 < m_DocumentIndex;
                btnNextDocument.Enabled = m_Document.Length > m_DocumentIndex + 1;
                btnLastDocument.Enabled = m_Document.Length > m_DocumentIndex + 1;

                // Accepts an in-range index, or any index when the document has no pages. For an
                // empty document SetRulePage passes 0, so no number or image is shown and every
                // page button ends up disabled, because 0 > 0 + 1 is false.
                if ((0 <= pageIndex && m_Document[m_DocumentIndex].PageCount > pageIndex) || (0 == m_Document[m_DocumentIndex].PageCount)) {
                    m_PageIndex = pageIndex;

                    // Initialize the page parameters.
                    txtPageNumber.Text = string.Empty;
                    if ((0 <= pageIndex) && (m_Document[m_DocumentIndex].PageCount > pageIndex)) {
                        txtPageNumber.Text = Convert.ToString(m_PageIndex + 1);
                    }

                    // Display image.
                    SetImage(m_DocumentIndex, m_PageIndex);

                    // Set page status.
                    btnFirstPage.Enabled = 0 < m_PageIndex;
                    btnPreviousPage.Enabled = 0 < m_PageIndex;
                    btnNextPage.Enabled = m_Document[m_DocumentIndex].PageCount > m_PageIndex + 1;
                    btnLastPage.Enabled = m_Document[m_DocumentIndex].PageCount > m_PageIndex + 1;
                }
            }
        }

        private void RectangleChanged(object sender, EventArgs e) {
            // Editors follow the viewer only while clipping is on and the viewer is enabled.
            if (imgPage.Clip && imgPage.Enabled) {
                m_RefreshSelection = false;
                txtLeft.Value = imgPage.ClipCoordinatesRectangle.Left;
                txtTop.Value = imgPage.ClipCoordinatesRectangle.Top;
                txtWidth.Value = imgPage.ClipCoordinatesRectangle.Width;
                txtHeight.Value = imgPage.ClipCoordinatesRectangle.Height;
                m_RefreshSelection = true;
            }
        }

        private void SetImage(int documentIndex, int pageIndex) {
            m_TifFileName = string.Empty;
            imgPage.ClearImage();
            if ((0 <= pageIndex) && (m_Document[documentIndex].PageCount > pageIndex)) {
                // GetPage is called with a 1-based number, so page index 0 fetches page 1.
                m_TifFileName = m_Document[documentIndex].GetPage(1 + pageIndex).OutputFileName;
                // The rectangle drawn over the page comes from the spin editors.
                imgPage.SetImage(m_TifFileName, Selection);
            }
        }

        private void SetRulePage() {
            if (0 <= m_DocumentIndex) {
                SetPage(0);
            }
        }

        private void txtLeft_EditValueChanged(object sender, EventArgs e) {
            // Stopping and then starting restarts the interval, so a burst of edits causes one
            // redraw 250 ms after the last edit.
            if (m_RefreshSelection) {
                timerRefreshSelection.Stop();
                timerRefreshSelection.Start();
            }
        }

        private void txtTop_EditValueChanged(object sender, EventArgs e) {
            if (m_RefreshSelection) {
                timerRefreshSelection.Stop();
                timerRefreshSelection.Start();
            }
        }

        private void txtWidth_EditValueChanged(object sender, EventArgs e) {
            if (m_RefreshSelection) {
                timerRefreshSelection.Stop();
                timerRefreshSelection.Start();
            }
        }

        private void txtHeight_EditValueChanged(object sender, EventArgs e) {
            if (m_RefreshSelection) {
                timerRefreshSelection.Stop();
                timerRefreshSelection.Start();
            }
        }

        private void timerRefreshSelection_Tick(object sender, EventArgs e) {
            // Stopped first so each burst of edits ends in a single tick.
            timerRefreshSelection.Stop();
            if (string.IsNullOrEmpty(m_TifFileName)) {
                imgPage.ClearImage();
                return;
            }
            imgPage.SetImage(m_TifFileName, Selection);
        }

        private void chkPreview_CheckedChanged(object sender, EventArgs e) {
            lblPreviewPanelWidth.Enabled = lstPreviewPanelWidth.Enabled = chkPreview.Checked;
        }

        private void lstEraserMode_SelectedIndexChanged(object sender, EventArgs e) {
            // Enables the color only for item 0, "Selected color"; choosing "Automatic" disables
            // it.
            lblEraserColor.Enabled = lstEraserColor.Enabled = (0 == lstEraserMode.SelectedIndex);
        }

        private void btnHelp_Click(object sender, EventArgs e) {
            // Opens the help page with the system's default handler.
            Process.Start("https://www.docs-vendor.example/metatool/metatool-help/edit/040-060/");
        }
    }
}
