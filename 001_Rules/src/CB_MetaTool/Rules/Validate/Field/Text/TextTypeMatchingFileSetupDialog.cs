/*
 * Setup dialog for the matching-file text type. It edits a folder template, using a macro popup
 * menu and a live preview expanded with fixed sample values, along with the extension and an
 * optional field that receives invalid values; entries are checked when OK is pressed. The file
 * also defines three setup-free or nearly setup-free checksum types: an 11-digit national number,
 * a 12-digit card number and a Belgian VAT number. Each of these serializes version 0, and only
 * the VAT type stores a setting.
 */
using System;
using System.Collections.Generic;
using System.IO;

using GALRANIA.Common;
using CB_MetaTool.Rules.Edit.AddFolder;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Validate.Field.Text
{
	public partial class TextTypeMatchingFileSetupDialog : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Captured once so the preview uses the same time for every edit.
		/// </summary>
		private readonly DateTime m_SetupStart;
		/// <summary>
		/// Each field appears in the preview as "@" followed by its name.
		/// </summary>
		private readonly List<string> m_IndexFieldValues;
		private string[] m_FieldNames;

		public TextTypeMatchingFileSetupDialog(string[] fieldNames)
		{
			m_SetupStart = DateTime.Now;
			m_IndexFieldValues = new List<string>();
			if (fieldNames != null)
				foreach (var fieldName in fieldNames)
					m_IndexFieldValues.Add("@" + fieldName);
			m_FieldNames = fieldNames;
			InitializeComponent();
			// Must run after InitializeComponent, which creates popupMenuFolder. A null field list
			// becomes an empty one.
			EvaluateDocumentCopyFile.Instance.UpdateMenu(popupMenuFolder, popupMenuFolder_ItemClick, new List<string>(fieldNames ?? new string[0]));
			// The designer hides and disables the move-invalid controls, so they appear only when
			// field names are supplied.
			if (fieldNames != null)
			{
				chkMoveInvalid.Enabled = lstInvalidField.Enabled = chkMoveInvalid.Visible = lstInvalidField.Visible = true;
				lstInvalidField.Properties.Items.AddRange(fieldNames);
			}
		}

		private void TextTypeMatchingFileSetupDialog_Load(object sender, EventArgs e)
		{
			var screen = System.Windows.Forms.Screen.FromControl(this);
			// Lets the form widen up to the screen's working area while its height stays fixed.
			MaximumSize = new System.Drawing.Size(screen.WorkingArea.Width, Size.Height);
			MinimumSize = new System.Drawing.Size(Size.Width, Size.Height);
		}
		private void btnOK_Click(object sender, EventArgs e)
		{
			// btnOK has no DialogResult of its own. Resetting it to None keeps the form open on
			// any failed check. Each check focuses the offending control and throws so that its
			// message is shown.
			DialogResult = System.Windows.Forms.DialogResult.None;
			try
			{
				if (string.IsNullOrEmpty(txtFolder.Text))
				{
					txtFolder.Focus();
					throw new Exception("Please select the folder where the files are to be found.");
				}
				if (string.IsNullOrEmpty(lstExtension.Text))
				{
					lstExtension.Focus();
					throw new Exception("Please select the file extension.");
				}
				// m_FieldNames is non-null here, since chkMoveInvalid is made visible only when
				// field names exist.
				if (chkMoveInvalid.Visible && !new List<string>(m_FieldNames).Contains(lstInvalidField.Text))
				{
					lstInvalidField.Focus();
					throw new Exception("Please select the index field.");
				}
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			catch (Exception ex)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, Text);
			}
		}

		internal string Folder
		{
			// The text is trimmed and normalized on read and localized on write, so callers store
			// the normalized form.
			get { return EvaluateDocumentCopyFile.Instance.Normalize(txtFolder.Text.Trim()); }
			set { txtFolder.Text = EvaluateDocumentCopyFile.Instance.Localize(value); }
		}
		internal string Extension
		{
			// For example, "pdf." and "pdf" both give ".pdf", and an empty entry gives ".".
			get { return "." + lstExtension.Text.Trim().TrimEnd(new[] { '.' }); }
			// Drops the first character, expected to be the dot, so ".pdf" shows as "pdf".
			set { lstExtension.Text = (value.Length < 1) ? string.Empty : value.Substring(1); }
		}
		internal bool MoveInvalid
		{
			get { return chkMoveInvalid.Checked; }
			set { chkMoveInvalid.Checked = value; }
		}
		internal string InvalidField
		{
			get { return lstInvalidField.Text; }
			set { lstInvalidField.Text = value; }
		}

		private void txtFolder_EditValueChanged(object sender, EventArgs e)
		{
			UpdateSampleFolder();
		}
		private void popupMenuFolder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			EvaluateText.UpdateText(txtFolder, e.Item);
		}
		private void UpdateSampleFolder()
		{
			try
			{
				txtSampleFolder.Text = EvaluateDocumentCopyFile.Instance.Evaluate(EvaluateDocumentCopyFile.Instance.Normalize(txtFolder.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
				// The folder text turns red when the expanded sample contains "<" or when
				// evaluation throws.
				txtFolder.Properties.Appearance.ForeColor = (txtSampleFolder.Text.Contains("<")) ? System.Drawing.Color.Red : txtSampleFolder.Appearance.ForeColor;
			}
			catch (Exception)
			{
				txtSampleFolder.Text = string.Empty;
				txtFolder.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			}
		}
		private void btnBrowseFolder_Click(object sender, EventArgs e)
		{
			// True when the typed text differs from its normalized form once quotes are trimmed.
			// In that case, or when the text is not an existing directory, browsing starts in the
			// user's Personal folder.
			bool initFromText = false;
			try
			{ initFromText = Folder.Trim(new[] { '"' }) != txtFolder.Text; }
			catch (Exception) { }
			using (var dialog = new System.Windows.Forms.FolderBrowserDialog())
			{
				dialog.SelectedPath = (initFromText || !Directory.Exists(txtFolder.Text)) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : txtFolder.Text;
				if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
					txtFolder.Text = dialog.SelectedPath;
			}
		}
		private void btnFolder_Click(object sender, EventArgs e)
		{
			// Shows the macro menu at btnFolder. A chosen item is inserted into txtFolder by
			// popupMenuFolder_ItemClick.
			Utilities.ShowMenu(this, btnFolder, popupMenuFolder);
		}
	}

	class TextTypeNationalNumberBe : ITextType
	{
		public Guid Id { get { return new Guid("{2DE88ED6-D831-49af-83F0-C0BD11DAF9EF}"); } }
		public string Name { get { return "Belgian National Number"; } }

		internal TextTypeNationalNumberBe()
		{
		}
		internal TextTypeNationalNumberBe(Deserializer reader)
		{
			// A failed read or an unexpected version is ignored, since this type stores nothing
			// more.
			try
			{
				if (0 != reader.ReadInt32())
					throw new Exception("Deserialization: Unexpected version.");
			}
			catch (Exception) { }
		}
		public string Settings()
		{
			return Name;
		}
		public void Serialize(Serializer writer)
		{
			writer.Write(0);
		}
		public override string ToString()
		{
			return Name;
		}

		public int Options()
		{
			return 0;
		}
		public void Click(string batchName, ICbDocument document)
		{
		}
		public bool Setup(string[] fieldNames)
		{
			return false;
		}
		public string[] PreProcess(string batchName, ICbDocument document, int fieldIndex, string[] fieldValues)
		{
			return null;
		}
		public string IsValid(string batchName, ICbDocument document, string lastValue, string value)
		{
			if (!IsValid(value)) return "Invalid value";
			return string.Empty;
		}
		public int[] ValidLengths()
		{
			return new[] { 11 };
		}

		private bool IsValid(string value)
		{
			if (!IsDigits(value, 11)) return false;
			// If the first two digits are at or below the current two-digit year, "2" is prefixed
			// before the check. For example, a value starting "05" is then checked as 2 followed
			// by the eleven digits.
			var v = (DateTime.Now.Year % 100 >= Convert.ToInt32(value.Substring(0, 2)))
				? Convert.ToInt64("2" + value)
				: Convert.ToInt64(value)
				;

			// The last two digits must equal 97 minus the rest of the number modulo 97.
			if (97 - (v / 100) % 97 != v % 100) return false;
			return true;
		}
		private static bool IsDigits(string value, int length)
		{
			// Requires the exact length and ASCII digits only.
			return length == value.Length && System.Text.RegularExpressions.Regex.IsMatch(value, "^[0-9]+$");
		}
	}

	class TextTypeOysterCard : ITextType
	{
		public Guid Id { get { return new Guid("{9D407171-C28C-4da5-B7BB-D33A916D18CF}"); } }
		public string Name { get { return "Oyster Card"; } }

		internal TextTypeOysterCard()
		{
		}
		internal TextTypeOysterCard(Deserializer reader)
		{
			try
			{
				if (0 != reader.ReadInt32())
					throw new Exception("Deserialization: Unexpected version.");
			}
			catch (Exception) { }
		}
		public string Settings()
		{
			return Name;
		}
		public void Serialize(Serializer writer)
		{
			writer.Write(0);
		}
		public override string ToString()
		{
			return Name;
		}

		public int Options()
		{
			return 0;
		}
		public void Click(string batchName, ICbDocument document)
		{
		}
		public bool Setup(string[] fieldNames)
		{
			return false;
		}
		public string[] PreProcess(string batchName, ICbDocument document, int fieldIndex, string[] fieldValues)
		{
			return null;
		}
		public string IsValid(string batchName, ICbDocument document, string lastValue, string value)
		{
			if (!IsValid(value)) return "Invalid Card number";
			return string.Empty;
		}
		public int[] ValidLengths()
		{
			return new int[] { 12 };
		}

		private static bool IsValid(string value)
		{
			if (!IsDigits(value, 12)) return false;

			// The first ten digits are read as a number, and its lowest eight hexadecimal digits
			// are summed alternately: even positions go into sum[0] and odd positions into sum[1].
			// Any higher hexadecimal digits are ignored.
			long[] sum = new long[2];
			var number = Convert.ToInt64(value.Substring(0, 10));
			for (var i = 0; i < 8; i++)
			{
				sum[i % 2] += number % 16;
				number /= 16;
			}

			// For example, "0000000017" is 0x11, so sum[0] = 1 and sum[1] = 1, giving cs = 20;
			// "000000001720" is therefore valid.
			var cs = (sum[0] * 19 + sum[1]) % 100;
			var ct = Convert.ToInt32(value.Substring(10, 2));
			return (cs == ct);
		}
		private static bool IsDigits(string value, int length)
		{
			return length == value.Length && System.Text.RegularExpressions.Regex.IsMatch(value, "^[0-9]+$");
		}
	}

	class TextTypeVatBe : ITextType
	{
		/// <summary>
		/// 0 means ten digits, 1 means "BE" plus ten digits, 2 allows either. Other values allow
		/// both lengths in IsValid but none in ValidLengths.
		/// </summary>
		private int Format;

		public Guid Id { get { return new Guid("{F1F38FF2-916A-48a4-8262-D37455D95022}"); } }
		public string Name { get { return "Belgian VAT number"; } }

		internal TextTypeVatBe()
		{
			Format = 0;
		}
		internal TextTypeVatBe(Deserializer reader)
		{
			try
			{
				// Any read failure or unknown version falls back to the default Format of 0.
				if (0 == reader.ReadInt32())
				{
					Format = reader.ReadInt32();
				}
				else
					throw new Exception("Deserialization: Unexpected version.");
			}
			catch (Exception) { Format = new TextTypeVatBe().Format; }
		}
		public string Settings()
		{
			return Name;
		}
		public void Serialize(Serializer writer)
		{
			writer.Write(0);
			writer.Write(Format);
		}
		public override string ToString()
		{
			return Name;
		}

		public int Options()
		{
			return 1;
		}
		public void Click(string batchName, ICbDocument document)
		{
		}
		public bool Setup(string[] fieldNames)
		{
			using (var dialog = new TextTypeVatBeSetupDialog())
			{
				dialog.Format = Format;
				if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
				{
					Format = dialog.Format;
					return true;
				}
			}
			return false;
		}
		public string[] PreProcess(string batchName, ICbDocument document, int fieldIndex, string[] fieldValues)
		{
			return null;
		}
		public string IsValid(string batchName, ICbDocument document, string lastValue, string value)
		{
			if (!IsValid(value)) return "Invalid value";
			return string.Empty;
		}
		public int[] ValidLengths()
		{
			switch (Format)
			{
				case 0: return new[] { 10 };
				case 1: return new[] { 12 };
				case 2: return new[] { 10, 12 };
				default: return new int[0];
			}
		}
		private bool IsValid(string value)
		{
			// Format 0 keeps only length 10, format 1 keeps only length 12, and any other value
			// keeps both.
			var lengths = new List<int>(new[] { 10, 12 });
			switch (Format)
			{
				case 0: lengths.RemoveAt(1); break;
				case 1: lengths.RemoveAt(0); break;
			}
			if (!lengths.Contains(value.Length)) return false;
			if (12 == value.Length)
			{
				// The "BE" prefix is matched case-insensitively and removed before the digit
				// check.
				if ("BE" != value.Substring(0, 2).ToUpper()) return false;
				value = value.Substring(2);
			}
			if (!IsDigits(value, 10)) return false;
			var v = Convert.ToInt64(value);
			// For example, "0123456749" gives 1234567 mod 97 = 48, and 97 - 48 = 49 matches the
			// last two digits, so it is valid.
			if (97 - (v / 100) % 97 != v % 100) return false;
			return true;
		}
		private static bool IsDigits(string value, int length)
		{
			return length == value.Length && System.Text.RegularExpressions.Regex.IsMatch(value, "^[0-9]+$");
		}
	}
}
