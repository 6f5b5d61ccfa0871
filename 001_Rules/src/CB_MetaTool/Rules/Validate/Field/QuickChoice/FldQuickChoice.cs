/*
 * A labelled option list for a validate rule. It stacks one radio button or check box per option,
 * 24 pixels apart, and keeps the buttons in the same order as the options, so button i stands for
 * option i. Text turns the checked buttons into their option values joined by newlines. When Text
 * is set, it checks the buttons whose values appear among the lines and unchecks the others.
 * Entering a button raises FocusChanged and toggling one raises ValueChanged, both carrying the
 * field's id; Valid recolours the label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CB_MetaTool.Rules.Validate.Field.QuickChoice
{
    /// <summary>
    /// Field of a Quick choice rule: one radio button (or check box) per option; its text is the value of the
    /// selected option, or the values of the checked options one a line (written from VRuleQuickChoice and FieldPanel)
    /// </summary>
    internal class FldQuickChoice : XtraUserControl
    {
        private readonly LabelControl txtLabel;
        /// <summary>
        /// Parallel to m_Options: Text pairs a button with its option by index.
        /// </summary>
        private readonly List<ButtonBase> m_Buttons = new List<ButtonBase>();
        private readonly QuickChoiceOption[] m_Options = new QuickChoiceOption[0];
        private readonly int m_Id;
        /// <summary>
        /// The label's default colour, captured in the constructor so Valid can restore it.
        /// </summary>
        private readonly Color m_Color;

        internal event EventHandler FocusChanged;
        internal event EventHandler ValueChanged;

        public FldQuickChoice()
        {
            txtLabel = new LabelControl { Location = new Point(5, 4), Text = "Label:" };
            Controls.Add(txtLabel);
            Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Size = new Size(200, 48);
            m_Color = txtLabel.ForeColor;
        }

        public FldQuickChoice(int id, string label, QuickChoiceOption[] options, bool enabled, bool radio, int minimumSelections, int maximumSelections) : this()
        {
            m_Id = id;
            m_Options = options;
            // Ensures exactly one trailing colon: "Name" and "Name::" both become "Name:".
            txtLabel.Text = label.TrimEnd(':') + ":";
            int y = 23;
            foreach (QuickChoiceOption option in options)
            {
                ButtonBase button = radio ? (ButtonBase)new RadioButton() : new CheckBox();
                button.Text = option.Label;
                button.Location = new Point(10, y);
                button.Width = 180;
                button.Enabled = enabled;
                button.Enter += (s, e) => FocusChanged?.Invoke(this, new FocusChangedEventArgs(m_Id));
                // CheckedChanged is declared on RadioButton and CheckBox, not on ButtonBase, so
                // each kind needs its own cast.
                if (radio)
                    ((RadioButton)button).CheckedChanged += OnCheckedChanged;
                else
                    ((CheckBox)button).CheckedChanged += OnCheckedChanged;
                m_Buttons.Add(button);
                Controls.Add(button);
                y += 24;
            }
            // Leaves 4 pixels under the last button: three options end with y at 95, giving a
            // height of 99.
            Height = y + 4;
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // Switching between radio buttons changes two buttons, so listeners get one event for
            // the button unchecked and one for the button checked.
            ValueChanged?.Invoke(this, new ValueChangedEventArgs(m_Id));
        }

        private static bool Checked(ButtonBase button)
        {
            return button is RadioButton ? ((RadioButton)button).Checked : ((CheckBox)button).Checked;
        }

        public override string Text
        {
            get
            {
                List<string> values = new List<string>();
                for (int i = 0; i < m_Buttons.Count; i++)
                    if (Checked(m_Buttons[i]))
                        values.Add(m_Options[i].Value);
                // With values A, B, C and the last two checked this yields "B\nC"; nothing checked
                // yields an empty string.
                return string.Join("\n", values.ToArray());
            }
            set
            {
                // Null counts as empty; a line that matches no option value checks nothing.
                List<string> values = new List<string>((value ?? string.Empty).Split('\n'));
                for (int i = 0; i < m_Buttons.Count; i++)
                {
                    if (m_Buttons[i] is RadioButton)
                        ((RadioButton)m_Buttons[i]).Checked = values.Contains(m_Options[i].Value);
                    else
                        ((CheckBox)m_Buttons[i]).Checked = values.Contains(m_Options[i].Value);
                }
            }
        }

        public Validity Valid
        {
            set { txtLabel.ForeColor = Validity.Invalid == value ? Color.Red : (Validity.NotChecked == value ? Color.Green : m_Color); }
        }

        /// <summary>Selects the options whose values the OCR read</summary>
        internal void Type(string text)
        {
            Text = text;
        }
    }
}
