/*
 * Edits the text-replacement settings of the OCR lines: two check boxes and a ReplaceText table of
 * texts with their replacements. The constructor loads the current values. After OK, the caller
 * reads WholeWord, CaseSensitive and TextBy, which come straight from the controls.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CB_MetaTool.Controls;
using CB_MetaTool.Rules.Extract;
using DevExpress.XtraEditors;

namespace CB_MetaTool.Ocr
{
    /// <summary>
    /// Setup of the text replaced in the lines read by the OCR: whole word, case sensitive and the texts with their replacement
    /// </summary>
    internal class ReplaceTextSetupDialog : XtraForm
    {
        private readonly CheckEdit chkWholeWord = new CheckEdit { Text = "Whole word", Location = new Point(12, 12), Width = 120 };
        private readonly CheckEdit chkCaseSensitive = new CheckEdit { Text = "Case sensitive", Location = new Point(140, 12), Width = 120 };
        private readonly ReplaceText tableReplace = new ReplaceText { Location = new Point(12, 40), Size = new Size(560, 180), Lines = 5 };

        internal bool WholeWord => chkWholeWord.Checked;

        internal bool CaseSensitive => chkCaseSensitive.Checked;

        /// <summary>
        /// Read from the table each time it is called, so it reflects the edits made in the dialog.
        /// </summary>
        internal TextBy[] TextBy => tableReplace.TextBy;

        internal ReplaceTextSetupDialog(bool wholeWord, bool caseSensitive, string[] indexFieldNames, TextBy[] textBy)
        {
            chkWholeWord.Checked = wholeWord;
            chkCaseSensitive.Checked = caseSensitive;
            // A null list of index field names becomes an empty list; textBy, in contrast, must
            // not be null, since its Length is read next.
            tableReplace.IndexFieldNames = new List<string>(indexFieldNames ?? new string[0]);
            // The table always has at least five rows; e.g. 3 entries give 5 rows and 8 entries
            // give 8.
            tableReplace.Lines = System.Math.Max(5, textBy.Length);
            tableReplace.TextBy = textBy;
            SimpleButton btnOK = new SimpleButton { Text = "OK", Location = new Point(416, 230), Size = new Size(75, 23), DialogResult = DialogResult.OK };
            SimpleButton btnCancel = new SimpleButton { Text = "Cancel", Location = new Point(497, 230), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { chkWholeWord, chkCaseSensitive, tableReplace, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(584, 265);
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Replace Text - Setup";
        }
    }
}
