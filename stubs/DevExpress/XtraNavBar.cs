// Stand-in for DevExpress XtraNavBar: a column of group headers, the active group's items listed below it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
    }

    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavBarItem
    {
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public event NavBarLinkEventHandler LinkPressed;
        internal void Press() { LinkPressed?.Invoke(this, new NavBarLinkEventArgs(this)); }
    }

    public class NavBarGroup
    {
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public List<NavBarItem> ItemLinks { get; } = new List<NavBarItem>();
    }

    public class NavBarControl : Panel
    {
        NavBarGroup active;
        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public event NavBarGroupEventHandler GroupExpanded;

        public NavBarControl() { AutoScroll = true; BackColor = SystemColors.ControlLight; }

        public NavBarGroup ActiveGroup
        {
            get { return active; }
            set { active = value; Rebuild(); }
        }

        /// <summary>Lays the headers and the active group's items out again (captions may have changed).</summary>
        public void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            int y = 0;
            foreach (var g in Groups)
            {
                var header = new Button { Text = g.Caption, Left = 0, Top = y, Width = ClientSize.Width, Height = 26, Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top, FlatStyle = FlatStyle.Flat };
                var group = g;
                header.Click += (s, e) => { ActiveGroup = group; GroupExpanded?.Invoke(this, new NavBarGroupEventArgs(group)); };
                Controls.Add(header);
                y += 28;
                if (g != active) continue;
                foreach (var item in g.ItemLinks)
                {
                    var link = new LinkLabel { Text = item.Caption, Left = 16, Top = y, AutoSize = true };
                    var it = item;
                    link.LinkClicked += (s, e) => it.Press();
                    Controls.Add(link);
                    y += 22;
                }
            }
            ResumeLayout();
        }

        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) Rebuild(); }
    }
}
