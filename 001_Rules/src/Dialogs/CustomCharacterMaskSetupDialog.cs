using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VellaRel._3.Dialogs
{
    /// <summary>
    /// Setup of the characters that the mask symbol C (custom character) accepts
    /// </summary>
    internal class CustomCharacterMaskSetupDialog : XtraForm
    {
        private readonly CheckEdit chkLowercaseLetter = new CheckEdit { Text = "Lowercase letters (a - z)", Location = new Point(12, 12), Width = 250 };
        private readonly CheckEdit chkUppercaseLetter = new CheckEdit { Text = "Uppercase letters (A - Z)", Location = new Point(12, 38), Width = 250 };
        private readonly CheckEdit chkNumeric = new CheckEdit { Text = "Digits (0 - 9)", Location = new Point(12, 64), Width = 250 };
        private readonly TextEdit txtCharacters = new TextEdit { Location = new Point(130, 92), Width = 140 };

        /// <summary>
        /// The custom character mask set up
        /// </summary>
        internal CustomCharacterMask CustomCharacterMask
        {
            get
            {
                CustomCharacterMask mask = new CustomCharacterMask();
                mask.LowercaseLetter = chkLowercaseLetter.Checked;
                mask.UppercaseLetter = chkUppercaseLetter.Checked;
                mask.Numeric = chkNumeric.Checked;
                mask.Characters = Array.ConvertAll(txtCharacters.Text.ToCharArray(), character => character.ToString());
                return mask;
            }
        }

        /// <summary>
        /// New instance
        /// </summary>
        /// <param name="mask">Custom character mask</param>
        internal CustomCharacterMaskSetupDialog(CustomCharacterMask mask)
        {
            Text = "Custom Characters - Setup";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(285, 165);
            chkLowercaseLetter.Checked = mask.LowercaseLetter;
            chkUppercaseLetter.Checked = mask.UppercaseLetter;
            chkNumeric.Checked = mask.Numeric;
            txtCharacters.Text = string.Concat(mask.Characters);
            LabelControl lblCharacters = new LabelControl { Text = "Other characters:", Location = new Point(12, 95), AutoSize = true };
            SimpleButton btnOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(114, 128) };
            SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(195, 128) };
            Controls.AddRange(new Control[] { chkLowercaseLetter, chkUppercaseLetter, chkNumeric, lblCharacters, txtCharacters, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
