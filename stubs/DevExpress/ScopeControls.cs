// Stand-in for the DevExpress WinForms members the DigitalScope library calls on top of the rest of this folder:
// the user control and form bases, message box, group/panel/track bar controls, colour and font editors,
// check and sub-menu bar items, popup menus and the tooltip query.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; }
        public string Text { get; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public Control SelectedControl { get; internal set; }
        public Point ControlMousePosition { get; internal set; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);
}

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        protected override void OnCreateControl()
        {
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            base.OnCreateControl();
        }
    }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
    }

    public class GroupControl : GroupBox
    {
        public GroupControl() { AppearanceCaption = new CaptionAppearance(this); }
        public CaptionAppearance AppearanceCaption { get; }

        public class CaptionAppearance
        {
            readonly GroupControl owner;
            internal CaptionAppearance(GroupControl g) { owner = g; }
            /// <summary>
            /// Setting the caption font here sets the font of the whole group box, contents
            /// included, unlike DevExpress, where AppearanceCaption.Font changes the caption alone.
            /// </summary>
            public Font Font { get { return owner.Font; } set { owner.Font = value; } }
        }
    }

    public class PanelControl : Panel { }

    public class TrackBarControl : TrackBar { }

    public class ZoomTrackBarControl : TrackBar { }

    /// <summary>Lists the installed font families; EditValue is the family name.</summary>
    public class FontEdit : BaseEdit
    {
        ComboBox Box => (ComboBox)inner;

        public FontEdit() : base(new RepositoryItemFontEdit(), new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            foreach (FontFamily f in FontFamily.Families) Box.Items.Add(f.Name);
            Box.SelectedIndexChanged += (s, e) => { SetFromInner(Box.SelectedItem); SelectedIndexChanged?.Invoke(this, e); };
        }

        public event EventHandler SelectedIndexChanged;

        protected override void ShowValue()
        {
            string name = EditValue?.ToString();
            if (name != null && !Box.Items.Contains(name)) Box.Items.Add(name);
            bool was = loading;
            loading = true;
            Box.SelectedItem = name;
            loading = was;
        }
    }

    /// <summary>Shows its colour; a click opens the colour dialog. EditValue is a Color.</summary>
    public class ColorEdit : BaseEdit
    {
        Button Swatch => (Button)inner;

        public ColorEdit() : base(new RepositoryItemColorEdit(), new Button())
        {
            // A click opens the system ColorDialog in this stub, whereas a DevExpress ColorEdit
            // drops down its own colour palette.
            Swatch.Click += (s, e) =>
            {
                using (var dlg = new ColorDialog { Color = EditValue is Color c ? c : Color.Black, FullOpen = true })
                    if (dlg.ShowDialog(this) == DialogResult.OK) EditValue = dlg.Color;
            };
        }

        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)item;

        protected override void ShowValue()
        {
            if (EditValue is Color c)
            {
                if (c.A > 0) Swatch.BackColor = Color.FromArgb(255, c);
                Swatch.Text = c.IsNamedColor ? c.Name : "#" + c.ToArgb().ToString("X8");
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorEdit : RepositoryItem
    {
        public override BaseEdit CreateEditor() { var e = new ColorEdit(); e.item = this; return e; }
        public override string GetDisplayText(object value) { return value is System.Drawing.Color c ? (c.IsNamedColor ? c.Name : "#" + c.ToArgb().ToString("X8")) : base.GetDisplayText(value); }
    }

    public class RepositoryItemFontEdit : RepositoryItem
    {
        public override BaseEdit CreateEditor() { var e = new FontEdit(); e.item = this; return e; }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>Menu items for bar items: check marks for check items and check-edit items, sub-menus for sub items.</summary>
    static class MenuItems
    {
        internal static ToolStripMenuItem Make(BarItem item)
        {
            var m = new ToolStripMenuItem(item.Caption);
            if (item is BarSubItem sub)
            {
                foreach (var child in sub.ItemLinks) m.DropDownItems.Add(Make(child));
            }
            else if (item is BarEditItem edit && edit.Edit is RepositoryItemCheckEdit check)
            {
                m.Checked = IsChecked(check, edit.EditValue);
                edit.EditValueChanged += (s, e) => m.Checked = IsChecked(check, edit.EditValue);
                m.Click += (s, e) =>
                {
                    var editor = (DevExpress.XtraEditors.CheckEdit)check.CreateEditor();
                    editor.Checked = !IsChecked(check, edit.EditValue);
                    edit.EditValue = editor.Checked;
                    check.RaiseEditValueChanged(editor);
                };
            }
            else
            {
                if (item is BarCheckItem c) m.Checked = c.Checked;
                m.Click += (s, e) => { if (item is BarCheckItem k) k.Click(); else item.PerformClick(); };
            }
            item.shown.Add(m);
            return m;
        }

        internal static bool IsChecked(RepositoryItemCheckEdit check, object value)
        {
            // The check edit answers through QueryCheckStateByValue with a ticked or an empty box.
            string shown = check.GetDisplayText(value);
            return shown == "\u2611" || (shown != "\u2610" && value is bool b && b);
        }
    }

    /// <summary>A click flips Checked (CheckedChanged) and then raises ItemClick.</summary>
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
                foreach (var t in shown)
                {
                    if (t is ToolStripMenuItem m) m.Checked = value;
                    if (t is ToolStripButton b) b.Checked = value;
                }
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        internal override ToolStripItem Make()
        {
            var b = new ToolStripButton(Caption) { Checked = isChecked };
            b.Click += (s, e) => Click();
            return b;
        }

        internal void Click() { Checked = !Checked; PerformClick(); }
    }

    public class BarSubItem : BarItem
    {
        public BarItemCollection ItemLinks { get; } = new BarItemCollection();

        internal override ToolStripItem Make()
        {
            var d = new ToolStripDropDownButton(Caption);
            foreach (var child in ItemLinks) d.DropDownItems.Add(MenuItems.Make(child));
            return d;
        }
    }

    public class BarItemCollection : System.Collections.Generic.List<BarItem> { }

    public class PopupMenu : Component
    {
        ContextMenuStrip menu;
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container.Add(this); }
        public BarManager Manager { get; set; }
        public BarItemCollection ItemLinks { get; } = new BarItemCollection();

        /// <summary>
        /// The menu is built on the first call only and the manager argument is ignored, so links
        /// added to ItemLinks afterwards never appear, unlike DevExpress, which shows the current
        /// links each time it pops up.
        /// </summary>
        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                foreach (var item in ItemLinks) menu.Items.Add(MenuItems.Make(item));
            }
            menu.Show(screenPoint);
        }

        public void HidePopup() { menu?.Close(); }
    }
}
