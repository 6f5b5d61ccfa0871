// Stand-in for DevExpress WinForms editor properties (DevExpress.XtraEditors.Repository), written from the
// plug-in's callers: each "Properties" object passes what is set on it to the WinForms control that owns it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum ScrollThumbStyle { Rectangle, ArrowDownRight }

    /// <summary>Properties of an editor; <see cref="Owner"/> is the control they belong to (none for a tree list column editor).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private AppearanceObject m_Appearance;
        private bool m_ReadOnly;

        internal Control Owner { get; set; }
        /// <summary>Called when the designer has set all properties (EndInit).</summary>
        internal Action Initialized { get; set; }

        /// <summary>
        /// Bound to whatever Owner is at the first read, so an Appearance read before Owner is set
        /// stays without a control and later values reach none.
        /// </summary>
        public AppearanceObject Appearance => m_Appearance ?? (m_Appearance = new AppearanceObject(Owner));
        /// <summary>
        /// Has no owning control, so values set here reach no control, whereas DevExpress uses this
        /// appearance to paint the disabled editor.
        /// </summary>
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject(null);
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; } = true;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        /// <summary>
        /// Only stored here; DevExpress uses it to choose between raising EditValueChanged at once
        /// or after a delay.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public bool ReadOnly
        {
            get { return m_ReadOnly; }
            set { m_ReadOnly = value; if (Owner is TextBoxBase t) t.ReadOnly = value; }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Initialized?.Invoke();
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char m_PasswordChar;
        private CharacterCasing m_CharacterCasing;

        public RepositoryItemTextEdit() { Mask = new MaskProperties(this); }

        public MaskProperties Mask { get; }
        public MaskSettings MaskSettings => Mask.Settings;
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public char PasswordChar
        {
            get { return m_PasswordChar; }
            set { m_PasswordChar = value; if (Owner is TextBox t) t.PasswordChar = value; }
        }

        public CharacterCasing CharacterCasing
        {
            get { return m_CharacterCasing; }
            set { m_CharacterCasing = value; if (Owner is TextBox t) t.CharacterCasing = value; }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles m_TextEditStyle;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        /// <summary>A combo box without a text editor is a drop-down list.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return m_TextEditStyle; }
            set
            {
                m_TextEditStyle = value;
                if (Owner is ComboBox c)
                    c.DropDownStyle = TextEditStyles.Standard == value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit { }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private ComboBoxItemCollection m_Items;
        private int m_DropDownRows = 7;
        private bool m_Sorted;

        /// <summary>The items of the owning combo box (a list of its own for a column editor).</summary>
        internal IList Store => (IList)(Owner as ComboBox)?.Items ?? m_Store;
        private readonly ArrayList m_Store = new ArrayList();

        public ComboBoxItemCollection Items => m_Items ?? (m_Items = new ComboBoxItemCollection(Store));

        public int DropDownRows
        {
            get { return m_DropDownRows; }
            // The getter returns the value as set, but the ComboBox gets it clamped to 1–100, the
            // range WinForms accepts for MaxDropDownItems; for example, 150 gives at most 100
            // rows.
            set { m_DropDownRows = value; if (Owner is ComboBox c) c.MaxDropDownItems = Math.Max(1, Math.Min(100, value)); }
        }

        public bool Sorted
        {
            get { return m_Sorted; }
            set { m_Sorted = value; if (Owner is ComboBox c) c.Sorted = value; }
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        private ImageComboBoxItemCollection m_Items;
        public new ImageComboBoxItemCollection Items => m_Items ?? (m_Items = new ImageComboBoxItemCollection(Store));
        public object LargeImages { get; set; }
        public object SmallImages { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private CheckedListBoxItemCollection m_Items;
        public CheckedListBoxItemCollection Items => m_Items ?? (m_Items = new CheckedListBoxItemCollection((IList)(Owner as ComboBox)?.Items ?? new ArrayList(), null));
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        private PopupContainerControl m_PopupControl;

        /// <summary>The control shown in the popup; it stays hidden in its form.</summary>
        public PopupContainerControl PopupControl
        {
            get { return m_PopupControl; }
            set { m_PopupControl = value; if (null != value) value.Visible = false; }
        }
    }

    /// <summary>Limits of a spin editor; both 0 means no limit.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal m_MinValue, m_MaxValue;

        public decimal MinValue { get { return m_MinValue; } set { m_MinValue = value; Apply(); } }
        public decimal MaxValue { get { return m_MaxValue; } set { m_MaxValue = value; Apply(); } }

        internal void Apply()
        {
            if (!(Owner is NumericUpDown n)) return;
            bool unlimited = 0 == m_MinValue && 0 == m_MaxValue;
            n.Minimum = decimal.MinValue;
            n.Maximum = unlimited ? decimal.MaxValue : m_MaxValue;
            n.Minimum = unlimited ? decimal.MinValue : m_MinValue;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string m_Caption;

        public event EventHandler CheckedChanged;
        public bool AutoWidth { get; set; }

        /// <summary>The text of the check box.</summary>
        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = value; if (null != Owner) Owner.Text = value; }
        }

        internal void OnCheckedChanged(CheckEdit editor)
        {
            CheckedChanged?.Invoke(editor, EventArgs.Empty);
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem { }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private RadioGroupItemCollection m_Items;
        public RadioGroupItemCollection Items => m_Items ?? (m_Items = new RadioGroupItemCollection(Owner as RadioGroup));
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int m_Maximum = 10;
        private bool m_AutoSize = true;

        public int Maximum
        {
            get { return m_Maximum; }
            set { m_Maximum = value; if (Owner is TrackBar t) t.Maximum = value; }
        }

        public bool AutoSize
        {
            get { return m_AutoSize; }
            set { m_AutoSize = value; if (null != Owner) Owner.AutoSize = value; }
        }
    }

    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
    }
}
