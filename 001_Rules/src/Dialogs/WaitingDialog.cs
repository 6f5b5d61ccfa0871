using DevExpress.XtraEditors;

namespace VellaRel._3.Dialogs
{
	/// <summary>Waiting dialog. Use ShowDialog function to show it.</summary>
	public partial class WaitingDialog : XtraForm
	{
		/// <summary>Create a new waiting dialog.</summary>
		public WaitingDialog()
		{
			InitializeComponent();
		}

		/// <summary>Frees, releases, or resets unmanaged resources.</summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Managed components are disposed only on the explicit Dispose path, never during
			// finalization.
			if ((disposing) && (components != null))
			{ components.Dispose(); }
			base.Dispose(disposing);
		}
	}
}
