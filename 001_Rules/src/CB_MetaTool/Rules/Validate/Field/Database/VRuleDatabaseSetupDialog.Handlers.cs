/*
 * Handlers for a database lookup setup dialog, which move it through its setup steps. They pick a
 * database type and connect. Connecting fills the table list, and choosing a table fills the field
 * lists and the index field mapping. They also cover the option checkboxes, paging through
 * documents and pages to place an OCR zone, and the OK check. State is shared through fields: m_Db
 * and m_Connected hold the connection, m_DbQueryFields and m_DbMapFields hold the table's fields,
 * and m_DocumentIndex, m_PageIndex, m_TifFileName and m_SelectionCm hold the page and zone. The
 * steps run in order, because Disconnect disables the table group, mapping list and OK, and only a
 * successful Connect enables them again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CB_MetaTool.Ocr;
using CB_MetaTool.Rules.Extract;
using CB_MetaToolLib_3._3;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using VellaRel._3;
using VellaRel._3.Dialogs;

namespace CB_MetaTool.Rules.Validate.Field.Database
{
    /// <summary>
    /// The handlers of the database lookup setup dialog that its designer wires: connection (as the database setup dialog
    /// of Find word does), document and page browsing, zone and OCR (as the OCR setup dialog does), table, fields and mapping
    /// </summary>
    partial class VRuleDatabaseSetupDialog
    {
        #region Connection
        /// <summary>
        /// Returns the dialog to its unconnected state: Enter triggers Connect if that button is
        /// enabled, otherwise Cancel. m_Db keeps its reference; only its own Disconnect is called.
        /// </summary>
        private void Disconnect()
        {
            AcceptButton = btnConnect.Enabled ? (IButtonControl)btnConnect : btnCancel;
            foreach (Control control in new Control[] { grpTableAndFields, lstMapping, btnOK })
                control.Enabled = false;
            m_Connected = false;
            if (m_Db != null)
                m_Db.Disconnect();
        }

        /// <summary>
        /// Writes the Dsn, UserName and Password properties back into their edit boxes, so the
        /// controls show exactly the values that Connect and OK go on to use.
        /// </summary>
        private void CheckConnectionSettings()
        {
            txtDsn.Text = lstDsn.Text = Dsn;
            txtUserName.Text = UserName;
            txtPassword.Text = Password;
        }

        private void lstDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshDatabases();
        }

        /// <summary>
        /// Runs on every database type change: it drops the connection, relabels the rows, shows
        /// only the rows the type has a label for, and lists the type's databases if it can.
        /// </summary>
        private void RefreshDatabases()
        {
            Disconnect();
            lstDsn.Properties.Items.Clear();
            // Trim(':') plus ":" leaves exactly one trailing colon, so "Server" and "Server:" both
            // become "Server:".
            lblDsn.Text = DbType.DatabaseLabel.Trim(':') + ":";
            lblUserName.Text = DbType.UserNameLabel.Trim(':') + ":";
            lblPassword.Text = DbType.PasswordLabel.Trim(':') + ":";
            // An empty DatabaseLabel means the type takes no database name, so that whole row is
            // hidden and disabled.
            foreach (Control control in new Control[] { lblDsn, txtDsn, lstDsn, btnRefreshDsn })
                control.Enabled = control.Visible = !string.IsNullOrEmpty(DbType.DatabaseLabel);
            ToolTipItem tip = new ToolTipItem();
            tip.Text = DbType.DatabaseToolTip;
            tipDatabase.SuperTip = new SuperToolTip();
            tipDatabase.SuperTip.Items.Add(tip);
            tipDatabase.Visible = !string.IsNullOrEmpty(tip.Text);
            foreach (Control control in new Control[] { lblUserName, txtUserName })
                control.Enabled = control.Visible = !string.IsNullOrEmpty(DbType.UserNameLabel);
            foreach (Control control in new Control[] { lblPassword, txtPassword })
                control.Enabled = control.Visible = !string.IsNullOrEmpty(DbType.PasswordLabel);
            // The by-field database choice appears only for the ODBC type, found by comparing Ids
            // with a fresh OdbcDb instance.
            foreach (Control control in new Control[] { lblDsnByField, lstDsnByField, tipDsnByField })
                control.Enabled = control.Visible = DbType.Id == new Odbc.OdbcDb().Id;
            // A null list means the type cannot enumerate databases, so a free text box replaces
            // the drop-down and its refresh button.
            string[] databases = DbType.GetDatabases();
            txtDsn.Visible = null == databases && !string.IsNullOrEmpty(DbType.DatabaseLabel);
            lstDsn.Visible = btnRefreshDsn.Visible = null != databases && !string.IsNullOrEmpty(DbType.DatabaseLabel);
            if (null != databases)
                lstDsn.Properties.Items.AddRange(databases);
        }

        /// <summary>
        /// Every attempt starts with Disconnect. If DbType.Connect throws, the message is shown,
        /// m_Connected stays false and Cancel becomes the accept button.
        /// </summary>
        private void Connect()
        {
            using (WaitCursor waitingCursor = new WaitCursor(this))
            {
                try
                {
                    Disconnect();
                    CheckConnectionSettings();
                    List<object> connections = new List<object>();
                    // An empty log directory is passed when Log is off.
                    m_Db = DbType.Connect(Log ? m_LogDirectory : string.Empty, Dsn, UserName, Password, Timeout, ref connections);
                    m_Connected = true;
                }
                catch (Exception ex)
                {
                    waitingCursor.Close();
                    XtraMessageBox.Show(ex.Message, Text);
                }

                // The table list belongs to one set of connection settings, so it is emptied when
                // the attempt failed or the settings differ from the last attempt. A reconnect
                // with unchanged settings keeps the table name so it can be reselected below.
                if (!m_Connected || m_Connected_Dsn != Dsn || m_Connected_UserName != UserName || m_Connected_Password != Password)
                {
                    lstTable.Properties.Items.Clear();
                    lstTable.Text = string.Empty;
                }
                // Stored even after a failure, so the next comparison is against the last attempt,
                // not the last success.
                m_Connected_Dsn = Dsn;
                m_Connected_UserName = UserName;
                m_Connected_Password = Password;
                if (m_Connected)
                {
                    // Reselection works by display name: if "Orders" was chosen before, the
                    // matching TableName from the fresh list is selected. With no match and
                    // exactly one table, that table is taken.
                    string tableName = lstTable.Text;
                    lstTable.Properties.Items.Clear();
                    lstTable.Properties.Items.AddRange(m_Db.GetTables());
                    foreach (TableName table in lstTable.Properties.Items)
                    {
                        if (table.DisplayName == tableName)
                        {
                            lstTable.SelectedItem = table;
                            break;
                        }
                    }
                    if (-1 == lstTable.SelectedIndex && 1 == lstTable.Properties.Items.Count)
                        lstTable.SelectedIndex = 0;
                    AcceptButton = btnOK;
                    foreach (Control control in new Control[] { grpTableAndFields, lstMapping, btnOK })
                        control.Enabled = true;
                }
                else
                {
                    AcceptButton = btnCancel;
                    btnOK.Enabled = false;
                }
            }
        }
        #endregion

        #region Table and fields
        /// <summary>
        /// A table change loads the query fields into the lookup lists and the map fields into the
        /// description lists and the mapping. Each combo keeps its typed text across the refill. A
        /// database error is shown and the lists may be left partly refilled.
        /// </summary>
        private void lstTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                m_DbQueryFields = m_Db.GetQueryFields(Table);
                m_DbMapFields = m_Db.GetMapFields(Table);
                btnFilter.Enabled = true;
                chkPreload.Enabled = Table.AllowPreload;
                // Disabling alone would keep a checked state, so the check is cleared as well.
                if (!Table.AllowPreload)
                    chkPreload.Checked = false;
                foreach (ComboBoxEdit list in new[] { lstLookupField, lstLookupToField })
                {
                    string text = list.Text;
                    list.Properties.Items.Clear();
                    list.Properties.Items.AddRange(m_DbQueryFields);
                    list.Text = text;
                }
                foreach (ComboBoxEdit list in new[] { lstLookupDescription1, lstLookupDescription2, lstLookupDescription3 })
                {
                    string text = list.Text;
                    list.Properties.Items.Clear();
                    // The empty first entry lets a description stay unset. The index field list
                    // likewise starts with an empty-named Field that means "not mapped".
                    list.Properties.Items.Add(string.Empty);
                    list.Properties.Items.AddRange(m_DbMapFields);
                    list.Text = text;
                }
                lstDbIndexField.Items.Clear();
                lstDbIndexField.Items.Add(new CB_MetaToolLib_3._3.Field(string.Empty, typeof(string)));
                lstDbIndexField.Items.AddRange(m_DbMapFields);
                LoadMapping();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text);
            }
        }

        /// <summary>One line per index field (but the rule's own): the database field it is filled from</summary>
        private void LoadMapping()
        {
            // The IndexFieldMapping property wins unless it is empty. Each row pairs an index
            // field name with the map field of the mapped name; with no entry or no matching field
            // the row gets the empty-named Field, and if names repeat the last match wins.
            Dictionary<string, string> mapping = IndexFieldMapping.Count == 0 ? m_IndexFieldMapping : IndexFieldMapping;
            lstMapping.Nodes.Clear();
            foreach (string fieldName in m_IndexFieldNames)
            {
                // The rule's own index field is the one being validated, so it is never offered as
                // a target to fill.
                if (fieldName == IndexFieldName)
                    continue;
                CB_MetaToolLib_3._3.Field dbField = new CB_MetaToolLib_3._3.Field(string.Empty, typeof(string));
                string dbFieldName;
                if (mapping.TryGetValue(fieldName, out dbFieldName))
                {
                    foreach (CB_MetaToolLib_3._3.Field field in m_DbMapFields)
                    {
                        if (field.Name == dbFieldName)
                            dbField = field;
                    }
                }
                lstMapping.AppendNode(new object[] { fieldName, dbField }, -1);
            }
        }

        private void lstLookupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the second lookup type (index 1) uses a "to" field.
            lblLookupToField.Enabled = lstLookupToField.Enabled = 1 == lstLookupType.SelectedIndex;
        }

        private void lstLookupField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OK needs both a live connection and a lookup field; btnOK_Click checks the lookup
            // field again.
            btnOK.Enabled = m_Connected && !string.IsNullOrEmpty(LookupField);
        }

        private void lstSubValueField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the validated field changes which row LoadMapping skips. m_DbMapFields is
            // null until a table has been selected, so the reload waits for that.
            txtLabel.Text = IndexFieldName;
            if (m_Connected && null != m_DbMapFields)
                LoadMapping();
        }

        /// <summary>
        /// The four filter values are replaced only when the filter dialog returns OK; Cancel keeps
        /// the previous ones.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            using (FilterTableSetupDialog dlg = new FilterTableSetupDialog(m_IndexFieldNames, m_DbQueryFields, m_FilterTable, m_FilterField, m_FilterType, m_FilterValue))
            {
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    m_FilterTable = dlg.FilterTable;
                    m_FilterField = dlg.FilterField;
                    m_FilterType = dlg.FilterType;
                    m_FilterValue = dlg.FilterValue;
                }
            }
        }
        #endregion

        #region Options
        private void lstView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the Input and Manual views take user input; Hidden also disables the whole view
            // panel.
            bool input = ViewMode.Input == View || ViewMode.Manual == View;
            panelView.Enabled = ViewMode.Hidden != View;
            foreach (Control control in new Control[] { chkRequired, chkAlwaysCheck, chkOnlyFirstDocument, chkMatchRequired, panelMatchRequired, chkCheckHits, chkCheckBlank, chkCheckNotBlank, chkOcr, panelOCR })
                control.Enabled = input;
            // After the blanket enable, the dependent handlers run again so nested controls follow
            // their checkbox. Each handler reads its checkbox's Enabled, which was set just above.
            if (input)
            {
                chkOcr_CheckedChanged(sender, e);
                chkMatchRequired_CheckedChanged(sender, e);
                chkAlwaysCheck_CheckedChanged(sender, e);
                chkRequired_CheckedChanged(sender, e);
            }
        }

        private void lstLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Batch-level values are neither sticky nor saved as a start value. The start value
            // handler then runs so its label and box follow.
            lstSticky.Enabled = chkSaveStartValue.Enabled = !BatchLevel;
            chkSaveStartValue_CheckedChanged(sender, e);
        }

        private void chkSaveStartValue_CheckedChanged(object sender, EventArgs e)
        {
            lblStartValue.Enabled = txtStartValue.Enabled = chkSaveStartValue.Enabled && chkSaveStartValue.Checked;
        }

        private void chkAlwaysCheck_CheckedChanged(object sender, EventArgs e)
        {
            chkOnlyFirstDocument.Enabled = chkAlwaysCheck.Enabled && chkAlwaysCheck.Checked;
        }

        private void chkRequired_CheckedChanged(object sender, EventArgs e)
        {
            // A required field cannot be blank, so the blank and not-blank checks only apply while
            // Required is unchecked.
            chkCheckBlank.Enabled = chkRequired.Enabled && !chkRequired.Checked;
            chkCheckNotBlank.Enabled = chkRequired.Enabled && !chkRequired.Checked;
        }

        private void chkMatchRequired_CheckedChanged(object sender, EventArgs e)
        {
            // The settings for unmatched values only matter while a match is not required.
            panelMatchRequired.Enabled = chkMatchRequired.Enabled && !chkMatchRequired.Checked;
        }

        /// <summary>How a value that matches no record is validated: the text type's own setup</summary>
        private void btnMatchRequired_Click(object sender, EventArgs e)
        {
            m_TextType.Setup(m_IndexFieldNames.ToArray());
        }

        private void chkOcr_CheckedChanged(object sender, EventArgs e)
        {
            panelOCR.Enabled = chkOcr.Enabled && chkOcr.Checked;
        }

        private void btnOcr_Click(object sender, EventArgs e)
        {
            // Passes the dialog the original file name of the current document's first page, the
            // current page file, whether the zone is full page, the selection, image size and
            // alignment. m_OcrSettings is replaced only on OK.
            using (OcrSetupDialog dlg = new OcrSetupDialog(m_JobName, m_BatchName, OriginalFileName(), m_TifFileName, SelectionType.FullPage == SelectionType,
                                                           m_SelectionCm, imgPage.ImageSizeCm, Alignment, m_OcrSettings, m_IndexFieldNames.ToArray()))
            {
                if (DialogResult.OK == dlg.ShowDialog())
                    m_OcrSettings = dlg.OcrSettings;
            }
        }

        /// <summary>OCR of the zone of the page shown, as the rule reads it</summary>
        private void btnTestOcr_Click(object sender, EventArgs e)
        {
            // With no page shown there is no image to read.
            if (string.IsNullOrEmpty(m_TifFileName))
                return;
            using (new WaitCursor(this))
            {
                Tiff tiff = new Tiff(m_TifFileName);
                // The resolution is read before the bitmap is replaced by the snippet and is
                // passed to the OCR.
                int resolution = tiff.Resolution;
                // The page is cut to the clip rectangle and passed 255 minus Brightness (e.g. 55
                // gives 200) and the dropout. It is then thickened and saved to a temporary TIFF
                // for the OCR.
                tiff.Bitmap = tiff.Bitmap.Snippet(imgPage.ClipCoordinatesRectangle, true, 255 - m_OcrSettings.Brightness, m_OcrSettings.DropOut);
                tiff.Bitmap = tiff.Bitmap.Thicken(m_OcrSettings.HorizontalThickness, m_OcrSettings.VerticalThickness, null);
                string snippetFile = TempDirectory.NewFileName(".tif");
                tiff.Save(snippetFile);
                tiff.DisposeBitmap();
                int minimumConfidence, minimumCharacterSize, maximumCharacterSize;
                // The confidence and character-size outputs are not used; the lines read are shown
                // one per row.
                string[] result = Tocr.OcrFile(snippetFile, resolution, m_OcrSettings, out minimumConfidence, out minimumCharacterSize, out maximumCharacterSize, new TextBy[0], m_OcrSettings.OcrFormatter, false);
                XtraMessageBox.Show(string.Join("\r\n", result), btnTestOcr.Text);
            }
        }

        private void lstZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The font size settings apply only to the FontSize zoom, and the zone alignment only
            // to FitZone.
            panelFontSize.Enabled = Zoom.FontSize == ZoomType;
            panelZoneAlignment.Enabled = Zoom.FitZone == ZoomType;
        }
        #endregion

        #region Document, page and zone
        /// <summary>
        /// The navigation buttons pass raw indexes and rely on SetDocument and SetPage to ignore
        /// those out of range. For example, Previous at document 0 passes -1 and nothing happens.
        /// </summary>
        private void btnFirstDocument_Click(object sender, EventArgs e) { SetDocument(0); }
        private void btnPreviousDocument_Click(object sender, EventArgs e) { SetDocument(m_DocumentIndex - 1); }
        private void btnNextDocument_Click(object sender, EventArgs e) { SetDocument(m_DocumentIndex + 1); }
        private void btnLastDocument_Click(object sender, EventArgs e) { SetDocument(m_Document.Length - 1); }
        private void btnFirstPage_Click(object sender, EventArgs e) { SetPage(0); }
        private void btnPreviousPage_Click(object sender, EventArgs e) { SetPage(m_PageIndex - 1); }
        private void btnNextPage_Click(object sender, EventArgs e) { SetPage(m_PageIndex + 1); }
        private void btnLastPage_Click(object sender, EventArgs e) { SetPage(m_Document[m_DocumentIndex].PageCount - 1); }

        private void btnGoToDocument_Click(object sender, EventArgs e)
        {
            using (GoToDocumentDialog dialog = new GoToDocumentDialog(m_Document.Length))
            {
                // The go-to dialog counts documents from 1, the index from 0.
                if (DialogResult.OK == dialog.ShowDialog())
                    SetDocument(dialog.DocumentNumber - 1);
            }
        }

        /// <summary>
        /// Accepts only a valid index. It blanks the page number, shows the page count, then lets
        /// SetRulePage choose the page the rule reads.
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

        private void SetPage(int pageIndex)
        {
            // Nothing happens until a document has been selected.
            if (0 > m_DocumentIndex)
                return;
            // The document buttons are refreshed even when the page index is then rejected.
            btnFirstDocument.Enabled = btnPreviousDocument.Enabled = 0 < m_DocumentIndex;
            btnNextDocument.Enabled = btnLastDocument.Enabled = m_Document.Length > m_DocumentIndex + 1;
            int pageCount = m_Document[m_DocumentIndex].PageCount;
            // A valid page index is accepted. So is any index when the document has no pages,
            // which clears the image, file name and page number.
            if ((0 <= pageIndex && pageCount > pageIndex) || 0 == pageCount)
            {
                m_PageIndex = pageIndex;
                txtPageNumber.Text = 0 <= pageIndex && pageCount > pageIndex ? (m_PageIndex + 1).ToString() : string.Empty;
                // Only a positive size is kept, so a viewer without an image does not overwrite
                // the last known size passed to SetImage.
                if (0.0f < imgPage.ImageSizeCm.Width && 0.0f < imgPage.ImageSizeCm.Height)
                    m_ImageSizeCm = imgPage.ImageSizeCm;
                imgPage.ClearImage();
                m_TifFileName = string.Empty;
                if (0 <= pageIndex && pageCount > pageIndex)
                {
                    // GetPage counts pages from 1.
                    m_TifFileName = m_Document[m_DocumentIndex].GetPage(pageIndex + 1).OutputFileName;
                    imgPage.SetImage(m_TifFileName, SelectionType, m_ImageSizeCm.Width, m_ImageSizeCm.Height, m_SelectionCm);
                }
                btnFirstPage.Enabled = btnPreviousPage.Enabled = 0 < m_PageIndex;
                btnNextPage.Enabled = btnLastPage.Enabled = pageCount > m_PageIndex + 1;
            }
        }

        private void txtPage_EditValueChanged(object sender, EventArgs e)
        {
            SetRulePage();
        }

        /// <summary>
        /// A negative rule PageIndex counts from the end, then the result is clamped to the
        /// document. With 5 pages, -1 gives 4, 7 gives 4 and -9 gives -4 and then 0. With 0 pages,
        /// 0 becomes -1, which SetPage accepts and clears the image.
        /// </summary>
        private void SetRulePage()
        {
            if (0 <= m_DocumentIndex)
            {
                int pageIndex = PageIndex;
                if (0 > pageIndex)
                    pageIndex = m_Document[m_DocumentIndex].PageCount + pageIndex;
                if (0 > pageIndex)
                    pageIndex = 0;
                else if (pageIndex >= m_Document[m_DocumentIndex].PageCount)
                    pageIndex = m_Document[m_DocumentIndex].PageCount - 1;
                SetPage(pageIndex);
            }
        }

        /// <summary>
        /// The zone is recorded only while the viewer is enabled and in clip mode.
        /// </summary>
        private void RectangleChanged(object sender, EventArgs e)
        {
            if (imgPage.Clip && imgPage.Enabled)
                m_SelectionCm = imgPage.ClipCoordinatesRectangleCm;
        }

        /// <summary>
        /// The zone button takes the chosen item's glyph and caption, and exactly that item is
        /// shown pressed. Zone alignment only applies to a hand-drawn (Normal) zone.
        /// </summary>
        private void SetZone(DevExpress.XtraBars.BarButtonItem item, SelectionType selectionType)
        {
            btnZoneLocation.Image = item.Glyph;
            btnZoneLocation.Text = item.Caption;
            imgPage.SelectionType = selectionType;
            panelZoneAlignment.Enabled = SelectionType.Normal == selectionType;
            foreach (DevExpress.XtraBars.BarButtonItem button in new[] { btnMnuZoneLasso, btnMnuZoneFullPage, btnMnuZoneTopHalf, btnMnuZoneBottomHalf, btnMnuZoneAutomatic })
                button.Down = button == item;
        }

        private void btnMnuZoneLasso_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SetZone(btnMnuZoneLasso, SelectionType.Normal); }
        private void btnMnuZoneFullPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SetZone(btnMnuZoneFullPage, SelectionType.FullPage); }
        private void btnMnuZoneTopHalf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SetZone(btnMnuZoneTopHalf, SelectionType.NormalTopHalf); }
        private void btnMnuZoneBottomHalf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SetZone(btnMnuZoneBottomHalf, SelectionType.NormalBottomHalf); }
        private void btnMnuZoneAutomatic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SetZone(btnMnuZoneAutomatic, SelectionType.Variable); }

        private void btnZoneLocation_Click(object sender, EventArgs e)
        {
            Utilities.ShowMenu(this, btnZoneLocation, popupMenuZone);
        }

        /// <summary>
        /// Ctrl and Shift are forwarded to the page viewer while held.
        /// </summary>
        private void VRuleDatabaseSetupDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.ControlKey == e.KeyCode)
                imgPage.CtrlDown();
            else if (Keys.ShiftKey == e.KeyCode)
                imgPage.ShiftDown();
        }

        private void VRuleDatabaseSetupDialog_KeyUp(object sender, KeyEventArgs e)
        {
            if (Keys.ControlKey == e.KeyCode)
                imgPage.CtrlUp();
            else if (Keys.ShiftKey == e.KeyCode)
                imgPage.ShiftUp();
        }

        /// <summary>
        /// Reads "InputFileName" from the first page of the current document. The result is empty
        /// when there is no document or page, when the page is not an IPageEx, or when the value is
        /// missing or null.
        /// </summary>
        private string OriginalFileName()
        {
            string s = string.Empty;
            IPageEx page = 0 <= m_DocumentIndex && 0 < m_Document[m_DocumentIndex].PageCount ? m_Document[m_DocumentIndex].GetPage(1) as IPageEx : null;
            if (null == page || !page.Properties.TryGetValue("InputFileName", out s) || null == s)
                s = string.Empty;
            return s;
        }
        #endregion

        #region OK, help
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Reset first so that a failed check keeps the dialog open. Each check focuses its
            // control and throws, and the message is shown in the catch. OK is set only after all
            // three pass.
            DialogResult = DialogResult.None;
            try
            {
                CheckConnectionSettings();
                if (string.IsNullOrEmpty(IndexFieldName))
                {
                    lstSubValueField.Focus();
                    throw new Exception("Please select the index field to be validated.");
                }
                if (null == Table)
                {
                    lstTable.Focus();
                    throw new Exception("Please select a table.");
                }
                if (string.IsNullOrEmpty(LookupField))
                {
                    lstLookupField.Focus();
                    throw new Exception("Please select the field to look the value up in.");
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://help.example/metatool/metatool-help/validation/");
        }
        #endregion
    }
}
