/*
 * A labelled text box for a validate rule that reports focus and edits to its owner through
 * FocusChanged and ValueChanged, both carrying the field's id. On entry, a one-millisecond timer
 * places the caret or selection as the FieldCursorInfo setting asks. Type merges OCR text into the
 * current value and then calls that same tick handler directly. Valid colours both the text and
 * the border.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GALRANIA.Common;

namespace CB_MetaTool.Rules.Validate.Field.Text
{
    /// <summary>
    /// Text input field of a Text validate rule (written from VRuleText and FieldPanel, as FldNumber without its calculation)
    /// </summary>
    internal class FldText : XtraUserControl
    {
        private readonly Color m_Color;
        private readonly int m_Id;
        private readonly FieldCursorInfo m_CursorInfo;

        internal event EventHandler FocusChanged;
        internal event EventHandler ValueChanged;

        public FldText()
        {
            InitializeComponent();
            Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Read after InitializeComponent has created txtValue, so Valid can later restore this
            // colour.
            m_Color = txtValue.ForeColor;
        }

        public FldText(int id, string label, FieldCursorInfo cursorInfo, bool enabled, bool uppercase) : this()
        {
            m_Id = id;
            m_CursorInfo = cursorInfo;
            txtLabel.Text = label.TrimEnd(':') + ":";
            // A disabled field stays visible but is read-only and is skipped by the Tab key.
            txtValue.Properties.ReadOnly = !enabled;
            txtValue.TabStop = enabled;
            txtValue.Properties.CharacterCasing = uppercase ? CharacterCasing.Upper : CharacterCasing.Normal;
        }

        public override string Text
        {
            get { return txtValue.Text; }
            set { txtValue.Text = value; }
        }

        public Validity Valid
        {
            set
            {
                txtValue.Properties.Appearance.BorderColor = txtValue.ForeColor = (Validity.Invalid == value ? Color.Red : (Validity.NotChecked == value ? Color.Green : m_Color));
                // Only Valid goes back to the default border; Invalid and NotChecked use a simple
                // border in red or green.
                txtValue.BorderStyle = (Validity.Valid == value ? DevExpress.XtraEditors.Controls.BorderStyles.Default : DevExpress.XtraEditors.Controls.BorderStyles.Simple);
            }
        }

        private void txtValue_Enter(object sender, EventArgs e)
        {
            FocusChanged?.Invoke(this, new FocusChangedEventArgs(m_Id));
            // The selection is placed on the next timer tick, after this Enter handler has
            // returned, instead of inside it.
            timerEnter.Start();
        }

        private void timerEnter_Tick(object sender, EventArgs e)
        {
            timerEnter.Stop();
            // For "abc": AtEnd puts the caret at 3, SelectAll selects 0 to 3, and any other
            // setting puts the caret at 0 with nothing selected.
            txtValue.SelectionStart = FieldCursorInfo.AtEnd == m_CursorInfo ? txtValue.Text.Length : 0;
            txtValue.SelectionLength = FieldCursorInfo.SelectAll == m_CursorInfo ? txtValue.Text.Length : 0;
        }

        private void txtValue_EditValueChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, new ValueChangedEventArgs(m_Id));
        }

        /// <summary>Puts the text read from the image (OCR) in the field as the cursor setting says</summary>
        internal void Type(string text)
        {
            switch (m_CursorInfo)
            {
                case FieldCursorInfo.SelectAll:
                    Text = text;
                    break;
                case FieldCursorInfo.InFront:
                    // InFront and AtEnd add a space between the old and new text only when both
                    // are non-empty, and they trim the old text on the joining side: "world" with
                    // "hello" typed in front becomes "hello world".
                    Text = text + (string.IsNullOrEmpty(Text) || string.IsNullOrEmpty(text) ? "" : " ") + Text.TrimStart();
                    break;
                case FieldCursorInfo.AtEnd:
                    Text = Text.TrimEnd() + (string.IsNullOrEmpty(Text) || string.IsNullOrEmpty(text) ? "" : " ") + text;
                    break;
            }
            // Reapplies the cursor setting to the new text and stops the entry timer if it is
            // still pending.
            timerEnter_Tick(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            txtValue = new TextEdit();
            txtLabel = new LabelControl();
            timerEnter = new Timer(components);
            SuspendLayout();
            txtValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtValue.Location = new Point(5, 23);
            txtValue.Name = "txtValue";
            txtValue.Size = new Size(190, 20);
            txtValue.TabIndex = 1;
            txtValue.EditValueChanged += new EventHandler(txtValue_EditValueChanged);
            txtValue.Enter += new EventHandler(txtValue_Enter);
            txtLabel.Appearance.Font = new Font("Tahoma", 8.25f);
            txtLabel.Appearance.Options.UseFont = true;
            txtLabel.Location = new Point(5, 4);
            txtLabel.Name = "txtLabel";
            txtLabel.Size = new Size(29, 13);
            txtLabel.TabIndex = 0;
            txtLabel.Text = "Label:";
            timerEnter.Interval = 1;
            timerEnter.Tick += new EventHandler(timerEnter_Tick);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(txtValue);
            Controls.Add(txtLabel);
            Name = "FldText";
            Size = new Size(200, 48);
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;
        private TextEdit txtValue;
        private LabelControl txtLabel;
        private Timer timerEnter;
    }
}
