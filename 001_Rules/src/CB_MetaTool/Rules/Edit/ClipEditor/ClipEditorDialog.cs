/*
 * Lets a user step through every document of a batch and every page of each document, draw a clip
 * rectangle on the page image, rotate pages, swap sides, delete pages, and export once no document
 * is left with an invalid rectangle. The constructor wraps each batch document in a
 * CbEditDocument. The form opens minimized, and a timer tick then maximizes it and shows the first
 * document. All navigation goes through SetDocument and SetPage, which update m_DocumentIndex and
 * m_PageIndex, read by every other handler, and recompute the image and button states. Rectangle
 * edits flow from imgPage through OnRectangleChanged into the current document and the DefaultClip
 * store, which is written out only when export is confirmed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.LookAndFeel;

using GALRANIA.Common;

using CB_MetaToolLib_3._3;
using VellaRel._3;

namespace CB_MetaTool.Rules.Edit.ClipEditor
  {
 /// <summary>
 /// Summary description for ClipEditorDialog.
 /// </summary>
 public partial class ClipEditorDialog : DevExpress.XtraEditors.XtraForm
    {
    private readonly string     m_ConnectorStringId;
    private readonly string     m_JobName;
    private readonly ICbBatch   m_Batch;
    /// <summary>
    /// One entry per batch document, indexed by document number minus FirstDocumentNumber; with a
    /// first number of 5, document 7 sits at index 2.
    /// </summary>
    private readonly CbEditDocument[]
                                m_Document;
    /// <summary>
    /// Stays -1 until the first SetDocument call; SetPage ignores every request while it is
    /// negative.
    /// </summary>
    private          int        m_DocumentIndex;
    /// <summary>
    /// Page index given to the constructor; NextInvalidDocument uses it to pick document 0's clip
    /// page when copying its rectangle.
    /// </summary>
    private readonly int        m_DefaultPageIndex;
    /// <summary>
    /// Kept across document changes: SetDocument passes it to ClipPage, so the page chosen in the
    /// new document is derived from the page last shown.
    /// </summary>
    private          int        m_PageIndex;

    private readonly DefaultClip
                                m_DefaultClip;
    /// <summary>
    /// Records each document shown so LastField_Click can return to an earlier one.
    /// </summary>
    private readonly FocusList  m_FocusList;
    /// <summary>
    /// When false, NextInvalidDocument copies document 0's rectangle onto every other document
    /// before validating.
    /// </summary>
    private readonly bool       m_AlwaysCheck;

 #region LoadData

    /// <summary>
    /// Load the edited document.
    /// </summary>
    /// <param name="documentIndex">The document index.</param>
    /// <returns>The edited document.</returns>
    internal CbEditDocument Document(int documentIndex)
       {
       // No bounds check; an index outside 0..DocumentCount-1 throws from the array access.
       return m_Document[documentIndex];
       }

    /// <summary>
    /// Load the current edited document.
    /// </summary>
    /// <returns>The current edited document.</returns>
    private CbEditDocument CurrentDocument()
       {
       // Valid only after SetDocument has run at least once; at -1 the array access throws.
       return m_Document[m_DocumentIndex];
       }

 #endregion LoadData

 #region QuickEdit
    internal ClipEditorDialog(
       string connectorStringId,
       string jobName, ICbBatch batch,
       int pageIndex,
       int scrollWheelStep,
       bool alwaysCheck)
       {
       m_ConnectorStringId = connectorStringId;
       m_JobName           = jobName;
       m_Batch             = batch;
       m_Document          = new CbEditDocument[m_Batch.DocumentCount];
       // Fills the array slot by slot, which requires DocumentCount to equal LastDocumentNumber -
       // FirstDocumentNumber + 1.
       for(int documentNumber = m_Batch.FirstDocumentNumber; documentNumber <= m_Batch.LastDocumentNumber; documentNumber++)
          m_Document[documentNumber-m_Batch.FirstDocumentNumber] = new CbEditDocument(m_Batch.GetDocument(documentNumber), documentNumber);
       m_AlwaysCheck       = alwaysCheck;
       m_DocumentIndex     = -1;
       m_DefaultPageIndex  = pageIndex;
       m_PageIndex         = pageIndex;
       m_DefaultClip       = new DefaultClip(m_ConnectorStringId, m_JobName);
       m_FocusList         = new FocusList();

       InitializeComponent();

       // Load the MetaTool user interface
       txtDocumentNumber             .Text = string.Empty;
       txtDocumentCount              .Text = m_Batch.DocumentCount.ToString();
       ((Control)txtDocumentNumber   ).ForeColor = grpDocument.ForeColor;
       ((Control)lblDocumentNumber   ).ForeColor = grpDocument.ForeColor;
       ((Control)txtDocumentCount    ).ForeColor = grpDocument.ForeColor;
       ((Control)txtPageNumber       ).ForeColor = grpDocument.ForeColor;
       ((Control)lblPageNumber       ).ForeColor = grpDocument.ForeColor;
       ((Control)txtPageCount        ).ForeColor = grpDocument.ForeColor;
       txtPageNumber                 .Text = string.Empty;
       txtPageCount                  .Text = string.Empty;

       // Places the image one pixel inside the disabled list box that acts as its frame; a 777x387
       // border at (7,118) gives a 775x385 image at (8,119).
       imgPage.Left   = lblBorder.Left   + 1;
       imgPage.Top    = lblBorder.Top    + 1;
       imgPage.Width  = lblBorder.Width  - 2;
       imgPage.Height = lblBorder.Height - 2;
       imgPage.ScrollWheelStep = scrollWheelStep;
       // From here on, each rectangle drawn on the image is stored through OnRectangleChanged.
       imgPage.RectangleChanged += OnRectangleChanged;
       }

    private int FirstInvalidDocument()
       {
       // Scans from index 0, so it also finds invalid documents that lie before the current one.
       return NextInvalidDocument(0);
       }

    /// <summary>
    /// The scan includes documentIndex itself, so a call with the current index returns that
    /// document while it is still invalid; it returns -1 when none is found.
    /// </summary>
    private int NextInvalidDocument(int documentIndex)
       {
       // Runs on every call: with checking off, document 0's rectangle on its default clip page is
       // copied to each other document, so one drawn rectangle can make the whole batch valid.
       if(!m_AlwaysCheck)
          for(int documentNumber = 1; documentNumber < m_Batch.DocumentCount; documentNumber++)
             m_Document[documentNumber].SetClipCoordinates(m_Document[0].ClipPage(m_DefaultPageIndex), m_Document[0].ClipCoordinates);

       for(; documentIndex < m_Batch.DocumentCount; documentIndex++)
          if(!m_Document[documentIndex].IsClipRectangleValid())
             return documentIndex;
       return -1;
       }



    /// <summary>
    /// Executes when the user opens the ClipEditorDialog screen.
    /// </summary>
    private void ClipEditorDialog_Load(object sender, EventArgs e)
       {
       // Fills the {0} and {1} placeholders of the designer title with the job name and the batch
       // name.
       Text = String.Format(Text, m_JobName, m_Batch.Name);
       // The designer size becomes the smallest size the user can shrink the form to.
       MinimumSize = new Size(Size.Width, Size.Height);

       // The form stays minimized and behind other windows until timerStart fires.
       WindowState = FormWindowState.Minimized;
       SendToBack();

       (txtDocumentNumber).ForeColor = Color.White;
       lblDocumentNumber .ForeColor = Color.White;
       (txtDocumentCount) .ForeColor = Color.White;
       (txtPageNumber)    .ForeColor = Color.White;
       lblPageNumber      .ForeColor = Color.White;
       (txtPageCount)     .ForeColor = Color.White;

       timerStart.Start();
       } //private void ClipEditorDialog_Load(object sender, EventArgs e)

    private void ClipEditorDialog_FormClosing(object sender, FormClosingEventArgs e)
       {
       // A close while DialogResult is Cancel asks for confirmation, and any answer other than Yes
       // keeps the form open; the OK close from DoYouWantToLeave skips the question, and every
       // close that goes ahead clears the image.
       if(DialogResult.Cancel == DialogResult && DialogResult.Yes != SupraMessageBox.Show(UserLookAndFeel.Default, "Are you sure you want to cancel the MetaTool export process?\r\n\r\nYou will lose your selections.", Text))
          e.Cancel = true;
       else
          imgPage.Clear();
       }

    private void timerStart_Tick(object sender, EventArgs e)
       {
       // Stopped first, so this tick runs only once.
       timerStart.Stop();
       WindowState = FormWindowState.Maximized;
       // This is the first point at which m_DocumentIndex becomes valid.
       SetDocument(0);
       }

 #endregion QuickEdit
 #region Shortcut Keys

    /// <summary>
    /// Each handled key returns true, so it reaches neither the focused control nor the
    /// AcceptButton; Enter therefore runs NextInvalid_Click instead of btnExport.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
       {
       switch(keyData)
          {
          // Set the FIRST DOCUMENT
          case Keys.Control | Keys.Home:
             SetDocument(0);
             return true;
          // Set the PREVIOUS DOCUMENT
          case Keys.Control | Keys.Enter:
          case Keys.Control | Keys.Space:
          case Keys.Control | Keys.Prior:
             SetDocument(m_DocumentIndex - 1);
             return true;
          // Set the NEXT DOCUMENT
          case Keys.Control | Keys.Next:
             SetDocument(m_DocumentIndex + 1);
             return true;
          // Set the LAST DOCUMENT
          case Keys.Control | Keys.End:
             // With zero documents this asks for -1, which SetDocument ignores.
             SetDocument(m_Batch.DocumentCount - 1);
             return true;
          // Set the FIRST PAGE in the document
          case Keys.Home:
             // Out-of-range page requests are filtered by the bounds check in SetPage.
             SetPage(0);
             return true;
          // Set the PREVIOUS PAGE in the document
          case Keys.Prior:
             SetPage(m_PageIndex - 1);
             return true;
          // Set the NEXT PAGE in the document
          case Keys.Next:
             SetPage(m_PageIndex + 1);
             return true;
          // Set the LAST PAGE in the document
          case Keys.End:
             SetPage(CurrentDocument().PageCount - 1);
             return true;

			 // Next invalid document
          case Keys.Space:
          case Keys.Enter:
             NextInvalid_Click();
             return true;

          // Last Field Edited
          case Keys.Shift | Keys.Enter:
             LastField_Click();
             return true;

          // Rotate the page 180 degrees
          case Keys.Control | Keys.Up:
          case Keys.Control | Keys.Down:
          // Plain letter keys such as D, L, R and S are consumed here and never reach any control.
          case Keys.D:
             Rotate(RotateFlipType.Rotate180FlipNone);
             return true;
          // Rotate the page left (90 degrees counter-clockwise)
          case Keys.Control | Keys.Left:
          case Keys.L:
             Rotate(RotateFlipType.Rotate270FlipNone);
             return true;
          // Rotate the page right (90 degrees clockwise)
          case Keys.Control | Keys.Right:
          case Keys.R:
             Rotate(RotateFlipType.Rotate90FlipNone);
             return true;

          // SWAP FRONT/BACK
          case Keys.S:
          case Keys.S | Keys.Control:
             SwapFrontBack_Click();
             return true;

          // EXPORT
          case Keys.R | Keys.Control:
             Export_Click();
             return true;

          // DELETE THE PAGE
          case Keys.Delete:
          case Keys.P | Keys.Control:
             DeletePage_Click();
             return true;

          // Close the form
          case Keys.Escape:
             Close();
             return true;

          // Return to Base KeyPressed
          default:
             // Lone modifier presses fall through to here, so they reach the KeyDown and KeyUp
             // handlers.
             return base.ProcessCmdKey(ref msg, keyData);
		    }
       } //protected override bool ProcessCmdKey(ref Message msg, Keys keyData)

    private void SetDocument(int documentIndex)
       {
       // Out-of-range indexes are ignored without a message, so Previous on the first document or
       // Next on the last one does nothing; with 3 documents, an index of 3 is dropped.
       if(m_Batch.DocumentCount > documentIndex && 0 <= documentIndex)
          {
          m_DocumentIndex                        = documentIndex;
          m_FocusList.Append(m_DocumentIndex, 0);
          btnPreviousIndex                 .Enabled = m_FocusList.BackAvailable;
          txtDocumentNumber             .Text = (m_DocumentIndex+1).ToString();
          // Cleared here because SetPage refills it only when its own range check passes.
          txtPageNumber                 .Text = string.Empty;
          txtPageCount                  .Text = CurrentDocument().PageCount.ToString();

          // The document picks its own clip page from the current page index instead of always
          // starting on page 0.
          SetPage(CurrentDocument().ClipPage(m_PageIndex));
          } //if(m_Batch.DocumentCount > documentIndex && 0 <= documentIndex)
       }

    private void SetPage(int pageIndex)
       {
       // Accepts indexes from 0 to PageCount-1, or any index when the document has no pages, so
       // the page label can show "1" for an empty document.
       if(0 <= m_DocumentIndex && (CurrentDocument().PageCount > pageIndex && 0 <= pageIndex || 0 == CurrentDocument().PageCount))
          {
          m_PageIndex = pageIndex;
          txtPageNumber                 .Text = (m_PageIndex+1).ToString();
          var clip                      = CurrentDocument().Clip(m_PageIndex, m_DefaultClip, out var fileName);
          // An empty file name means there is nothing to draw, so the image is cleared instead of
          // loaded.
          if(string.IsNullOrEmpty(fileName))
             imgPage.ClearImage();
          else
             imgPage.SetClip(fileName, clip);

          btnFirstDocument              .Enabled = 0                  < m_DocumentIndex;
          btnPreviousDocument           .Enabled = 0                  < m_DocumentIndex;
          // With 3 documents at index 2, 3 > 3 is false, so Next and Last are disabled.
          btnNextDocument               .Enabled = m_Batch.DocumentCount > m_DocumentIndex + 1;
          btnLastDocument               .Enabled = m_Batch.DocumentCount > m_DocumentIndex + 1;

          btnFirstPage                  .Enabled = 0                  < m_PageIndex;
          btnPreviousPage               .Enabled = 0                  < m_PageIndex;
          btnNextPage                   .Enabled = CurrentDocument().PageCount > m_PageIndex + 1;
          btnLastPage                   .Enabled = CurrentDocument().PageCount > m_PageIndex + 1;

          btnRotateLeft                 .Enabled = 0                  < CurrentDocument().PageCount;
          btnRotateRight                .Enabled = 0                  < CurrentDocument().PageCount;
          btnRotate180                  .Enabled = 0                  < CurrentDocument().PageCount;

          // Unlike the other buttons, the swap state comes from the document itself for this page.
          btnSwapFrontBack              .Enabled = CurrentDocument().IsSwapFrontBack(m_PageIndex);
          btnDeletePage                 .Enabled = 0                  < CurrentDocument().PageCount;
          } //if(0 <= m_DocumentIndex && CurrentDocument().PageCount > pageIndex)
       } //private void SetPage(int pageIndex)

    /// <summary>
    /// Called by imgPage after each rectangle edit; coordinates the document rejects are removed
    /// from the display.
    /// </summary>
    private void OnRectangleChanged(object sender, EventArgs e)
       {
       if(!CurrentDocument().SetClipCoordinates(m_PageIndex, imgPage.Clip.Coordinates))
          imgPage.ClearSelection();
       else
          {
          // Accepted rectangles become the default clip, kept in centimetres, and are persisted
          // only by DoYouWantToLeave.
          m_DefaultClip.SaveRectangle(imgPage.Clip.SizeCm, imgPage.Clip.Coordinates.RectangleCm);
          } //if(!CurrentDocument().SetClipCoordinates(m_PageIndex, imgPage.Clip.Coordinates))
       }
 #endregion Shortcut Keys
 #region Shortcut Methods

    private void btnPreviousIndex_Click(object sender, EventArgs e)
       {
       LastField_Click();
       }

    private void LastField_Click()
       {
       // FocusList decides which earlier document to return to; when it reports nothing available,
       // the call does nothing.
       if(m_FocusList.Back(out var documentIndex, out _, true))
          {
          int oldDocumentIndex = m_DocumentIndex;
          SetDocument(documentIndex);
          // The document being left, not the one returned to, loses its clip information.
          m_Document[oldDocumentIndex].ClearClipInfo();
          }
       }

    private void btnNextIndex_Click(object sender, EventArgs e)
       {
       NextInvalid_Click();
       }

    private void NextInvalid_Click()
       {
       // Searches from the current document onward, so a document that is still invalid is
       // selected again.
       int documentIndex = NextInvalidDocument(m_DocumentIndex);
       if(-1 != documentIndex)
          SetDocument(documentIndex);
       else
          {
          // Nothing invalid remains from the current position onward, so the search wraps to
          // documents before it and reports that some are left.
          documentIndex = FirstInvalidDocument();
          if(-1 != documentIndex)
             {
             SupraMessageBox.Show(UserLookAndFeel.Default, "There are still invalid documents in the batch.", Text, false);
             SetDocument(documentIndex);
             }
          else
             DoYouWantToLeave();
          } //if(-1 != documentIndex)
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
       SetDocument(m_Batch.DocumentCount - 1);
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
       SetPage(CurrentDocument().PageCount - 1);
       }

    private void btnRotateLeft_Click(object sender, EventArgs e)
       {
       Rotate(RotateFlipType.Rotate270FlipNone);
       }

    private void btnRotateRight_Click(object sender, EventArgs e)
       {
       Rotate(RotateFlipType.Rotate90FlipNone);
       }

    private void btnRotate180_Click(object sender, EventArgs e)
       {
       Rotate(RotateFlipType.Rotate180FlipNone);
       }

    private void Rotate(RotateFlipType rotation)
       {
       // Guards only the upper bound; a page index past the end of the document makes the rotation
       // do nothing.
       if(CurrentDocument().PageCount > m_PageIndex)
          {
          CurrentDocument().Rotate(m_PageIndex, rotation);
          // Reloads the page so the image shows the rotated page and the buttons are recomputed.
          SetPage(m_PageIndex);
          }
       } //private void Rotate(RotateFlipType rotation)

    private void btnSwapFrontBack_Click(object sender, EventArgs e)
       {
       SwapFrontBack_Click();
       }

    private void SwapFrontBack_Click()
       {
       CurrentDocument().SwapFrontBack(m_PageIndex);
       // Refreshes the page so the image and the swap button reflect the new side.
       SetPage(m_PageIndex);
       } //private void SwapFrontBack_Click()

    private void btnDeletePage_Click(object sender, EventArgs e)
       {
       DeletePage_Click();
       }

    private void DeletePage_Click()
       {
       if(DialogResult.Yes == SupraMessageBox.Show(UserLookAndFeel.Default, "Are you sure you want to delete this page?", Text))
          {
          CurrentDocument().DeletePage(m_PageIndex);
          txtPageCount.Text = CurrentDocument().PageCount.ToString();
          // Steps back when the deleted page was the last one: with 3 pages, deleting index 2
          // leaves 2 pages and shows index 1, while deleting the only page keeps index 0, which
          // SetPage accepts because the count is now 0.
          SetPage(m_PageIndex >= CurrentDocument().PageCount && m_PageIndex > 0 ? m_PageIndex - 1 : m_PageIndex);
          }
       }

    private void btnExport_Click(object sender, EventArgs e)
       {
       Export_Click();
       }

    private void Export_Click()
       {
       // Uses the same two-step search as NextInvalid_Click but only reports the result and does
       // not move to the document found.
       int documentIndex = NextInvalidDocument(m_DocumentIndex);
       if(-1 == documentIndex)
          documentIndex = FirstInvalidDocument();

       if(-1 != documentIndex)
          SupraMessageBox.Show(UserLookAndFeel.Default, "There are still invalid documents in the batch.", Text, false);
       else
          DoYouWantToLeave();
       } //private void Export_Click()

    private void DoYouWantToLeave()
       {
       if(SupraMessageBox.Show(UserLookAndFeel.Default, "All documents have been edited.\r\n\r\nDo you want to export the batch?", Text, 0) == DialogResult.Yes)
          {
          // DialogResult is set to OK before Close, so FormClosing does not ask about cancelling.
          m_DefaultClip.Save(m_ConnectorStringId, m_JobName);
          DialogResult = DialogResult.OK;
          Close();
          }
       } //private void DoYouWantToLeave()

    private void ClipEditorDialog_KeyDown(object sender, KeyEventArgs e)
       {
       // KeyPreview is on, so Ctrl and Shift presses reach imgPage even while another control has
       // focus.
       switch(e.KeyCode)
          {
          case Keys.ControlKey: imgPage.CtrlDown();                    break;
          case Keys.ShiftKey:   imgPage.ShiftDown();                   break;
          }
       }

    private void ClipEditorDialog_KeyUp(object sender, KeyEventArgs e)
       {
       switch(e.KeyCode)
          {
          case Keys.ControlKey: imgPage.CtrlUp();                      break;
          case Keys.ShiftKey:   imgPage.ShiftUp();                     break;
          }
       }
 #endregion Shortcut Methods
 } //public partial class ClipEditorDialog : DevExpress.XtraEditors.XtraForm
} //namespace CB_MetaTool.Rules.Edit.ClipEditor
