/*
 * A modal dialog sets up one clipping rule. The user gives a description, enters the rule's page
 * number (one-based, with negative values counting back from the last page) and draws a rectangle
 * on a preview of a document page. After an OK result the caller reads PageIndex, ClipCm and
 * Description. Navigation runs from SetDocument through SetRulePage and SetPage to SetImage, and
 * m_DocumentIndex and m_PageIndex hold the shared position, with -1 meaning nothing is selected.
 * The rectangle in centimetres lives in m_SelectionCm: it is seeded from the rule, handed to the
 * preview on each page load and updated by RectangleChanged, while Load makes the first selection.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using VellaRel._3.Dialogs;
using Kofax.Eclipse.Base;
using global::CB_MetaToolLib_3._3;
using CB_MetaTool.Controls;
using VellaRel._3;
using VellaRel._3.Properties;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Management.Instrumentation;
using System.Diagnostics;
using System.Management;
using DevExpress.XtraBars;

namespace CB_MetaTool.Rules.Edit.Clip
{
	/// <summary>
	/// The form reads the rule only in its constructor and exposes the edited values through
	/// properties instead of writing them back to the rule.
	/// </summary>
	internal class ERuleClipSetupDialog : DevExpress.XtraEditors.XtraForm
	{

        #region Variables
		/// <summary>
		/// Designer container holding the tooltip controller, popup menu and bar manager; it is
		/// released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion
        #region UserDesignControls
        private LabelControl lblPageNumber;
        private SimpleButton btnFirstDocument;
        /// <summary>
        /// Disabled list box used only as a frame; the constructor places imgPage one pixel inside
        /// it.
        /// </summary>
        private ListBoxControl lblBorder;
        private SimpleButton btnPreviousDocument;
        private GroupControl grpPage;
        private LabelControl txtPageCount;
        private LabelControl txtPageNumber;
        private SimpleButton btnLastPage;
        private SimpleButton btnNextPage;
        private SimpleButton btnPreviousPage;
        private SimpleButton btnFirstPage;
        private SimpleButton btnNextDocument;
        private LabelControl lblDocumentNumber;
        private GroupControl grpDocument;
        private LabelControl txtDocumentCount;
        private SimpleButton btnLastDocument;
        private LabelControl txtDocumentNumber;
        /// <summary>
        /// Page preview where the clip rectangle is drawn; RectangleChanged copies valid drawings
        /// from it into m_SelectionCm.
        /// </summary>
        private Controls.DrawSelection imgPage;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        /// <summary>
        /// Rule's page as the user sees it: positive values are one-based, negative values count
        /// back from the last page, and btnOK rejects zero.
        /// </summary>
        private SpinEdit txtPage;
        private LabelControl lblPage;
        private SimpleButton btnGoToDocument;
        private BarDockControl barDockControlBottom;
        private BarManager barManagerForPopupMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btnMnuSelectionLasso;
        private BarButtonItem btnMnuSelectionFullPage;
        private BarButtonItem btnMnuSelectionTopHalf;
        private BarButtonItem btnMnuSelectionBottomHalf;
        private PopupMenu popupMenuSelection;

        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private LabelControl lblDescription;
        private DevExpress.XtraEditors.PictureEdit tipDescription;
        private TextEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        #endregion
        /// <summary>
        /// Zero-based page for the rule, for example 3 gives 2, while zero and negative values pass
        /// through unchanged for SetRulePage to resolve against the page count.
        /// </summary>
        internal int PageIndex
		{
			get
			{
                // the form works with one based index
                int intPage = (int)txtPage.Value;
                // Only positive values shift, so -1 keeps meaning the last page instead of
                // becoming -2.
                if (intPage > 0)
                {
                    intPage--;
                }
                return intPage;
			}
		}

		/// <summary>
		/// Holds the rule's rectangle or the latest valid drawing; it is left unchanged when an
		/// invalid drawing is discarded.
		/// </summary>
		internal RectangleF ClipCm
		{
			get
			{
                return m_SelectionCm;
			}
		}

		/// <summary>
		/// Live text of the description box, read by the caller after the dialog closes.
		/// </summary>
		internal string Description
		{
			get
			{
                return txtDescription.Text;
			}
		}

        #region Initialization
        /// <summary>
        /// Documents the user can browse; the shown code only reads this array.
        /// </summary>
        private readonly ICbDocument[] m_Document;
        /// <summary>
        /// Zero-based document shown on Load; an index outside the array leaves no document
        /// selected.
        /// </summary>
        private readonly int m_StartDocument;

        /// <summary>
        /// Stays -1 until a document is selected; SetRulePage and SetPage do nothing while it is
        /// negative.
        /// </summary>
        private int m_DocumentIndex;
        /// <summary>
        /// Page currently previewed; it is separate from the rule's page in txtPage, and the page
        /// buttons move it without changing the rule.
        /// </summary>
        private int m_PageIndex;
        private RectangleF m_SelectionCm;

        /// <summary>
        /// Initializes a new instance of the <see cref="ERuleClipSetupDialog"/> class.
        /// </summary>
        /// <param name="exporters">The exporters.</param>
        /// <param name="documents">The documents.</param>
        /// <param name="currentDocument">The current document.</param>
        /// <param name="indexFieldNames">Name of the index fields.</param>
        /// <param name="rule">The rule.</param>
        public ERuleClipSetupDialog(IList<IExporter> exporters, ICbDocument[] documents,
            int currentDocument, List<string> indexFieldNames, ERuleClip rule)
        {
            // Must run first because every following line uses controls it creates.
            InitializeComponent();
            this.m_Document = documents;
            this.m_StartDocument = currentDocument;

            // Setting this to -1 before txtPage is assigned below means any EditValueChanged
            // raised by that assignment reaches SetRulePage while it is still a no-op.
            this.m_DocumentIndex = -1;
            this.m_PageIndex = -1;
            this.txtDocumentNumber.Text = string.Empty;
            this.txtDocumentCount.Text = this.m_Document.Length.ToString();

            // Go To stays disabled for an empty array; the other navigation buttons are enabled
            // only later by SetPage.
            this.btnGoToDocument.Enabled = (this.m_Document.Length > 0);

            LabelControl[] labels = new LabelControl[] { 
				this.txtDocumentNumber, this.lblDocumentNumber, this.txtDocumentCount,
				this.txtPageNumber, this.lblPageNumber, this.txtPageCount,
			};
            foreach (LabelControl label in labels)
            {
                // Overrides the white text colour set in the designer so the counters match their
                // group box.
                label.ForeColor = this.grpDocument.ForeColor;
            }

            this.txtPageNumber.Text = string.Empty;
            this.txtPageCount.Text = string.Empty;

            // Insets the preview by one pixel on each side so lblBorder's edge shows around it;
            // both controls are anchored on all sides, so the inset survives resizing.
            this.imgPage.Left = this.lblBorder.Left + 1;
            this.imgPage.Top = this.lblBorder.Top + 1;
            this.imgPage.Width = this.lblBorder.Width - 2;
            this.imgPage.Height = this.lblBorder.Height - 2;

            this.imgPage.ScrollWheelStep = 2;
            // Keeps m_SelectionCm in step with drawings on the preview.
            this.imgPage.RectangleChanged += new EventHandler(this.RectangleChanged);
            this.txtDescription.Text = rule.Description;
            int pageIndex = rule.PageIndex;
            // Converts the stored zero-based index to the displayed form, so 0 becomes 1 and 4
            // becomes 5, while a negative index such as -1 stays as it is.
            this.txtPage.Value = 0 <= pageIndex ? pageIndex + 1 : pageIndex;
            // Seeds the rectangle that SetImage passes to the preview for every page it loads.
            this.m_SelectionCm = rule.ClipCm;
        }
        #endregion

        #region General Form Events
        /// <summary>
        /// Handles the <see cref="E:System.Windows.Forms.Form.Load"/> event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void ERuleClipSetupDialog_Load(object sender, EventArgs e)
        {
            // Captures the designed size as the minimum before maximising, so a restored window
            // cannot shrink below the layout.
            this.MinimumSize = new Size(this.Size.Width, this.Size.Height);
            this.WindowState = FormWindowState.Maximized;
            // Navigation starts only once the form loads; an out-of-range start index leaves the
            // preview empty.
            this.SetDocument(this.m_StartDocument);
        }

        /// <summary>
        /// Handles the <see cref="E:System.Windows.Forms.Form.FormClosing"/> event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void ERuleClipSetupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether through OK, Cancel or the window frame.
            this.imgPage.Clear();
        }
        #endregion

        #region Buttons Events
        /// <summary>
        /// Handles the Click event of the btnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Resetting to None keeps the modal dialog open when a check fails; only the
            // assignment after both checks closes it with OK.
            this.DialogResult = DialogResult.None;

            try
            {
                // PageIndex would turn zero into the first page, so zero is rejected here instead
                // of being accepted silently.
                if (Decimal.Zero == this.txtPage.Value)
                {
                    this.txtPage.Focus();
                    throw new Exception("Please select the page to be processed.");
                }

                // This checks the preview's current drawing rather than m_SelectionCm, so a
                // rectangle carried over from the rule counts only if the control still reports it
                // as valid.
                if (!this.imgPage.IsRectangleValid())
                {
                    this.imgPage.Focus();
                    throw new Exception("Please draw a rectangle around the image clip to be appended to the document.");
                }

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // A message box is show
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnFirstDocument control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnFirstDocument_Click(object sender, EventArgs e)
        {
            this.SetDocument(0);
        }

        /// <summary>
        /// Handles the Click event of the btnPreviousDocument control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnPreviousDocument_Click(object sender, EventArgs e)
        {
            // SetDocument ignores out-of-range indexes, so Previous on the first document does
            // nothing.
            this.SetDocument(this.m_DocumentIndex - 1);
        }

        /// <summary>
        /// Handles the Click event of the btnNextDocument control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnNextDocument_Click(object sender, EventArgs e)
        {
            this.SetDocument(this.m_DocumentIndex + 1);
        }

        /// <summary>
        /// Handles the Click event of the btnLastDocument control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnLastDocument_Click(object sender, EventArgs e)
        {
            // For an empty array this passes -1, which SetDocument ignores.
            this.SetDocument(this.m_Document.Length - 1);
        }

        /// <summary>
        /// Handles the Click event of the btnGoToDocument control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnGoToDocument_Click(object sender, EventArgs e)
        {
            // The go-to dialog is given the document count and returns a one-based number, which
            // is converted to an index below.
            using (GoToDocumentDialog fGoToDocument = new GoToDocumentDialog(this.m_Document.Length))
            {
                if (DialogResult.OK == fGoToDocument.ShowDialog())
                {
                    this.SetDocument(fGoToDocument.DocumentNumber - 1);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btnFirstPage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            this.SetPage(0);
        }

        /// <summary>
        /// Handles the Click event of the btnPreviousPage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            // SetPage ignores indexes outside the current document's pages unless the document has
            // no pages.
            this.SetPage(this.m_PageIndex - 1);
        }

        /// <summary>
        /// Handles the Click event of the btnNextPage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            this.SetPage(this.m_PageIndex + 1);
        }

        /// <summary>
        /// Handles the Click event of the btnLastPage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            // The page buttons start disabled and are enabled only by SetPage after a document is
            // selected, so m_DocumentIndex is a valid index here.
            this.SetPage(this.m_Document[this.m_DocumentIndex].PageCount - 1);
        }
        #endregion

        #region Property Methods
        /// <summary>
        /// Sets the document.
        /// </summary>
        /// <param name="documentIndex">Index of the document.</param>
        private void SetDocument(int documentIndex)
        {
            // Out-of-range indexes are ignored, leaving the current document and preview
            // unchanged.
            if ((this.m_Document.Length > documentIndex) && (0 <= documentIndex))
            {
                this.m_DocumentIndex = documentIndex;
                this.txtDocumentNumber.Text = (this.m_DocumentIndex + 1).ToString();
                // The page number stays blank until SetPage fills it in for the new document.
                this.txtPageNumber.Text = string.Empty;
                this.txtPageCount.Text = this.m_Document[this.m_DocumentIndex].PageCount.ToString();

                // Switching documents jumps to the rule's page in the new document, not the page
                // viewed before; SetRulePage resolves negative and too-large numbers against this
                // document's page count.
                this.SetRulePage();
            }
        }

        /// <summary>
        /// Sets the page.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        private void SetPage(int pageIndex)
        {
            // The document buttons are refreshed here rather than in SetDocument, because every
            // successful SetDocument reaches this method through SetRulePage.
            if (0 <= this.m_DocumentIndex)
            {
                this.btnFirstDocument.Enabled = 0 < this.m_DocumentIndex;
                this.btnPreviousDocument.Enabled = 0 < this.m_DocumentIndex;
                this.btnNextDocument.Enabled = this.m_Document.Length > (this.m_DocumentIndex + 1);
                this.btnLastDocument.Enabled = this.m_Document.Length > (this.m_DocumentIndex + 1);

                // Accepts an index inside the page range, or any index when the document has no
                // pages, so an empty document still clears the preview and disables every page
                // button.
                if (((pageIndex >= 0) && (pageIndex < this.m_Document[this.m_DocumentIndex].PageCount)) ||
                    (0 == this.m_Document[this.m_DocumentIndex].PageCount))
                {
                    this.m_PageIndex = pageIndex;
                    this.txtPageNumber.Text = string.Empty;
                    // The number stays blank for the out-of-range index allowed on an empty
                    // document.
                    if ((0 <= pageIndex) && (this.m_Document[this.m_DocumentIndex].PageCount > pageIndex))
                    {
                        this.txtPageNumber.Text = Convert.ToString(this.m_PageIndex + 1);
                    }

                    this.SetImage(this.m_DocumentIndex, this.m_PageIndex);

                    this.btnFirstPage.Enabled = 0 < this.m_PageIndex;
                    this.btnPreviousPage.Enabled = 0 < this.m_PageIndex;
                    // With 5 pages and index 4, 5 > 5 is false, so Next and Last are disabled
                    // while First and Previous stay enabled.
                    this.btnNextPage.Enabled = this.m_Document[this.m_DocumentIndex].PageCount > (this.m_PageIndex + 1);
                    this.btnLastPage.Enabled = this.m_Document[this.m_DocumentIndex].PageCount > (this.m_PageIndex + 1);
                }
            }
        }

        /// <summary>
        /// Handles the RectangleChanged event of the page image.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RectangleChanged(object sender, EventArgs e)
        {
            // Reacts only while the preview is in clip mode and enabled; an invalid drawing is
            // cleared rather than stored, so m_SelectionCm keeps the last valid rectangle.
            if (this.imgPage.Clip && this.imgPage.Enabled)
            {
                if (!this.imgPage.IsRectangleValid())
                {
                    this.imgPage.ClearSelection();
                }
                else
                {
                    this.m_SelectionCm = this.imgPage.ClipCoordinatesRectangleCm;
                }
            }
        }

        /// <summary>
        /// Sets the image.
        /// </summary>
        /// <param name="documentIndex">Index of the document.</param>
        /// <param name="pageIndex">Index of the page.</param>
        private void SetImage(int documentIndex, int pageIndex)
        {
            // Clearing first means an out-of-range index or an empty document leaves a blank
            // preview instead of the previous page.
            this.imgPage.ClearImage();
            if ((0 <= pageIndex) && (this.m_Document[documentIndex].PageCount > pageIndex))
            {
                // GetPage is called with a one-based number, hence pageIndex + 1, and
                // m_SelectionCm is passed so the current rectangle reappears on each page loaded.
                this.imgPage.SetImage(this.m_Document[documentIndex].GetPage(pageIndex + 1).OutputFileName,
                    SelectionType.NoSelection, 0f, 0f, this.m_SelectionCm);
            }
        }
        #endregion

        /// <summary>
        /// Each change to the rule's page moves the preview to that page of the current document.
        /// </summary>
        private void txtPage_EditValueChanged(object sender, EventArgs e)
        {
            this.SetRulePage();
        }

        /// <summary>
        /// Turns the rule's page into a usable page of the current document by counting negatives
        /// from the end and then clamping. With 5 pages, -1 gives 4, -7 gives -2 and is clamped to
        /// 0, and 9 is clamped to 4. With no pages, non-negative values become -1 and negative ones
        /// become 0, and SetPage accepts both for an empty document.
        /// </summary>
        private void SetRulePage()
        {
            if (0 <= this.m_DocumentIndex)
            {
                int pageIndex = this.PageIndex;

                if (pageIndex < 0)
                {
                    pageIndex = this.m_Document[this.m_DocumentIndex].PageCount + pageIndex;
                }

                if (pageIndex < 0)
                {
                    pageIndex = 0;
                }
                else if (pageIndex >= this.m_Document[this.m_DocumentIndex].PageCount)
                {
                    pageIndex = this.m_Document[this.m_DocumentIndex].PageCount - 1;
                }

                this.SetPage(pageIndex);
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Ctrl and Shift reach this handler whichever
        /// control has focus, and their state is forwarded to the preview.
        /// </summary>
        private void ERuleClipSetupDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.ControlKey == e.KeyCode)
            {
                this.imgPage.CtrlDown();
            }
            else if (Keys.ShiftKey == e.KeyCode)
            {
                this.imgPage.ShiftDown();
            }
        }

        /// <summary>
        /// Key releases are forwarded the same way so the preview's Ctrl and Shift state does not
        /// stay held.
        /// </summary>
        private void ERuleClipSetupDialog_KeyUp(object sender, KeyEventArgs e)
        {
            if (Keys.ControlKey == e.KeyCode)
            {
                this.imgPage.CtrlUp();
            }
            else if (Keys.ShiftKey == e.KeyCode)
            {
                this.imgPage.ShiftUp();
            }
        }

        /// <summary>
        /// Opens the rule's help page through the shell's default handler for the address.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor-help.example/metatool/metatool-help/edit/040-040/");
           
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only when called from Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Designer-generated layout that also wires the button Click handlers, txtPage's
		/// EditValueChanged and the form's Load, FormClosing, KeyDown and KeyUp events. It makes
		/// btnOK the accept button, and btnCancel the cancel button, which closes with Cancel
		/// without any checks.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtPage = new DevExpress.XtraEditors.SpinEdit();
            this.lblPage = new DevExpress.XtraEditors.LabelControl();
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
            this.imgPage = new CB_MetaTool.Controls.DrawSelection();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPage)).BeginInit();
            this.grpPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).BeginInit();
            this.grpDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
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
            this.lblBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lblBorder.Enabled = false;
            this.lblBorder.Location = new System.Drawing.Point(7, 148);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new System.Drawing.Size(736, 327);
            this.lblBorder.TabIndex = 7;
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
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(653, 487);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(549, 487);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 9;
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
            this.txtPage.Location = new System.Drawing.Point(688, 121);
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
            this.txtPage.TabIndex = 6;
            this.txtPage.EditValueChanged += new System.EventHandler(this.txtPage_EditValueChanged);
            // 
            // lblPage
            // 
            this.lblPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPage.Location = new System.Drawing.Point(603, 124);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(45, 13);
            this.lblPage.TabIndex = 5;
            this.lblPage.Text = "On page:";
            // 
            // toolTipControllerForPopupMenu
            // 
            this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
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
            // 
            // btnMnuSelectionFullPage
            // 
            this.btnMnuSelectionFullPage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuSelectionFullPage.Caption = "Full Page";
            this.btnMnuSelectionFullPage.Id = 1;
            this.btnMnuSelectionFullPage.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeAll_32;
            this.btnMnuSelectionFullPage.Name = "btnMnuSelectionFullPage";
            // 
            // btnMnuSelectionTopHalf
            // 
            this.btnMnuSelectionTopHalf.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuSelectionTopHalf.Caption = "Top Half";
            this.btnMnuSelectionTopHalf.Id = 2;
            this.btnMnuSelectionTopHalf.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeTop_32;
            this.btnMnuSelectionTopHalf.Name = "btnMnuSelectionTopHalf";
            // 
            // btnMnuSelectionBottomHalf
            // 
            this.btnMnuSelectionBottomHalf.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMnuSelectionBottomHalf.Caption = "Bottom Half";
            this.btnMnuSelectionBottomHalf.Id = 3;
            this.btnMnuSelectionBottomHalf.ImageOptions.Image = global::VellaRel._3.Properties.Resources.SelectionTypeBottom_32;
            this.btnMnuSelectionBottomHalf.Name = "btnMnuSelectionBottomHalf";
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 522);
            this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(755, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 522);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(755, 0);
            this.barDockControlRight.Manager = this.barManagerForPopupMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 522);
            // 
            // imgPage
            // 
            this.imgPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.imgPage.Location = new System.Drawing.Point(23, 161);
            this.imgPage.Name = "imgPage";
            this.imgPage.Size = new System.Drawing.Size(227, 299);
            this.imgPage.TabIndex = 1;
            this.imgPage.TabStop = false;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(7, 124);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(57, 13);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(110, 121);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(457, 20);
            this.txtDescription.TabIndex = 4;
            // 
            // tipDescription
            // 
            this.tipDescription.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipDescription.Location = new System.Drawing.Point(82, 118);
            this.tipDescription.Name = "tipDescription";
            this.tipDescription.Properties.AllowFocused = false;
            this.tipDescription.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipDescription.Properties.Appearance.Options.UseBackColor = true;
            this.tipDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipDescription.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = "Describe the purpose of the rule here (optional). ";
            superToolTip1.Items.Add(toolTipItem1);
            this.tipDescription.SuperTip = superToolTip1;
            this.tipDescription.TabIndex = 3;
            this.tipDescription.ToolTipController = this.toolTipControllerForPopupMenu;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(445, 487);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(90, 23);
            this.btnHelp.TabIndex = 8;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // ERuleClipSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(755, 522);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.txtPage);
            this.Controls.Add(this.lblPage);
            this.Controls.Add(this.imgPage);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblBorder);
            this.Controls.Add(this.lblDescription);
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
            this.Name = "ERuleClipSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clipping - Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ERuleClipSetupDialog_FormClosing);
            this.Load += new System.EventHandler(this.ERuleClipSetupDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ERuleClipSetupDialog_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ERuleClipSetupDialog_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPage)).EndInit();
            this.grpPage.ResumeLayout(false);
            this.grpPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocument)).EndInit();
            this.grpDocument.ResumeLayout(false);
            this.grpDocument.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
