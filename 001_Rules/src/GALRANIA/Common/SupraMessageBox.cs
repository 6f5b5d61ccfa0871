using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRANIA.Common
{
	/// <summary>
	/// Supra message box custom class that keeps the message box on top of other windows
	/// </summary>
	/// <remarks>
	/// TopMost and branded using XTra MessageBox from DevExpress.
	/// </remarks>
	public class SupraMessageBox
		: XtraMessageBoxForm
	{
		/// <nodoc />
		internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption)
		{
			return Show(lookAndFeel, text, caption, 1);
		}

		/// <summary>
		/// Creates a Yes/No question with the given default button
		/// </summary>
		/// <param name="defaultButton">An index of the default button: 0 for Yes, 1 for No.</param>
		/// <returns>A Yes/No dialog result based on the user's choice</returns>
		internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, int defaultButton)
		{
			SupraMessageBox smb = new SupraMessageBox();
			smb.InitializeComponent();
			XtraMessageBoxArgs args = new XtraMessageBoxArgs(
				lookAndFeel,
				null,
				text,
				caption,
				new DialogResult[] { DialogResult.Yes, DialogResult.No },
				SystemIcons.Question,
				defaultButton,
				DefaultBoolean.Default,
				MessageBeepSound.Default
			);
			return smb.ShowMessageBoxDialog(args);
		}

		/// <summary>Yes/No question as the ValidationDialog asks it: the default button given as MessageBoxButtons (OK: 0, Yes)</summary>
		internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons defaultButton)
		{
			return Show(lookAndFeel, text, caption, (int)defaultButton);
		}

		/// <nodoc />
		internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, bool question)
		{
			if (question)
			{
				return Show(lookAndFeel, text, caption);
			}
			return Show(lookAndFeel, text, caption, question, SystemIcons.Error);
		}

		/// <nodoc />
		internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, bool question, Icon icon)
		{
			if (question)
			{
				return Show(lookAndFeel, text, caption);
			}
			SupraMessageBox smb = new SupraMessageBox();
			smb.InitializeComponent();
			XtraMessageBoxArgs args = new XtraMessageBoxArgs(
				lookAndFeel,
				null,
				text,
				caption,
				new DialogResult[] { DialogResult.OK },
				icon,
				0,
				DefaultBoolean.Default,
				MessageBeepSound.Default
			);
			return smb.ShowMessageBoxDialog(args);
		}

		private void SupraMessageBox_Load(object sender, System.EventArgs e)
		{
			// Keeps the message box on top of other windows
			Utilities.SetWindowTopMost(this.Handle);
		}

		/// <nodoc />
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// SupraMessageBox
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode       = AutoScaleMode.Font;
			this.ClientSize          = new System.Drawing.Size(284, 262);
			this.Name = "SupraMessageBox";
			this.Text = "SupraMessageBox";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.SupraMessageBox_Load);
			this.ResumeLayout(false);
		}

		private IContainer components = null;
	}
}
