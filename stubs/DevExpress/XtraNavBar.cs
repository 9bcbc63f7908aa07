// Stands in for DevExpress's WinForms controls (DevExpress.XtraNavBar), which are not to be had:
// a side bar of group buttons; the active group lists its item links, which raise LinkClicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarItem : Component
    {
        string caption;
        internal Action changed;
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; changed?.Invoke(); } }
        /// <summary>
        /// SmallImage is stored but never drawn in this stub, whereas DevExpress shows it beside
        /// the link's caption.
        /// </summary>
        public Image SmallImage { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void Click(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }
    public class NavBarItemLinkCollection : List<NavBarItemLink>
    {
        internal Action changed;
        public void AddRange(NavBarItemLink[] links) { base.AddRange(links); changed?.Invoke(); }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); changed?.Invoke(); return l; }
    }

    public class NavBarGroup : Component
    {
        string caption;
        bool visible = true;
        internal Action changed;
        public NavBarGroup() { ItemLinks.changed = () => changed?.Invoke(); }
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; changed?.Invoke(); } }
        public bool Visible { get => visible; set { visible = value; changed?.Invoke(); } }
        /// <summary>
        /// Expanded is stored but ignored here, because only the active group lists its links; in
        /// DevExpress's explorer-bar view, Expanded opens a group's links.
        /// </summary>
        public bool Expanded { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
    }

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
    }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavGroupCollection : List<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavGroupCollection(NavBarControl o) { owner = o; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) { g.changed = owner.Rebuild; Add(g); } owner.Rebuild(); }
    }
    public class NavItemCollection : List<NavBarItem>
    {
        readonly NavBarControl owner;
        internal NavItemCollection(NavBarControl o) { owner = o; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) { i.changed = owner.Rebuild; Add(i); } owner.Rebuild(); }
    }

    /// <summary>Group buttons stacked top to bottom; the active group's links sit under its button.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        NavBarGroup active;
        public NavBarControl() { Groups = new NavGroupCollection(this); Items = new NavItemCollection(this); AutoScroll = true; Width = 160; }
        public NavGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public event NavBarGroupEventHandler ActiveGroupChanged;
        public event NavBarLinkEventHandler LinkClicked;
        public NavBarGroup ActiveGroup
        {
            get => active;
            set
            {
                if (value == active) return;
                active = value;
                Rebuild();
                ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value));
            }
        }

        internal void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            var rows = new List<Control>();
            foreach (var g in Groups.Where(g => g.Visible))
            {
                var b = new Button { Text = g.Caption ?? g.Name, Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, FontStyle.Bold) };
                var group = g;
                b.Click += (s, e) => ActiveGroup = group;
                rows.Add(b);
                if (g != active) continue;
                foreach (var l in g.ItemLinks)
                {
                    var link = l;
                    // The indent is the row's: Mono draws a LinkLabel's own left padding over its text.
                    var row = new Panel { Dock = DockStyle.Top, Height = 22, Padding = new Padding(14, 3, 0, 0) };
                    var ll = new LinkLabel { Text = l.Item.Caption ?? l.Item.Name, Dock = DockStyle.Fill };
                    ll.LinkClicked += (s, e) => { link.Item.Click(link); LinkClicked?.Invoke(link.Item, new NavBarLinkEventArgs(link)); };
                    row.Controls.Add(ll);
                    rows.Add(row);
                }
            }
            // Docked Top in reverse so the first row is on top.
            for (int i = rows.Count - 1; i >= 0; i--) Controls.Add(rows[i]);
            ResumeLayout();
        }

        public void BeginInit() { }
        public void EndInit() => Rebuild();
    }
}
