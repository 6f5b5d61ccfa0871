/*
 * Provides a dialog for setting up a condition that compares a chosen index field with an
 * expression, showing a live sample of the evaluated expression. The caller sets ConditionField
 * and ConditionSetup, shows the form modally, and reads both back after OK. Each edit of the value
 * box is normalized and evaluated through EvaluateSetFieldValue.Instance against fixed sample
 * data. The popup menu inserts items into the expression.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VellaRel._3;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace CB_MetaTool.Rules.Extract.Extract.AdvancedOcr
{
	public class ConditionSetupDialog : XtraForm
	{
		private readonly string m_JobName;

		private readonly string m_BatchName;

		private readonly string m_OriginalFileName;

		private readonly List<string> m_IndexFieldNames;

		private readonly List<string> m_IndexFieldValues;

		private readonly DateTime m_SetupStart;

		private IContainer components = null;

		private PopupMenu popupMenuValue;

		private BarManager barManagerForPopupMenu;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;

		private DevExpress.XtraEditors.LabelControl txtSampleValue;

		private DevExpress.XtraEditors.SimpleButton btnValue;

		private DevExpress.XtraEditors.SimpleButton btnCancel;

		private DevExpress.XtraEditors.SimpleButton btnOK;

		private DevExpress.XtraEditors.TextEdit txtValue;

		private DevExpress.XtraEditors.LabelControl lblValue;

		private DevExpress.XtraEditors.LabelControl lblIndexField;

		private DevExpress.XtraEditors.ComboBoxEdit lstIndexField;

		internal string ConditionField
		{
			get
			{
				return lstIndexField.Text;
			}
			set
			{
				lstIndexField.Text = value;
			}
		}

		/// <summary>
		/// The getter normalizes the trimmed text and the setter localizes the stored value, so the
		/// box shows the localized form while callers get the normalized one.
		/// </summary>
		internal string ConditionSetup
		{
			get
			{
				return EvaluateSetFieldValue.Instance.Normalize(txtValue.Text.Trim());
			}
			set
			{
				txtValue.Text = EvaluateSetFieldValue.Instance.Localize(value);
			}
		}

		internal ConditionSetupDialog(string jobName, string batchName, string originalFileName, CRuleExtractAdvancedOcr.ApplyCondition condition, List<string> indexFieldNames)
		{
			m_JobName = jobName;
			m_BatchName = batchName;
			m_OriginalFileName = originalFileName;
			InitializeComponent();
			// The condition's integer value indexes the array, so a value of 2 gives "is equal
			// to:" and 0 or 1 give just ":"; any other value throws.
			lblValue.Text = new string[3] { "", "", "is equal to" }[(int)condition] + ":";
			m_IndexFieldNames = indexFieldNames;
			m_IndexFieldValues = new List<string>();
			if (m_IndexFieldNames != null)
			{
				foreach (string indexFieldName in m_IndexFieldNames)
				{
					m_IndexFieldValues.Add("@" + indexFieldName);
				}
			}
			foreach (ComboBoxEdit comboBoxEdit in new ComboBoxEdit[1] { lstIndexField })
			{
				comboBoxEdit.Properties.Items.AddRange(indexFieldNames);
			}
			barManagerForPopupMenu.ForceLinkCreate();
			EvaluateSetFieldValue.Instance.UpdateMenu(popupMenuValue, popupMenuValue_ItemClick, m_IndexFieldNames);
			// Taken once, so every sample preview uses the same timestamp.
			m_SetupStart = DateTime.Now;
		}

		private void ConditionSetupDialog_Load(object sender, EventArgs e)
		{
			Screen screen = Screen.FromControl(this);
			// Width may grow up to the screen's working area, but the height stays at its design
			// size.
			MaximumSize = new Size(screen.WorkingArea.Width, base.Size.Height);
			MinimumSize = new Size(base.Size.Width, base.Size.Height);
		}

		private void txtValue_EditValueChanged(object sender, EventArgs e)
		{
			UpdateSampleCombineValue();
		}

		/// <summary>
		/// The same normalization as ConditionSetup is applied, so the preview matches what is
		/// stored. Any evaluation exception clears the sample and turns the text red; success
		/// restores the label's color.
		/// </summary>
		private void UpdateSampleCombineValue()
		{
			try
			{
				txtSampleValue.Text = EvaluateSetFieldValue.Instance.Evaluate(EvaluateSetFieldValue.Instance.Normalize(txtValue.Text.Trim()), 1, m_JobName, m_BatchName, 13579, 54321, 36791, m_SetupStart, 12345, 456, 228, m_IndexFieldValues.ToArray(), m_OriginalFileName);
				txtValue.Properties.Appearance.ForeColor = lblValue.Appearance.ForeColor;
			}
			catch (Exception)
			{
				txtSampleValue.Text = string.Empty;
				txtValue.Properties.Appearance.ForeColor = Color.Red;
			}
		}

		private void btnValue_Click(object sender, EventArgs e)
		{
			GALRANIA.Common.Utilities.ShowMenu(this, btnValue, popupMenuValue);
		}

		private void popupMenuValue_ItemClick(object sender, ItemClickEventArgs e)
		{
			GALRANIA.Common.EvaluateText.UpdateText(txtValue, e.Item);
		}

		private void barManagerForPopupMenu_HighlightedLinkChanged(object sender, HighlightedLinkChangedEventArgs e)
		{
			GALRANIA.Common.EvaluateText.ToolTip(barManagerForPopupMenu, e.Link);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// If assigning OK throws, the result stays None, so the dialog stays open and shows
			// the message.
			base.DialogResult = DialogResult.None;
			try
			{
				base.DialogResult = DialogResult.OK;
			}
			catch (Exception exception)
			{
				XtraMessageBox.Show(exception.Message, Text);
			}
		}

		/// <summary>
		/// components owns the popup menu, bar manager and tooltip controller.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// DisableTextEditor on lstIndexField means a field can only be picked from the list. Enter
		/// maps to OK and Esc to Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			popupMenuValue = new DevExpress.XtraBars.PopupMenu(components);
			barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(components);
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(components);
			txtSampleValue = new DevExpress.XtraEditors.LabelControl();
			btnValue = new DevExpress.XtraEditors.SimpleButton();
			btnCancel = new DevExpress.XtraEditors.SimpleButton();
			btnOK = new DevExpress.XtraEditors.SimpleButton();
			txtValue = new DevExpress.XtraEditors.TextEdit();
			lblValue = new DevExpress.XtraEditors.LabelControl();
			lblIndexField = new DevExpress.XtraEditors.LabelControl();
			lstIndexField = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)popupMenuValue).BeginInit();
			((System.ComponentModel.ISupportInitialize)barManagerForPopupMenu).BeginInit();
			txtValue.Properties.BeginInit();
			lstIndexField.Properties.BeginInit();
			SuspendLayout();
			popupMenuValue.Manager = barManagerForPopupMenu;
			popupMenuValue.Name = "popupMenuValue";
			barManagerForPopupMenu.DockControls.Add(barDockControlTop);
			barManagerForPopupMenu.DockControls.Add(barDockControlBottom);
			barManagerForPopupMenu.DockControls.Add(barDockControlLeft);
			barManagerForPopupMenu.DockControls.Add(barDockControlRight);
			barManagerForPopupMenu.Form = this;
			barManagerForPopupMenu.ToolTipController = toolTipControllerForPopupMenu;
			barManagerForPopupMenu.HighlightedLinkChanged += new DevExpress.XtraBars.HighlightedLinkChangedEventHandler(barManagerForPopupMenu_HighlightedLinkChanged);
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			barDockControlTop.Location = new System.Drawing.Point(0, 0);
			barDockControlTop.Manager = barManagerForPopupMenu;
			barDockControlTop.Size = new System.Drawing.Size(554, 0);
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			barDockControlBottom.Location = new System.Drawing.Point(0, 130);
			barDockControlBottom.Manager = barManagerForPopupMenu;
			barDockControlBottom.Size = new System.Drawing.Size(554, 0);
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			barDockControlLeft.Manager = barManagerForPopupMenu;
			barDockControlLeft.Size = new System.Drawing.Size(0, 130);
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			barDockControlRight.Location = new System.Drawing.Point(554, 0);
			barDockControlRight.Manager = barManagerForPopupMenu;
			barDockControlRight.Size = new System.Drawing.Size(0, 130);
			toolTipControllerForPopupMenu.AutoPopDelay = 20000;
			txtSampleValue.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			txtSampleValue.Appearance.Options.UseTextOptions = true;
			txtSampleValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			txtSampleValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			txtSampleValue.Location = new System.Drawing.Point(158, 57);
			txtSampleValue.Name = "txtSampleValue";
			txtSampleValue.Size = new System.Drawing.Size(214, 64);
			txtSampleValue.TabIndex = 5;
			btnValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnValue.Location = new System.Drawing.Point(467, 33);
			btnValue.Name = "btnValue";
			btnValue.Size = new System.Drawing.Size(75, 23);
			btnValue.TabIndex = 4;
			btnValue.Text = "Setup...";
			btnValue.Click += new System.EventHandler(btnValue_Click);
			btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(467, 95);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 7;
			btnCancel.Text = "Cancel";
			btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btnOK.Location = new System.Drawing.Point(378, 95);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 6;
			btnOK.Text = "OK";
			btnOK.Click += new System.EventHandler(btnOK_Click);
			txtValue.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			txtValue.Location = new System.Drawing.Point(155, 34);
			txtValue.Name = "txtValue";
			txtValue.Size = new System.Drawing.Size(298, 20);
			txtValue.TabIndex = 3;
			txtValue.EditValueChanged += new System.EventHandler(txtValue_EditValueChanged);
			lblValue.Location = new System.Drawing.Point(13, 37);
			lblValue.Name = "lblValue";
			lblValue.Size = new System.Drawing.Size(72, 13);
			lblValue.TabIndex = 2;
			lblValue.Text = "is not equal to:";
			lblIndexField.Location = new System.Drawing.Point(13, 11);
			lblIndexField.Name = "lblIndexField";
			lblIndexField.Size = new System.Drawing.Size(64, 13);
			lblIndexField.TabIndex = 0;
			lblIndexField.Text = "If index field:";
			lstIndexField.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			lstIndexField.Location = new System.Drawing.Point(155, 8);
			lstIndexField.Name = "lstIndexField";
			lstIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			lstIndexField.Properties.DropDownRows = 15;
			lstIndexField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			lstIndexField.Size = new System.Drawing.Size(387, 20);
			lstIndexField.TabIndex = 1;
			AcceptButton = btnOK;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = btnCancel;
			base.ClientSize = new System.Drawing.Size(554, 130);
			base.Controls.Add(lblIndexField);
			base.Controls.Add(lstIndexField);
			base.Controls.Add(txtSampleValue);
			base.Controls.Add(btnValue);
			base.Controls.Add(btnCancel);
			base.Controls.Add(btnOK);
			base.Controls.Add(txtValue);
			base.Controls.Add(lblValue);
			base.Controls.Add(barDockControlLeft);
			base.Controls.Add(barDockControlRight);
			base.Controls.Add(barDockControlBottom);
			base.Controls.Add(barDockControlTop);
			base.IconOptions.ShowIcon = false;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ConditionSetupDialog";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "On Document(s) - Setup";
			base.Load += new System.EventHandler(ConditionSetupDialog_Load);
			((System.ComponentModel.ISupportInitialize)popupMenuValue).EndInit();
			((System.ComponentModel.ISupportInitialize)barManagerForPopupMenu).EndInit();
			txtValue.Properties.EndInit();
			lstIndexField.Properties.EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
