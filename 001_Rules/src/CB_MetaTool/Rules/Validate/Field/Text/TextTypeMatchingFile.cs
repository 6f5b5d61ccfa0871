/*
 * Checks that a text value names an existing file: the value plus the configured extension must
 * exist in a folder whose path template is expanded for each document. Folder, Extension,
 * MoveInvalid and InvalidField are edited through the setup dialog and stored by a versioned
 * serializer in a fixed order. When moving is enabled, PreProcess runs IsValid on each line of a
 * multi-line value and sends the lines that fail to another index field. The file also holds the
 * small dialog that picks the VAT number format.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CB_MetaToolLib_3._3;
using CB_MetaTool.Rules.Edit.AddFolder;

namespace CB_MetaTool.Rules.Validate.Field.Text
{
    /// <summary>
    /// Text type whose value names a file: valid if the folder (with its macros) holds the file value + extension.
    /// Written from its setup dialog (TextTypeMatchingFileSetupDialog) and the rules that read it back by Id.
    /// </summary>
    internal class TextTypeMatchingFile : ITextType
    {
        private string Folder = string.Empty;
        private string Extension = ".pdf";
        private bool MoveInvalid;
        private string InvalidField = string.Empty;

        public Guid Id { get { return new Guid("{7E0B4C92-1A6D-4F38-B5E2-9D3F8A0C6B17}"); } }
        public string Name { get { return "Matching file"; } }

        internal TextTypeMatchingFile() { }
        internal TextTypeMatchingFile(Deserializer reader)
        {
            // Only version 0 is accepted, and the fields must be read in the order Serialize
            // writes them.
            if (0 != reader.ReadInt32())
                throw new Exception("Deserialization: Unexpected version.");
            Folder = reader.ReadString();
            Extension = reader.ReadString();
            MoveInvalid = reader.ReadBoolean();
            InvalidField = reader.ReadString();
        }
        public void Serialize(Serializer writer)
        {
            // Any new field must be appended both here and in the reading constructor, or older
            // data will be read out of step.
            writer.Write(0);
            writer.Write(Folder);
            writer.Write(Extension);
            writer.Write(MoveInvalid);
            writer.Write(InvalidField);
        }
        /// <summary>
        /// For example, Folder "C:\In" and Extension ".pdf" give "Matching file: C:\In\*.pdf".
        /// </summary>
        public string Settings() { return string.Format("{0}: {1}", Name, Path.Combine(Folder, "*" + Extension)); }
        public override string ToString() { return Name; }
        public int Options() { return 0; }
        public void Click(string batchName, ICbDocument document) { }
        public int[] ValidLengths() { return new int[0]; }

        public bool Setup(string[] fieldNames)
        {
            // The dialog starts from the current settings; on Cancel the fields stay unchanged and
            // false is returned.
            using (TextTypeMatchingFileSetupDialog dialog = new TextTypeMatchingFileSetupDialog(fieldNames))
            {
                dialog.Folder = Folder;
                dialog.Extension = Extension;
                dialog.MoveInvalid = MoveInvalid;
                dialog.InvalidField = InvalidField;
                if (DialogResult.OK != dialog.ShowDialog())
                    return false;
                Folder = dialog.Folder;
                Extension = dialog.Extension;
                MoveInvalid = dialog.MoveInvalid;
                InvalidField = dialog.InvalidField;
                return true;
            }
        }

        /// <summary>With MoveInvalid, the lines of the value without a matching file go to InvalidField</summary>
        public string[] PreProcess(string batchName, ICbDocument document, int fieldIndex, string[] fieldValues)
        {
            // The target is the first index field whose label equals InvalidField, or -1 if none
            // matches.
            int invalidIndex = Enumerable.Range(0, document.IndexDataCount).Where(i => InvalidField == document.GetIndexDataLabel(i)).DefaultIfEmpty(-1).First();
            if (!MoveInvalid || invalidIndex < 0)
                return null;
            string[] lines = fieldValues[fieldIndex].Split('\n');
            // A line counts as invalid when IsValid returns a non-empty message; no previous value
            // is passed.
            string[] invalid = lines.Where(line => !string.IsNullOrEmpty(IsValid(batchName, document, null, line))).ToArray();
            if (0 == invalid.Length)
                return null;
            // Entries other than the source and target fields stay null. For example, "A\nB\nC"
            // with only B lacking a file puts "A\nC" in the field and "B" in the target, replacing
            // its content. Except yields distinct lines, so "A\nA\nB" leaves just "A".
            string[] values = new string[fieldValues.Length];
            values[fieldIndex] = string.Join("\n", lines.Except(invalid).ToArray());
            values[invalidIndex] = string.Join("\n", invalid);
            return values;
        }

        public string IsValid(string batchName, ICbDocument document, string lastValue, string value)
        {
            // Every index value is collected in index order for the folder template.
            List<string> indexValues = new List<string>();
            for (int i = 0; i < document.IndexDataCount; i++)
                indexValues.Add(document.GetIndexDataValue(i));
            // The template is evaluated at call time with DateTime.Now, and backslashes become the
            // platform separator.
            string folder = EvaluateDocumentCopyFile.Instance.Evaluate(Folder, batchName, DateTime.Now, document.Number, document.PageCount, indexValues).Replace('\\', Path.DirectorySeparatorChar);
            // An empty string means the value is valid; otherwise the message names the missing
            // file and the folder.
            return File.Exists(Path.Combine(folder, value + Extension)) ? string.Empty : string.Format("No file {0}{1} in {2}", value, Extension, folder);
        }
    }

    /// <summary>
    /// Format of a Belgian VAT number: 0 ten digits, 1 BE and ten digits, 2 either (written from TextTypeVatBe.Setup)
    /// </summary>
    internal class TextTypeVatBeSetupDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// With text editing disabled, only the three listed entries can be chosen, and the
        /// selected index is the Format value 0, 1 or 2.
        /// </summary>
        private readonly DevExpress.XtraEditors.ComboBoxEdit lstFormat = new DevExpress.XtraEditors.ComboBoxEdit();

        internal TextTypeVatBeSetupDialog()
        {
            Text = "Belgian VAT number";
            ClientSize = new System.Drawing.Size(260, 80);
            lstFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            lstFormat.Properties.Items.AddRange(new object[] { "0123456789", "BE0123456789", "0123456789 or BE0123456789" });
            lstFormat.SetBounds(10, 12, 240, 20);
            DevExpress.XtraEditors.SimpleButton btnOK = new DevExpress.XtraEditors.SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            DevExpress.XtraEditors.SimpleButton btnCancel = new DevExpress.XtraEditors.SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOK.SetBounds(94, 46, 75, 23);
            btnCancel.SetBounds(175, 46, 75, 23);
            Controls.AddRange(new Control[] { lstFormat, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Reads -1 when nothing is selected.
        /// </summary>
        internal int Format
        {
            get { return lstFormat.SelectedIndex; }
            set { lstFormat.SelectedIndex = value; }
        }
    }
}
