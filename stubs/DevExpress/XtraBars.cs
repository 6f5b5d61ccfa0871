// Stand-in for DevExpress WinForms bars (DevExpress.XtraBars), written from the plug-in's callers:
// bar items become tool strip items, a popup menu is a ContextMenuStrip, a bar is a ToolStrip in its dock control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Here ButtonStyle only decides whether Down shows as checked; the DropDown style gives no
    /// drop-down arrow or attached menu, unlike DevExpress.
    /// </summary>
    public enum BarButtonStyle { Default, Check, DropDown }
    public enum BarCanDockStyle { All, Bottom, Top, Left, Right }
    public enum BarDockStyle { None, Left, Top, Right, Bottom }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarLinkUserDefines { None, Width, Caption }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class HighlightedLinkChangedEventArgs : EventArgs
    {
        public HighlightedLinkChangedEventArgs(BarItemLink link) { Link = link; }
        public BarItemLink Link { get; }
    }

    /// <summary>An item as shown in one place: in a menu or on a bar.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool inMenu) { Item = item; IsLinkInMenu = inMenu; }
        public BarItem Item { get; }
        public bool IsLinkInMenu { get; }
    }

    /// <summary>Where and how an item shows in a bar or menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// userDefine and visible are ignored in this stub, so such a link always shows.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, bool visible, BarItem item, bool beginGroup) : this(item, beginGroup) { }
        /// <summary>
        /// Only item, beginGroup and width are kept. In DevExpress a caption with
        /// BarLinkUserDefines.Caption replaces the item's caption on this link, and visible false
        /// hides it; neither happens here.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width)
            : this(item, beginGroup)
        {
            Width = width;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public int Width { get; }
    }

    /// <summary>The links of a bar, sub-menu or popup menu.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        public new int Add(LinkPersistInfo link)
        {
            base.Add(link);
            return Count - 1;
        }

        /// <summary>Fills tool strip items with a view of each link.</summary>
        internal void Fill(ToolStripItemCollection items, BarManager manager, bool inMenu)
        {
            items.Clear();
            foreach (LinkPersistInfo link in this)
            {
                if (link.BeginGroup && 0 < items.Count)
                    items.Add(new ToolStripSeparator());
                items.Add(link.Item.CreateView(manager, inMenu, link.Width));
            }
        }
    }

    /// <summary>Items added at run time to a menu; they go with its links.</summary>
    public class BarItemLinkCollection
    {
        private readonly LinksInfo m_Links;
        internal BarItemLinkCollection(LinksInfo links) { m_Links = links; }

        public BarItemLink Add(BarItem item, bool beginGroup = false)
        {
            m_Links.Add(new LinkPersistInfo(item, beginGroup));
            return new BarItemLink(item, true);
        }
    }

    public class BarItemImageOptions
    {
        private readonly BarItem m_Item;
        private Image m_Image;
        internal BarItemImageOptions(BarItem item) { m_Item = item; }

        public Image Image
        {
            get { return m_Image; }
            set { m_Image = value; m_Item.Sync(); }
        }
    }

    /// <summary>A command of bars and menus. Each place it shows in gets its own tool strip item, kept in step with it.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> m_Views = new List<ToolStripItem>();
        private string m_Caption;
        private bool m_Enabled = true;
        private BarItemVisibility m_Visibility;
        private SuperToolTip m_SuperTip;

        public BarItem() { ImageOptions = new BarItemImageOptions(this); }

        internal BarManager Manager { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public event ItemClickEventHandler ItemClick;

        public string Caption { get { return m_Caption; } set { m_Caption = value; Sync(); } }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public bool Enabled { get { return m_Enabled; } set { m_Enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get { return m_Visibility; } set { m_Visibility = value; Sync(); } }
        public SuperToolTip SuperTip { get { return m_SuperTip; } set { m_SuperTip = value; Sync(); } }

        /// <summary>Whether the item shows checked.</summary>
        internal virtual bool IsChecked => false;

        public void PerformClick()
        {
            OnClick();
        }

        internal virtual void OnClick()
        {
            // The link is always null here, whereas DevExpress passes the link that was clicked.
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, null));
        }

        /// <summary>Makes the tool strip item that shows this item in a menu or on a bar.</summary>
        internal ToolStripItem CreateView(BarManager manager, bool inMenu, int width)
        {
            m_Views.RemoveAll(v => null == v.Owner);
            ToolStripItem view = NewView(manager ?? Manager, inMenu, width);
            if (view is ToolStripButton || view is ToolStripMenuItem && !(this is BarSubItem))
                view.Click += (s, e) => OnClick();
            BarManager highlight = manager ?? Manager;
            if (null != highlight)
            {
                view.MouseEnter += (s, e) => highlight.OnHighlightedLinkChanged(new BarItemLink(this, inMenu));
                view.MouseLeave += (s, e) => highlight.OnHighlightedLinkChanged(null);
            }
            m_Views.Add(view);
            Sync();
            return view;
        }

        internal virtual ToolStripItem NewView(BarManager manager, bool inMenu, int width)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }

        /// <summary>Passes the item's state to every place it shows in.</summary>
        internal void Sync()
        {
            foreach (ToolStripItem v in m_Views)
            {
                if (!(v is ToolStripControlHost))
                {
                    v.Text = Caption;
                    v.Image = Glyph;
                }
                v.Enabled = Enabled;
                // Only Never hides the item; OnlyInCustomizing items, which DevExpress hides at
                // run time, show here.
                v.Available = BarItemVisibility.Never != Visibility;
                v.ToolTipText = SuperTip?.ToString();
                v.Alignment = BarItemLinkAlignment.Right == Alignment ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                if (v is ToolStripMenuItem m) m.Checked = IsChecked;
                if (v is ToolStripButton b) b.Checked = IsChecked;
            }
        }
    }

    /// <summary>A button; with the check style it stays down until told otherwise.</summary>
    public class BarButtonItem : BarItem
    {
        private bool m_Down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }

        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get { return m_Down; } set { m_Down = value; Sync(); } }
        internal override bool IsChecked => m_Down && BarButtonStyle.Check == ButtonStyle;
    }

    /// <summary>A check button: a click toggles it.</summary>
    public class BarCheckItem : BarItem
    {
        private bool m_Checked;
        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return m_Checked; }
            set
            {
                if (m_Checked == value) return;
                m_Checked = value;
                Sync();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        internal override bool IsChecked => m_Checked;

        internal override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }
    }

    /// <summary>A sub-menu.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(LinksPersistInfo); }
        public BarSubItem(BarManager manager, string caption) : this() { Manager = manager; Caption = caption; }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; }

        internal override ToolStripItem NewView(BarManager manager, bool inMenu, int width)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            LinksPersistInfo.Fill(view.DropDownItems, manager, true);
            view.DropDownOpening += (s, e) => LinksPersistInfo.Fill(view.DropDownItems, manager, true);
            return view;
        }
    }

    /// <summary>An editor on a bar: the zoom track bar.</summary>
    public class BarEditItem : BarItem
    {
        private object m_EditValue;
        private readonly List<TrackBar> m_TrackBars = new List<TrackBar>();

        public RepositoryItem Edit { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return m_EditValue; }
            set
            {
                if (Equals(m_EditValue, value)) return;
                m_EditValue = value;
                foreach (TrackBar t in m_TrackBars)
                    t.Value = Math.Max(t.Minimum, Math.Min(t.Maximum, Convert.ToInt32(value)));
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem NewView(BarManager manager, bool inMenu, int width)
        {
            // Every BarEditItem shows as a TrackBar whatever its Edit is, unlike DevExpress, which
            // shows the editor of the repository item's type; only a RepositoryItemTrackBar's
            // Maximum is taken over.
            var track = new TrackBar { AutoSize = false, TickStyle = TickStyle.None, Height = 22, Width = 0 < width ? width : 100 };
            if (Edit is RepositoryItemTrackBar r)
                track.Maximum = r.Maximum;
            if (null != m_EditValue)
                track.Value = Math.Max(track.Minimum, Math.Min(track.Maximum, Convert.ToInt32(m_EditValue)));
            track.ValueChanged += (s, e) => EditValue = Convert.ChangeType(track.Value, m_EditValue?.GetType() ?? typeof(int));
            m_TrackBars.Add(track);
            return new ToolStripControlHost(track);
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
        public bool DrawSizeGrip { get; set; }
    }

    /// <summary>A tool bar or status bar; its manager puts it in the dock control of its side.</summary>
    public class Bar
    {
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string BarName { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public string Text { get; set; }
    }

    public class Bars : List<Bar> { }

    public class BarItems : List<BarItem> { }

    /// <summary>A side of the form where bars dock.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarDockControls : List<BarDockControl> { }

    /// <summary>Keeps the bars, items and popup menus of a form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        public BarDockControls DockControls { get; } = new BarDockControls();
        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public event HighlightedLinkChangedEventHandler HighlightedLinkChanged;

        public ToolTipController GetToolTipController()
        {
            return ToolTipController.Of(ToolTipController);
        }

        /// <summary>
        /// Does nothing; the tool strip items are made by EndInit and when a menu or sub-menu
        /// opens.
        /// </summary>
        public void ForceLinkCreate() { }

        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            control.ContextMenuStrip = menu;
        }

        internal void OnHighlightedLinkChanged(BarItemLink link)
        {
            HighlightedLinkChanged?.Invoke(this, new HighlightedLinkChangedEventArgs(link));
        }

        public void BeginInit() { }

        /// <summary>Puts each bar, as a tool strip, into the dock control of its side.</summary>
        public void EndInit()
        {
            foreach (BarItem item in Items)
                item.Manager = this;
            DockStyle[] sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right }; // the designers add the dock controls in this order
            for (int i = 0; i < DockControls.Count && i < sides.Length; i++)
                if (DockStyle.None == DockControls[i].Dock) DockControls[i].Dock = sides[i];
            foreach (Bar bar in Bars)
            {
                // BarDockStyle.None, a floating bar in DevExpress, docks at the bottom here.
                // DockRow, DockCol and CanDockStyle are not read, and bars go into their side in
                // the order of Bars.
                DockStyle side = BarDockStyle.Top == bar.DockStyle ? DockStyle.Top : BarDockStyle.Left == bar.DockStyle ? DockStyle.Left : BarDockStyle.Right == bar.DockStyle ? DockStyle.Right : DockStyle.Bottom;
                BarDockControl dock = DockControls.Find(d => d.Dock == side);
                // A bar whose side has no dock control is not shown at all.
                if (null == dock) continue;
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, Text = bar.Text };
                bar.LinksPersistInfo.Fill(strip.Items, this, false);
                dock.Controls.Add(strip);
                dock.Height = strip.PreferredSize.Height;
            }
        }
    }

    /// <summary>A popup menu: a context menu strip filled from its links each time it opens.</summary>
    public class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        public PopupMenu(IContainer container) : base(container)
        {
            ItemLinks = new BarItemLinkCollection(LinksPersistInfo);
        }

        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; }
        public event CancelEventHandler BeforePopup;

        public void ShowPopup(Point screenPoint)
        {
            Fill();
            Show(screenPoint);
        }

        protected override void OnOpening(CancelEventArgs e)
        {
            Fill();
            e.Cancel = false;
            BeforePopup?.Invoke(this, e);
            base.OnOpening(e);
        }

        private void Fill()
        {
            LinksPersistInfo.Fill(Items, Manager, true);
        }

        public void BeginInit() { }
        public void EndInit() { Fill(); }
    }
}
