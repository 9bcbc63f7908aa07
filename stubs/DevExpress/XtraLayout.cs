// Stands in for DevExpress's WinForms controls (DevExpress.XtraLayout), which are not to be had:
// a LayoutControl stacks its root group's items top to bottom, each a caption beside its control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public class Padding
    {
        public Padding(int all) { All = all; }
        public int All { get; }
    }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;

    public class BaseLayoutItem : Component
    {
        string text;
        LayoutVisibility visibility;
        int height;
        internal LayoutControlGroup parent;
        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; } = true;
        /// <summary>
        /// Location and TextSize are stored, but the layout in this stub ignores them and places
        /// items in list order; in DevExpress they set the item's position and caption area.
        /// </summary>
        public Point Location { get; set; }
        public Size TextSize { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public string Text { get => text; set { text = value; Changed(); } }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        public int Height { get => height; set { height = value; Changed(); } }
        /// <summary>
        /// Size always reports width 0 here and its setter drops the width, unlike DevExpress,
        /// where an item's Size carries its laid-out width and height.
        /// </summary>
        public Size Size { get => new Size(0, height); set => Height = value.Height; }
        internal bool Shown => visibility != LayoutVisibility.Never && visibility != LayoutVisibility.OnlyInCustomization;
        internal void Changed() { for (var p = parent; p != null; p = p.parent) p.Owner?.PerformLayout(); }
    }

    public class LayoutItem : BaseLayoutItem { }

    public class LayoutControlItem : LayoutItem
    {
        Control control;
        public Control Control { get => control; set { control = value; Changed(); } }
    }

    public class SimpleSeparator : BaseLayoutItem { }
    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        readonly LayoutControlGroup group;
        internal LayoutGroupItemCollection(LayoutControlGroup g) { group = g; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) { i.parent = group; Add(i); } group.Changed(); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        /// <summary>
        /// Indents, borders and padding are stored but never used when this stub places items,
        /// while DevExpress draws group borders and applies the group's padding.
        /// </summary>
        public bool EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        internal LayoutControl Owner { get; set; }
    }

    /// <summary>Lays the items of <see cref="Root"/> out in a column: caption on the left, control filling the rest.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;
        public LayoutControlGroup Root { get => root; set { root = value; if (value != null) value.Owner = this; PerformLayout(); } }
        public void BeginInit() { }
        public void EndInit() => PerformLayout();

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (root == null) return;
            int y = 2;
            Place(root, 2, ref y, ClientSize.Width - 4);
            Invalidate();
        }

        void Place(LayoutControlGroup g, int x, ref int y, int width)
        {
            foreach (var i in g.Items)
            {
                if (i is LayoutControlGroup sub)
                {
                    if (!sub.Shown) { Hide(sub); continue; }
                    Place(sub, x + 4, ref y, width - 8);
                    continue;
                }
                var c = (i as LayoutControlItem)?.Control;
                if (!i.Shown) { if (c != null) c.Visible = false; continue; }
                if (i is SimpleSeparator) { y += 4; continue; }
                if (c == null) { y += Math.Max(i.Height, 4); continue; }
                if (c.Parent != this) Controls.Add(c);
                c.Visible = true;
                int captionWidth = 0;
                if (i.TextVisible && !string.IsNullOrEmpty(i.Text))
                    captionWidth = TextRenderer.MeasureText(i.Text, Font).Width + 6;
                int h = i.Height > 0 ? i.Height - 4 : c.Height;
                c.Bounds = new Rectangle(x + captionWidth, y, Math.Max(width - captionWidth, 10), h);
                y += h + 4;
            }
        }

        static void Hide(LayoutControlGroup g)
        {
            foreach (var i in g.Items)
                if (i is LayoutControlItem ci && ci.Control != null) ci.Control.Visible = false;
                else if (i is LayoutControlGroup sub) Hide(sub);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root != null) Captions(root, e.Graphics);
        }

        void Captions(LayoutControlGroup g, Graphics gr)
        {
            foreach (var i in g.Items)
            {
                if (i is LayoutControlGroup sub) { if (sub.Shown) Captions(sub, gr); continue; }
                var c = (i as LayoutControlItem)?.Control;
                if (c == null || !i.Shown || !i.TextVisible || string.IsNullOrEmpty(i.Text)) continue;
                var w = TextRenderer.MeasureText(i.Text, Font).Width + 6;
                TextRenderer.DrawText(gr, i.Text, Font, new Rectangle(c.Left - w, c.Top, w, c.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }
    }
}
