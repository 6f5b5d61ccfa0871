/*
 * Dialog for setting up a database lookup rule for one index field. The constructor copies a
 * VRuleDatabase into the controls and private fields, and the internal properties read the edited
 * values back, turning combo positions into enum or table values. A page preview (imgPage) with
 * document and page navigation is used to draw the zone. The connection follows a fixed order:
 * ShowDialog(bool) stores the requested connect state, Load shows the start document and starts
 * timerLoadConnect, and the timer's tick connects. Editing the DSN or the credentials disconnects.
 * Closing writes the actual connection state back into m_ShouldConnect, so Connected reports it
 * after the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRANIA.Common;
using CB_MetaTool.Controls;
using CB_MetaTool.Ocr;
using VellaRel._3;
using CB_MetaToolLib_3._3;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Kofax.Eclipse.Base;
using Field = CB_MetaToolLib_3._3.Field;
using Utilities = GALRANIA.Common.Utilities;

namespace CB_MetaTool.Rules.Validate.Field.Database
{
    partial class VRuleDatabaseSetupDialog : XtraForm
    {
        /// <summary>
        /// Job and batch names, stored from the constructor arguments.
        /// </summary>
        readonly string m_JobName;
        readonly string m_BatchName;

        readonly string m_ExportId;
        /// <summary>
        /// Documents available for the preview. The constructor shows their count and disables Go
        /// to document when the array is empty.
        /// </summary>
        readonly ICbDocument[] m_Document;
        /// <summary>
        /// Document index passed to SetDocument when the form loads.
        /// </summary>
        readonly int m_StartDocument;
        /// <summary>
        /// Starts at -1 in the constructor, meaning no document is shown until SetDocument runs
        /// from the Load handler.
        /// </summary>
        int m_DocumentIndex;
        /// <summary>
        /// Starts at -1 in the constructor, like m_DocumentIndex, so no page is shown before
        /// loading.
        /// </summary>
        int m_PageIndex;

        readonly string m_LogDirectory;

        string m_TifFileName = string.Empty;
        /// <summary>
        /// Zone rectangle in centimetres. It is seeded from rule.ClipCm and returned unchanged by
        /// ClipCm unless other handlers replace it.
        /// </summary>
        RectangleF m_SelectionCm;
        /// <summary>
        /// Seeded from rule.ImageSizeCm and overwritten from imgPage.ImageSizeCm while the form
        /// closes, before the preview is cleared.
        /// </summary>
        SizeF m_ImageSizeCm;

        /// <summary>
        /// Assigned twice in the constructor: first an empty dictionary, then the rule's mapping.
        /// The IndexFieldMapping property does not read this field; it rebuilds the mapping from
        /// the tree rows.
        /// </summary>
        readonly Dictionary<string, string> m_IndexFieldMapping;
        /// <summary>
        /// Copy of the index field names passed to the constructor, in the same order.
        /// </summary>
        readonly List<string> m_IndexFieldNames;
        /// <summary>
        /// Database connector. btnConnect_Click calls AllowFindRange on it right after Connect, so
        /// it must be set by then.
        /// </summary>
        IDbConnector m_Db;

        /// <summary>
        /// Two-way flag. ShowDialog(bool) sets it, the timer tick reads it to decide whether to
        /// auto-connect, and FormClosing overwrites it with m_Connected. Connected returns this
        /// field.
        /// </summary>
        bool m_ShouldConnect;
        /// <summary>
        /// Actual connection state. It is copied into m_ShouldConnect when the form closes.
        /// </summary>
        bool m_Connected;

        CB_MetaToolLib_3._3.Field[] m_DbQueryFields;
        CB_MetaToolLib_3._3.Field[] m_DbMapFields;

        /// <summary>
        /// DSN and credentials captured by the timer tick immediately before Connect is called.
        /// </summary>
        string m_Connected_Dsn;
        string m_Connected_UserName;
        string m_Connected_Password;

        /// <summary>
        /// OCR and text-format settings. The constructor copies them from the rule and the getters
        /// return them; no control in this dialog edits them.
        /// </summary>
        TocrSettings m_OcrSettings;
        ITextType m_TextType;
        string m_Mask;
        int m_MinimumLength;
        CustomCharacterMask m_CustomCharacterMask;
        /// <summary>
        /// Filter settings copied from the rule. Field, type and value are parallel arrays that are
        /// returned as given.
        /// </summary>
        Boolean m_FilterTable;
        String[] m_FilterField;
        Int32[] m_FilterType;
        String[] m_FilterValue;
        /// <summary>
        /// Rule timeout, used by the Timeout property when the text box does not parse as an
        /// integer.
        /// </summary>
        int m_Timeout;

        System.ComponentModel.IContainer components;
        DevExpress.XtraEditors.LabelControl lblPageNumber;
        DevExpress.XtraEditors.ComboBoxEdit lstZoom;
        DevExpress.XtraEditors.PanelControl panelZoneAlignment;
        DevExpress.XtraEditors.ComboBoxEdit lstZoneAlignment;
        DevExpress.XtraEditors.PictureEdit tipZoneAlignment;
        DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        DevExpress.XtraEditors.LabelControl lblZoneAlignment;
        DevExpress.XtraEditors.ComboBoxEdit lstCursor;
        DevExpress.XtraEditors.LabelControl lblPage;
        DevExpress.XtraEditors.CheckEdit chkAlwaysCheck;
        DevExpress.XtraEditors.ComboBoxEdit lstSubValueField;
        DevExpress.XtraEditors.PanelControl panelFontSize;
        DevExpress.XtraEditors.SpinEdit txtFontSize;
        DevExpress.XtraEditors.LabelControl lblSubValueField;
        DevExpress.XtraEditors.SimpleButton btnOcr;
        DevExpress.XtraEditors.TextEdit txtDescription;
        DevExpress.XtraEditors.CheckEdit chkOcr;
        DevExpress.XtraEditors.LabelControl lblDescription;
        DevExpress.XtraEditors.PictureEdit tipDescription;
        DevExpress.XtraEditors.LabelControl lblCursor;
        DevExpress.XtraEditors.SimpleButton btnTestOcr;
        DevExpress.XtraEditors.SpinEdit txtPage;
        DevExpress.XtraEditors.CheckEdit chkRequired;
        DevExpress.XtraEditors.LabelControl lblZoom;
        DevExpress.XtraEditors.PanelControl panelOCR;
        DevExpress.XtraEditors.SimpleButton btnFirstPage;
        DevExpress.XtraEditors.PanelControl panelSettings1;
        DevExpress.XtraEditors.SimpleButton btnGoToDocument;
        DevExpress.XtraEditors.LabelControl lblDocumentNumber;
        DevExpress.XtraEditors.GroupControl grpZone;
        DevExpress.XtraEditors.DropDownButton btnZoneLocation;
        DevExpress.XtraBars.PopupMenu popupMenuZone;
        DevExpress.XtraBars.BarButtonItem btnMnuZoneLasso;
        DevExpress.XtraBars.BarButtonItem btnMnuZoneFullPage;
        DevExpress.XtraBars.BarButtonItem btnMnuZoneAutomatic;
        DevExpress.XtraBars.BarManager barManagerForPopupMenu;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraEditors.SimpleButton btnPreviousPage;
        DevExpress.XtraEditors.SplitContainerControl splitOCRResult;
        CB_MetaTool.Controls.DrawSelection imgPage;
        DevExpress.XtraEditors.ListBoxControl lblBorder;
        DevExpress.XtraEditors.SimpleButton btnLastDocument;
        DevExpress.XtraEditors.SimpleButton btnNextPage;
        DevExpress.XtraEditors.LabelControl txtDocumentCount;
        DevExpress.XtraEditors.LabelControl txtPageCount;
        DevExpress.XtraEditors.SimpleButton btnLastPage;
        DevExpress.XtraEditors.LabelControl txtDocumentNumber;
        DevExpress.XtraEditors.SimpleButton btnNextDocument;
        DevExpress.XtraEditors.LabelControl txtPageNumber;
        DevExpress.XtraEditors.SimpleButton btnPreviousDocument;
        DevExpress.XtraEditors.SimpleButton btnFirstDocument;
        DevExpress.XtraEditors.SimpleButton btnOK;
        DevExpress.XtraEditors.GroupControl grpPage;
        DevExpress.XtraEditors.SimpleButton btnCancel;
        DevExpress.XtraEditors.GroupControl grpDocument;
        DevExpress.XtraEditors.CheckEdit chkCheckHits;
        DevExpress.XtraEditors.CheckEdit chkCheckBlank;
        DevExpress.XtraTab.XtraTabControl tabControl;
        DevExpress.XtraTab.XtraTabPage tabIndexField;
        DevExpress.XtraTab.XtraTabPage tabDatabase;
        DevExpress.XtraEditors.GroupControl grpConnect;
        DevExpress.XtraEditors.LabelControl lblSeconds;
        DevExpress.XtraEditors.TextEdit txtTimeOut;
        DevExpress.XtraEditors.LabelControl lblTimeOut;
        DevExpress.XtraEditors.SimpleButton btnConnect;
        DevExpress.XtraEditors.ComboBoxEdit lstDsn;
        DevExpress.XtraEditors.LabelControl lblDsn;
        DevExpress.XtraEditors.SimpleButton btnRefreshDsn;
        DevExpress.XtraEditors.LabelControl lblUserName;
        DevExpress.XtraEditors.TextEdit txtPassword;
        DevExpress.XtraEditors.TextEdit txtUserName;
        DevExpress.XtraEditors.LabelControl lblPassword;
        DevExpress.XtraEditors.ComboBoxEdit lstTable;
        DevExpress.XtraEditors.LabelControl lblTable;
        DevExpress.XtraEditors.LabelControl lblLookupField;
        DevExpress.XtraEditors.ComboBoxEdit lstLookupField;
        DevExpress.XtraEditors.CheckEdit chkPreload;
        DevExpress.XtraEditors.LabelControl lblLookupDescription;
        DevExpress.XtraEditors.ComboBoxEdit lstLookupDescription1;
        DevExpress.XtraTab.XtraTabPage tabFieldMapping;
        DevExpress.XtraTreeList.TreeList lstMapping;
        DevExpress.XtraTreeList.Columns.TreeListColumn colDb;
        DevExpress.XtraTreeList.Columns.TreeListColumn colExpress;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox lstDbIndexField;
        System.Windows.Forms.Timer timerLoadConnect;
        DevExpress.XtraEditors.CheckEdit chkLog;
        DevExpress.XtraEditors.ComboBoxEdit lstLookupDescription3;
        DevExpress.XtraEditors.ComboBoxEdit lstLookupDescription2;
        DevExpress.XtraEditors.PictureEdit tipPreload;
        DevExpress.XtraEditors.CheckEdit chkConfirm;
        DevExpress.XtraEditors.PictureEdit tipMatchRequired;
        DevExpress.XtraEditors.CheckEdit chkMatchRequired;
        DevExpress.XtraEditors.PictureEdit tipFilter;
        DevExpress.XtraBars.PopupMenu popupMenuValue;
        DevExpress.XtraEditors.PanelControl panelMatchRequired;
        DevExpress.XtraEditors.SimpleButton btnMatchRequired;
        DevExpress.XtraEditors.PanelControl panelSettings2;
        DevExpress.XtraEditors.LabelControl lblLabel;
        DevExpress.XtraEditors.TextEdit txtLabel;
        DevExpress.XtraEditors.SimpleButton btnFilter;
        DevExpress.XtraEditors.CheckEdit chkDrillDown;
        DevExpress.XtraEditors.GroupControl grpTableAndFields;
        DevExpress.XtraEditors.ComboBoxEdit lstDbType;
        DevExpress.XtraEditors.LabelControl lblDbType;
        DevExpress.XtraEditors.TextEdit txtDsn;
        DevExpress.XtraBars.BarButtonItem btnMnuZoneTopHalf;
        DevExpress.XtraBars.BarButtonItem btnMnuZoneBottomHalf;
        DevExpress.XtraEditors.PictureEdit tipAlwaysCheck;
        DevExpress.XtraEditors.CheckEdit chkOnlyFirstDocument;
        DevExpress.XtraEditors.PictureEdit tipDatabase;
        DevExpress.XtraEditors.ComboBoxEdit lstView;
        DevExpress.XtraEditors.LabelControl lblView;
        DevExpress.XtraEditors.ComboBoxEdit lstLevel;
        DevExpress.XtraEditors.LabelControl lblLevel;
        DevExpress.XtraEditors.PictureEdit tipSticky;
        DevExpress.XtraEditors.ComboBoxEdit lstSticky;
        DevExpress.XtraEditors.LabelControl lblSticky;
        DevExpress.XtraEditors.CheckEdit chkSaveStartValue;
        DevExpress.XtraEditors.PictureEdit tipStartValue;
        DevExpress.XtraEditors.TextEdit txtStartValue;
        DevExpress.XtraEditors.LabelControl lblStartValue;
        DevExpress.XtraEditors.PanelControl panelView;
        DevExpress.XtraEditors.CheckEdit chkUppercase;
        DevExpress.XtraEditors.LabelControl lblDsnByField;
        DevExpress.XtraEditors.ComboBoxEdit lstDsnByField;
        DevExpress.XtraEditors.PictureEdit tipDsnByField;
        DevExpress.XtraEditors.ComboBoxEdit lstLookupToField;
        DevExpress.XtraEditors.LabelControl lblLookupToField;
        DevExpress.XtraEditors.PictureEdit tipLookupType;
        DevExpress.XtraEditors.ComboBoxEdit lstLookupType;
        DevExpress.XtraEditors.LabelControl lblLookupType;
        DevExpress.XtraEditors.CheckEdit chkCheckNotBlank;
        DevExpress.XtraEditors.PictureEdit tipAlsoTime;
        DevExpress.XtraEditors.CheckEdit chkAlsoTime;
        DevExpress.XtraEditors.SimpleButton btnHelp;
        
        internal string IndexFieldName
        {
            get
            {
                return lstSubValueField.Text;
            }
        }

        /// <summary>
        /// Uses the trimmed label text when it has any non-space character. For example, "  " or an
        /// empty box falls back to IndexFieldName.
        /// </summary>
        internal string Label
        {
            get
            {
                if (!string.IsNullOrEmpty(txtLabel.Text.Trim()))
                {
                    return txtLabel.Text.Trim();
                }
                return IndexFieldName;
            }
        }

        /// <summary>
        /// Turns the 1-based spin value into a zero-based index; zero and negatives pass through
        /// unchanged. For example, 3 gives 2, 0 gives 0 and -1 gives -1. The constructor applies
        /// the inverse: rule page 2 becomes 3, and -1 stays -1.
        /// </summary>
        internal int PageIndex
        {
            get
            {
                int retVal = (int)txtPage.Value;
                if (0 < retVal)
                {
                    retVal--;
                }
                return retVal;
            }
        }

        internal ContentAlignment Alignment
        {
            get
            {
                // Order must match the items in lstZoneAlignment. The constructor's ternary chain
                // maps the rule's alignment back to these positions. The getter assumes an item is
                // selected.
                ContentAlignment[] alignments =
 {
     ContentAlignment.TopLeft,
     ContentAlignment.BottomLeft,
     ContentAlignment.TopRight,
     ContentAlignment.BottomRight,
 };
                return alignments[lstZoneAlignment.SelectedIndex];
            }
        }

        internal SelectionType SelectionType
        {
            get
            {
                // Checks the zone menu buttons in this order: full page, top half, bottom half.
                // Any other state, including lasso, yields Normal.
                if (btnMnuZoneFullPage.Down)
                {
                    return SelectionType.FullPage;
                }
                else
                    if (btnMnuZoneTopHalf.Down)
                    {
                        return SelectionType.NormalTopHalf;
                    }
                    else
                        if (btnMnuZoneBottomHalf.Down)
                        {
                            return SelectionType.NormalBottomHalf;
                        }
                        else
                        {
                            return SelectionType.Normal;
                        }
            }
        }

        internal RectangleF ClipCm
        {
            get
            {
                return m_SelectionCm;
            }
        }

        internal SizeF ImageSizeCm
        {
            get
            {
                return m_ImageSizeCm;
            }
        }

        internal int View
        {
            get
            {
                // Indexed by combo position. The constructor's table {0,2,3,1} is indexed by the
                // rule's View value instead, so the two tables must be changed together.
                int[] views ={ ViewMode.Input, ViewMode.Manual, ViewMode.Review, ViewMode.Hidden };
                return views[lstView.SelectedIndex];
            }
        }

        internal bool Ocr
        {
            get
            {
                return chkOcr.Checked;
            }
        }

        internal TocrSettings OcrSettings
        {
            get
            {
                return m_OcrSettings;
            }
        }

        internal bool AlwaysCheck
        {
            get
            {
                return chkAlwaysCheck.Checked;
            }
        }

        internal bool FirstDocument
        {
            get
            {
                return chkOnlyFirstDocument.Checked;
            }
        }

        internal bool Required
        {
            get
            {
                return chkRequired.Checked;
            }
        }
        internal bool MatchRequired
        {
            get
            {
                return chkMatchRequired.Checked;
            }
        }

        internal ITextType TextType
        {
            get
            {
                return m_TextType;
            }
        }

        internal string Mask
        {
            get
            {
                return m_Mask;
            }
        }

        internal int MinimumLength
        {
            get
            {
                return m_MinimumLength;
            }
        }

        internal CustomCharacterMask CustomCharacterMask
        {
            get
            {
                return m_CustomCharacterMask;
            }
        }

        internal bool DrillDown
        {
            get
            {
                return chkDrillDown.Checked;
            }
        }
        internal bool BatchLevel
        {
            get
            {
                // Position 0 of lstLevel means batch level. The constructor selects 0 when
                // rule.BatchLevel is true and 1 otherwise.
                return lstLevel.SelectedIndex == 0;
            }
        }

        internal bool Sticky
        {
            get
            {
                // lstSticky has three states: 0 not sticky, 1 sticky, 2 sticky and checked. Both 1
                // and 2 count as sticky; CheckSticky is true only for 2.
                return lstSticky.SelectedIndex != 0;
            }
        }

        internal bool CheckSticky
        {
            get
            {
                return 2 == lstSticky.SelectedIndex;
            }
        }

        internal string StickyStartValue
        {
            get
            {
                return txtStartValue.Text;
            }
        }

        internal bool StickySave
        {
            get
            {
                return chkSaveStartValue.Checked;
            }
        }

        internal bool CheckHits
        {
            get
            {
                return chkCheckHits.Checked;
            }
        }

        internal bool CheckBlank
        {
            get
            {
                return chkCheckBlank.Checked;
            }
        }
        internal bool CheckNotBlank
        {
            get
            {
                return chkCheckNotBlank.Checked;
            }
        }

        internal bool Uppercase
        {
            get
            {
                return chkUppercase.Checked;
            }
        }

        IDbType DbType
        {
            get
            {
                // Cast of the selected combo item. With nothing selected this is null, so DbTypeId
                // requires a database type to be selected.
                return (IDbType)lstDbType.SelectedItem;
            }
        }


        internal Guid DbTypeId
        {
            get
            {
                return DbType.Id;
            }
        }

        internal string Dsn
        {
            get
            {
                // Reads whichever DSN editor is visible. The constructor places both at the same
                // spot and fills both with rule.Dsn, so either one yields the stored value.
                return (lstDsn.Visible ? lstDsn.Text : txtDsn.Text).Trim();
            }
        }

        internal string DsnByField
        {
            get
            {
                return lstDsnByField.Text.Trim();
            }
        }

        internal bool Connected
        {
            get
            {
                // Returns m_ShouldConnect, not m_Connected. While the dialog is open this is the
                // requested state; after closing it is the state at close.
                return m_ShouldConnect;
            }
        }

        internal string UserName
        {
            get
            {
                return txtUserName.Text.Trim();
            }
        }

        internal string Password
        {
            get
            {
                return txtPassword.Text.Trim();
            }
        }

        internal int Timeout
        {
            get
            {
                int timeout;
                // Non-numeric text such as "abc" falls back to the rule's original timeout. "30"
                // gives 30, and any integer that parses, including a negative one, is returned as
                // typed.
                return int.TryParse(txtTimeOut.Text, out timeout) ? timeout : m_Timeout;
            }
        }

        internal bool Log
        {
            get
            {
                return chkLog.Checked;
            }
        }

        internal CB_MetaToolLib_3._3.TableName Table
        {
            get
            {
                // A selected item that is not a TableName makes the cast throw, and the catch
                // turns that into null. A null selection casts to null directly.
                try
                {
                    return (CB_MetaToolLib_3._3.TableName)lstTable.SelectedItem;
                }
                catch
                {
                    return null;
                }
            }
        }

        internal Boolean FilterTable
        {
            get
            {
                return m_FilterTable;
            }
        }

        internal String[] FilterField
        {
            get
            {
                return m_FilterField;
            }
        }

        internal Int32[] FilterType
        {
            get
            {
                return m_FilterType;
            }
        }

        internal String[] FilterValue
        {
            get
            {
                return m_FilterValue;
            }
        }

        internal int LookupType
        {
            get
            {
                return lstLookupType.SelectedIndex;
            }
        }
        internal String LookupField
        {
            get
            {
                return lstLookupField.Text;
            }
        }
        internal String LookupToField
        {
            get
            {
                return lstLookupToField.Text;
            }
        }
        internal String[] LookupDescription
        {
            get
            {
                // Collects the non-empty texts of the three description combos in order, so gaps
                // collapse. For example, "", "B", "C" gives ["B", "C"].
                List<String> desc = new List<String>();
                ComboBoxEdit[] cbs = new ComboBoxEdit[] { lstLookupDescription1, lstLookupDescription2, lstLookupDescription3 };
                foreach (ComboBoxEdit cb in cbs)
                {
                    if (!String.IsNullOrEmpty(cb.Text))
                    {
                        desc.Add(cb.Text);
                    }
                }

                return desc.ToArray();
            }
        }
        internal bool Preload
        {
            get
            {
                return chkPreload.Checked;
            }
        }
        internal bool Confirm
        {
            get
            {
                return chkConfirm.Checked;
            }
        }
        internal bool AlsoTime
        {
            get
            {
                return chkAlsoTime.Checked;
            }
        }

        /// <summary>
        /// Built fresh from the mapping tree on every read, not from m_IndexFieldMapping.
        /// </summary>
        internal Dictionary<String, String> IndexFieldMapping
        {
            get
            {
                //get updated Dictionary
                Dictionary<String, String> d = new Dictionary<string, string>();
                foreach (TreeListNode node in this.lstMapping.Nodes)
                {
                    // Skips rows with no database field, rows whose Express column equals the
                    // rule's own index field, and rows whose database field has an empty name. A
                    // repeated Express value among kept rows makes Dictionary.Add throw
                    // ArgumentException.
                    if (node.GetValue(colDb) != null && !IndexFieldName.Equals((String)node.GetValue(colExpress)) && !String.IsNullOrEmpty(((CB_MetaToolLib_3._3.Field)node.GetValue(colDb)).Name))
                    {
                        d.Add((String)node.GetValue(colExpress), ((CB_MetaToolLib_3._3.Field)node.GetValue(colDb)).Name);
                    }
                }
                return d;
            }
        }

        internal FieldCursorInfo CursorInfo
        {
            get
            {
                // Casts the combo position to the enum. The constructor sets the position from the
                // enum's integer value, so the item order must follow the enum values.
                return (FieldCursorInfo)lstCursor.SelectedIndex;
            }
        }

        internal Zoom ZoomType
        {
            get
            {
                // Five combo positions. The constructor maps a rule's zoom value through
                // {0,1,2,4,0,0,3}, so a zoom whose integer value is 4 or 5 opens on position 0 and
                // reads back as Zoom.Fit.
                Zoom[] zooms =
                {
                    Zoom.Fit,
                    Zoom.FitHorizontal,
                    Zoom.FitVertical,
                    Zoom.FitZone,
                    Zoom.FontSize
                };
                return zooms[lstZoom.SelectedIndex];
            }
        }

        internal int FontSize
        {
            get
            {
                return (int)txtFontSize.Value;
            }
        }
        internal string Description
        {
            get
            {
                return txtDescription.Text;
            }
        }
        /// <summary>
        /// Fills the controls and fields from the rule. Index field names feed the DSN-by-field
        /// list, and the free index field names feed the sub-value field list.
        /// </summary>
        public VRuleDatabaseSetupDialog(string logDirectory, IList<IExporter> exporters, string jobName, string batchName, string exportId, ICbDocument[] documents, int currentDocument, string[] indexFieldNames, string[] freeIndexFieldNames, VRuleDatabase rule)
        {
            // Creates the controls; every later line writes into them.
            InitializeComponent();

            m_LogDirectory = logDirectory;

            m_IndexFieldMapping = new Dictionary<string, string>();

            m_IndexFieldNames = new List<string>();
            List<string> allIndexFieldNames = new List<string>();
            foreach (string fieldName in indexFieldNames)
            {
                m_IndexFieldNames.Add(fieldName);
                // Builds a list of the index names with an "@" prefix, in the same order as the
                // input.
                allIndexFieldNames.Add("@" + fieldName);
            }

            // Leading empty entry lets the user pick no field for the DSN.
            lstDsnByField.Properties.Items.Add(string.Empty);
            this.lstDsnByField.Properties.Items.AddRange(indexFieldNames);

            // Forces the bar manager to create its item links before the zone menu items are
            // clicked programmatically at the end of the constructor.
            barManagerForPopupMenu.ForceLinkCreate();

            chkLog.Checked = rule.Log;

            lstDbType.Properties.Items.AddRange(Utilities.LoadDbTypes());


            m_JobName = jobName;
            m_BatchName = batchName;
            m_ExportId = exportId;
            m_Document = documents;
            m_StartDocument = currentDocument;

            // -1 marks that no document or page is loaded yet; the Load handler shows
            // m_StartDocument.
            m_DocumentIndex = -1;
            m_PageIndex = -1;

            txtDocumentNumber.Text = string.Empty;

            txtDocumentCount.Text = (m_Document.Length).ToString();

            btnGoToDocument.Enabled = (m_Document.Length != 0);

            foreach (DevExpress.XtraEditors.LabelControl label in new DevExpress.XtraEditors.LabelControl[]{ txtDocumentNumber, lblDocumentNumber, txtDocumentCount, txtPageNumber, lblPageNumber, txtPageCount })
            {
                label.ForeColor = grpDocument.ForeColor;
            }

            txtPageNumber.Text = string.Empty;

            txtPageCount.Text = string.Empty;

            // Insets the preview one pixel inside lblBorder on every side: left +1, top +1, width
            // -2, height -2. This keeps the border visible around the image.
            imgPage.Left = lblBorder.Left + 1;

            imgPage.Top = lblBorder.Top + 1;

            imgPage.Width = lblBorder.Width - 2;

            imgPage.Height = lblBorder.Height - 2;

            imgPage.ScrollWheelStep = 2;

            // Changes to the drawn rectangle on the preview are routed to RectangleChanged.
            imgPage.RectangleChanged += RectangleChanged;

            foreach (ComboBoxEdit cb in new ComboBoxEdit[]{lstSubValueField})
            {
                cb.Properties.Items.AddRange(freeIndexFieldNames);
            }

            txtDescription.Text = rule.Description;
            lstSubValueField.Text = rule.IndexFieldName;
            // A label is shown only when the rule already names an index field; otherwise the box
            // stays empty, and Label falls back to IndexFieldName.
            txtLabel.Text = string.IsNullOrEmpty(rule.IndexFieldName) ? string.Empty : rule.Label;

            int pageIndex = rule.PageIndex;

            // Converts the zero-based rule page to the 1-based spin value; negative values are
            // kept, and PageIndex reverses this.
            txtPage.Value = ((0 <= pageIndex) ? (pageIndex + 1) : pageIndex);

            int[] views = { 0, 2, 3, 1, };
            // Maps the rule's View value to a combo position. For example, a View of 1 selects
            // position 2.
            lstView.SelectedIndex = views[rule.View];

            chkOcr.Checked = rule.Ocr;
            m_OcrSettings = rule.OcrSettings;
            chkAlwaysCheck.Checked = rule.AlwaysCheck;
            chkOnlyFirstDocument.Checked = rule.FirstDocument;
            chkRequired.Checked = rule.Required;
            chkMatchRequired.Checked = rule.MatchRequired;

            m_TextType = rule.TextType;
            m_Mask = rule.Mask;
            m_MinimumLength = rule.MinimumLength;
            m_CustomCharacterMask = rule.CustomCharacterMask;

            chkDrillDown.Checked = rule.DrillDown;
            lstLevel.SelectedIndex = rule.BatchLevel ? 0 : 1;
            // Encodes two booleans as one position: Sticky and CheckSticky give 2, Sticky alone
            // gives 1, and not sticky gives 0. CheckSticky is ignored when Sticky is false.
            lstSticky.SelectedIndex = (rule.Sticky) ? ((rule.CheckSticky) ? 2 : 1) : 0;
            chkSaveStartValue.Checked = rule.StickySave;
            chkCheckHits.Checked = rule.CheckHits;
            chkCheckBlank.Checked = rule.CheckBlank;
            chkCheckNotBlank.Checked = rule.CheckNotBlank;
            chkUppercase.Checked = rule.Uppercase;

            // Selects the loaded database type whose Id equals rule.DbTypeId. When none matches,
            // the combo is left with no selection.
            foreach (IDbType type in lstDbType.Properties.Items)
            {
                if (type.Id.Equals(rule.DbTypeId))
                {
                    lstDbType.SelectedItem = type;
                    break;
                }
            }

            // Both DSN editors share one position and one value, so the Dsn property returns
            // rule.Dsn whichever of them is visible.
            txtDsn.Location = lstDsn.Location;
            lstDsn.Text = txtDsn.Text = rule.Dsn;
            // Calls Trim on rule.DsnByField, so the rule must supply a non-null value.
            lstDsnByField.Text = rule.DsnByField.Trim();
            txtUserName.Text = rule.UserName;
            txtPassword.Text = rule.Password;


            txtTimeOut.Text = rule.Timeout.ToString();
            // Keeps the rule's timeout as the fallback for unparsable timeout text.
            m_Timeout = rule.Timeout;
            // Shows the table by name; the Table getter later reads SelectedItem instead of this
            // text.
            lstTable.Text = rule.Table.ToString();

            m_FilterTable = rule.FilterTable;
            m_FilterField = rule.FilterField;
            m_FilterType = rule.FilterType;
            m_FilterValue = rule.FilterValue;

            lstLookupType.SelectedIndex = rule.LookupType;
            lstLookupField.Text = rule.LookupField;
            lstLookupToField.Text = rule.LookupToField;

            // Copies at most the first three lookup descriptions; any extra ones are dropped here.
            for (int i = 0; i < 3 && i < rule.LookupDescription.Length; i++)
            {
                ComboBoxEdit[] cbs = new ComboBoxEdit[] { lstLookupDescription1, lstLookupDescription2, lstLookupDescription3 };
                cbs[i].Text = rule.LookupDescription[i];
            }


            chkPreload.Checked = rule.Preload;
            chkConfirm.Checked = rule.Confirm;
            chkAlsoTime.Checked = rule.AlsoTime;

            // Replaces the empty dictionary created earlier with the rule's mapping.
            m_IndexFieldMapping = rule.IndexFieldMapping;

            lstCursor.SelectedIndex = (int)rule.CursorInfo;

            m_SelectionCm = rule.ClipCm;

            // Table indexed by the zoom enum's integer value and giving a combo position. Values 4
            // and 5 both land on position 0.
            int[] zoomIndexes = { 0, 1, 2, 4, 0, 0, 3 };
            lstZoom.SelectedIndex = zoomIndexes[(int)rule.ZoomType];

            txtFontSize.Value = rule.FontSize;

            m_ImageSizeCm = rule.ImageSizeCm;

            // BottomLeft, TopRight and BottomRight select positions 1, 2 and 3; any other
            // alignment selects 0, which the Alignment getter reads as TopLeft.
            lstZoneAlignment.SelectedIndex =
                rule.Alignment == ContentAlignment.BottomLeft ?
                1 :
                rule.Alignment == ContentAlignment.TopRight ?
                2 :
                rule.Alignment == ContentAlignment.BottomRight ?
                3 :
                0;

            // Restores the zone mode by clicking the matching menu item. Variable maps to the
            // automatic item, and any value not listed falls to lasso.
            switch (rule.SelectionType)
            {
                case SelectionType.FullPage:
                    btnMnuZoneFullPage.PerformClick();
                    break;
                case SelectionType.NormalTopHalf:
                    btnMnuZoneTopHalf.PerformClick();
                    break;
                case SelectionType.NormalBottomHalf:
                    btnMnuZoneBottomHalf.PerformClick();
                    break;
                case SelectionType.Variable:
                    btnMnuZoneAutomatic.PerformClick();
                    break;
                default:
                    btnMnuZoneLasso.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Stores whether to connect before showing the dialog modally. The timer started in Load
        /// acts on it; after return, Connected reports the state at close.
        /// </summary>
        public DialogResult ShowDialog(bool connected)
        {
            m_ShouldConnect = connected;
            return ShowDialog();
        }

        #region Form
        private void VRuleDatabaseSetupDialog_Load(object sender, EventArgs e)
        {
            // Uses the current size as the minimum, so the layout cannot be shrunk below it once
            // the window is maximized or restored.
            this.MinimumSize = new Size(this.Size.Width, this.Size.Height);

            WindowState = System.Windows.Forms.FormWindowState.Maximized;

            // Shows the starting document before the timer starts, so the preview is filled before
            // any connection attempt.
            SetDocument(m_StartDocument);

            // Connection is deferred to the timer tick, which runs after the Load handler has
            // returned.
            timerLoadConnect.Start();
        }

        private void VRuleDatabaseSetupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Copied before Disconnect is called, so the value kept is the connection state when
            // the user closed the form.
            m_ShouldConnect = m_Connected;

            Disconnect();

            // Captured from the preview before imgPage.Clear runs.
            m_ImageSizeCm = imgPage.ImageSizeCm;

            imgPage.Clear();
        }
        #endregion

        #region Load and Connect
        private void timerLoadConnect_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick acts only once per load.
            timerLoadConnect.Stop();

            if (m_ShouldConnect)
            {
                // Snapshots the DSN and credentials in use for this connection before calling
                // Connect.
                m_Connected_Dsn = Dsn;
                m_Connected_UserName = UserName;
                m_Connected_Password = Password;

                Connect();
            }
        }
        #endregion

        #region Setup
        private void lstDsn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Connect is enabled only for a non-empty trimmed DSN. Any change to the DSN or
            // credentials drops the current connection.
            btnConnect.Enabled = (0 < Dsn.Length);
            Disconnect();
        }

        private void txtDsn_EditValueChanged(object sender, EventArgs e)
        {
            Disconnect();
        }

        private void txtUserName_EditValueChanged(object sender, EventArgs e)
        {
            Disconnect();
        }

        private void txtPassword_EditValueChanged(object sender, EventArgs e)
        {
            Disconnect();
        }

        private void btnRefreshDsn_Click(object sender, EventArgs e)
        {
            RefreshDatabases();
        }

        /// <summary>
        /// Connects with the current settings, then enables the lookup type controls only if the
        /// connector allows range finds.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            Connect();
            tipLookupType.Enabled = lstLookupType.Enabled = lblLookupType.Enabled = m_Db.AllowFindRange();
            if (!lstLookupType.Enabled)
            {
                // When range finds are not allowed, the lookup type is reset to position 0, so
                // LookupType returns 0.
                lstLookupType.SelectedIndex = 0;
            }
        }
        #endregion

    }
}
