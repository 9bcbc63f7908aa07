// Stands in for DevExpress's WinForms controls (DevExpress.XtraTab), which are not to be had:
// a TabControl whose pages can be hidden (PageVisible) while keeping their place in TabPages.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl owner;
        public bool PageVisible { get => pageVisible; set { pageVisible = value; owner?.Sync(); } }
    }

    public class XtraTabPageCollection : List<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl o) { owner = o; }
        public new void Add(XtraTabPage p) { p.owner = owner; base.Add(p); owner.Sync(); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) { p.owner = owner; base.Add(p); } owner.Sync(); }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl
    {
        XtraTabPage last;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        /// <summary>All pages, shown or hidden.</summary>
        public new XtraTabPageCollection TabPages { get; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && value.PageVisible) SelectedTab = value; }
        }
        public int SelectedTabPageIndex { get => TabPages.IndexOf(SelectedTabPage); set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; } }
        /// <summary>Header appearance; its font is the tab control's font.</summary>
        public PageAppearance AppearancePage => new PageAppearance(this);

        public class PageAppearance
        {
            internal PageAppearance(XtraTabControl c) { Header = new HeaderAppearance(c); }
            public HeaderAppearance Header { get; }
        }

        public class HeaderAppearance
        {
            readonly XtraTabControl owner;
            internal HeaderAppearance(XtraTabControl c) { owner = c; }
            /// <summary>
            /// Setting the header font here changes the whole tab control's font, which the
            /// controls on its pages inherit, whereas in DevExpress it changes only the tab
            /// headers.
            /// </summary>
            public System.Drawing.Font Font { get => owner.Font; set => owner.Font = value; }
        }

        /// <summary>Shows the visible pages in their order.</summary>
        internal void Sync()
        {
            var shown = base.TabPages;
            int at = 0;
            foreach (var p in TabPages)
            {
                bool isShown = shown.Contains(p);
                if (p.PageVisible) { if (!isShown) shown.Insert(at, p); at++; }
                else if (isShown) shown.Remove(p);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var now = SelectedTabPage;
            if (now == last) return;
            var before = last;
            last = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(before, now));
        }
    }
}
