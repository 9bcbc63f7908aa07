// Stands in for DevExpress's WinForms controls (DevExpress.XtraBars), which are not to be had:
// a BarManager puts each Bar on its form as a ToolStrip (a StatusStrip for the status bar); button
// items raise ItemClick, static items show their caption, edit items host their repository editor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        string caption;
        BarItemVisibility visibility;
        bool enabled = true;
        internal BarManager manager;
        internal readonly List<ToolStripItem> shown = new List<ToolStripItem>();

        public string Name { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image Glyph { get; set; }
        public string Hint { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event ItemClickEventHandler ItemClick;

        public string Caption { get => caption; set { caption = value; foreach (var t in shown) t.Text = value; } }
        public BarItemVisibility Visibility
        {
            get => visibility;
            // OnlyInCustomizing items stay visible here, since only Never hides an item, while
            // DevExpress hides them outside customization.
            set { visibility = value; foreach (var t in shown) t.Visible = value != BarItemVisibility.Never; }
        }
        public bool Enabled { get => enabled; set { enabled = value; foreach (var t in shown) t.Enabled = value; } }
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        /// <summary>The tool strip item showing this bar item.</summary>
        internal virtual ToolStripItem Make()
        {
            // Every button shows image and text whatever PaintStyle says, while DevExpress draws
            // caption, glyph or both as PaintStyle chooses.
            var b = new ToolStripButton(caption) { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            b.Click += (s, e) => PerformClick();
            return b;
        }
        internal ToolStripItem Show()
        {
            var t = Make();
            t.Text = caption;
            t.ToolTipText = Hint;
            t.Visible = visibility != BarItemVisibility.Never;
            t.Enabled = enabled;
            var img = Glyph ?? (manager?.Images is ImageList il && ImageIndex >= 0 && ImageIndex < il.Images.Count ? il.Images[ImageIndex] : null);
            if (img != null) t.Image = img;
            shown.Add(t);
            return t;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { this.manager = manager; Caption = caption; manager?.Items.Add(this); }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; }
        internal override ToolStripItem Make() => new ToolStripLabel();
    }

    /// <summary>A bar item hosting an editor made from <see cref="Edit"/>; EditValue goes both ways.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        internal readonly List<BaseEdit> editors = new List<BaseEdit>();
        public RepositoryItem Edit { get; set; }
        public bool AutoFillWidth { get; set; }
        public int Width { get; set; } = 100;
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                foreach (var e in editors) e.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        internal override ToolStripItem Make()
        {
            var ed = (Edit ?? new RepositoryItemTextEdit()).CreateEditor();
            ed.Load(editValue);
            ed.Width = Width;
            ed.EditValueChanged += (s, e) => { if (!Equals(editValue, ed.EditValue)) { editValue = ed.EditValue; EditValueChanged?.Invoke(this, EventArgs.Empty); } };
            editors.Add(ed);
            return new ToolStripControlHost(ed) { AutoSize = false, Width = Width };
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// The user-defined flags and paint style are ignored in this stub, unlike DevExpress,
        /// where they give the link its own paint style.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class OptionsBar
    {
        public bool UseWholeRow { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool MultiLine { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; }
        bool visible = true;
        internal ToolStrip strip;
        public bool Visible { get => visible; set { visible = value; if (strip != null) strip.Visible = value; } }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public Point FloatLocation { get; set; }
    }

    /// <summary>Places the form's bars as tool strips when initialised (or when the form loads).</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        readonly List<ToolStrip> strips = new List<ToolStrip>();
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public BarAndDockingController Controller { get; set; }
        public Control Form
        {
            get => form;
            set { form = value; if (form is Form f) f.Load += (s, e) => { if (strips.Count == 0) Build(); }; }
        }
        public void BeginInit() { }
        public void EndInit() => Build();

        void Build()
        {
            if (form == null) return;
            foreach (var s in strips) { form.Controls.Remove(s); s.Dispose(); }
            strips.Clear();
            foreach (var i in Items) i.manager = this;
            foreach (var bar in Bars.OrderBy(b => b.DockRow))
            {
                ToolStrip strip = bar == StatusBar ? new StatusStrip() : new ToolStrip();
                // Floating (None) and Standalone bars dock at the top here, and DockCol,
                // FloatLocation and OptionsBar go unused, whereas DevExpress floats such bars or
                // puts them in a standalone dock control.
                strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                strip.Text = bar.BarName;
                strip.Visible = bar.Visible;
                bar.strip = strip;
                foreach (var link in bar.LinksPersistInfo)
                {
                    if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    link.Item.manager = this;
                    var t = link.Item.Show();
                    if (t is ToolStripControlHost h && link.Item is BarEditItem be && be.AutoFillWidth && strip is StatusStrip) t.AutoSize = false;
                    strip.Items.Add(t);
                }
                strips.Add(strip);
                form.Controls.Add(strip);
            }
        }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container.Add(this); }
        public string PaintStyleName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A dock site the designer adds; the tool strips dock on the form itself.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { Size = Size.Empty; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
