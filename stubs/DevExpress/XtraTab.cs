// Stand-in for DevExpress WinForms tabs (DevExpress.XtraTab), written from the plug-in's callers on TabControl/TabPage.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Raises SelectedPageChanged on a WinForms TabControl with the page left and the page shown,
    /// skipping an unchanged page; EndInit records the starting page.
    /// </summary>
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class XtraTabPage : TabPage { }

    /// <summary>A tab control that tells which page was left and which one is shown.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage m_PrevPage;

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            if (page == m_PrevPage) return;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(m_PrevPage, page));
            m_PrevPage = page;
        }

        public void BeginInit() { }
        public void EndInit() { m_PrevPage = SelectedTabPage; }
    }
}
