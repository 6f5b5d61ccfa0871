/*
 * A labelled text field with a drop-down list of database records that match what the user types.
 * Records come from the preloaded set through FilterRecords, or otherwise from FindRecords
 * queries. ListRecords fills the popup tree list, and TextValueChanged refilters, relists, opens
 * or closes it as the text changes. ProcessCmdKey turns Enter, Tab and the arrow keys into
 * confirming a row into SelectedRecord or accepting free text. EnterIsConfirmation,
 * m_OpenPopupAllowed, ListKey and m_MaxiRecordsListed carry state between these paths, and
 * FocusChanged and ValueChanged report the field's m_Id to listeners.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GALRANIA.Common;

namespace CB_MetaTool.Rules.Validate.Field.Database
{
    using Field = CB_MetaToolLib_3._3.Field;

    internal class FldDatabase : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Used when no preloaded records exist: called with FindCount.Maxi to fill the popup and
        /// with FindCount.Multiple for exact-value lookups.
        /// </summary>
        private readonly VRuleDatabase.FindRecords FindRecords;
		private readonly VRuleDatabase.FilterRecords FilterRecords;
		/// <summary>
		/// Cleared while the text is set from code, so that TextValueChanged does not open the
		/// popup in preloaded mode; each finally block that clears it sets it back to true.
		/// </summary>
		private bool m_OpenPopupAllowed = true;
        internal event EventHandler FocusChanged;
        internal event EventHandler ValueChanged;
        private readonly Color m_Color;
		private readonly int m_Id;
        private readonly string m_BatchName;
		private readonly GetCurrentDocument m_GetCurrentDocument;
        private readonly FieldCursorInfo m_CursorInfo;
        private readonly bool m_MatchRequired;
		private readonly CB_MetaToolLib_3._3.ITextType m_TextType;
		private readonly string m_Mask;
        private readonly int m_MinimumLength;
        private readonly VellaRel._3.CustomCharacterMask m_CustomCharacterMask;
		private readonly bool m_DrillDown;
		private readonly CB_MetaToolLib_3._3.Records m_PreloadedRecords;
		/// <summary>
		/// Set when the source returned 1001 or more lines, so the list is cut short.
		/// TextValueChanged then closes the popup rather than filtering a partial list.
		/// </summary>
		private bool m_MaxiRecordsListed;
		/// <summary>
		/// The number of description columns; description i shows in popup column 2+i and comes
		/// from record field 4+i.
		/// </summary>
		private readonly int m_Columns;
		/// <summary>
		/// True once Enter has committed a value. While it is true and the popup is closed, Enter
		/// goes straight to base processing. Text edits and popup opening reset it.
		/// </summary>
		internal bool EnterIsConfirmation;
        /// <summary>
        /// The text the current list was built for; local filtering applies only while the text
        /// still starts with it.
        /// </summary>
        private string ListKey;
        private Point m_MouseMoveLocation;
        private Validity m_Validity;

        /// <summary>
        /// The whole record line of the chosen row. It is an empty array after the text is set from
        /// code, and null when Enter accepts free text with no row focused.
        /// </summary>
        internal string[] SelectedRecord { get; private set; }

        public FldDatabase()
		{
			InitializeComponent();
			Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			// The editor's designer colour, which Valid restores for the Valid state.
			m_Color = txtValue.ForeColor;
        }

        public FldDatabase(int id, string label, string batchName, GetCurrentDocument getCurrentDocument, FieldCursorInfo cursorInfo, bool enabled, bool uppercase, bool matchRequired, CB_MetaToolLib_3._3.ITextType textType, string mask, int minimumLength, VellaRel._3.CustomCharacterMask customCharacterMask, VRuleDatabase.FindRecords findRecords, VRuleDatabase.FilterRecords filterRecords, string lookupField, bool drilldown, string[] lookupDescription, CB_MetaToolLib_3._3.Records records)
			: this()
        {
			m_Id = id;
            m_BatchName = batchName;
			m_GetCurrentDocument = getCurrentDocument;
            m_CursorInfo = cursorInfo;
			m_MatchRequired = matchRequired;
			m_TextType = textType;
			m_Mask = mask;
			m_MinimumLength = minimumLength;
			m_CustomCharacterMask = customCharacterMask;
			SelectedRecord = new string[0];
			// The label ends with exactly one colon: "Code::" becomes "Code" plus ":".
			txtLabel.Text = label.TrimEnd(':') + ":";
			txtValue.ReadOnly = !enabled;
			txtValue.TabStop = enabled;
            txtValue.Properties.CharacterCasing = uppercase ? CharacterCasing.Upper : CharacterCasing.Normal;
			FindRecords = findRecords;
			FilterRecords = filterRecords;
            // Column 1 shows record field 0, the search key; column 0 holds the raw record array.
            txtValuePopup.Columns[1].Caption = lookupField;
			m_DrillDown = drilldown;
			m_Columns = lookupDescription.Length;
			for (var i = 0; i < m_Columns; i++)
			{
				txtValuePopup.Columns[2 + i].Caption = lookupDescription[i];
				txtValuePopup.Columns[2 + i].Visible = true;
			}
			m_MaxiRecordsListed = false;
			txtValuePopup.Nodes.Clear();
			m_PreloadedRecords = records;
		}

		/// <summary>
		/// With the popup open, keys navigate and confirm the list; with it closed, Enter tries to
		/// resolve the text to a single record. Returning true swallows the key, and otherwise the
		/// base class handles it.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			var result = false;
			if (txtValue.IsPopupOpen)
			{
				switch (keyData)
				{
					// Shift+Tab only closes the popup and falls through to base processing, so
					// focus still moves backwards.
					case Keys.Shift | Keys.Tab:
						txtValue.ClosePopup();
						break;
					case Keys.Tab:
						// Tab is resent as Enter, so it confirms through the Return case below.
						SendKeys.Send(@"{ENTER}");
						return true;
					case Keys.Return:
						// With no focused row, the typed text is the value. When a match is
						// required, the key is swallowed and the popup stays open. Otherwise a
						// non-empty ValidateType message also keeps the popup open.
						if (txtValuePopup.FocusedNode == null)
						{
							if (m_MatchRequired)
								return true;
							Changed();
							if (!string.IsNullOrEmpty(VRuleDatabase.ValidateType(m_BatchName, m_GetCurrentDocument(), string.Empty, txtValue.Text, m_TextType, m_Mask, m_MinimumLength, m_CustomCharacterMask)))
							    return true;
							SelectedRecord = null;
                            txtValue.ClosePopup();
						}
						else
						{
							// ListRecords stores each record array in column 0 of its node.
							SelectedRecord = (string[])txtValuePopup.FocusedNode[0];
							var focusedValue = (string)txtValuePopup.FocusedNode[colSearch];
							txtValue.ClosePopup();
							try
							{
                                // Blocks TextValueChanged from reopening the popup while the
                                // chosen key is written into the editor.
                                m_OpenPopupAllowed = false;
                                txtValue.Text = focusedValue;
								PreSelect(FieldCursorInfo.AtEnd);
							}
							finally
							{
                                m_OpenPopupAllowed = true;
                            }
						}
						EnterIsConfirmation = true;
						break;
					case Keys.Escape:
					case Keys.F4:
						txtValue.ClosePopup();
						result = true;
						break;
					case Keys.Up:
						txtValuePopup.MovePrev();
						result = true;
						break;
					case Keys.Down:
						txtValuePopup.MoveNext();
						result = true;
						break;
				}
			}
			else
			{
				switch (keyData)
				{
					case Keys.Return:
						// Resolves the text once per edit; after a confirmation, a second Enter
						// reaches the base class.
						if (!EnterIsConfirmation)
                        {
							int match;
							// Match codes: 0 means one record or empty text, -1 means none and -2
							// means several. A negative code opens the popup instead of
							// confirming.
							if (m_PreloadedRecords != null)
								match = SelectIfSingleMatch();
							else
							{
								var records = FindIdenticalRecords(txtValue.Text);
								switch (records.Lines.Length)
								{
									case 0:
										match = -1;
										break;
									case 1:
										// The single line must equal the text, ignoring case. For
										// example, "ab" whose only hit is "abc" gives -1, and the
										// popup opens.
										if (txtValue.Text.ToLower() != records.Lines[0][0].ToLower())
										    match = -1;
										else
										{
											ListRecords(txtValue.Text, records);
											match = 0;
											SelectedRecord = (string[]) txtValuePopup.Nodes[0][0];
										}
										break;
									default:
										match = -2;
										break;
								}
							}
							if (match < 0)
							{
                                txtValue.ShowPopup();
								return true;
							}
                            EnterIsConfirmation = true;
                        }
						break;
					case Keys.Up:
					case Keys.Down:
                        txtValue.ShowPopup();
						return true;
				}
			}
			return result || base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Prefix search over the preloaded lines. For text "ab" with keys "abc" and "abd", the
		/// result is -2; with only "abc", the result is 0 and SelectedRecord is that line. Empty
		/// text returns 0 and leaves SelectedRecord unchanged.
		/// </summary>
		private int SelectIfSingleMatch()
		{
			var result = -1;
			var text = txtValue.Text.ToLower();
			if (string.IsNullOrEmpty(text))
				return 0;
			foreach (var l in m_PreloadedRecords.Lines)
				if (l[0].ToLower().StartsWith(text))
				{
					if (result != -1)
						return -2;
					SelectedRecord = l;
					result = 0;
				}
			return result;
		}

		/// <summary>
		/// Preloaded mode filters locally through FilterRecords; otherwise FindRecords queries with
		/// the larger Maxi count.
		/// </summary>
		private void ListRecords()
		{
 			var records = m_PreloadedRecords == null
				? FindRecords(txtValue.Text, VRuleDatabase.FindCount.Maxi)
				: FilterRecords(txtValue.Text);
			ListRecords(txtValue.Text, records);
		}

		/// <summary>
		/// Rebuilds the popup from records and records key as ListKey, so later edits can be
		/// filtered against it.
		/// </summary>
		private void ListRecords(string key, CB_MetaToolLib_3._3.Records records)
		{
			ListKey = key;
			m_MaxiRecordsListed = false;
			txtValuePopup.Nodes.Clear();
			Update();
			txtValuePopup.BeginUnboundLoad();
			// Description columns whose field type is numeric get the designer's far alignment;
			// other columns use default text options.
			for (var f = 0; f < m_Columns; f++)
			{
				var type = records.Fields[4 + f].DataType.ToString();
				txtValuePopup.Columns[2 + f].AppearanceCell.Options.UseTextOptions =
					type == @"System.Single"
					|| type == @"System.Double"
					|| type == @"System.Decimal"
					|| type == @"System.Byte"
					|| type == @"System.Int16"
					|| type == @"System.Int32"
					|| type == @"System.Int64"
					|| type == @"System.UInt16"
					|| type == @"System.UInt32"
					|| type == @"System.UInt64";
			}
			foreach (var record in records.Lines)
				if (!m_DrillDown || !RecordListed(record))
				{
					var node = txtValuePopup.AppendNode(new object[] {record}, -1);
					node[1] = record[0];
					for (var c = 0; c < m_Columns; c++)
						node[2 + c] = record[4 + c];
					// Shows at most 1000 rows.
					if (1000 <= txtValuePopup.Nodes.Count)
					{
						break;
					}
				}
			txtValuePopup.EndUnboundLoad();
			// The field is Valid only when exactly one line came back and its key equals key,
			// ignoring case.
			m_Validity = 1 == records.Lines.Length && string.Compare(key, records.Lines[0][0], StringComparison.CurrentCultureIgnoreCase) == 0
				? Validity.Valid
				: Validity.Invalid;
            // 1001 or more lines means some were not shown. For example, 1500 lines show 1000 rows
            // plus the "more records available" note.
            if (1001 <= records.Lines.Length)
	        {
		        m_MaxiRecordsListed = true;
		        txtCount.Text = txtValuePopup.Nodes.Count + @" (more records available)";
	        }
            else
	            txtCount.Text = txtValuePopup.Nodes.Count.ToString();

            // Focuses the first visible row, so that Enter picks it.
            var node0 = txtValuePopup.GetNodeByVisibleIndex(0);
            if (node0 != null)
                txtValuePopup.SetFocusedNode(node0);
		}

        /// <summary>
        /// Compares record fields 0, 4, 5 and 6 with node columns 1, 2, 3 and 4 for m_Columns+1
        /// pairs. With m_Columns = 2, it checks record[0] against node[1], record[4] against
        /// node[2] and record[5] against node[3].
        /// </summary>
        private bool RecordListed(string[] record)
        {
            int[] from = { 0, 4, 5, 6 };
            int[] to = { 1, 2, 3, 4 };
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in txtValuePopup.Nodes)
            {
                bool listed = true;
                for (int c = 0; c <= m_Columns; c++)
                    if (record[from[c]] != (string)node[to[c]])
                    {
                        listed = false;
                        break;
                    }
                if (listed)
                    return true;
            }
            return false;
        }

		public override string Text
		{
			get { return txtValue.Text; }
			set
			{
				// Clears the selection and blocks popup opening for a value set from code.
				try
				{
					SelectedRecord = new string[0];
                    m_OpenPopupAllowed = false;
                    txtValue.Text = value;
				}
				finally
                {
                    m_OpenPopupAllowed = true;
                }
			}
		}

		public Validity Valid
		{
			get { return m_Validity; }
			// Invalid shows red and NotChecked shows green; any other value restores m_Color. Only
			// Valid keeps the default border. If the popup was open before the appearance change
			// and is closed after it, the popup is reopened.
			set
			{
				m_Validity = value;
				var popupOpen = txtValue.IsPopupOpen;
				txtValue.Properties.Appearance.BorderColor = txtValue.ForeColor = Validity.Invalid == value ? Color.Red : (Validity.NotChecked == value ? Color.Green : m_Color);
				txtValue.BorderStyle = Validity.Valid == value ? DevExpress.XtraEditors.Controls.BorderStyles.Default : DevExpress.XtraEditors.Controls.BorderStyles.Simple;
				if (popupOpen && !txtValue.IsPopupOpen)
					txtValue.ShowPopup();
			}
		}

		private void txtValue_Enter(object sender, EventArgs e)
		{
			if (FocusChanged != null)
				FocusChanged(this, new FocusChangedEventArgs(m_Id));
			// Defers PreSelect to a timer tick, so it runs after this Enter handler has returned.
			timerEnter.Start();
		}

		private void timerEnter_Tick(object sender, EventArgs e)
		{
			timerEnter.Stop();
            PreSelect(m_CursorInfo);
		}

		private void PreSelect(FieldCursorInfo cursorInfo)
		{
			switch (cursorInfo)
			{
				case FieldCursorInfo.SelectAll:
					txtValue.SelectionStart = 0;
					txtValue.SelectionLength = txtValue.Text.Length;
					break;
				case FieldCursorInfo.InFront:
					txtValue.SelectionStart = 0;
					txtValue.SelectionLength = 0;
					break;
				case FieldCursorInfo.AtEnd:
					txtValue.SelectionStart = txtValue.Text.Length;
					txtValue.SelectionLength = 0;
					break;
			}
		}

		private void txtValue_EditValueChanged(object sender, EventArgs e)
		{
			TextValueChanged();
		}

		/// <summary>
		/// Merges text into the current value by cursor mode. InFront turns "12" and " ab" into "12
		/// ab"; AtEnd turns "ab " and "12" into "ab 12". If the typed fragment alone finds exactly
		/// one record, a sent Enter confirms it.
		/// </summary>
		internal void Type(string text)
		{
			switch (m_CursorInfo)
			{
				case FieldCursorInfo.SelectAll:
					Text = text;
					txtValue.SelectionStart = 0;
					txtValue.SelectionLength = txtValue.Text.Length;
					break;
				case FieldCursorInfo.InFront:
					Text = text + (string.IsNullOrEmpty(Text) || string.IsNullOrEmpty(text) ? "" : " ") + Text.TrimStart();
					txtValue.SelectionStart = 0;
					txtValue.SelectionLength = 0;
					break;
				case FieldCursorInfo.AtEnd:
					Text = Text.TrimEnd() + (string.IsNullOrEmpty(Text) || string.IsNullOrEmpty(text) ? "" : " ") + text;
					txtValue.SelectionStart = txtValue.Text.Length;
					txtValue.SelectionLength = 0;
					break;
			}
            TextValueChanged();
            if (!string.IsNullOrEmpty(Text))
			{
                if (!txtValue.IsPopupOpen)
                    txtValue.ShowPopup();
				var records = FindIdenticalRecords(text);
				if (1 == records.Lines.Length)
				{
					txtValue.Focus();
					SendKeys.Send(@"{ENTER}");
				}
			}
        }

        /// <summary>
        /// Queries, lists the result and, when exactly one row was listed (possibly after
        /// drill-down merging), returns only the first line, so callers see a length of 1.
        /// </summary>
        private CB_MetaToolLib_3._3.Records FindIdenticalRecords(string value)
        {
            var records = FindRecords(value, VRuleDatabase.FindCount.Multiple);
            ListRecords(value, records);
			return 1 != txtValuePopup.Nodes.Count ? records : new CB_MetaToolLib_3._3.Records(records.Fields, new[] { records.Lines[0] });
        }

        /// <summary>
        /// Empty text closes the popup, and preloaded mode relists or opens it. In query mode, with
        /// ListKey "ab", the text "abc" hides rows not starting with "abc" locally, while "a"
        /// closes the popup for a fresh query. ValueChanged is raised in every case.
        /// </summary>
        private void TextValueChanged()
        {
            EnterIsConfirmation = false;
			if (string.IsNullOrEmpty(txtValue.Text))
				txtValue.ClosePopup();
			else if (m_PreloadedRecords != null)
			{
    			if (txtValue.IsPopupOpen)
						ListRecords();
				else if (m_OpenPopupAllowed)
					txtValue.ShowPopup();
			}
			else if (txtValue.IsPopupOpen)
				if (m_MaxiRecordsListed || !txtValue.Text.ToLower().StartsWith(ListKey.ToLower()))
					txtValue.ClosePopup();
				else
				{
					txtValuePopup.FocusedNode = null;
					txtValuePopup.BeginUnboundLoad();
					var text = txtValue.Text.ToLower();
					foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in txtValuePopup.Nodes)
					{
						n.Visible = ((string)n[colSearch]).ToLower().StartsWith(text);
						if (n.Visible && txtValuePopup.FocusedNode == null)
							txtValuePopup.FocusedNode = n;
					}
					txtValuePopup.EndUnboundLoad();
				}
            Changed();
        }

        private void txtValue_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_MouseMoveLocation != e.Location)
            {
                m_MouseMoveLocation = e.Location;
            }
        }

        private void Changed()
        {
            if (ValueChanged != null)
				ValueChanged(this, new ValueChangedEventArgs(m_Id));
        }

		private void txtValue_Popup(object sender, EventArgs e)
		{
			// The mouse pointer is moved just below the editor while the list loads, then returned
			// to where it was.
			var pt = Cursor.Position;
			var pt2 = PointToScreen(txtValue.Location);
			pt2.Offset(new Point(10, txtValue.Height));
			Cursor.Position = pt2;
			EnterIsConfirmation = false;
			ListRecords();
			var start = txtValue.SelectionStart;
			var length = txtValue.SelectionLength;
			txtValue.Focus();
			// After Focus, the saved selection is restored only when the text is one character
			// long.
			if (1 == txtValue.Text.Length)
			{
				txtValue.SelectionStart = start;
				txtValue.SelectionLength = length;
			}
			Cursor.Position = pt;
		}

		/// <summary>
		/// Confirms only when the release lies inside a cell of the focused row. Each cell is
		/// widened by one pixel when vertical lines are drawn. The sent Enter goes through the
		/// Return case of ProcessCmdKey.
		/// </summary>
		private void txtValuePopup_MouseUp(object sender, MouseEventArgs e)
		{
			if (txtValuePopup.FocusedNode != null)
				foreach (DevExpress.XtraTreeList.ViewInfo.CellInfo c in txtValuePopup.ViewInfo.RowsInfo[txtValuePopup.FocusedNode].Cells)
				{
					var r = c.Bounds;
					if (txtValuePopup.OptionsView.ShowVertLines)
						r.Width++;
					if (r.Contains(e.Location))
					{
						txtValue.Focus();
						SendKeys.Send(@"{ENTER}");
						break;
					}
				}
		}

		private void txtValue_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
		{
			// In query mode, the list is cleared so the next opening queries again; preloaded mode
			// keeps its rows.
			if (m_PreloadedRecords == null)
			{
				m_MaxiRecordsListed = false;
				txtValuePopup.Nodes.Clear();
			}
		}

		#region Windows Form Designer

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				components?.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// The column order set here fixes the indexes used above: 0 holds the record array, 1 the
		/// search key and 2 to 4 the descriptions.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtValuePopup = new DevExpress.XtraTreeList.TreeList();
			this.colNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colSearch = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colDescription1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colDescription2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colDescription3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.txtValuePopupContainer = new DevExpress.XtraEditors.PopupContainerControl();
			this.txtCount = new DevExpress.XtraEditors.LabelControl();
			this.txtValue = new DevExpress.XtraEditors.PopupContainerEdit();
			this.timerEnter = new System.Windows.Forms.Timer( this.components );
			this.txtLabel = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.txtValuePopup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValuePopupContainer)).BeginInit();
			this.txtValuePopupContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtValuePopup
			// 
			this.txtValuePopup.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtValuePopup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtValuePopup.Columns.AddRange( new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colNumber,
            this.colSearch,
            this.colDescription1,
            this.colDescription2,
            this.colDescription3} );
			this.txtValuePopup.Location = new System.Drawing.Point( -1, -1 );
			this.txtValuePopup.Name = "txtValuePopup";
			this.txtValuePopup.BeginUnboundLoad();
			this.txtValuePopup.AppendNode( new object[] {
            null,
            null,
            null,
            null,
            null}, -1 );
			this.txtValuePopup.AppendNode( new object[] {
            null,
            null,
            null,
            null,
            null}, 0 );
			this.txtValuePopup.EndUnboundLoad();
			this.txtValuePopup.OptionsFind.AllowIncrementalSearch = true;
			this.txtValuePopup.OptionsMenu.EnableColumnMenu = false;
			this.txtValuePopup.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.txtValuePopup.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
			this.txtValuePopup.OptionsView.ShowHorzLines = false;
			this.txtValuePopup.OptionsView.ShowIndicator = false;
			this.txtValuePopup.OptionsView.ShowRoot = false;
			this.txtValuePopup.Size = new System.Drawing.Size( 189, 154 );
			this.txtValuePopup.TabIndex = 0;
			this.txtValuePopup.MouseUp += new System.Windows.Forms.MouseEventHandler( this.txtValuePopup_MouseUp );
			// 
			// colNumber
			// 
			this.colNumber.AppearanceCell.Options.UseTextOptions = true;
			this.colNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colNumber.Name = "colNumber";
			this.colNumber.OptionsColumn.AllowEdit = false;
			this.colNumber.OptionsColumn.AllowFocus = false;
			this.colNumber.OptionsColumn.AllowMove = false;
			this.colNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.colNumber.OptionsColumn.AllowSize = false;
			this.colNumber.OptionsColumn.FixedWidth = true;
			this.colNumber.OptionsColumn.ReadOnly = true;
			this.colNumber.Width = 38;
			// 
			// colSearch
			// 
			this.colSearch.Name = "colSearch";
			this.colSearch.OptionsColumn.AllowEdit = false;
			this.colSearch.OptionsColumn.AllowFocus = false;
			this.colSearch.OptionsColumn.AllowMove = false;
			this.colSearch.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.colSearch.OptionsColumn.AllowSort = false;
			this.colSearch.OptionsColumn.ReadOnly = true;
			this.colSearch.Visible = true;
			this.colSearch.VisibleIndex = 0;
			this.colSearch.Width = 24;
			// 
			// colDescription1
			// 
			this.colDescription1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colDescription1.Name = "colDescription1";
			this.colDescription1.OptionsColumn.AllowEdit = false;
			this.colDescription1.OptionsColumn.AllowFocus = false;
			this.colDescription1.OptionsColumn.AllowMove = false;
			this.colDescription1.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.colDescription1.OptionsColumn.AllowSort = false;
			this.colDescription1.OptionsColumn.ReadOnly = true;
			this.colDescription1.Width = 20;
			// 
			// colDescription2
			// 
			this.colDescription2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colDescription2.Name = "colDescription2";
			this.colDescription2.OptionsColumn.AllowEdit = false;
			this.colDescription2.OptionsColumn.AllowFocus = false;
			this.colDescription2.OptionsColumn.AllowMove = false;
			this.colDescription2.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.colDescription2.OptionsColumn.AllowSort = false;
			this.colDescription2.OptionsColumn.ReadOnly = true;
			this.colDescription2.Width = 20;
			// 
			// colDescription3
			// 
			this.colDescription3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colDescription3.Name = "colDescription3";
			this.colDescription3.OptionsColumn.AllowEdit = false;
			this.colDescription3.OptionsColumn.AllowFocus = false;
			this.colDescription3.OptionsColumn.AllowMove = false;
			this.colDescription3.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.colDescription3.OptionsColumn.AllowSort = false;
			this.colDescription3.OptionsColumn.ReadOnly = true;
			this.colDescription3.Width = 20;
			// 
			// txtValuePopupContainer
			// 
			this.txtValuePopupContainer.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtValuePopupContainer.Controls.Add( this.txtCount );
			this.txtValuePopupContainer.Controls.Add( this.txtValuePopup );
			this.txtValuePopupContainer.Location = new System.Drawing.Point( 51, 3 );
			this.txtValuePopupContainer.Name = "txtValuePopupContainer";
			this.txtValuePopupContainer.Size = new System.Drawing.Size( 187, 171 );
			this.txtValuePopupContainer.TabIndex = 2;
			// 
			// txtCount
			// 
			this.txtCount.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.txtCount.Location = new System.Drawing.Point( 4, 158 );
			this.txtCount.Name = "txtCount";
			this.txtCount.Size = new System.Drawing.Size( 179, 13 );
			this.txtCount.TabIndex = 1;
			// 
			// txtValue
			// 
			this.txtValue.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtValue.Location = new System.Drawing.Point( 5, 23 );
			this.txtValue.Name = "txtValue";
			this.txtValue.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
			this.txtValue.Properties.PopupControl = this.txtValuePopupContainer;
			this.txtValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txtValue.Size = new System.Drawing.Size( 190, 20 );
			this.txtValue.TabIndex = 1;
			this.txtValue.Popup += new System.EventHandler( this.txtValue_Popup );
			this.txtValue.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler( this.txtValue_Closed );
			this.txtValue.EditValueChanged += new System.EventHandler( this.txtValue_EditValueChanged );
			this.txtValue.Enter += new System.EventHandler( this.txtValue_Enter );
			this.txtValue.MouseMove += new System.Windows.Forms.MouseEventHandler( this.txtValue_MouseMove );
			// 
			// timerEnter
			// 
			this.timerEnter.Interval = 1;
			this.timerEnter.Tick += new System.EventHandler( this.timerEnter_Tick );
			// 
			// txtLabel
			// 
			this.txtLabel.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F );
			this.txtLabel.Appearance.Options.UseFont = true;
			this.txtLabel.Location = new System.Drawing.Point( 5, 4 );
			this.txtLabel.Name = "txtLabel";
			this.txtLabel.Size = new System.Drawing.Size( 29, 13 );
			this.txtLabel.TabIndex = 0;
			this.txtLabel.Text = "Label:";
			// 
			// FldDatabase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.txtValuePopupContainer );
			this.Controls.Add( this.txtValue );
			this.Controls.Add( this.txtLabel );
			this.Name = "FldDatabase";
			this.Size = new System.Drawing.Size( 200, 48 );
			((System.ComponentModel.ISupportInitialize)(this.txtValuePopup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValuePopupContainer)).EndInit();
			this.txtValuePopupContainer.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion

		#endregion

        private DevExpress.XtraTreeList.TreeList txtValuePopup;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colNumber;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colSearch;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colDescription1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescription2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescription3;
        private DevExpress.XtraEditors.PopupContainerControl txtValuePopupContainer;
        private DevExpress.XtraEditors.PopupContainerEdit txtValue;
		private System.Windows.Forms.Timer timerEnter;
		private DevExpress.XtraEditors.LabelControl txtLabel;
		private DevExpress.XtraEditors.LabelControl txtCount;
    }
}
