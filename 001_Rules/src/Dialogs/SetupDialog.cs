/*
 * Hosts the setup form that edits a MetaToolSettings object across its separation, edit,
 * extraction, validation, merge and export tabs. The constructor reads the job, the current batch
 * and the current document position from the release data, and fills the option lists. It then
 * calls Display to push the settings into the controls. On Load the form is sized, the Activated
 * and Expired events are subscribed, and the separation and extraction sub-controls get the job
 * name, batch and document index. Save reads the controls back through small private properties,
 * and closing without OK asks for confirmation before the form releases its resources.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CB_MetaTool.Controls;
using CB_MetaTool.Rules.Extract.Message.ShowProgress;
using CB_MetaTool.Rules.Validate;
using CB_MetaTool.SeparateDocuments;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Kofax.Eclipse.Base;
using Kofax.Eclipse.EclipseStorage.Metadata;

namespace VellaRel._3.Dialogs
{
    public partial class SetupDialog : XtraForm
    {
        /// <summary>
        /// Settings passed to the constructor and shown by Display at the end of construction.
        /// </summary>
        private readonly MetaToolSettings m_Settings;
        private readonly string m_ExportId;
        private string m_CaptionFormat;
        private readonly IList<IExporter> m_Exporters;
        private readonly IJob m_Job;
        private readonly string m_JobName;
        /// <summary>
        /// Batch named by the release data key CurrentBatchName, wrapped with the job profile's
        /// DeleteFirstPageWhenReleasing flag; it stays null when that key is absent.
        /// </summary>
        private readonly ICbBatch m_Batch;
        /// <summary>
        /// Zero-based position of the current document, taken from the one-based
        /// CurrentDocumentNumber in the release data, or 0 when that key is missing.
        /// </summary>
        private readonly int m_DocumentIndex;
        private ICbDocument[] m_Documents;
        internal bool m_SeparateSetupHasChanged;
        /// <summary>
        /// Starts as the same batch as m_Batch and is handed to separateSetup on Load together with
        /// m_SeparatedDocumentIndex.
        /// </summary>
        private ICbBatch m_SeparatedBatch;
        private int m_SeparatedDocumentIndex;

        /// <summary>
        /// Labels of the job's index fields in job order; the same list fills the delete-page,
        /// separate, merge and invalid-error field combo boxes.
        /// </summary>
        private readonly List<string> m_IndexFieldNames;
        private readonly IDictionary<string, string> m_ReleaseData;
        private readonly IApplication m_LicenseData;
        private readonly DateTime m_SetupStart;
        /// <summary>
        /// Three export connector entries, indexed 0 for all documents, 1 for valid documents and 2
        /// for invalid documents; Display takes this array from the settings and the Connector
        /// property writes into it.
        /// </summary>
        private Connector[] m_Connector;

        private IContainer components;
        private ComboBoxEdit lstValidDocuments;
        private SimpleButton btnValidDocuments;
        private SimpleButton btnActivate;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private XtraTabControl tab;
        private XtraTabPage tabEdit;
        private XtraTabPage tabExport;
        private BarManager barManagerForPopupMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Timer timerTest;
        private SimpleButton btnHelp;
        private XtraTabPage tabValidate;
        private SplitContainerControl splitContainerControl1;
        private GroupControl grpVRules;
        private GroupControl grpFRules;
        private TreeList lstFRules;
        private TreeListColumn colFRule;
        private TreeListColumn colFSettings;
        private TreeListColumn colFEnabled;
        private RepositoryItemCheckEdit chkFRuleEnabled;
        private TreeListColumn colFNumber;
        private SimpleButton btnFRuleDuplicate;
        private SimpleButton btnFRuleMoveUp;
        private SimpleButton btnFRuleAdd;
        private SimpleButton btnFRuleEdit;
        private SimpleButton btnFRuleMoveDown;
        private SimpleButton btnFRuleDelete;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        private TreeListColumn treeListColumn3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private TreeListColumn treeListColumn4;
        private TreeListColumn treeListColumn5;
        private TreeList lstVRules;
        private TreeListColumn colVIndexField;
        private TreeListColumn colVSettings;
        private TreeListColumn colVEnabled;
        private RepositoryItemCheckEdit chkVRuleEnabled;
        private TreeListColumn colVNumber;
        private SimpleButton btnVRuleMoveUp;
        private SimpleButton btnVRuleAdd;
        private SimpleButton btnVRuleEdit;
        private SimpleButton btnVRuleMoveDown;
        private SimpleButton btnVRuleDelete;
        private TreeListColumn colVRequired;
        private RepositoryItemCheckEdit chkVRuleRequired;
        private TreeListColumn colVPageIndex;
        private TreeListColumn colVView;
        private RepositoryItemCheckEdit chkVRuleReadOnly;
        private TreeListColumn colVRule;
        private TreeListColumn colVAlwaysCheck;
        private RepositoryItemCheckEdit chkVRuleAlwaysCheck;
        private SimpleButton btnERuleMoveUp;
        private SimpleButton btnERuleAdd;
        private SimpleButton btnERuleEdit;
        private SimpleButton btnERuleMoveDown;
        private SimpleButton btnERuleDelete;
        private TreeList lstERules;
        private TreeListColumn colENumber;
        private TreeListColumn colEEnabled;
        private RepositoryItemCheckEdit chkERuleEnabled;
        private TreeListColumn colERule;
        private TreeListColumn colESettings;
        private PopupMenu popupMenuEAdd;
        private PopupMenu popupMenuVAdd;
        private PopupMenu popupMenuFAdd;
        private BarButtonItem btnERuleClipEditor;
        private TreeListColumn colFDescription;
        private BarButtonItem btnVRuleText;
        private BarButtonItem btnVRuleQuickChoice;
        private BarButtonItem btnERuleClip;
        private BarButtonItem btnVRuleNumber;
        private BarButtonItem btnFRuleFormatDate;
        private BarButtonItem btnFRuleFormatTime;
        private BarButtonItem btnFRuleFormatNumber;
        private BarButtonItem btnFRuleFormatText;
        private BarButtonItem btnFRuleFormatChangeCase;
        private TreeListColumn colVDescription;
        private BarButtonItem btnVRuleDate;
        private BarButtonItem btnERuleImageEditor;
        private XtraTabPage tabMerge;
        private PictureEdit tipDMergeDocuments;
        private PanelControl panelDMergeDocuments;
        private ComboBoxEdit lstDMergeField;
        private CheckEdit chkDMergeDocuments;
        private LabelControl lblDMergeField;
        private ToolTipController toolTipController;
        private BarButtonItem btnVRuleDatabase;
        private BarSubItem mnuFRuleEdit;
        private BarButtonItem btnFRuleFormatKeepCharacters;
        private BarButtonItem btnFRuleFormatRemoveCharacters;
        private BarButtonItem btnFRuleFormatRemoveText;
        private BarButtonItem btnFRuleFormatReplaceText;
        private BarSubItem mnuFRuleFormat;
        private BarButtonItem btnFRuleFormatSetFieldValue;
        private BarButtonItem btnCRightTest;
        private BarSubItem mnuFRuleCalculation;
        private BarButtonItem btnFRuleEditCalcDate;
        private XtraTabPage tabSeparate;
        private PictureEdit tipSSeparateDocuments;
        private XtraTabPage tabExtract;
        private ExtractSetup extractSetup;
        private PanelControl panelSeparator;
        private ComboBoxEdit lstSDeleteSeparator;
        private ComboBoxEdit lstSSeparateField;
        private LabelControl lblSSeparateField;
        private CheckEdit chkSDeleteSeparator;
        private ExtractSetup separateSetup;
        private LabelControl lblSDeleteSeparator;
        private ComboBoxEdit lstVInvalidErrorField;
        private CheckEdit chkAllDocuments;
        private SimpleButton btnAllDocuments;
        private ComboBoxEdit lstAllDocuments;
        private CheckEdit chkInvalidDocuments;
        private SimpleButton btnInvalidDocuments;
        private ComboBoxEdit lstInvalidDocuments;
        private CheckEdit chkValidDocuments;
        private PanelControl panelExportInvalid;
        private RadioGroup radVExportInvalidBatches;
        private PictureEdit tipVInvalidError;
        private LabelControl lblVInvalidErrorField;
        private LabelControl lblIndexPanelWidth;
        private ImageComboBoxEdit lstIndexPanelWidth;
        private ImageCollection imagesIndex32;
        private ImageCollection imagesIndex16;
        private ComboBoxEdit lstSSeparateMethod;
        private PanelControl panelSeparate;
        private LabelControl lblLineSeparator;
        private PictureEdit tipLineSeparator;
        private ComboBoxEdit lstLineSeparator;
        private SimpleButton btnSettings;
        private PopupMenu popupMenuSettings;
        private BarButtonItem mnuCopy;
        private BarButtonItem mnuPaste;
        private CheckEdit chkSKeepExpressDocuments;
        private BarButtonItem btnVRuleMultiLine;
        private CheckEdit chkRetry;
        private PictureEdit tipRetry;
        private LabelControl lblSSeparationPoint;
        private ComboBoxEdit lstSSeparationPoint;
        private TreeListColumn colVLevel;
        private BarButtonItem btnERuleAddFile;
        private BarButtonItem btnERuleAddFolder;
        private BarButtonItem btnFRuleEditCalcNumber;
        private SimpleButton btnVRuleDuplicate;
        private CheckEdit chkConfirmExport;
        private BarSubItem mnuFRuleMessage;
        private BarButtonItem btnFRuleFormatShowProgress;
        private SimpleButton btnHelpEdit;
        private SimpleButton btnHelpValidate;
        private SimpleButton btnHelpFormat;
        private SimpleButton btnHelpExport;
        private CheckEdit chkShowErrorMessage;
        private LabelControl lblIndexDocument;
        private RadioGroup lstIndexDocument;
        private PanelControl panelDeletePage;
        private ComboBoxEdit lstSDeletePageFieldCondition;
        private ComboBoxEdit lstSDeletePageField;
        private RadioGroup lstSProcessDocument;

        private bool m_TrackEFocusChange = true;
        private bool m_TrackVFocusChange = true;
        private bool m_TrackFFocusChange = true;

        /// <summary>
        /// Reads the release data and job before InitializeComponent, but calls Display only at the
        /// end, because Display's selection loops can only select items that the combo boxes
        /// already contain.
        /// </summary>
        internal SetupDialog(
            MetaToolSettings settings,
            ExportConnector connector,
            IList<IExporter> exporters,
            IJob job,
            IDictionary<string, string> releaseData,
            IApplication licenseData)
        {
            m_Settings = settings;
            m_ReleaseData = releaseData;
            m_LicenseData = licenseData;

            m_ExportId = Utilities.ExportId(releaseData, ExportConnector.StringId);

            // topMostProgress is true only when the release data has no CB_Progress key; the key
            // is then set to an empty string, so a later dialog built from the same dictionary
            // sees it as present and loads the stored CB_Progress.Settings into the progress
            // settings.
            bool topMostProgress = Utilities.GetKey(m_ReleaseData, "CB_Progress") == null;
            Utilities.SetKey(m_ReleaseData, "CB_Progress", string.Empty);
            if (!topMostProgress)
                m_Settings.ProgressSettings.Settings = Utilities.GetKey(m_ReleaseData, "CB_Progress.Settings");

            InitializeComponent();

            // LINE SEPARATOR
            lstLineSeparator.Properties.Items.Add(",");
            lstLineSeparator.Properties.Items.Add(";");
            lstLineSeparator.Properties.Items.Add("{Line Feed Mac (CR)}");
            lstLineSeparator.Properties.Items.Add("{Line Feed Unix (LF)}");
            lstLineSeparator.Properties.Items.Add("{Line Feed Windows (CR/LF)}");
            lstLineSeparator.Properties.Items.Add("{Space}");
            lstLineSeparator.Properties.Items.Add("{Tab}");

            m_Exporters = exporters;
            m_Job = job;
            m_JobName = (string)Utilities.GetProperty(job, "Name");

            m_Batch = null;
            bool deleteFirstPageWhenReleasing = false;
            // Profile is read by reflection as a property of the job object and cast to
            // JobProfile, so a job whose Profile is not a JobProfile throws an
            // InvalidCastException here.
            deleteFirstPageWhenReleasing = ((JobProfile)job.GetType().InvokeMember(
                "Profile",
                BindingFlags.GetProperty,
                null,
                job,
                null)).DeleteFirstPageWhenReleasing;
            if (releaseData.ContainsKey("CurrentBatchName")) m_Batch = new CbBatch((IBatchEx)job.GetBatch(releaseData["CurrentBatchName"]), deleteFirstPageWhenReleasing);

            m_DocumentIndex = 0;
            string documentNumber;
            // Example: a CurrentDocumentNumber of "3" gives index 2; a value that is not a number
            // makes Convert.ToInt32 throw a FormatException.
            if (releaseData.TryGetValue("CurrentDocumentNumber", out documentNumber)) m_DocumentIndex = Convert.ToInt32(documentNumber) - 1;

            m_SeparatedBatch = m_Batch;
            // m_Documents is built from the separated batch, which at this point is the same batch
            // as m_Batch and may be null.
            m_Documents = Documents(m_SeparatedBatch);

            // Stays empty when the job has no index fields, so every field combo box then offers
            // no field names.
            m_IndexFieldNames = new List<string>();
            if (job.IndexFields != null)
            {
                foreach (IIndexField ifield in job.IndexFields)
                {
                    m_IndexFieldNames.Add(ifield.Label);
                }
            }

            m_SetupStart = DateTime.Now;

            m_SeparatedDocumentIndex = m_DocumentIndex;
            separateSetup.LineSeparator = " ";
            separateSetup.Initialize("https://help.example/metatool/metatool-help/separation/", BrowseMode.SeparateDocuments, m_Exporters, m_IndexFieldNames);
            extractSetup.Initialize("https://help.example/metatool/metatool-help/extraction/", BrowseMode.Extract, m_Exporters, m_IndexFieldNames);

            // PROCESS
            foreach (ISeparateMethod separateMethod in new ISeparateMethod[] { new SeparateIfIndexField(), new SeparateEveryPage() })
            {
                this.lstSSeparateMethod.Properties.Items.Add(separateMethod);
            }


            // PROCESS > SEPARATE DOCUMENTS
            lstSDeletePageField.Properties.Items.AddRange(m_IndexFieldNames);
            lstSSeparateField.Properties.Items.AddRange(m_IndexFieldNames);

            // VALIDATE
            lstDMergeField.Properties.Items.AddRange(m_IndexFieldNames);
            // The blank first entry lets the user choose no error field; Save stores it, and a
            // missing selection, as an empty string.
            lstVInvalidErrorField.Properties.Items.Add(string.Empty);
            lstVInvalidErrorField.Properties.Items.AddRange(m_IndexFieldNames);

            // EXPORT
            List<ConnectorInfo> connectorInfo = Utilities.LoadConnectorInfo(ExportConnector.StringId);
            lstAllDocuments.Properties.Items.AddRange(connectorInfo);
            lstValidDocuments.Properties.Items.AddRange(connectorInfo);
            lstInvalidDocuments.Properties.Items.AddRange(connectorInfo);

            Display(m_Settings);
        }

        private void Display(MetaToolSettings settings)
        {
            // Each lookup below selects an item only when a stored value matches exactly; with no
            // match the combo box keeps its previous selection.
            this.separateSetup.SetProgressSettings(settings.ProgressSettings);
            this.extractSetup.SetProgressSettings(settings.ProgressSettings);
            this.lstSProcessDocument.SelectedIndex = settings.Processing;
            foreach (ISeparateMethod separateMethod in this.lstSSeparateMethod.Properties.Items)
            {
                if (separateMethod.Id == settings.SeparateMethod)
                {
                    this.lstSSeparateMethod.SelectedItem = separateMethod;
                    break;
                }
            }
            this.separateSetup.ExtractRules = settings.SeparateRules;
            foreach (string item in this.lstSDeletePageField.Properties.Items)
            {
                if (item == settings.DeletePageField)
                {
                    this.lstSDeletePageField.SelectedItem = item;
                    break;
                }
            }
            this.lstSDeletePageFieldCondition.SelectedIndex = settings.DeletePageFieldCondition;
            foreach (string item in this.lstSSeparateField.Properties.Items)
            {
                if (item == settings.SeparateField)
                {
                    this.lstSSeparateField.SelectedItem = item;
                    break;
                }
            }
            this.chkSDeleteSeparator.Checked = settings.DeleteSeparator;
            this.lstSDeleteSeparator.SelectedIndex = (int)settings.SeparatorSide;
            this.chkSKeepExpressDocuments.Checked = settings.KeepExpressDocuments;
            // Index 1 stands for SeparateAfter being true and index 0 for false, the same mapping
            // the SeparateAfter property reads back.
            this.lstSSeparationPoint.SelectedIndex = settings.SeparateAfter ? 1 : 0;

            // The tree lists are cleared before the rules are appended, so calling Display again
            // replaces the rows instead of adding duplicates, and node order follows rule order.
            this.lstERules.Nodes.Clear();
            foreach (IEditRule editRule in settings.EditRules)
            {
                AppendNewERule(editRule, false);
            }

            this.extractSetup.ExtractRules = settings.ExtractRules;
            // Turns separator characters into display tokens; spaces are replaced first, so the
            // spaces inside the inserted tokens are left alone, and CR/LF is replaced before lone
            // CR and LF, so "\r\n" becomes one Windows token rather than a Mac token followed by a
            // Unix token.
            this.lstLineSeparator.Text = settings.LineSeparator.Replace(" ", "{Space}")
                                            .Replace("\t", "{Tab}")
                                            .Replace("\r\n", "{Line Feed Windows (CR/LF)}")
                                            .Replace("\r", "{Line Feed Mac (CR)}")
                                            .Replace("\n", "{Line Feed Unix (LF)}");

            this.lstVRules.Nodes.Clear();
            foreach (IValidateRule validateRule in settings.ValidateRules)
            {
                AppendNewVRule(validateRule, false);
            }

            this.radVExportInvalidBatches.SelectedIndex = settings.ValidateExportInvalidBatches ? 1 : 0;
            try
            {
                // Maps the stored width to its position in m_PanelWidths; for example 35 gives
                // index 3, while a width that is not in the list gives -1, and any exception from
                // the assignment is swallowed so the previous selection stays.
                this.lstIndexPanelWidth.SelectedIndex = new List<int>(this.m_PanelWidths).IndexOf(settings.ValidatePanelWidth);
            }
            catch (Exception)
            {
            }
            foreach (string item in this.lstVInvalidErrorField.Properties.Items)
            {
                if (item == settings.InvalidErrorField)
                {
                    this.lstVInvalidErrorField.SelectedItem = item;
                    break;
                }
            }

            this.lstFRules.Nodes.Clear();
            foreach (IFormatRule formatRule in settings.FormatRules)
            {
                AppendNewFRule(formatRule, false);
            }

            this.chkDMergeDocuments.Checked = settings.MergeDocuments;
            foreach (string item in this.lstDMergeField.Properties.Items)
            {
                if (item == settings.MergeField)
                {
                    this.lstDMergeField.SelectedItem = item;
                    break;
                }
            }
            this.lstIndexDocument.SelectedIndex = settings.IndexDocumentIndex;
            // Keeps the array from settings.Connector, so the Connector property later updates
            // that same array in place.
            this.m_Connector = settings.Connector;
            // The check boxes are in the same order as the connector entries: all, valid, invalid.
            CheckEdit[] edits = new CheckEdit[] { this.chkAllDocuments, this.chkValidDocuments, this.chkInvalidDocuments };
            for (int i = 0; i < edits.Length; i++)
            {
                edits[i].Checked = this.m_Connector[i].Enabled;
            }
            // Looping over lstValidDocuments alone is enough because all three lists hold the same
            // item objects; each connector Guid selects the matching item in its own list, and a
            // Guid with no match leaves that list unchanged.
            foreach (ConnectorInfo item in this.lstValidDocuments.Properties.Items)
            {
                if (item.Guid.Equals(this.m_Connector[0].Guid))
                {
                    this.lstAllDocuments.SelectedItem = item;
                }
                if (item.Guid.Equals(this.m_Connector[1].Guid))
                {
                    this.lstValidDocuments.SelectedItem = item;
                }
                if (item.Guid.Equals(this.m_Connector[2].Guid))
                {
                    this.lstInvalidDocuments.SelectedItem = item;
                }
            }

            this.chkRetry.Checked = settings.Retry;
            this.chkConfirmExport.Checked = settings.ConfirmExport;
            this.chkShowErrorMessage.Checked = settings.ShowErrorMessage;

        }

        /// <summary>
        /// Copies every control back into settings in the same groups Display reads them; each rule
        /// array is rebuilt from the top-level tree nodes, so the on-screen row order becomes the
        /// stored rule order.
        /// </summary>
        private void Save(MetaToolSettings settings)
        {
            settings.Processing = this.Processing;
            settings.DeletePageField = this.DeletePageField;
            settings.DeletePageFieldCondition = this.DeletePageFieldCondition;
            settings.SeparateMethod = this.SeparateMethod;
            settings.SeparateRules = this.SeparateRules;
            settings.SeparateField = this.SeparateField;
            settings.DeleteSeparator = this.DeleteSeparator;
            settings.SeparatorSide = this.SeparatorSide;
            settings.KeepExpressDocuments = this.KeepExpressDocuments;
            settings.SeparateAfter = this.SeparateAfter;
            settings.EditRules = new IEditRule[this.lstERules.Nodes.Count];
            int i = 0;
            foreach (TreeListNode node in this.lstERules.Nodes)
            {
                // The as cast yields null for a node whose rule cell does not hold an IEditRule,
                // and that null is stored in the array.
                settings.EditRules[i] = node[this.colERule] as IEditRule;
                ++i;
            }

            settings.ExtractRules = this.extractSetup.ExtractRules;
            settings.LineSeparator = this.LineSeparator;
            settings.ValidateRules = new IValidateRule[this.lstVRules.Nodes.Count];
            i = 0;
            foreach (TreeListNode node in this.lstVRules.Nodes)
            {
                settings.ValidateRules[i] = node[this.colVRule] as IValidateRule;
                ++i;
            }

            settings.ValidateExportInvalidBatches = this.ValidateExportInvalidBatches;
            try
            {
                // An unselected width list has index -1, which makes the array access throw, so
                // the catch stores 30, the width at index 2.
                settings.ValidatePanelWidth = this.m_PanelWidths[this.lstIndexPanelWidth.SelectedIndex];
            }
            catch (Exception)
            {
                settings.ValidatePanelWidth = 30;
            }
            // A missing selection is stored as an empty string, the same value as the blank first
            // entry.
            settings.InvalidErrorField = (-1 == this.lstVInvalidErrorField.SelectedIndex) ? string.Empty : (string)this.lstVInvalidErrorField.SelectedItem;

            settings.FormatRules = new IFormatRule[this.lstFRules.Nodes.Count];
            i = 0;
            foreach (TreeListNode node in this.lstFRules.Nodes)
            {
                settings.FormatRules[i] = node[this.colFRule] as IFormatRule;
                ++i;
            }

            settings.MergeDocuments = this.chkDMergeDocuments.Checked;
            settings.MergeField = (-1 == this.lstDMergeField.SelectedIndex) ? string.Empty : (string)this.lstDMergeField.SelectedItem;
            settings.IndexDocumentIndex = this.lstIndexDocument.SelectedIndex;
            settings.Connector = this.Connector;
            settings.Retry = this.chkRetry.Checked;
            settings.ConfirmExport = this.chkConfirmExport.Checked;
            settings.ShowErrorMessage = this.chkShowErrorMessage.Checked;

        }

        /// <summary>
        /// Allowed index panel widths, in the same order as the entries of lstIndexPanelWidth; list
        /// position and array index must stay in step for Display and Save.
        /// </summary>
        private readonly int[] m_PanelWidths = new int[] { 20, 25, 30, 35, 40, 45, 50 };

        /// <summary>
        /// Runs once the form is created; the sizing below works against the working area of the
        /// screen that holds the form.
        /// </summary>
        private void SetupDialog_Load(object sender, EventArgs e)
        {
            // SCREEN
            Screen screen = Screen.FromControl(this);
            this.MaximumSize = new Size(screen.WorkingArea.Width, screen.WorkingArea.Height);
            // The designer size becomes the minimum, so the user can't shrink the form below its
            // laid-out size.
            this.MinimumSize = new Size(Size.Width, Size.Height);
            // The restored size is capped at 1200 by 750 and centered; for example, a 1920 by 1040
            // working area gives top 145 and left 360, and those bounds apply when the maximized
            // window is restored.
            this.Height = Math.Min(750, this.MaximumSize.Height);
            this.Top = screen.WorkingArea.Top + (this.MaximumSize.Height - this.Height) / 2;
            this.Width = Math.Min(1200, this.MaximumSize.Width);
            this.Left = screen.WorkingArea.Left + (this.MaximumSize.Width - this.Width) / 2;
            this.WindowState = FormWindowState.Maximized;

            // CAPTION
            this.m_CaptionFormat = this.Text;

            // EVENTS
            ExportConnectorSettings.Activated += OnActivated;
            ExportConnectorSettings.Expired += OnExpired;

            // SETTINGS
            this.separateSetup.LoadControl();
            this.extractSetup.LoadControl();
            // Both sub-controls get the job name, but only separateSetup receives the batch and
            // document index, and it is marked as changed so its setup is treated as new.
            this.extractSetup.JobName = this.separateSetup.JobName = this.m_JobName;
            this.separateSetup.Batch = this.m_SeparatedBatch;
            this.separateSetup.DocumentIndex = this.m_SeparatedDocumentIndex;
            this.separateSetup.SetupHasChanged = true;
            this.m_SeparateSetupHasChanged = true;

            // INITIAL DISPLAY
            this.InitExportConnectorSettings();
            // When another tab is selected, tabSeparate is selected briefly and the previous page
            // is restored, so the selection change for the separate tab runs once while the
            // visible page stays the same.
            if (this.tabSeparate != this.tab.SelectedTabPage)
            {
                XtraTabPage selectedPage = this.tab.SelectedTabPage;
                this.tab.SelectedTabPage = this.tabSeparate;
                this.tab.SelectedTabPage = selectedPage;
            }
        }

        /// <summary>
        /// Any result other than OK counts as a cancel and asks for confirmation; the default
        /// button is No, and answering No keeps the form open and skips the cleanup below.
        /// </summary>
        private void SetupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ESCAPE
            if (DialogResult.OK != this.DialogResult)
            {
                if (DialogResult.No == XtraMessageBox.Show("Are you sure you want to cancel all your changes to your setup?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Runs only for a confirmed close: closes the export progress window and clears both
            // sub-controls.
            ExportProgress.Close();
            this.separateSetup.Clear();
            this.extractSetup.Clear();

            // EVENTS
            ExportConnectorSettings.Activated -= OnActivated;
            ExportConnectorSettings.Expired -= OnExpired;
        }

        private int Processing { get { return this.lstSProcessDocument.SelectedIndex; } }
        private string DeletePageField { get { return (-1 == this.lstSDeletePageField.SelectedIndex) ? string.Empty : (string)this.lstSDeletePageField.SelectedItem; } }
        private int DeletePageFieldCondition { get { return lstSDeletePageFieldCondition.SelectedIndex; } }
        /// <summary>
        /// Needs a separation method to be selected; with none, the cast gives null and reading Id
        /// throws.
        /// </summary>
        private Guid SeparateMethod { get { return ((ISeparateMethod)this.lstSSeparateMethod.SelectedItem).Id; } }
        private IExtractRule[] SeparateRules { get { return this.separateSetup.ExtractRules; } }
        private string SeparateField { get { return (-1 == this.lstSSeparateField.SelectedIndex) ? string.Empty : (string)this.lstSSeparateField.SelectedItem; } }
        private bool DeleteSeparator { get { return this.chkSDeleteSeparator.Checked; } }
        /// <summary>
        /// The list index is cast directly to the enum, so the order of the lstSDeleteSeparator
        /// items must match the DeleteSeparatorSide values.
        /// </summary>
        private MetaToolSettings.DeleteSeparatorSide SeparatorSide { get { return (MetaToolSettings.DeleteSeparatorSide)this.lstSDeleteSeparator.SelectedIndex; } }
        private bool KeepExpressDocuments { get { return this.chkSKeepExpressDocuments.Checked; } }
        private bool SeparateAfter { get { return (1 == this.lstSSeparationPoint.SelectedIndex); } }
        /// <summary>
        /// Reverses the token mapping from Display; {Space} is replaced last, so the spaces inside
        /// the line-feed tokens are never turned into separators first. For example, "{Line Feed
        /// Windows (CR/LF)}" becomes "\r\n".
        /// </summary>
        private string LineSeparator { get { return this.lstLineSeparator.Text.Replace("{Line Feed Unix (LF)}", "\n").Replace("{Line Feed Mac (CR)}", "\r").Replace("{Line Feed Windows (CR/LF)}", "\r\n").Replace("{Tab}", "\t").Replace("{Space}", " "); } }
        private bool ValidateExportInvalidBatches { get { return (1 == this.radVExportInvalidBatches.SelectedIndex); } }
        /// <summary>
        /// Writes each combo box and check box pair into the matching entry of m_Connector and
        /// returns that array; an empty selection stores the Guid of a new default Connector.
        /// </summary>
        private Connector[] Connector
        {
            get
            {
                object[] items = new object[] { this.lstAllDocuments.SelectedItem, this.lstValidDocuments.SelectedItem, this.lstInvalidDocuments.SelectedItem };
                CheckEdit[] edits = new CheckEdit[] { this.chkAllDocuments, this.chkValidDocuments, this.chkInvalidDocuments };
                for (int i = 0; i < items.Length; i++)
                {
                    this.m_Connector[i].Guid = (null == items[i]) ? new Connector().Guid : ((ConnectorInfo)items[i]).Guid;
                    this.m_Connector[i].Enabled = edits[i].Checked;
                }
                return this.m_Connector;
            }
        }
    }
}
