using System;
using System.Drawing;
using System.Windows.Forms;
using CB_MetaTool.Controls;
using CB_MetaToolLib_3._3;
using DevExpress.XtraEditors;
using GALRANIA.Common;
using VellaRel._3;

namespace CB_MetaTool.Rules.Edit.ImageEditor
{
	/// <summary>
	/// The editor of the Image Editor rule at export: the operator draws a selection on each page and crops it or erases
	/// inside or outside of it, rotates or deletes pages, and exports the batch once every page was seen
	/// (or at any time when partially validated batches may be exported).
	/// </summary>
	internal class ImageEditorDialog : XtraForm
	{
		private readonly string m_JobName;
		private readonly ICbBatch m_Batch;
		private readonly CbEditDocument[] m_Document;
		private readonly bool m_DefaultSticky;
		private readonly int m_DefaultAction;
		private readonly bool m_DefaultSelection;
		private readonly Rectangle m_Selection;
		private readonly bool m_ExportInvalidBatches;
		/// <summary>
		/// -1 means nothing is shown. A page index of -1 makes any first page count as a page
		/// change.
		/// </summary>
		private int m_DocumentIndex = -1;
		private int m_PageIndex = -1;

		private ImageCleaner imgPage;
		private PictureEdit imgPreview;
		private LabelControl txtStatus;
		private SimpleButton[] btnAction;

		/// <param name="verifyImageList">Kept with the rule; no setting of the setup dialog uses it</param>
		/// <param name="imageList">Kept with the rule; no setting of the setup dialog uses it</param>
		/// <param name="verifyRequired">Kept with the rule; no setting of the setup dialog uses it</param>
		/// <param name="defaultSticky">The selection stays when another page is shown</param>
		/// <param name="defaultAction">0: crop, 1: erase inside, 2: erase outside</param>
		/// <param name="eraserMode">0: the eraser color, 1: the color of the page where the selection starts</param>
		/// <param name="eraserColor">0: white, 1: black</param>
		/// <param name="defaultSelection">Each page opens with the selection</param>
		/// <param name="selection">Default selection in pixels</param>
		/// <param name="exportInvalidBatches">The batch may be exported before every page was seen</param>
		/// <param name="showPreviewPanel">The next page is shown beside the page</param>
		/// <param name="previewPanelWidth">Width of the preview in % of the window</param>
		internal ImageEditorDialog(string connectorStringId, string jobName, ICbBatch batch, bool verifyImageList, string imageList, bool verifyRequired,
			bool defaultSticky, int defaultAction, int eraserMode, int eraserColor, bool defaultSelection, Rectangle selection,
			bool exportInvalidBatches, bool showPreviewPanel, int previewPanelWidth)
		{
			m_JobName = jobName;
			m_Batch = batch;
			// Slot is the document number minus FirstDocumentNumber, as in the clip editor.
			m_Document = new CbEditDocument[batch.DocumentCount];
			for (int documentNumber = batch.FirstDocumentNumber; documentNumber <= batch.LastDocumentNumber; documentNumber++)
				m_Document[documentNumber - batch.FirstDocumentNumber] = new CbEditDocument(batch.GetDocument(documentNumber), documentNumber);
			m_DefaultSticky = defaultSticky;
			m_DefaultAction = defaultAction;
			m_DefaultSelection = defaultSelection;
			m_Selection = selection;
			m_ExportInvalidBatches = exportInvalidBatches;

			InitializeComponent();
			imgPreview.Visible = showPreviewPanel;
			// Tag keeps the preview width in percent, for the resize handler.
			imgPreview.Tag = previewPanelWidth;
			imgPage.EraseAuto = 1 == eraserMode;
			imgPage.EraseColor = 1 == eraserColor ? Color.Black : Color.White;
			SetAction(defaultAction);
		}

		/// <summary>The batch with the edited documents</summary>
		internal ICbBatch BatchEdited
		{
			get
			{
				// Each read builds a new batch from m_Batch with every document appended in order.
				VellaRel._3.Batch result = new VellaRel._3.Batch(m_Batch);
				foreach (CbEditDocument document in m_Document)
					result.AppendDocument(document);
				return result;
			}
		}

		private CbEditDocument CurrentDocument() { return m_Document[m_DocumentIndex]; }

		#region Navigation

		internal void SetDocument(int documentIndex)
		{
			if (0 <= documentIndex && documentIndex < m_Document.Length)
			{
				m_DocumentIndex = documentIndex;
				// Forces SetPage(0) to treat page 0 as a new page, so the action and selection
				// defaults apply unless sticky.
				m_PageIndex = -1;
				SetPage(0);
			}
		}

		internal void SetPage(int pageIndex)
		{
			if (0 > m_DocumentIndex || (0 != CurrentDocument().PageCount && (0 > pageIndex || CurrentDocument().PageCount <= pageIndex)))
				return;

			// The same page, or sticky mode, keeps the current selection. Otherwise the page opens
			// with the default rectangle or with none.
			Rectangle selection = m_PageIndex == pageIndex || m_DefaultSticky ? imgPage.GetSelection() : m_DefaultSelection ? m_Selection : Rectangle.Empty;
			if (!m_DefaultSticky && m_PageIndex != pageIndex)
				SetAction(m_DefaultAction);
			m_PageIndex = pageIndex;
			txtStatus.Text = string.Format("Document {0} / {1}   Page {2} / {3}", m_DocumentIndex + 1, m_Document.Length, CurrentDocument().PageCount == 0 ? 0 : m_PageIndex + 1, CurrentDocument().PageCount);
			if (0 == CurrentDocument().PageCount)
			{
				imgPage.ClearImage();
				imgPreview.Image = null;
				return;
			}

			CbEditPage page = CurrentDocument().Page(m_PageIndex);
			// Showing a page marks it validated, which is what Export checks.
			page.Validated = true;
			Tiff tiff = new Tiff(page.OutputFileName);
			imgPage.SetImage(page.OutputFileName, tiff.Bitmap, tiff.ColorMode, selection);
			imgPage.Invalidate();

			// The old preview bitmap is disposed only after the new one is assigned.
			Image preview = imgPreview.Image;
			imgPreview.Image = m_PageIndex + 1 < CurrentDocument().PageCount ? new Tiff(CurrentDocument().Page(m_PageIndex + 1).OutputFileName).Bitmap : null;
			if (null != preview)
				preview.Dispose();
		}

		/// <summary>
		/// Past the last page it moves to the next document's first page. Before the first page it
		/// moves to the previous document's last page, and nothing happens at document 0.
		/// </summary>
		private void NextPage(int step)
		{
			if (0 <= m_PageIndex + step && m_PageIndex + step < CurrentDocument().PageCount)
				SetPage(m_PageIndex + step);
			else if (0 < step)
				SetDocument(m_DocumentIndex + 1);
			else if (0 < m_DocumentIndex)
			{
				SetDocument(m_DocumentIndex - 1);
				// SetDocument shows and validates page 0 before the last page is shown.
				SetPage(CurrentDocument().PageCount - 1);
			}
		}

		#endregion Navigation

		#region Actions

		/// <summary>Selects the action applied to the selection: 0 crop, 1 erase inside, 2 erase outside</summary>
		internal void SetAction(int action)
		{
			imgPage.ActionIndex = action;
			for (int i = 0; i < btnAction.Length; i++)
				btnAction[i].Font = new Font(btnAction[i].Font, i == action ? FontStyle.Bold : FontStyle.Regular);
		}

		/// <summary>Applies the selected action to the selection of the page</summary>
		internal void Apply()
		{
			Rectangle selection = imgPage.GetSelection();
			// Needs a shown page and a selection with positive width and height.
			if (0 > m_PageIndex || 0 == CurrentDocument().PageCount || 0 >= selection.Width || 0 >= selection.Height)
				return;
			if (0 == imgPage.ActionIndex)
				CurrentDocument().Crop(m_PageIndex, selection);
			else
				CurrentDocument().BlankSelection(m_PageIndex, selection, 1 == imgPage.ActionIndex, imgPage.EraseColor);
			imgPage.ClearSelection();
			SetPage(m_PageIndex);
		}

		internal void Undo()
		{
			if (0 < CurrentDocument().UndoLevel(m_PageIndex))
			{
				Rectangle selection = CurrentDocument().Undo(m_PageIndex);
				SetPage(m_PageIndex);
				// Set after SetPage, which reloads the page image.
				imgPage.SetSelection(selection);
			}
		}

		internal void Rotate(RotateFlipType rotation)
		{
			CurrentDocument().Rotate(m_PageIndex, rotation);
			SetPage(m_PageIndex);
		}

		internal void DeletePage()
		{
			if (0 < CurrentDocument().PageCount && DialogResult.Yes == SupraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, "Are you sure you want to delete this page?", Text))
			{
				CurrentDocument().DeletePage(m_PageIndex);
				// With 3 pages, deleting index 2 gives min(2, 1) = 1. Deleting the only page gives
				// -1, which is raised to 0. Resetting m_PageIndex makes it a page change.
				int pageIndex = Math.Min(m_PageIndex, CurrentDocument().PageCount - 1);
				m_PageIndex = -1;
				SetPage(Math.Max(0, pageIndex));
			}
		}

		/// <summary>Closes the editor with OK once every page was seen, or at once when partially validated batches may be exported</summary>
		internal void Export()
		{
			// Shows the first unseen page in document order and keeps the form open.
			if (!m_ExportInvalidBatches)
				for (int d = 0; d < m_Document.Length; d++)
					for (int p = 0; p < m_Document[d].PageCount; p++)
						if (!m_Document[d].Page(p).Validated)
						{
							XtraMessageBox.Show("There are still pages that have not been checked.", Text);
							SetDocument(d);
							SetPage(p);
							return;
						}
			DialogResult = DialogResult.OK;
		}

		#endregion Actions

		#region Events

		private void ImageEditorDialog_Load(object sender, EventArgs e)
		{
			Text = string.Format(Text, m_JobName, m_Batch.Name);
			WindowState = FormWindowState.Maximized;
			// Called directly so the preview width applies before the first page is shown.
			ImageEditorDialog_Resize(this, EventArgs.Empty);
			SetDocument(0);
		}

		private void ImageEditorDialog_Resize(object sender, EventArgs e)
		{
			// Multiplies before dividing. A 1000 px client width at 25 gives 250 px.
			imgPreview.Width = ClientSize.Width * (int)imgPreview.Tag / 100;
		}

		private void ImageEditorDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			imgPage.Clear();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Enter: Apply(); return true;
				case Keys.Control | Keys.Z: Undo(); return true;
				case Keys.Next: NextPage(1); return true;
				case Keys.Prior: NextPage(-1); return true;
				case Keys.Control | Keys.Next: SetDocument(m_DocumentIndex + 1); return true;
				case Keys.Control | Keys.Prior: SetDocument(m_DocumentIndex - 1); return true;
				case Keys.Delete: DeletePage(); return true;
				case Keys.Escape: Close(); return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void ImageEditorDialog_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.ControlKey == e.KeyCode) imgPage.CtrlDown();
			if (Keys.ShiftKey == e.KeyCode) imgPage.ShiftDown();
		}

		private void ImageEditorDialog_KeyUp(object sender, KeyEventArgs e)
		{
			if (Keys.ControlKey == e.KeyCode) imgPage.CtrlUp();
			if (Keys.ShiftKey == e.KeyCode) imgPage.ShiftUp();
		}

		#endregion Events

		private SimpleButton Button(FlowLayoutPanel bar, string text, EventHandler click)
		{
			SimpleButton button = new SimpleButton { Text = text, AutoSize = true };
			button.Click += click;
			bar.Controls.Add(button);
			return button;
		}

		private void InitializeComponent()
		{
			FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true };
			Button(bar, "First doc.", (s, e) => SetDocument(0));
			Button(bar, "Prev. doc.", (s, e) => SetDocument(m_DocumentIndex - 1));
			Button(bar, "Next doc.", (s, e) => SetDocument(m_DocumentIndex + 1));
			Button(bar, "Prev. page", (s, e) => NextPage(-1));
			Button(bar, "Next page", (s, e) => NextPage(1));
			btnAction = new[]
			{
				Button(bar, "Crop", (s, e) => SetAction(0)),
				Button(bar, "Erase inside", (s, e) => SetAction(1)),
				Button(bar, "Erase outside", (s, e) => SetAction(2)),
			};
			Button(bar, "Apply", (s, e) => Apply());
			Button(bar, "Undo", (s, e) => Undo());
			Button(bar, "Rotate left", (s, e) => Rotate(RotateFlipType.Rotate270FlipNone));
			Button(bar, "Rotate right", (s, e) => Rotate(RotateFlipType.Rotate90FlipNone));
			Button(bar, "Delete page", (s, e) => DeletePage());
			Button(bar, "Export", (s, e) => Export());
			Button(bar, "Cancel", (s, e) => Close());
			txtStatus = new LabelControl { AutoSize = true, Padding = new Padding(6) };
			bar.Controls.Add(txtStatus);

			imgPage = new ImageCleaner { Dock = DockStyle.Fill, Tool = ImageCleaner.ToolType.Select, SelectionType = SelectionType.Undefined, SelectionColor = Color.LimeGreen };
			imgPage.SetZoomType(Zoom.Fit);
			imgPage.ColorSelected += (s, e) => { };
			imgPreview = new PictureEdit { Dock = DockStyle.Right, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };

			SuspendLayout();
			Controls.Add(imgPage);
			Controls.Add(imgPreview);
			Controls.Add(bar);
			ClientSize = new Size(1000, 700);
			KeyPreview = true;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Image Editor - {0} - {1}";
			Load += ImageEditorDialog_Load;
			Resize += ImageEditorDialog_Resize;
			FormClosing += ImageEditorDialog_FormClosing;
			KeyDown += ImageEditorDialog_KeyDown;
			KeyUp += ImageEditorDialog_KeyUp;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
