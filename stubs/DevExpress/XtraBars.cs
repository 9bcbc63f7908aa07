// Stand-in for DevExpress XtraBars: bars are tool strips on the manager's form, popup menus are context menus,
// check items toggle and edit items hold a value shown through their repository item.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLinkCollection : List<BarItem> { }

    public abstract class BarItem : Component
    {
        string caption = "";
        internal readonly List<ToolStripItem> views = new List<ToolStripItem>();
        public event ItemClickEventHandler ItemClick;
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public string Caption { get { return caption; } set { caption = value ?? ""; foreach (var v in views) v.Text = caption; } }

        internal virtual ToolStripItem CreateView(bool inToolbar)
        {
            ToolStripItem v = inToolbar ? (ToolStripItem)new ToolStripButton(caption) : new ToolStripMenuItem(caption);
            v.Click += (s, e) => PerformClick();
            views.Add(v);
            return v;
        }

        public virtual void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                foreach (var v in views)
                {
                    if (v is ToolStripMenuItem m) m.Checked = value;
                    if (v is ToolStripButton b) b.Checked = value;
                }
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        internal override ToolStripItem CreateView(bool inToolbar)
        {
            var v = base.CreateView(inToolbar);
            if (v is ToolStripMenuItem m) m.Checked = isChecked; else ((ToolStripButton)v).Checked = isChecked;
            return v;
        }

        public override void PerformClick() { Checked = !Checked; base.PerformClick(); }
    }

    public class BarSubItem : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        internal override ToolStripItem CreateView(bool inToolbar)
        {
            ToolStripDropDownItem v = inToolbar ? (ToolStripDropDownItem)new ToolStripDropDownButton(Caption) : new ToolStripMenuItem(Caption);
            foreach (var item in ItemLinks) v.DropDownItems.Add(item.CreateView(false));
            views.Add(v);
            return v;
        }
    }

    /// <summary>An item that holds EditValue; with a check-edit repository item it shows as a check mark.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                bool on = IsChecked();
                foreach (var v in views) if (v is ToolStripMenuItem m) m.Checked = on;
            }
        }

        bool IsChecked()
        {
            return Edit is RepositoryItemCheckEdit ce ? ce.GetCheckState(editValue) == CheckState.Checked
                : editValue is bool b && b;
        }

        internal override ToolStripItem CreateView(bool inToolbar)
        {
            var v = new ToolStripMenuItem(Caption) { Checked = IsChecked() };
            v.Click += (s, e) => PerformClick();
            views.Add(v);
            return v;
        }

        public override void PerformClick()
        {
            if (Edit is RepositoryItemCheckEdit)
            {
                EditValue = !IsChecked();
                Edit.RaiseEditValueChanged(Edit.CreateEditor(editValue));
            }
            base.PerformClick();
        }
    }

    public class Bar
    {
        bool visible = true;
        internal ToolStrip strip;
        public Bar() { }
        public Bar(BarManager manager, string name) { BarName = name; manager.Bars.Add(this); }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool Visible { get { return visible; } set { visible = value; if (strip != null) strip.Visible = value; } }
    }

    /// <summary>Builds a tool strip per bar on Form when EndInit runs.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }
        public Control Form { get; set; }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();

        public void BeginInit() { }

        public void EndInit()
        {
            if (Form == null) return;
            foreach (var bar in Bars)
            {
                if (bar.strip != null) continue;
                bar.strip = new ToolStrip { Dock = DockStyle.Top, Visible = bar.Visible, GripStyle = ToolStripGripStyle.Hidden };
                foreach (var item in bar.ItemLinks) bar.strip.Items.Add(item.CreateView(true));
                Form.Controls.Add(bar.strip);
            }
        }
    }

    public class PopupMenu : Component
    {
        ContextMenuStrip menu;
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container.Add(this); }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                foreach (var item in ItemLinks) menu.Items.Add(item.CreateView(false));
            }
            menu.Show(screenPoint);
        }

        public void HidePopup() { menu?.Close(); }
    }
}
