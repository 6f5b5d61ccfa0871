/*
 * Edits the settings of a CRuleEditSetFieldValue rule in a modal DevExpress form. The constructor
 * copies the rule into the controls, showing the stored value through Localize, and the caller
 * reads the result back through the internal properties after OK; Value is returned normalized.
 * Batch browse mode selects EvaluateSetFieldBatchValue and its popup menu, and every other mode
 * selects EvaluateSetFieldValue. Each edit of the value refreshes a preview built from fixed
 * numbers and the first page's input file name. The comparison conditions get their details from
 * ConditionSetupDialog, and those details are kept in ConditionField and ConditionSetup.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Kofax.Eclipse.Base;
using DevExpress.XtraBars;
using CB_MetaToolLib_3._3;
using VellaRel._3;
using GALRANIA.Common;

namespace CB_MetaTool.Rules.Extract.Edit.SetFieldValue
{
    internal class CRuleEditSetFieldValueSetupDialog : XtraForm
    {
        /// <summary>
        /// Fixed numbers passed only to the preview evaluation in UpdateSampleCombineValue, so the
        /// sample stays the same for a given text.
        /// </summary>
        private const int RANDOM = 13579;
        private const int UNIQUE = 54321;
        private const int SEQUENCE = 36791;
        private const int DOCCOUNT = 49384;
        private const int PAGECOUNT = 12345;
        private const int BATCHCLASS = 456;
        private const int PROCESSCODE = 228;

        private readonly List<string> m_IndexFieldNames;
        private readonly List<string> m_IndexFieldValues;
        /// <summary>
        /// Captured once in the constructor, so every preview refresh uses the same time.
        /// </summary>
        private readonly DateTime m_SetupStart;
        private readonly BrowseMode m_BrowseMode;
        private readonly string m_JobName;
        private readonly string m_BatchName;
        private readonly ICbDocument m_Document;

        private System.ComponentModel.IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private LabelControl lblIndexField;
        private ComboBoxEdit lstIndexField;
        private TextEdit txtValue;
        private LabelControl lblValue;
        private SimpleButton btnValue;
        private TextEdit txtDescription;
        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private LabelControl lblDescription;
        private PictureEdit tipDescription;
        private BarManager barManagerForPopupMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenuValue;
        private LabelControl txtSampleValue;
        private LabelControl lblCondition;
        private ComboBoxEdit lstCondition;
        private PictureEdit tipCondition;
        private CheckEdit chkMultiLine;
        private SimpleButton btnConditionSetup;
        private LabelControl lblSelection;
        private RadioGroup radSelection;
        private PopupMenu popupMenuBatchValue;
        private SimpleButton btnHelp;

        private bool IsBatch()
        {
            return (BrowseMode.Batch == m_BrowseMode);
        }

        internal string IndexFieldName
        {
            get
            {
                return lstIndexField.Text;
            }
        }

        internal bool MultiLine
        {
            get
            {
                return chkMultiLine.Checked;
            }
        }

        internal bool OnlyFirstDocument
        {
            get
            {
                // Radio item 0 is "All documents" and item 1 is "The first document".
                return (1 == radSelection.SelectedIndex);
            }
        }

        internal CRuleEditSetFieldValue.ApplyCondition Condition
        {
            get
            {
                // The combo index is cast straight to the enum, so the order of the lstCondition
                // items must match the enum's order.
                return (CRuleEditSetFieldValue.ApplyCondition)lstCondition.SelectedIndex;
            }
        }

        /// <summary>
        /// Seeded from the rule and replaced only when ConditionSetupDialog closes with OK.
        /// </summary>
        internal string ConditionField
        {
            get;
            private set;
        }

        internal string ConditionSetup
        {
            get;
            private set;
        }

        internal string Value
        {
            get
            {
                if (this.IsBatch())
                {
                    // The text is trimmed and then normalized by the evaluator for the current
                    // mode. It is the same evaluator whose Localize filled txtValue in the
                    // constructor.
                    return EvaluateSetFieldBatchValue.Instance.Normalize(txtValue.Text.Trim());
                }
                else
                {
                    return EvaluateSetFieldValue.Instance.Normalize(txtValue.Text.Trim());
                }
            }
        }

        internal string Description
        {
            get
            {
                return txtDescription.Text;
            }
        }

        public CRuleEditSetFieldValueSetupDialog(IList<IExporter> exporters, BrowseMode browseMode, string jobName, string batchName, ICbDocument document, List<string> indexFieldNames, CRuleEditSetFieldValue rule)
        {
            InitializeComponent();

            m_BrowseMode = browseMode;
            m_JobName = jobName;
            m_BatchName = batchName;
            m_Document = document;

            m_IndexFieldNames = indexFieldNames;
            m_IndexFieldValues = new List<string>();
            // A null name list leaves m_IndexFieldValues empty, not null, so the preview can still
            // call ToArray on it.
            if (null != m_IndexFieldNames)
            {
                foreach (var item in m_IndexFieldNames)
                {
                    m_IndexFieldValues.Add("@" + item);
                }
            }

            // This runs before either popup menu is filled.
            this.barManagerForPopupMenu.ForceLinkCreate();

            // Both menus are built whatever the mode, and btnValue_Click picks one to show. Clicks
            // from either menu go to the same handler.
            EvaluateSetFieldBatchValue.Instance.UpdateMenu(this.popupMenuBatchValue, new ItemClickEventHandler(this.popupMenuValue_ItemClick), m_IndexFieldNames);
            EvaluateSetFieldValue.Instance.UpdateMenu(this.popupMenuValue, new ItemClickEventHandler(this.popupMenuValue_ItemClick), m_IndexFieldNames);

            // Setting txtValue.Text below raises EditValueChanged, and that preview reads
            // m_SetupStart and m_IndexFieldValues. For this reason both are assigned first.
            m_SetupStart = DateTime.Now;
            foreach (var cm in new ComboBoxEdit[] { lstIndexField })
            {
                cm.Properties.Items.AddRange(indexFieldNames);
            }

            lstIndexField.Text = rule.IndexFieldName;
            chkMultiLine.Checked = rule.MultiLine;
            radSelection.SelectedIndex = (rule.OnlyFirstDocument ? 1 : 0);

            // Setting the index raises SelectedIndexChanged, which also sets whether
            // btnConditionSetup is enabled for the stored condition.
            lstCondition.SelectedIndex = (int)rule.Condition;
            ConditionField = rule.ConditionField;
            ConditionSetup = rule.ConditionSetup;

            txtValue.Text = (IsBatch() ? EvaluateSetFieldBatchValue.Instance.Localize(rule.Value) : EvaluateSetFieldValue.Instance.Localize(rule.Value));

            txtDescription.Text = rule.Description;
        }

        private void CRuleEditSetFieldValueSetupDialog_Load(object sender, EventArgs e)
        {
            // The form can widen up to the screen's working-area width, but its height stays fixed
            // at the designed height. The designed size is also the minimum.
            Screen s = Screen.FromControl(this);

            this.MaximumSize = new System.Drawing.Size(s.WorkingArea.Width, this.Size.Height);
            this.MinimumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK has no DialogResult of its own, so None keeps the modal form open until
            // validation passes. Assigning OK afterwards closes it.
            DialogResult = DialogResult.None;

            try
            {
                // The text editor is disabled, so -1 means no list item is chosen, including when
                // the stored name is not in the list.
                if (-1 == lstIndexField.SelectedIndex)
                {
                    lstIndexField.Focus();
                    // The exception only carries the message to the message box in the catch
                    // block.
                    throw new Exception("Please select the index field to be modified.");
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, this.Text);
            }
        }

        private void lstCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 3 to 8 are the comparison conditions ("equal to" through "less than or equal
            // to"), which need a setup. Indices 0 to 2 need none.
            btnConditionSetup.Enabled = (3 <= lstCondition.SelectedIndex);
        }

        private void btnConditionSetup_Click(object sender, EventArgs e)
        {
            // The child dialog gets the condition currently selected, not the one stored in the
            // rule, and starts from the current field and setup.
            using (var dlg = new ConditionSetupDialog(m_BrowseMode, m_JobName, m_BatchName, OriginalFileName(m_Document), this.Condition, m_IndexFieldNames))
            {
                dlg.ConditionField = ConditionField;
                dlg.ConditionSetup = ConditionSetup;
                
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    ConditionField = dlg.ConditionField;
                    ConditionSetup = dlg.ConditionSetup;
                }
            }
        }

        /// <summary>
        /// Returns the "InputFileName" property of page 1 when the document has pages and that page
        /// is an IPageEx. It returns an empty string when the document has no pages, the page is
        /// another type, or the property is missing or null.
        /// </summary>
        private static string OriginalFileName(ICbDocument document)
        {
            string original_file_name = string.Empty;

            if (0 < document.PageCount)
            {
                var page = document.GetPage(1) as IPageEx;
                if (null != page)
                {
                    if (!page.Properties.TryGetValue("InputFileName", out original_file_name) || null == original_file_name)
                    {
                        original_file_name = string.Empty;
                    }
                }
            }

            return original_file_name;
        }

        private void txtValue_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSampleCombineValue();
        }

        private void UpdateSampleCombineValue()
        {
            try
            {
                // Only the batch evaluator takes DOCCOUNT. The other arguments are passed the same
                // way in both modes.
                txtSampleValue.Text = (IsBatch() ? EvaluateSetFieldBatchValue.Instance.Evaluate(EvaluateSetFieldBatchValue.Instance.Normalize(txtValue.Text.Trim()), 1, m_JobName, m_BatchName, RANDOM, UNIQUE, SEQUENCE, m_SetupStart, DOCCOUNT, PAGECOUNT, BATCHCLASS, PROCESSCODE, m_IndexFieldValues.ToArray(), OriginalFileName(m_Document)) : EvaluateSetFieldValue.Instance.Evaluate(EvaluateSetFieldValue.Instance.Normalize(txtValue.Text.Trim()), 1, m_JobName, m_BatchName, RANDOM, UNIQUE, SEQUENCE, m_SetupStart, PAGECOUNT, BATCHCLASS, PROCESSCODE, m_IndexFieldValues.ToArray(), OriginalFileName(m_Document)));
                // Copying lstIndexField's colour undoes the red set after an earlier failed
                // evaluation.
                this.txtValue.Properties.Appearance.ForeColor = lstIndexField.Properties.Appearance.ForeColor;
            }
            catch (Exception)
            {
                // Any exception from normalizing or evaluating clears the sample and marks the
                // value red, but it does not block OK.
                txtSampleValue.Text = string.Empty;
                this.txtValue.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void btnValue_Click(object sender, EventArgs e)
        {
            // The same mode test that chose the evaluator for Value chooses the menu here.
            if (IsBatch())
            {
                Utilities.ShowMenu(this, btnValue, this.popupMenuBatchValue);
            }
            else
            {
                Utilities.ShowMenu(this, btnValue, this.popupMenuValue);
            }
        }

        private void popupMenuValue_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both popup menus route here, and the clicked item is handed to
            // EvaluateText.UpdateText together with txtValue.
            EvaluateText.UpdateText(txtValue, e.Item);
        }

        private void barManagerForPopupMenu_HighlightedLinkChanged(object sender, HighlightedLinkChangedEventArgs e)
        {
            // Gives the highlighted popup-menu link its tooltip through the bar manager, whose
            // tooltip controller keeps tips up for 20000 ms.
            EvaluateText.ToolTip(this.barManagerForPopupMenu, e.Link);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page through the shell's default handler for the address.
            System.Diagnostics.Process.Start("https://www.vendor.example/metatool/metatool-help/extraction/060-670/");
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the tooltip controller, the bar manager and both popup menus, so
            // disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel carries DialogResult.Cancel and is the CancelButton. btnOK is the
        /// AcceptButton, so pressing Enter also runs the index-field check. Event handlers are
        /// attached to the OK, value, condition, setup, help and Load events here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTipDescription = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemDescription = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCondition = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCondition = new DevExpress.Utils.ToolTipItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblIndexField = new DevExpress.XtraEditors.LabelControl();
            this.lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.btnValue = new DevExpress.XtraEditors.SimpleButton();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
            this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenuValue = new DevExpress.XtraBars.PopupMenu(this.components);
            this.txtSampleValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCondition = new DevExpress.XtraEditors.LabelControl();
            this.lstCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tipCondition = new DevExpress.XtraEditors.PictureEdit();
            this.chkMultiLine = new DevExpress.XtraEditors.CheckEdit();
            this.btnConditionSetup = new DevExpress.XtraEditors.SimpleButton();
            this.lblSelection = new DevExpress.XtraEditors.LabelControl();
            this.radSelection = new DevExpress.XtraEditors.RadioGroup();
            this.popupMenuBatchValue = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBatchValue)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(668, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(579, 222);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblIndexField
            // 
            this.lblIndexField.Location = new System.Drawing.Point(13, 15);
            this.lblIndexField.Name = "lblIndexField";
            this.lblIndexField.Size = new System.Drawing.Size(55, 13);
            this.lblIndexField.TabIndex = 0;
            this.lblIndexField.Text = "Index field:";
            // 
            // lstIndexField
            // 
            this.lstIndexField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstIndexField.Location = new System.Drawing.Point(130, 12);
            this.lstIndexField.Name = "lstIndexField";
            this.lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstIndexField.Properties.DropDownRows = 15;
            this.lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstIndexField.Size = new System.Drawing.Size(613, 20);
            this.lstIndexField.TabIndex = 1;
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.Location = new System.Drawing.Point(130, 165);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(524, 20);
            this.txtValue.TabIndex = 13;
            this.txtValue.EditValueChanged += new System.EventHandler(this.txtValue_EditValueChanged);
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(13, 168);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(30, 13);
            this.lblValue.TabIndex = 12;
            this.lblValue.Text = "Value:";
            // 
            // btnValue
            // 
            this.btnValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValue.Location = new System.Drawing.Point(668, 164);
            this.btnValue.Name = "btnValue";
            this.btnValue.Size = new System.Drawing.Size(75, 23);
            this.btnValue.TabIndex = 14;
            this.btnValue.Text = "Setup...";
            this.btnValue.Click += new System.EventHandler(this.btnValue_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(130, 38);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(613, 20);
            this.txtDescription.TabIndex = 4;
            // 
            // toolTipControllerForPopupMenu
            // 
            this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(13, 41);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(57, 13);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description:";
            // 
            // tipDescription
            // 
            this.tipDescription.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipDescription.Location = new System.Drawing.Point(88, 35);
            this.tipDescription.Name = "tipDescription";
            this.tipDescription.Properties.AllowFocused = false;
            this.tipDescription.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipDescription.Properties.Appearance.Options.UseBackColor = true;
            this.tipDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipDescription.Size = new System.Drawing.Size(24, 24);
            toolTipItemDescription.Text = "Describe the purpose of the rule here (optional). ";
            superToolTipDescription.Items.Add(toolTipItemDescription);
            this.tipDescription.SuperTip = superToolTipDescription;
            this.tipDescription.TabIndex = 3;
            // 
            // barManagerForPopupMenu
            // 
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
            this.barManagerForPopupMenu.Form = this;
            this.barManagerForPopupMenu.ToolTipController = this.toolTipControllerForPopupMenu;
            this.barManagerForPopupMenu.HighlightedLinkChanged += new DevExpress.XtraBars.HighlightedLinkChangedEventHandler(this.barManagerForPopupMenu_HighlightedLinkChanged);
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 257);
            this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(755, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 257);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(755, 0);
            this.barDockControlRight.Manager = this.barManagerForPopupMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 257);
            // 
            // popupMenuValue
            // 
            this.popupMenuValue.Manager = this.barManagerForPopupMenu;
            this.popupMenuValue.Name = "popupMenuValue";
            // 
            // txtSampleValue
            // 
            this.txtSampleValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSampleValue.Appearance.Options.UseTextOptions = true;
            this.txtSampleValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtSampleValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSampleValue.Location = new System.Drawing.Point(133, 188);
            this.txtSampleValue.Name = "txtSampleValue";
            this.txtSampleValue.Size = new System.Drawing.Size(351, 64);
            this.txtSampleValue.TabIndex = 15;
            // 
            // lblCondition
            // 
            this.lblCondition.Location = new System.Drawing.Point(13, 142);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new System.Drawing.Size(49, 13);
            this.lblCondition.TabIndex = 8;
            this.lblCondition.Text = "Condition:";
            // 
            // lstCondition
            // 
            this.lstCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstCondition.Location = new System.Drawing.Point(130, 139);
            this.lstCondition.Name = "lstCondition";
            this.lstCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstCondition.Properties.DropDownRows = 15;
            this.lstCondition.Properties.Items.AddRange(new object[] {
            "None",
            "If field is blank",
            "If field is not blank",
            "If field value is equal to",
            "If field value is not equal to",
            "If field value is greater than",
            "If field value is greater than or equal to",
            "If field value is less than",
            "If field value is less than or equal to"});
            this.lstCondition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstCondition.Size = new System.Drawing.Size(524, 20);
            this.lstCondition.TabIndex = 10;
            this.lstCondition.SelectedIndexChanged += new System.EventHandler(this.lstCondition_SelectedIndexChanged);
            // 
            // tipCondition
            // 
            this.tipCondition.EditValue = VellaRel._3.Properties.Resources.Info;
            this.tipCondition.Location = new System.Drawing.Point(88, 136);
            this.tipCondition.Name = "tipCondition";
            this.tipCondition.Properties.AllowFocused = false;
            this.tipCondition.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipCondition.Properties.Appearance.Options.UseBackColor = true;
            this.tipCondition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipCondition.Size = new System.Drawing.Size(24, 24);
            toolTipItemCondition.Text = "The rule is only executed if the condition applies. ";
            superToolTipCondition.Items.Add(toolTipItemCondition);
            this.tipCondition.SuperTip = superToolTipCondition;
            this.tipCondition.TabIndex = 9;
            // 
            // chkMultiLine
            // 
            this.chkMultiLine.Location = new System.Drawing.Point(128, 114);
            this.chkMultiLine.Name = "chkMultiLine";
            this.chkMultiLine.Properties.Caption = "Multi-line mode (apply rule to each line)";
            this.chkMultiLine.Size = new System.Drawing.Size(244, 19);
            this.chkMultiLine.TabIndex = 7;
            // 
            // btnConditionSetup
            // 
            this.btnConditionSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConditionSetup.Location = new System.Drawing.Point(668, 138);
            this.btnConditionSetup.Name = "btnConditionSetup";
            this.btnConditionSetup.Size = new System.Drawing.Size(75, 23);
            this.btnConditionSetup.TabIndex = 11;
            this.btnConditionSetup.Text = "Setup...";
            this.btnConditionSetup.Click += new System.EventHandler(this.btnConditionSetup_Click);
            // 
            // lblSelection
            // 
            this.lblSelection.Location = new System.Drawing.Point(13, 64);
            this.lblSelection.Name = "lblSelection";
            this.lblSelection.Size = new System.Drawing.Size(44, 13);
            this.lblSelection.TabIndex = 5;
            this.lblSelection.Text = "Apply to:";
            // 
            // radSelection
            // 
            this.radSelection.Location = new System.Drawing.Point(125, 54);
            this.radSelection.Name = "radSelection";
            this.radSelection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radSelection.Properties.Appearance.Options.UseBackColor = true;
            this.radSelection.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radSelection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All documents"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "The first document")});
            this.radSelection.Size = new System.Drawing.Size(150, 61);
            this.radSelection.TabIndex = 6;
            // 
            // popupMenuBatchValue
            // 
            this.popupMenuBatchValue.Manager = this.barManagerForPopupMenu;
            this.popupMenuBatchValue.Name = "popupMenuBatchValue";
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(490, 222);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 16;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // CRuleEditSetFieldValueSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(755, 257);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lblSelection);
            this.Controls.Add(this.btnConditionSetup);
            this.Controls.Add(this.chkMultiLine);
            this.Controls.Add(this.tipCondition);
            this.Controls.Add(this.lblCondition);
            this.Controls.Add(this.lstCondition);
            this.Controls.Add(this.txtSampleValue);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnValue);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblIndexField);
            this.Controls.Add(this.lstIndexField);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.tipDescription);
            this.Controls.Add(this.radSelection);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CRuleEditSetFieldValueSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Field Value -  Setup";
            this.Load += new System.EventHandler(this.CRuleEditSetFieldValueSetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstIndexField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBatchValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
