// Stand-in for DevExpress XtraTab: a TabControl whose pages can be hidden (PageVisible) and are kept in order.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl owner;

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; owner?.ShowPages(); }
        }
    }

    public class XtraTabPageCollection : List<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl c) { owner = c; }
        public new void Add(XtraTabPage p) { base.Add(p); p.owner = owner; owner.ShowPages(); }
        public new void AddRange(IEnumerable<XtraTabPage> pages) { foreach (var p in pages) Add(p); }
    }

    public class XtraTabControl : TabControl
    {
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); AppearancePage = new PageAppearance(this); }
        public new XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; }

        /// <summary>Index among all pages, hidden ones included.</summary>
        public int SelectedTabPageIndex
        {
            get { return SelectedTab is XtraTabPage p ? TabPages.IndexOf(p) : -1; }
            set { if (value >= 0 && value < TabPages.Count && TabPages[value].PageVisible) SelectedTab = TabPages[value]; }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && value.PageVisible) SelectedTab = value; }
        }

        internal void ShowPages()
        {
            var shown = base.TabPages;
            var selected = SelectedTab;
            int at = 0;
            foreach (var p in TabPages)
            {
                int i = shown.IndexOf(p);
                if (!p.PageVisible) { if (i >= 0) shown.Remove(p); continue; }
                if (i < 0) shown.Insert(at, p);
                at++;
            }
            if (selected != null && shown.Contains(selected)) SelectedTab = selected;
        }

        public class PageAppearance
        {
            internal PageAppearance(XtraTabControl c) { Header = new HeaderAppearance(c); }
            public HeaderAppearance Header { get; }
        }

        public class HeaderAppearance
        {
            readonly XtraTabControl owner;
            internal HeaderAppearance(XtraTabControl c) { owner = c; }
            public Font Font { get { return owner.Font; } set { owner.Font = value; } }
        }
    }
}
