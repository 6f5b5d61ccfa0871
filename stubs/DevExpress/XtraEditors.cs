// Stand-in for DevExpress WinForms editors (DevExpress.XtraEditors, .Controls, .Mask), written from the
// plug-in's callers: each editor is the nearest System.Windows.Forms control with the members the plug-in uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

/// <summary>Only imported by the plug-in: a namespace exists in an assembly only with a type in it.</summary>
namespace DevExpress.XtraEditors.Filtering { internal static class Imported { } }

/// <summary>Only imported by the plug-in: a namespace exists in an assembly only with a type in it.</summary>
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class Imported { } }

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple }

    /// <summary>Input mask; for a spin editor the decimals of the mask set its decimal places.</summary>
    public class MaskProperties
    {
        private readonly RepositoryItemTextEdit m_Item;
        private string m_EditMask;

        internal MaskProperties(RepositoryItemTextEdit item)
        {
            m_Item = item;
            Settings = new MaskSettings(this);
        }

        internal MaskSettings Settings { get; }
        public MaskType MaskType { get; set; }

        public string EditMask
        {
            get { return m_EditMask; }
            set
            {
                m_EditMask = value;
                int point = (value ?? string.Empty).IndexOf('.');
                if (m_Item.Owner is NumericUpDown n)
                    n.DecimalPlaces = 0 > point ? 0 : value.Length - point - 1;
            }
        }
    }

    public class MaskSettings
    {
        private readonly MaskProperties m_Mask;
        internal MaskSettings(MaskProperties mask) { m_Mask = mask; }

        public void Set(string key, object value)
        {
            if ("mask" == key)
                m_Mask.EditMask = (string)value;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Combo, DropDown, Ellipsis }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class ClosedEventArgs : EventArgs { }

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }

    internal static class Borders
    {
        /// <summary>The WinForms border of a DevExpress border style.</summary>
        internal static BorderStyle Of(BorderStyles style)
        {
            return BorderStyles.NoBorder == style ? BorderStyle.None : BorderStyles.Simple == style ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
        }
    }

    /// <summary>A button of a button editor (drawn by the WinForms control itself).</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    /// <summary>The items of a combo box editor: those of the WinForms combo box.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly IList m_Store;
        internal ComboBoxItemCollection(IList store) { m_Store = store; }

        public int Count => m_Store.Count;
        public int Add(object item) { return m_Store.Add(item); }
        public void Clear() { m_Store.Clear(); }
        public IEnumerator GetEnumerator() { return m_Store.GetEnumerator(); }

        public void AddRange(ICollection items)
        {
            foreach (object item in items)
                m_Store.Add(item);
        }
    }

    /// <summary>An item of an image combo box: shown by its description, standing for its value.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; }
        public object Value { get; }
        public int ImageIndex { get; }
        public override string ToString() { return Description; }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        internal ImageComboBoxItemCollection(IList store) : base(store) { }
        public void AddRange(ImageComboBoxItem[] items) { base.AddRange(items); }
    }

    /// <summary>An item of a checked list; in a checked list box its check is that of the box.</summary>
    public class CheckedListBoxItem
    {
        private CheckState m_CheckState;

        public CheckedListBoxItem(object value) : this(value, null) { }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }

        internal CheckedListBox Box { get; set; }
        public object Value { get; }
        public string Description { get; }

        public CheckState CheckState
        {
            get { return null == Box ? m_CheckState : Box.GetItemCheckState(Box.Items.IndexOf(this)); }
            set { if (null == Box) m_CheckState = value; else Box.SetItemCheckState(Box.Items.IndexOf(this), value); }
        }

        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    /// <summary>The items of a checked list: those of the WinForms list; other objects are wrapped as items.</summary>
    public class CheckedListBoxItemCollection
    {
        private readonly IList m_Store;
        private readonly CheckedListBox m_Box;

        internal CheckedListBoxItemCollection(IList store, CheckedListBox box)
        {
            m_Store = store;
            m_Box = box;
        }

        public CheckedListBoxItem this[int index] => (CheckedListBoxItem)m_Store[index];
        public int Count => m_Store.Count;
        public void Clear() { m_Store.Clear(); }

        public void AddRange(object[] items)
        {
            foreach (object o in items)
            {
                CheckedListBoxItem item = o as CheckedListBoxItem ?? new CheckedListBoxItem(o);
                item.Box = m_Box;
                m_Store.Add(item);
            }
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; }
        public string Description { get; }
    }

    /// <summary>The items of a radio group: each one adds a radio button to it.</summary>
    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        private readonly RadioGroup m_Group;
        internal RadioGroupItemCollection(RadioGroup group) { m_Group = group; }

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
            {
                Add(item);
                m_Group?.AddButton(item.Description);
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; }
    }

    public class FormIconOptions
    {
        private readonly Form m_Form;
        internal FormIconOptions(Form form) { m_Form = form; }
        public bool ShowIcon { get { return m_Form.ShowIcon; } set { m_Form.ShowIcon = value; } }
        public Icon Icon { get { return m_Form.Icon; } set { m_Form.Icon = value; } }
    }

    public class XtraUserControl : UserControl { }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            // Shows the standard WinForms message box, so the dialog takes no DevExpress skin or
            // look and feel. XtraMessageBox, unlike this, draws its own skinned dialog.
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    public class XtraMessageBoxArgs
    {
        /// <summary>
        /// The look and feel, HTML text setting and beep sound passed in are dropped and not kept
        /// on the arguments, so a dialog built from these arguments ignores all three.
        /// </summary>
        public XtraMessageBoxArgs(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex, DefaultBoolean allowHtmlText, MessageBeepSound beepSound)
        {
            Owner = owner;
            Text = text;
            Caption = caption;
            Buttons = buttons;
            Icon = icon;
            DefaultButtonIndex = defaultButtonIndex;
        }

        public IWin32Window Owner { get; }
        public string Text { get; }
        public string Caption { get; }
        public DialogResult[] Buttons { get; }
        public Icon Icon { get; }
        public int DefaultButtonIndex { get; }
    }

    /// <summary>A message box form: icon, text and one button per answer.</summary>
    public class XtraMessageBoxForm : XtraForm
    {
        public DialogResult ShowMessageBoxDialog(XtraMessageBoxArgs args)
        {
            Text = args.Caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            int left = 12;
            if (null != args.Icon)
            {
                Controls.Add(new PictureBox { Image = args.Icon.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) });
                left = 56;
            }
            var label = new Label { Text = args.Text, AutoSize = true, MaximumSize = new Size(450, 0), Location = new Point(left, 16) };
            Controls.Add(label);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(8) };
            for (int i = args.Buttons.Length - 1; 0 <= i; i--)
                buttons.Controls.Add(new Button { Text = args.Buttons[i].ToString(), DialogResult = args.Buttons[i] });
            Controls.Add(buttons);
            var accept = (Button)buttons.Controls[args.Buttons.Length - 1 - Math.Max(0, Math.Min(args.Buttons.Length - 1, args.DefaultButtonIndex))];
            AcceptButton = accept;
            ActiveControl = accept;
            ClientSize = new Size(Math.Max(left + label.PreferredSize.Width + 12, 90 * args.Buttons.Length + 16), Math.Max(label.PreferredSize.Height, 32) + 28 + buttons.PreferredSize.Height);
            return ShowDialog(args.Owner);
        }
    }

    /// <summary>A button; its image options and tool tip go to the WinForms button.</summary>
    public class SimpleButton : Button
    {
        private SuperToolTip m_SuperTip;
        private ToolTipController m_Controller;

        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public AppearanceObject Appearance { get; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; } }

        public bool AllowFocus
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        public SuperToolTip SuperTip
        {
            get { return m_SuperTip; }
            set { m_SuperTip = value; ToolTipController.Bind(this, m_Controller, m_Controller, value); }
        }

        public ToolTipController ToolTipController
        {
            get { return m_Controller; }
            set { ToolTipController.Bind(this, m_Controller, value, m_SuperTip); m_Controller = value; }
        }
    }

    public class SimpleButtonImageOptions
    {
        private readonly ButtonBase m_Button;
        private ImageLocation m_Location;
        internal SimpleButtonImageOptions(ButtonBase button) { m_Button = button; }

        public Image Image { get { return m_Button.Image; } set { m_Button.Image = value; } }

        public ImageLocation Location
        {
            get { return m_Location; }
            set
            {
                m_Location = value;
                m_Button.TextImageRelation = ImageLocation.TopCenter == value ? TextImageRelation.ImageAboveText : ImageLocation.MiddleCenter == value ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            }
        }
    }

    /// <summary>A button with a drop-down menu (shown by the button's Click handler).</summary>
    public class DropDownButton : SimpleButton
    {
        /// <summary>
        /// The stub only stores the drop-down control and never opens it. A DevExpress drop-down
        /// button opens it by itself when its arrow part is clicked.
        /// </summary>
        public object DropDownControl { get; set; }
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode m_AutoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }

        /// <summary>Default and Horizontal size the label to its text; None and Vertical keep its size.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return m_AutoSizeMode; }
            // Vertical turns auto size off here, so the label keeps its size. In that mode a
            // DevExpress label instead wraps its text and grows downward to fit it.
            set { m_AutoSizeMode = value; AutoSize = LabelAutoSizeMode.Default == value || LabelAutoSizeMode.Horizontal == value; }
        }
    }

    /// <summary>A text box whose edit value is its text.</summary>
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit m_Properties;
        private BorderStyles m_BorderStyle = BorderStyles.Default;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        internal TextEdit(RepositoryItemTextEdit properties)
        {
            m_Properties = properties;
            properties.Owner = this;
            TextChanged += (s, e) => EditValueChanged?.Invoke(this, e);
        }

        public RepositoryItemTextEdit Properties => m_Properties;
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        public new BorderStyles BorderStyle
        {
            get { return m_BorderStyle; }
            set
            {
                // Mono makes a new window for the new border, on top of its siblings: it goes back to its place in the z-order
                // (a control laid over it stays visible), and the keyboard focus goes back to it, or the typing stops
                bool focused = Focused;
                m_BorderStyle = value;
                base.BorderStyle = Borders.Of(value);
                UpdateZOrder();
                if (focused && !Focused) Focus();
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A text box that drops its popup control down below it.</summary>
    public class PopupContainerEdit : TextEdit
    {
        private ToolStripDropDown m_DropDown;

        public PopupContainerEdit() : base(new RepositoryItemPopupContainerEdit()) { }

        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public event EventHandler Popup;
        public event ClosedEventHandler Closed;
        public bool IsPopupOpen => null != m_DropDown && m_DropDown.Visible;

        public void ShowPopup()
        {
            PopupContainerControl control = Properties.PopupControl;
            if (IsPopupOpen || null == control)
                return;
            if (null == m_DropDown)
            {
                m_DropDown = new ToolStripDropDown { Padding = Padding.Empty };
                control.Visible = true;
                m_DropDown.Items.Add(new ToolStripControlHost(control) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = control.Size });
                m_DropDown.Closed += (s, e) => Closed?.Invoke(this, new ClosedEventArgs());
            }
            m_DropDown.Show(this, new Point(0, Height));
            Popup?.Invoke(this, EventArgs.Empty);
        }

        public void ClosePopup()
        {
            if (IsPopupOpen)
                m_DropDown.Close();
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit { Owner = this };
            CheckedChanged += (s, e) => Properties.OnCheckedChanged(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
    }

    /// <summary>A combo box; its edit value is the selected item (the value of an image combo box item) or its text. A text that is not
    /// among its items is kept and shown, also on a drop-down list (which drops it in WinForms).</summary>
    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox m_Properties;
        private object m_LastValue, m_PendingValue;
        private string m_Text;

        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }

        internal ComboBoxEdit(RepositoryItemComboBox properties)
        {
            m_Properties = properties;
            properties.Owner = this;
            properties.Initialized = () => { if (null != m_PendingValue) EditValue = m_PendingValue; m_PendingValue = null; };
            TextChanged += (s, e) => OnEditValueChanged();
            SelectedIndexChanged += (s, e) => { if (0 <= SelectedIndex) m_Text = null; OnEditValueChanged(); };
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public override string Text
        {
            get { return m_Text ?? base.Text; }
            set { base.Text = value; m_Text = ComboBoxStyle.DropDownList == DropDownStyle && 0 > SelectedIndex ? value : null; Invalidate(); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Only the item text is drawn, so an image combo box item's image index is never used
            // and no image appears beside it, unlike the DevExpress image combo box.
            TextRenderer.DrawText(e.Graphics, 0 > e.Index ? Text : GetItemText(Items[e.Index]), e.Font, e.Bounds, Enabled ? e.ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }

        public RepositoryItemComboBox Properties => m_Properties;
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return SelectedItem is ImageComboBoxItem i ? i.Value : SelectedItem ?? Text; }
            set
            {
                foreach (object o in Items)
                    if (Equals(o, value) || o is ImageComboBoxItem i && Equals(i.Value, value))
                    {
                        SelectedItem = o;
                        return;
                    }
                if (0 == Items.Count)
                    m_PendingValue = value; // the designer sets it before the items
                else
                    Text = Convert.ToString(value);
            }
        }

        private void OnEditValueChanged()
        {
            object value = EditValue;
            if (Equals(value, m_LastValue)) return;
            m_LastValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() : base(new RepositoryItemImageComboBox()) { }
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
    }

    /// <summary>A drop-down list of check items: choosing an item toggles its check.</summary>
    public class CheckedComboBoxEdit : ComboBox
    {
        public CheckedComboBoxEdit()
        {
            Properties = new RepositoryItemCheckedComboBoxEdit { Owner = this };
            DropDownStyle = ComboBoxStyle.DropDownList;
            FormattingEnabled = true;
            Format += (s, e) =>
            {
                if (e.ListItem is CheckedListBoxItem i)
                    e.Value = (CheckState.Checked == i.CheckState ? "[x] " : "[ ] ") + i;
            };
            SelectionChangeCommitted += (s, e) =>
            {
                int index = SelectedIndex;
                if (0 > index) return;
                var item = (CheckedListBoxItem)Items[index];
                item.CheckState = CheckState.Checked == item.CheckState ? CheckState.Unchecked : CheckState.Checked;
                Items[index] = item;
                SelectedIndex = index;
            };
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get; }
        /// <summary>
        /// A plain stored value that neither reads nor sets the item checks. In DevExpress, the
        /// edit value of a checked combo box follows the checked items.
        /// </summary>
        public object EditValue { get; set; }
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection(base.Items, this);
        }

        public new CheckedListBoxItemCollection Items { get; }
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public SortOrder SortOrder
        {
            get { return Sorted ? SortOrder.Ascending : SortOrder.None; }
            // Any order other than None sorts ascending, so Descending also lists the items in
            // ascending order here. The DevExpress list can sort them in descending order.
            set { Sorted = SortOrder.None != value; }
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            // Raised from OnItemCheck before WinForms commits the new state, so a handler that
            // reads an item's CheckState still sees the old one. DevExpress raises ItemCheck after
            // the check has changed.
            ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(ice.Index, ice.NewValue));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A spin editor. Its limits are open until set, so an edit value set before them is kept.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit { Owner = this };
            Properties.Apply();
            ValueChanged += (s, e) => EditValueChanged?.Invoke(this, e);
        }

        public RepositoryItemSpinEdit Properties { get; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value); }
        }

        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }

    /// <summary>A picture box whose edit value is its image.</summary>
    public class PictureEdit : PictureBox
    {
        private SuperToolTip m_SuperTip;
        private ToolTipController m_Controller;

        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit { Owner = this };
            SizeMode = PictureBoxSizeMode.CenterImage;
        }

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue
        {
            get { return Image; }
            // Any value that is not an Image, such as a byte array, clears the picture here. The
            // DevExpress picture editor also accepts image data given as bytes.
            set { Image = value as Image; }
        }

        public SuperToolTip SuperTip
        {
            get { return m_SuperTip; }
            set { m_SuperTip = value; ToolTipController.Bind(this, m_Controller, m_Controller, value); }
        }

        public ToolTipController ToolTipController
        {
            get { return m_Controller; }
            set { ToolTipController.Bind(this, m_Controller, value, m_SuperTip); m_Controller = value; }
        }
    }

    /// <summary>Radio buttons, one per item, laid out one below the other.</summary>
    public class RadioGroup : Panel
    {
        private int m_SelectedIndex = -1;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup { Owner = this };
        }

        public RepositoryItemRadioGroup Properties { get; }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return m_SelectedIndex; }
            set
            {
                if (m_SelectedIndex == value) return;
                m_SelectedIndex = value;
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void AddButton(string text)
        {
            int index = Controls.Count;
            var button = new RadioButton { Text = text };
            button.CheckedChanged += (s, e) => { if (button.Checked) SelectedIndex = index; };
            Controls.Add(button);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int n = Controls.Count;
            for (int i = 0; i < n; i++)
                Controls[i].SetBounds(4, i * ClientSize.Height / n, ClientSize.Width - 6, ClientSize.Height / n);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles m_BorderStyle = BorderStyles.Default;

        public PanelControl()
        {
            Appearance = new AppearanceObject(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; }

        public new BorderStyles BorderStyle
        {
            get { return m_BorderStyle; }
            set { m_BorderStyle = value; base.BorderStyle = BorderStyles.NoBorder == value ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The control a popup container editor drops down.</summary>
    public class PopupContainerControl : PanelControl { }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// Only stored: the group box still shows its Text when this is false, unlike DevExpress,
        /// which hides the caption.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel of a split container: it fills the WinForms splitter panel it stands in.</summary>
    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        private int m_MinSize;
        private BorderStyles m_BorderStyle;

        public SplitGroupPanel() { Appearance = new AppearanceObject(this); Dock = DockStyle.Fill; }

        public AppearanceObject Appearance { get; }

        public int MinSize
        {
            get { return m_MinSize; }
            set
            {
                m_MinSize = value;
                if (Parent?.Parent is SplitContainer s)
                {
                    if (Parent == s.Panel1) s.Panel1MinSize = value;
                    else s.Panel2MinSize = value;
                }
            }
        }

        public new BorderStyles BorderStyle
        {
            get { return m_BorderStyle; }
            set { m_BorderStyle = value; base.BorderStyle = Borders.Of(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A split container; its splitter position counts from the fixed panel.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private SplitFixedPanel m_FixedPanel;
        private int m_SplitterPosition;

        public SplitContainerControl()
        {
            Appearance = new AppearanceObject(this);
            base.Panel1.Controls.Add(Panel1 = new SplitGroupPanel());
            base.Panel2.Controls.Add(Panel2 = new SplitGroupPanel());
        }

        public AppearanceObject Appearance { get; }
        public new SplitGroupPanel Panel1 { get; }
        public new SplitGroupPanel Panel2 { get; }

        /// <summary>True: the panels side by side.</summary>
        public bool Horizontal
        {
            get { return Orientation.Vertical == Orientation; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return m_FixedPanel; }
            set { m_FixedPanel = value; base.FixedPanel = (System.Windows.Forms.FixedPanel)(int)value; }
        }

        public int SplitterPosition
        {
            get { return m_SplitterPosition; }
            set
            {
                m_SplitterPosition = value;
                int size = Horizontal ? Width : Height;
                int distance = SplitFixedPanel.Panel2 == m_FixedPanel ? size - value - SplitterWidth : value;
                SplitterDistance = Math.Max(Panel1MinSize, Math.Min(size - Panel2MinSize - SplitterWidth, distance));
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A track bar whose edit value is its value.</summary>
    public class TrackBarControl : TrackBar, ISupportInitialize
    {
        public TrackBarControl() : this(new RepositoryItemTrackBar()) { }

        internal TrackBarControl(RepositoryItemTrackBar properties)
        {
            Properties = properties;
            properties.Owner = this;
        }

        public RepositoryItemTrackBar Properties { get; }

        public object EditValue
        {
            get { return Value; }
            set { Value = null == value ? Minimum : Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value))); }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ZoomTrackBarControl : TrackBarControl
    {
        public ZoomTrackBarControl() : base(new RepositoryItemZoomTrackBar()) { }
    }
}
