// Stand-in for DevExpress WinForms (DevExpress.LookAndFeel, DevExpress.Utils): appearances, tool tips,
// image collections and the wait form, written from the plug-in's callers on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    /// <summary>Look and feel: one default, nothing to choose.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }
}

/// <summary>Only imported by the plug-in: a namespace exists in an assembly only with a type in it.</summary>
namespace DevExpress.Utils.Menu { internal static class Imported { } }

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum MessageBeepSound { None, Default }
    public enum ToolTipLocation { Default, RightBottom, RightCenter, RightTop, BottomRight, TopRight }

    /// <summary>Which appearance values are in use.</summary>
    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseFont { get; set; }
    }

    /// <summary>Text alignment; the horizontal one is passed to a label or text box.</summary>
    public class TextOptions
    {
        private readonly Control m_Owner;
        private HorzAlignment m_HAlignment;
        internal TextOptions(Control owner) { m_Owner = owner; }
        public WordWrap WordWrap { get; set; }
        public VertAlignment VAlignment { get; set; }
        public HorzAlignment HAlignment
        {
            get { return m_HAlignment; }
            set
            {
                m_HAlignment = value;
                if (m_Owner is Label l)
                    l.TextAlign = value == HorzAlignment.Far ? ContentAlignment.MiddleRight : value == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                else if (m_Owner is TextBox t)
                    t.TextAlign = value == HorzAlignment.Far ? HorizontalAlignment.Right : value == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }
    }

    /// <summary>Colours, font and image of a control; set values go to the control that owns them.</summary>
    public class AppearanceObject
    {
        private readonly Control m_Owner;
        private Color m_BackColor, m_ForeColor;
        private Font m_Font;
        private Image m_Image;

        internal AppearanceObject(Control owner)
        {
            m_Owner = owner;
            TextOptions = new TextOptions(owner);
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
        public Color BorderColor { get; set; }

        public Color BackColor
        {
            get { return m_BackColor; }
            set
            {
                m_BackColor = value;
                // Controls such as TextBox refuse a transparent background: they keep theirs.
                try { if (m_Owner != null) m_Owner.BackColor = value; } catch (ArgumentException) { }
            }
        }

        public Color ForeColor
        {
            get { return m_ForeColor; }
            set { m_ForeColor = value; if (m_Owner != null) m_Owner.ForeColor = value; }
        }

        public Font Font
        {
            get { return m_Font ?? m_Owner?.Font ?? Control.DefaultFont; }
            set { m_Font = value; if (m_Owner != null) m_Owner.Font = value; }
        }

        public Image Image
        {
            get { return m_Image; }
            set
            {
                m_Image = value;
                if (m_Owner is Label l) l.Image = value;
                else if (m_Owner is ButtonBase b) b.Image = value;
            }
        }
    }

    /// <summary>Number format of an editor.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }

    public class ToolTipItemImageOptions
    {
        public Image Image { get; set; }
    }

    /// <summary>One line of a super tool tip.</summary>
    public class BaseToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject(null);
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
    }

    public class ToolTipItem : BaseToolTipItem { }

    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public new int Add(BaseToolTipItem item)
        {
            base.Add(item);
            return Count - 1;
        }

        public int Add(string text)
        {
            return Add(new ToolTipItem { Text = text });
        }
    }

    /// <summary>A tool tip made of lines; shown as their text.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        public override string ToString()
        {
            return string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
        }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public SuperToolTip SuperTip { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
    }

    /// <summary>Shows tool tips of controls and hints on request, through a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private static ToolTipController s_Default;
        private readonly ToolTip m_Tip = new ToolTip();
        private IWin32Window m_HintWindow;

        public ToolTipController() { }

        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject(null);
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }

        public int AutoPopDelay
        {
            get { return m_Tip.AutoPopDelay; }
            set { m_Tip.AutoPopDelay = value; }
        }

        /// <summary>The controller that serves controls without one of their own.</summary>
        internal static ToolTipController Of(ToolTipController controller)
        {
            return controller ?? (s_Default ?? (s_Default = new ToolTipController()));
        }

        /// <summary>Moves the tool tip of a control from one controller (null: the default one) to another.</summary>
        internal static void Bind(Control control, ToolTipController from, ToolTipController to, SuperToolTip tip)
        {
            Of(from).SetTip(control, null);
            Of(to).SetTip(control, tip);
        }

        /// <summary>Sets (or with null removes) the tool tip of a control.</summary>
        internal void SetTip(Control control, SuperToolTip tip)
        {
            m_Tip.SetToolTip(control, tip?.ToString());
        }

        public void ShowHint(ToolTipControllerShowEventArgs e)
        {
            ShowHint(e.SuperTip?.ToString(), Cursor.Position + new Size(16, 16));
        }

        /// <summary>Shows a text at a point of the screen, over the active form.</summary>
        public void ShowHint(string text, Point screenPoint)
        {
            Form form = Form.ActiveForm ?? (0 < Application.OpenForms.Count ? Application.OpenForms[Application.OpenForms.Count - 1] : null);
            if (null == form || string.IsNullOrEmpty(text))
                return;
            HideHint();
            m_HintWindow = form;
            m_Tip.Show(text, form, form.PointToClient(screenPoint), 0 < AutoPopDelay ? AutoPopDelay : 5000);
        }

        public void HideHint()
        {
            if (null != m_HintWindow)
                m_Tip.Hide(m_HintWindow);
            m_HintWindow = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_Tip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Stream of an image collection as a resource holds it.</summary>
    public class ImageCollectionStreamer { }

    /// <summary>Images for image combo boxes.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public ImageCollectionStreamer ImageStream { get; set; }
        public Size ImageSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A small window that tells the user to wait; it shows as soon as it is made.</summary>
    public class WaitDialogForm : Form
    {
        public WaitDialogForm(string caption, string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 60);
            Controls.Add(new Label { Text = string.IsNullOrEmpty(caption) ? title : caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Show();
            Refresh();
        }
    }
}
