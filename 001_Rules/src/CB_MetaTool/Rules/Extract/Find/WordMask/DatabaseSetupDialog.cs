/*
 * Edits a DatabaseSettings object in a modal dialog: the user picks a database type, data source,
 * credentials and timeout, connects, and then chooses a table, a lookup column, a preload flag and
 * filter settings. The constructor copies the incoming settings into the controls, and Load starts
 * a timer that reconnects automatically when those settings were saved as connected. Every edit to
 * a connection field calls Disconnect, which disables the table group and OK until Connect
 * succeeds again. Reading DatabaseSettings writes the current control values back into the same
 * object the caller passed in. On closing, the dialog records whether a connection was live and
 * then drops it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using GALRANIA.Common;

using CB_MetaTool.Rules.Validate.Field.Database;

namespace CB_MetaTool.Rules.Extract.Find.WordMask
{
    public class DatabaseSetupDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled once in the constructor from the caller's sequence and handed only to the filter
        /// dialog.
        /// </summary>
        private readonly List<string> m_IndexFieldNames = null;

        /// <summary>
        /// The selected combo item is itself the database type object, since the list is filled
        /// directly from LoadDbTypes in the constructor.
        /// </summary>
        private CB_MetaToolLib_3._3.IDbType DbType { get { return (CB_MetaToolLib_3._3.IDbType)lstDbType.SelectedItem; } }
        internal Guid DbTypeId { get { return DbType.Id; } }

        /// <summary>
        /// Reads whichever of the two overlapping editors is visible: the combo when the type
        /// supplies a database list, and the text box otherwise (see RefreshDatabases).
        /// </summary>
        internal string Dsn { get { return ((lstDsn.Visible) ? lstDsn.Text : txtDsn.Text).Trim(); } }
        /// <summary>
        /// Returns m_ShouldConnect, not m_Connected. After FormClosing it holds whether a
        /// connection was live at close, so the saved settings make the next dialog reconnect on
        /// load.
        /// </summary>
        internal bool Connected { get { return m_ShouldConnect; } }
        internal string UserName { get { return txtUserName.Text.Trim(); } }
        internal string Password { get { return txtPassword.Text.Trim(); } }
        /// <summary>
        /// For example, "30" gives 30, while empty or unparsable text falls back to the timeout
        /// already stored in the settings object.
        /// </summary>
        internal int Timeout { get { int timeout; return int.TryParse(txtTimeOut.Text, out timeout) ? timeout : m_DatabaseSettings.Timeout; } }

        internal CB_MetaToolLib_3._3.TableName Table
        {
            get
            {
                // With nothing selected the cast yields null, and a failed cast also yields null.
                // btnOK_Click treats either case as no table chosen.
                try { return (CB_MetaToolLib_3._3.TableName)lstTable.SelectedItem; }
                catch { return null; }
            }
        }

        /// <summary>
        /// The four filter values start from the incoming settings and change only when the filter
        /// dialog is accepted.
        /// </summary>
        internal bool FilterTable { get { return m_FilterTable; } }
        internal string[] FilterField { get { return m_FilterField; } }
        internal int[] FilterType { get { return m_FilterType; } }
        internal string[] FilterValue { get { return m_FilterValue; } }

        internal string LookupField { get { return lstLookupField.Text; } }
        internal bool Preload { get { return chkPreload.Checked; } }

        /// <summary>
        /// Holds the connector from the last successful Connect. Disconnect calls its Disconnect
        /// but keeps the reference.
        /// </summary>
        private CB_MetaToolLib_3._3.IDbConnector m_Db = null;
        /// <summary>
        /// Has two roles: after construction it tells the load timer whether to connect, and after
        /// FormClosing it records whether a connection was live.
        /// </summary>
        private bool m_ShouldConnect = false;
        /// <summary>
        /// True only from a successful DbType.Connect until the next Disconnect.
        /// </summary>
        private bool m_Connected = false;

        /// <summary>
        /// Holds the query fields of the selected table. They feed the lookup-column list and the
        /// filter dialog.
        /// </summary>
        private CB_MetaToolLib_3._3.Field[] m_DbQueryFields = null;

        /// <summary>
        /// Holds the credentials of the previous connect attempt. Connect compares them with the
        /// current ones to decide whether the table and column choices still apply.
        /// </summary>
        private string m_Connected_Dsn = null;
        private string m_Connected_UserName = null;
        private string m_Connected_Password = null;

        /// <summary>
        /// This is the caller's own object. The DatabaseSettings getter overwrites it in place and
        /// returns it.
        /// </summary>
        private readonly DatabaseSettings m_DatabaseSettings = null;

        private bool m_FilterTable = false;
        private string[] m_FilterField = null;
        private int[] m_FilterType = null;
        private string[] m_FilterValue = null;

        /// <summary>
        /// Each read copies every current control value into the shared object, so the caller's
        /// instance changes whenever this property is read.
        /// </summary>
        internal DatabaseSettings DatabaseSettings
        {
            get
            {
                m_DatabaseSettings.Dsn = Dsn;
                m_DatabaseSettings.Connected = Connected;
                m_DatabaseSettings.UserName = UserName;
                m_DatabaseSettings.Password = Password;
                m_DatabaseSettings.DbTypeId = DbTypeId;
                m_DatabaseSettings.Timeout = Timeout;
                m_DatabaseSettings.Table = Table;
                m_DatabaseSettings.FilterTable = FilterTable;
                m_DatabaseSettings.FilterField = FilterField;
                m_DatabaseSettings.FilterType = FilterType;
                m_DatabaseSettings.FilterValue = FilterValue;
                m_DatabaseSettings.LookupField = LookupField;
                m_DatabaseSettings.Preload = Preload;
                return m_DatabaseSettings;
            }
        }

        public DatabaseSetupDialog(DatabaseSettings databaseSettings
            , IEnumerable<string> indexFieldNames)
        {
            InitializeComponent();

            m_IndexFieldNames = new List<string>();
            foreach (var fieldName in indexFieldNames) m_IndexFieldNames.Add(fieldName);

            // Setting SelectedItem below raises lstDbType_SelectedIndexChanged, and
            // RefreshDatabases then blanks the DSN, user name and password. That is why the text
            // fields are filled only after this loop. If no type matches the stored Id, nothing is
            // selected.
            lstDbType.Properties.Items.AddRange(GALRANIA.Common.Utilities.LoadDbTypes());
            foreach (CB_MetaToolLib_3._3.IDbType dbType in lstDbType.Properties.Items)
                if (dbType.Id.Equals(databaseSettings.DbTypeId))
                {
                    lstDbType.SelectedItem = dbType;
                    break;
                }

            // Places the text box exactly over the combo so the two editors can take turns in the
            // same spot.
            txtDsn.Location = lstDsn.Location;
            // Both DSN editors receive the stored value, so it shows whichever editor
            // RefreshDatabases made visible.
            lstDsn.Text = txtDsn.Text = databaseSettings.Dsn;
            txtUserName.Text = databaseSettings.UserName;
            txtPassword.Text = databaseSettings.Password;
            txtTimeOut.Text = databaseSettings.Timeout.ToString();
            lstTable.Text = databaseSettings.Table.ToString();
            m_FilterTable = databaseSettings.FilterTable;
            m_FilterField = databaseSettings.FilterField;
            m_FilterType = databaseSettings.FilterType;
            m_FilterValue = databaseSettings.FilterValue;
            lstLookupField.Text = databaseSettings.LookupField;
            chkPreload.Checked = databaseSettings.Preload;
            // Read by timerLoadConnect_Tick to decide whether to reconnect once the form has
            // loaded.
            m_ShouldConnect = databaseSettings.Connected;
            m_DatabaseSettings = databaseSettings;
        }

        private void DatabaseSetupDialog_Load(object sender, System.EventArgs e)
        {
            // Defers the connection attempt to a timer tick, so Connect runs from the message loop
            // after Load has returned rather than inside it.
            timerLoadConnect.Start();
        }

        private void DatabaseSetupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Must be captured before Disconnect, because Disconnect clears m_Connected.
            m_ShouldConnect = m_Connected;
            Disconnect();
        }

        private void timerLoadConnect_Tick(object sender, System.EventArgs e)
        {
            // Stopping the timer first makes the tick run only once.
            timerLoadConnect.Stop();
            if (m_ShouldConnect)
            {
                // Seeding the last-connected values with the current ones makes Connect's
                // comparison find no change, so the restored table name survives the reconnect and
                // is reselected.
                m_Connected_Dsn = Dsn;
                m_Connected_UserName = UserName;
                m_Connected_Password = Password;
                Connect();
            }
        }

        private void Disconnect()
        {
            // Enter now goes to Connect when that button is enabled, and to Cancel otherwise. The
            // table group and OK stay disabled until the next successful Connect.
            AcceptButton = (btnConnect.Enabled) ? btnConnect : btnCancel;
            foreach (Control control in new Control[] { grpTableAndFields, btnOK }) control.Enabled = false;
            m_Connected = false;
            if (m_Db != null) m_Db.Disconnect();
        }

        /// <summary>
        /// Writes the trimmed values back into the editors, so the text shown matches the values
        /// actually used to connect.
        /// </summary>
        private void CheckConnectionSettings()
        {
            txtDsn.Text = lstDsn.Text = Dsn;
            txtUserName.Text = UserName;
            txtPassword.Text = Password;
        }

        private void lstDbType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            RefreshDatabases();
        }

        private void RefreshDatabases()
        {
            Disconnect();
            lstDsn.Properties.Items.Clear();
            txtUserName.Text = string.Empty;
            txtPassword.Text = string.Empty;

            // Makes each label end in exactly one colon. Trim also strips leading colons, so both
            // "Server" and "::Server:" become "Server:".
            lblDsn.Text = DbType.DatabaseLabel.Trim(':') + ":";
            lblUserName.Text = DbType.UserNameLabel.Trim(':') + ":";
            lblPassword.Text = DbType.PasswordLabel.Trim(':') + ":";

            // An empty DatabaseLabel hides and disables the whole database row, including the
            // Refresh button.
            foreach (Control control in new Control[] { lblDsn, txtDsn, lstDsn, btnRefreshDsn })
                control.Enabled = control.Visible = !string.IsNullOrEmpty(DbType.DatabaseLabel);

            // The tooltip is rebuilt for each type, and the info icon is hidden when the type
            // gives no tooltip text.
            ToolTipItem tip = new ToolTipItem();
            tip.Text = DbType.DatabaseToolTip;
            tipDatabase.SuperTip = new SuperToolTip();
            tipDatabase.SuperTip.Items.Add(tip);
            tipDatabase.Visible = !string.IsNullOrEmpty(tip.Text);


            foreach (Control control in new Control[] { lblUserName, txtUserName })
                control.Enabled = control.Visible = !string.IsNullOrEmpty(DbType.UserNameLabel);

            foreach (Control control in new Control[] { lblPassword, txtPassword })
                control.Enabled = control.Visible = !string.IsNullOrEmpty(DbType.PasswordLabel);

            // A null list means the database is typed freely into the text box. Otherwise the
            // names fill the combo and Refresh becomes available.
            string[] databases = DbType.GetDatabases();
            if (databases == null)
            {
                txtDsn.Visible = !string.IsNullOrEmpty(DbType.DatabaseLabel);
                txtDsn.Text = string.Empty;
                lstDsn.Visible = false;
                btnRefreshDsn.Visible = false;
            }
            else
            {
                lstDsn.Properties.Items.AddRange(databases);
                lstDsn.Visible = !string.IsNullOrEmpty(DbType.DatabaseLabel);
                btnRefreshDsn.Visible = true;
                lstDsn.Text = string.Empty;
                txtDsn.Visible = false;
            }
        }

        /// <summary>
        /// Connect is enabled only once a non-empty, trimmed DSN is chosen from the list.
        /// </summary>
        private void lstDsn_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnConnect.Enabled = (0 < Dsn.Length);
            Disconnect();
        }
        
        /// <summary>
        /// Any change to a connection field invalidates the current connection and the table
        /// choices that depend on it.
        /// </summary>
        private void txtDsn_EditValueChanged(object sender, System.EventArgs e)
        {
            Disconnect();
        }

        private void txtUserName_EditValueChanged(object sender, System.EventArgs e)
        {
            Disconnect();
        }

        private void txtPassword_EditValueChanged(object sender, System.EventArgs e)
        {
            Disconnect();
        }

        private void btnRefreshDsn_Click(object sender, System.EventArgs e)
        {
            RefreshDatabases();
        }

        private void btnConnect_Click(object sender, System.EventArgs e)
        {
            Connect();
        }

        private void Connect()
        {
            using (GALRANIA.Common.WaitCursor waitingCursor = new GALRANIA.Common.WaitCursor(this))
            {
                try
                {
                    // Disconnecting first ensures that a failed attempt leaves OK and the table
                    // group disabled.
                    Disconnect();
                    CheckConnectionSettings();

                    Cursor.Current = Cursors.WaitCursor;
                    string application = string.Empty;
                    List<object> logFiles = new List<object>();
                    // An empty application name and a fresh log list are passed; whatever comes
                    // back in the list is not read here.
                    m_Db = DbType.Connect(application, Dsn, UserName, Password, Timeout, ref logFiles);
                    m_Connected = true;
                }
                catch (Exception ex)
                {
                    // The wait cursor is closed before the error box is shown.
                    waitingCursor.Close();
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text);
                }

                // Clears the table and column when the attempt failed or the credentials differ
                // from the previous attempt. For example, reconnecting with the same DSN and user
                // keeps "Orders" selected, while a different user clears it.
                if (!m_Connected
                    || (string.Compare(m_Connected_Dsn, Dsn, StringComparison.CurrentCulture) != 0)
                    || (string.Compare(m_Connected_UserName, UserName, StringComparison.CurrentCulture) != 0)
                    || (string.Compare(m_Connected_Password, Password, StringComparison.CurrentCulture) != 0))
                {
                    lstTable.Properties.Items.Clear();
                    lstTable.Text = "";
                    lstLookupField.Properties.Items.Clear();
                    lstLookupField.Text = "";
                }

                m_Connected_Dsn = Dsn;
                m_Connected_UserName = UserName;
                m_Connected_Password = Password;
                if (m_Connected)
                {
                    // The displayed table name is remembered, the list is reloaded, and the table
                    // is reselected by DisplayName. With no match and exactly one table, that
                    // table is picked. Selecting a table raises lstTable_SelectedIndexChanged,
                    // which loads its fields.
                    string tableName = lstTable.Text;
                    lstTable.Properties.Items.Clear();
                    lstTable.Properties.Items.AddRange(m_Db.GetTables());
                    foreach (CB_MetaToolLib_3._3.TableName table in lstTable.Properties.Items)
                        if (table.DisplayName == tableName)
                        {
                            lstTable.SelectedItem = table;
                            break;
                        }
                    if ((lstTable.SelectedIndex == -1) && (lstTable.Properties.Items.Count == 1)) lstTable.SelectedIndex = 0;

                    AcceptButton = btnOK;
                    foreach (Control control in new Control[] { grpTableAndFields, btnOK })
                        control.Enabled = true;
                    // Filter is enabled only when a table's fields have already been loaded.
                    btnFilter.Enabled = (m_DbQueryFields != null);
                }
                else
                {
                    AcceptButton = btnCancel;
                    btnOK.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Loads the selected table's query fields into the lookup-column list. Any error is shown
        /// in a message box, and the earlier list is left as it was.
        /// </summary>
        private void lstTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                m_DbQueryFields = m_Db.GetQueryFields(Table);
                btnFilter.Enabled = (m_DbQueryFields != null);
                // When the table disallows preload, the checkbox is both disabled and cleared, so
                // Preload reports false.
                chkPreload.Enabled = Table.AllowPreload;
                if (!Table.AllowPreload) chkPreload.Checked = false;

                lstLookupField.Properties.Items.Clear();
                foreach (CB_MetaToolLib_3._3.Field field in m_DbQueryFields)
                    lstLookupField.Properties.Items.Add(field);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text);
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The filter dialog opens with the current filter state. Only OK replaces the four
            // values; Cancel keeps them.
            using (FilterTableSetupDialog dlg = new FilterTableSetupDialog(m_IndexFieldNames, m_DbQueryFields,
                m_FilterTable, m_FilterField, m_FilterType, m_FilterValue))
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

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Setting None first keeps the dialog open unless validation reaches the assignment of
            // OK below.
            DialogResult = DialogResult.None;
            try
            {
                CheckConnectionSettings();
                if (null == Table)
                {
                    lstTable.Focus();
                    // The exception is caught just below and shown to the user, and the dialog
                    // stays open with focus on the table list.
                    throw new Exception("Please select a table.");
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page with the shell's default handler.
            System.Diagnostics.Process.Start("https://help.example/metatool/metatool-help/extraction/060-600/#05");
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns timerLoadConnect, so disposing it also releases the
            // timer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpConnect;
        private DevExpress.XtraEditors.PictureEdit tipDatabase;
        private DevExpress.XtraEditors.TextEdit txtDsn;
        private DevExpress.XtraEditors.ComboBoxEdit lstDbType;
        private DevExpress.XtraEditors.LabelControl lblDbType;
        private DevExpress.XtraEditors.ComboBoxEdit lstDsn;
        private DevExpress.XtraEditors.CheckEdit chkLog;
        private DevExpress.XtraEditors.LabelControl lblDsn;
        private DevExpress.XtraEditors.SimpleButton btnRefreshDsn;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.LabelControl lblSeconds;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnConnect;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl lblTimeOut;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtTimeOut;
        private DevExpress.XtraEditors.GroupControl grpTableAndFields;
        private DevExpress.XtraEditors.LabelControl lblTable;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.PictureEdit tipPreload;
        private DevExpress.XtraEditors.ComboBoxEdit lstTable;
        private DevExpress.XtraEditors.ComboBoxEdit lstLookupField;
        private DevExpress.XtraEditors.LabelControl lblLookupField;
        private DevExpress.XtraEditors.CheckEdit chkPreload;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Timer timerLoadConnect;
        private DevExpress.XtraEditors.PanelControl panelPreload;
        private DevExpress.XtraEditors.SimpleButton btnHelp;

        /// <summary>
        /// Builds the layout and wires every event handler. Enter and Escape map to OK and Cancel,
        /// and the DSN editors and Refresh button start hidden until RefreshDatabases decides which
        /// of them to show.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.grpConnect = new DevExpress.XtraEditors.GroupControl();
            this.tipDatabase = new DevExpress.XtraEditors.PictureEdit();
            this.txtDsn = new DevExpress.XtraEditors.TextEdit();
            this.lstDbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDbType = new DevExpress.XtraEditors.LabelControl();
            this.lstDsn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkLog = new DevExpress.XtraEditors.CheckEdit();
            this.lblDsn = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshDsn = new DevExpress.XtraEditors.SimpleButton();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.lblSeconds = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.lblTimeOut = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtTimeOut = new DevExpress.XtraEditors.TextEdit();
            this.grpTableAndFields = new DevExpress.XtraEditors.GroupControl();
            this.lblTable = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.lstTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lstLookupField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLookupField = new DevExpress.XtraEditors.LabelControl();
            this.panelPreload = new DevExpress.XtraEditors.PanelControl();
            this.tipPreload = new DevExpress.XtraEditors.PictureEdit();
            this.chkPreload = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.timerLoadConnect = new System.Windows.Forms.Timer(this.components);
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpConnect)).BeginInit();
            this.grpConnect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDsn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTableAndFields)).BeginInit();
            this.grpTableAndFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPreload)).BeginInit();
            this.panelPreload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipPreload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreload.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpConnect
            // 
            this.grpConnect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpConnect.Controls.Add(this.tipDatabase);
            this.grpConnect.Controls.Add(this.txtDsn);
            this.grpConnect.Controls.Add(this.lstDbType);
            this.grpConnect.Controls.Add(this.lblDbType);
            this.grpConnect.Controls.Add(this.lstDsn);
            this.grpConnect.Controls.Add(this.chkLog);
            this.grpConnect.Controls.Add(this.lblDsn);
            this.grpConnect.Controls.Add(this.btnRefreshDsn);
            this.grpConnect.Controls.Add(this.lblUserName);
            this.grpConnect.Controls.Add(this.lblSeconds);
            this.grpConnect.Controls.Add(this.txtPassword);
            this.grpConnect.Controls.Add(this.btnConnect);
            this.grpConnect.Controls.Add(this.txtUserName);
            this.grpConnect.Controls.Add(this.lblTimeOut);
            this.grpConnect.Controls.Add(this.lblPassword);
            this.grpConnect.Controls.Add(this.txtTimeOut);
            this.grpConnect.Location = new System.Drawing.Point(5, 5);
            this.grpConnect.Name = "grpConnect";
            this.grpConnect.ShowCaption = false;
            this.grpConnect.Size = new System.Drawing.Size(439, 135);
            this.grpConnect.TabIndex = 0;
            this.grpConnect.Text = "Connection";
            // 
            // tipDatabase
            // 
            this.tipDatabase.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipDatabase.Location = new System.Drawing.Point(105, 30);
            this.tipDatabase.Name = "tipDatabase";
            this.tipDatabase.Properties.AllowFocused = false;
            this.tipDatabase.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipDatabase.Properties.Appearance.Options.UseBackColor = true;
            this.tipDatabase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipDatabase.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = "Dynamically set at run time";
            superToolTip1.Items.Add(toolTipItem1);
            this.tipDatabase.SuperTip = superToolTip1;
            this.tipDatabase.TabIndex = 4;
            // 
            // txtDsn
            // 
            this.txtDsn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDsn.Location = new System.Drawing.Point(85, 38);
            this.txtDsn.Name = "txtDsn";
            this.txtDsn.Size = new System.Drawing.Size(212, 20);
            this.txtDsn.TabIndex = 3;
            this.txtDsn.Visible = false;
            this.txtDsn.EditValueChanged += new System.EventHandler(this.txtDsn_EditValueChanged);
            // 
            // lstDbType
            // 
            this.lstDbType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstDbType.Location = new System.Drawing.Point(135, 5);
            this.lstDbType.Name = "lstDbType";
            this.lstDbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstDbType.Properties.DropDownRows = 15;
            this.lstDbType.Properties.Sorted = true;
            this.lstDbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstDbType.Size = new System.Drawing.Size(212, 20);
            this.lstDbType.TabIndex = 1;
            this.lstDbType.SelectedIndexChanged += new System.EventHandler(this.lstDbType_SelectedIndexChanged);
            // 
            // lblDbType
            // 
            this.lblDbType.Location = new System.Drawing.Point(9, 8);
            this.lblDbType.Name = "lblDbType";
            this.lblDbType.Size = new System.Drawing.Size(28, 13);
            this.lblDbType.TabIndex = 0;
            this.lblDbType.Text = "Type:";
            // 
            // lstDsn
            // 
            this.lstDsn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstDsn.Location = new System.Drawing.Point(135, 31);
            this.lstDsn.Name = "lstDsn";
            this.lstDsn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstDsn.Properties.DropDownRows = 15;
            this.lstDsn.Properties.Sorted = true;
            this.lstDsn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstDsn.Size = new System.Drawing.Size(212, 20);
            this.lstDsn.TabIndex = 5;
            this.lstDsn.Visible = false;
            this.lstDsn.SelectedIndexChanged += new System.EventHandler(this.lstDsn_SelectedIndexChanged);
            // 
            // chkLog
            // 
            this.chkLog.Enabled = false;
            this.chkLog.Location = new System.Drawing.Point(268, 109);
            this.chkLog.Name = "chkLog";
            this.chkLog.Properties.Caption = "Log";
            this.chkLog.Size = new System.Drawing.Size(44, 19);
            this.chkLog.TabIndex = 14;
            this.chkLog.Visible = false;
            // 
            // lblDsn
            // 
            this.lblDsn.Location = new System.Drawing.Point(9, 34);
            this.lblDsn.Name = "lblDsn";
            this.lblDsn.Size = new System.Drawing.Size(50, 13);
            this.lblDsn.TabIndex = 2;
            this.lblDsn.Text = "Database:";
            // 
            // btnRefreshDsn
            // 
            this.btnRefreshDsn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshDsn.Location = new System.Drawing.Point(356, 29);
            this.btnRefreshDsn.Name = "btnRefreshDsn";
            this.btnRefreshDsn.Size = new System.Drawing.Size(80, 23);
            this.btnRefreshDsn.TabIndex = 6;
            this.btnRefreshDsn.Text = "Refres&h";
            this.btnRefreshDsn.Visible = false;
            this.btnRefreshDsn.Click += new System.EventHandler(this.btnRefreshDsn_Click);
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(9, 60);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(55, 13);
            this.lblUserName.TabIndex = 7;
            this.lblUserName.Text = "User &name:";
            // 
            // lblSeconds
            // 
            this.lblSeconds.Location = new System.Drawing.Point(191, 112);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(39, 13);
            this.lblSeconds.TabIndex = 13;
            this.lblSeconds.Text = "seconds";
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.Location = new System.Drawing.Point(135, 83);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(212, 20);
            this.txtPassword.TabIndex = 10;
            this.txtPassword.EditValueChanged += new System.EventHandler(this.txtPassword_EditValueChanged);
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnect.Location = new System.Drawing.Point(356, 107);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(80, 23);
            this.btnConnect.TabIndex = 15;
            this.btnConnect.Text = "&Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // txtUserName
            // 
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserName.Location = new System.Drawing.Point(135, 57);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(212, 20);
            this.txtUserName.TabIndex = 8;
            this.txtUserName.EditValueChanged += new System.EventHandler(this.txtUserName_EditValueChanged);
            // 
            // lblTimeOut
            // 
            this.lblTimeOut.Location = new System.Drawing.Point(9, 112);
            this.lblTimeOut.Name = "lblTimeOut";
            this.lblTimeOut.Size = new System.Drawing.Size(42, 13);
            this.lblTimeOut.TabIndex = 11;
            this.lblTimeOut.Text = "T&imeout:";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(9, 86);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(50, 13);
            this.lblPassword.TabIndex = 9;
            this.lblPassword.Text = "&Password:";
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.Location = new System.Drawing.Point(135, 109);
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTimeOut.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTimeOut.Properties.Mask.EditMask = "#####";
            this.txtTimeOut.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTimeOut.Size = new System.Drawing.Size(50, 20);
            this.txtTimeOut.TabIndex = 12;
            // 
            // grpTableAndFields
            // 
            this.grpTableAndFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTableAndFields.Controls.Add(this.lblTable);
            this.grpTableAndFields.Controls.Add(this.btnFilter);
            this.grpTableAndFields.Controls.Add(this.lstTable);
            this.grpTableAndFields.Controls.Add(this.lstLookupField);
            this.grpTableAndFields.Controls.Add(this.lblLookupField);
            this.grpTableAndFields.Controls.Add(this.panelPreload);
            this.grpTableAndFields.Location = new System.Drawing.Point(5, 144);
            this.grpTableAndFields.Name = "grpTableAndFields";
            this.grpTableAndFields.ShowCaption = false;
            this.grpTableAndFields.Size = new System.Drawing.Size(439, 57);
            this.grpTableAndFields.TabIndex = 1;
            this.grpTableAndFields.Text = "Connection";
            // 
            // lblTable
            // 
            this.lblTable.Location = new System.Drawing.Point(9, 8);
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new System.Drawing.Size(30, 13);
            this.lblTable.TabIndex = 0;
            this.lblTable.Text = "&Table:";
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.Enabled = false;
            this.btnFilter.Location = new System.Drawing.Point(356, 3);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(80, 23);
            this.btnFilter.TabIndex = 2;
            this.btnFilter.Text = "Filter...";
            this.btnFilter.Visible = false;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // lstTable
            // 
            this.lstTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstTable.Location = new System.Drawing.Point(135, 5);
            this.lstTable.Name = "lstTable";
            this.lstTable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstTable.Properties.DropDownRows = 15;
            this.lstTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstTable.Size = new System.Drawing.Size(212, 20);
            this.lstTable.TabIndex = 1;
            this.lstTable.SelectedIndexChanged += new System.EventHandler(this.lstTable_SelectedIndexChanged);
            // 
            // lstLookupField
            // 
            this.lstLookupField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstLookupField.Location = new System.Drawing.Point(135, 31);
            this.lstLookupField.Name = "lstLookupField";
            this.lstLookupField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstLookupField.Properties.DropDownRows = 15;
            this.lstLookupField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstLookupField.Size = new System.Drawing.Size(212, 20);
            this.lstLookupField.TabIndex = 4;
            // 
            // lblLookupField
            // 
            this.lblLookupField.Location = new System.Drawing.Point(9, 34);
            this.lblLookupField.Name = "lblLookupField";
            this.lblLookupField.Size = new System.Drawing.Size(39, 13);
            this.lblLookupField.TabIndex = 3;
            this.lblLookupField.Text = "Column:";
            // 
            // panelPreload
            // 
            this.panelPreload.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPreload.Controls.Add(this.tipPreload);
            this.panelPreload.Controls.Add(this.chkPreload);
            this.panelPreload.Enabled = false;
            this.panelPreload.Location = new System.Drawing.Point(0, 50);
            this.panelPreload.Name = "panelPreload";
            this.panelPreload.Size = new System.Drawing.Size(439, 24);
            this.panelPreload.TabIndex = 0;
            this.panelPreload.Visible = false;
            // 
            // tipPreload
            // 
            this.tipPreload.EditValue = global::VellaRel._3.Properties.Resources.Info;
            this.tipPreload.Location = new System.Drawing.Point(159, -2);
            this.tipPreload.Name = "tipPreload";
            this.tipPreload.Properties.AllowFocused = false;
            this.tipPreload.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipPreload.Properties.Appearance.Options.UseBackColor = true;
            this.tipPreload.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipPreload.Size = new System.Drawing.Size(24, 24);
            toolTipItem2.Text = "Accessing a Preloaded table is faster.\r\nDisable this option when accessing large\r" +
    "\ndatabases.";
            superToolTip2.Items.Add(toolTipItem2);
            this.tipPreload.SuperTip = superToolTip2;
            this.tipPreload.TabIndex = 6;
            // 
            // chkPreload
            // 
            this.chkPreload.Location = new System.Drawing.Point(7, 2);
            this.chkPreload.Name = "chkPreload";
            this.chkPreload.Properties.Caption = "Preload table in memory";
            this.chkPreload.Size = new System.Drawing.Size(163, 19);
            this.chkPreload.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(277, 217);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(366, 217);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // timerLoadConnect
            // 
            this.timerLoadConnect.Tick += new System.EventHandler(this.timerLoadConnect_Tick);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Appearance.Options.UseTextOptions = true;
            this.btnHelp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnHelp.Location = new System.Drawing.Point(188, 217);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // DatabaseSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(449, 252);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpTableAndFields);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpConnect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatabaseSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Database Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DatabaseSetupDialog_FormClosing);
            this.Load += new System.EventHandler(this.DatabaseSetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpConnect)).EndInit();
            this.grpConnect.ResumeLayout(false);
            this.grpConnect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDsn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTableAndFields)).EndInit();
            this.grpTableAndFields.ResumeLayout(false);
            this.grpTableAndFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLookupField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPreload)).EndInit();
            this.panelPreload.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tipPreload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreload.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
