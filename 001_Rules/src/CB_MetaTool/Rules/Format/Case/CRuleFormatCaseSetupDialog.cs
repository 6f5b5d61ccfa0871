/*
 * Setup form for the case rule. The constructor fills the index field list from the supplied names
 * and prefills the controls from the rule, and the read-only properties hand the user's choices
 * back to the rule after OK. Changing the case or the sample text redraws a live preview through
 * the rule's own Format method.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Kofax.Eclipse.Base;

using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Format.Case {

	public partial class CRuleFormatCaseSetupDialog : XtraForm {

		internal string IndexFieldName { get { return lstIndexField.Text; } }
		/// <summary>
		/// Relies on the radio items being in the same order as the enum members: Upper, Lower,
		/// Word.
		/// </summary>
		internal CRuleFormatCase.Case OutputCase { get { return (CRuleFormatCase.Case)radOutputCase.SelectedIndex; } }
		internal string Example { get { return txtSampleSource.Text; } }
		internal string Description { get { return txtDescription.Text; } }

		internal CRuleFormatCaseSetupDialog(IList<IExporter> exporters, ICbDocument[] documents, List<string> indexFieldNames, CRuleFormatCase rule) {
			InitializeComponent();

			foreach (var cbo in new ComboBoxEdit[] { lstIndexField }) {
				cbo.Properties.Items.AddRange(indexFieldNames);
			}

			lstIndexField.Text = rule.IndexFieldName;
			radOutputCase.SelectedIndex = (int)rule.OutputCase;
			txtSampleSource.Text = rule.Example;
			txtDescription.Text = rule.Description;
		}

		/// <summary>
		/// Lets the form grow only in width, up to the screen's working area, while the height
		/// stays fixed at its designed size.
		/// </summary>
		private void RuleFormatCaseSetupDialog_Load(object sender, EventArgs e) {
			var b = Screen.FromControl(this);
			MaximumSize = new Size(b.WorkingArea.Width, this.Size.Height);
			MinimumSize = new Size(this.Size.Width, this.Size.Height);
		}

		private void radOutputCase_SelectedIndexChanged(object sender, EventArgs e) {
			UpdateSampleOutputFormat();
		}

		private void txtSampleSource_EditValueChanged(object sender, EventArgs e) {
			UpdateSampleOutputFormat();
		}

		/// <summary>
		/// An unselected radio group gives index -1, which Format rejects, so the preview shows
		/// Error in red instead of throwing.
		/// </summary>
		private void UpdateSampleOutputFormat() {
			try {
				txtSampleOutputFormat.Text = CRuleFormatCase.Format(txtSampleSource.Text, (CRuleFormatCase.Case)radOutputCase.SelectedIndex);
				txtSampleOutputFormat.Appearance.ForeColor = txtDescription.Properties.Appearance.ForeColor;
			} catch (Exception) {
				txtSampleOutputFormat.Text = "Error";
				txtSampleOutputFormat.Appearance.ForeColor = Color.Red;
			}
		}

		private void btnOK_Click(object sender, EventArgs e) {
			// Resetting the result first keeps the dialog open when validation fails; the dialog
			// closes with OK only once an index field is selected from the list.
			DialogResult = DialogResult.None;
			try {
				if (-1 == lstIndexField.SelectedIndex) {
					lstIndexField.Focus();
					throw new Exception("Please select the index field to be modified.");
				}

				DialogResult = DialogResult.OK;
			} catch (Exception ex) {
				XtraMessageBox.Show(ex.Message, Text);
			}
		}

		private void btnHelp_Click(object sender, EventArgs e) {
			System.Diagnostics.Process.Start("https://www.vendor.example/metatool/metatool-help/extraction/060-760/");
		}
	}
}
