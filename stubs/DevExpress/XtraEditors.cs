// Stand-in for DevExpress WinForms (XtraEditors, Utils, LookAndFeel): editors built on the WinForms controls,
// holding and raising their values. Only the members the project calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
    }
}

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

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

    /// <summary>Asks GetActiveObjectInfo for the text under the mouse of each control it watches and shows it.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        object shown;
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container.Add(this); }

        public void Attach(Control control)
        {
            control.MouseMove += (s, e) =>
            {
                var args = new ToolTipControllerGetActiveObjectInfoEventArgs { SelectedControl = control, ControlMousePosition = e.Location };
                GetActiveObjectInfo?.Invoke(this, args);
                if (args.Info == null) { tip.Hide(control); shown = null; }
                else if (!Equals(args.Info.Object, shown)) { shown = args.Info.Object; tip.Show(args.Info.Text, control, e.X + 12, e.Y + 12, 4000); }
            };
            control.MouseLeave += (s, e) => { tip.Hide(control); shown = null; };
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class QueryCheckStateByValueEventArgs : EventArgs
    {
        public QueryCheckStateByValueEventArgs(object value, CheckState state) { Value = value; CheckState = state; }
        public object Value { get; }
        public CheckState CheckState { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void QueryCheckStateByValueEventHandler(object sender, QueryCheckStateByValueEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings shared by editors; in a grid or bar it raises EditValueChanged with the in-place editor as sender.</summary>
    public class RepositoryItem : Component
    {
        public event EventHandler EditValueChanged;
        internal void RaiseEditValueChanged(object editor) { EditValueChanged?.Invoke(editor, EventArgs.Empty); }
        /// <summary>An in-place editor holding value, the sender of EditValueChanged.</summary>
        internal virtual Control CreateEditor(object value) { return new TextEdit { EditValue = value }; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public event QueryCheckStateByValueEventHandler QueryCheckStateByValue;

        /// <summary>The check state a value shows, through QueryCheckStateByValue when it is handled.</summary>
        public CheckState GetCheckState(object value)
        {
            var e = new QueryCheckStateByValueEventArgs(value, value is bool b && b ? CheckState.Checked : CheckState.Unchecked);
            QueryCheckStateByValue?.Invoke(this, e);
            if (!e.Handled && value != null && !(value is bool))
                e.CheckState = string.Equals(value.ToString(), "True", StringComparison.OrdinalIgnoreCase) ? CheckState.Checked : CheckState.Unchecked;
            return e.CheckState;
        }

        internal override Control CreateEditor(object value) { return new CheckEdit { Checked = GetCheckState(value) == CheckState.Checked }; }
    }

    public class RepositoryItemColorEdit : RepositoryItem
    {
        internal override Control CreateEditor(object value) { return new ColorEdit { EditValue = value }; }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public ComboBox.ObjectCollection Items { get { return holder.Items; } }
        readonly ComboBox holder = new ComboBox();

        internal override Control CreateEditor(object value)
        {
            var c = new ComboBoxEdit();
            foreach (var i in Items) c.Items.Add(i);
            c.SelectedIndex = c.Items.IndexOf(value?.ToString() ?? "");
            return c;
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        internal override Control CreateEditor(object value)
        {
            var s = new SpinEdit();
            s.Value = Convert.ToDecimal(value);
            return s;
        }
    }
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

    public class SimpleButton : Button { }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class GroupControl : GroupBox
    {
        public GroupControl() { AppearanceCaption = new CaptionAppearance(this); }
        public CaptionAppearance AppearanceCaption { get; }

        public class CaptionAppearance
        {
            readonly GroupControl owner;
            internal CaptionAppearance(GroupControl g) { owner = g; }
            public Font Font { get { return owner.Font; } set { owner.Font = value; } }
        }
    }

    public class PanelControl : Panel { }

    public class TrackBarControl : TrackBar { }

    public class ZoomTrackBarControl : TrackBar { }

    public class CheckEdit : CheckBox
    {
        public object EditValue { get { return Checked; } set { Checked = Convert.ToBoolean(value); } }
    }

    public class TextEdit : TextBox
    {
        public event EventHandler EditValueChanged;
        public object EditValue { get { return Text; } set { Text = value == null ? "" : value.ToString(); } }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit() { Minimum = -1000000; Maximum = 1000000; DecimalPlaces = 0; }
        public event EventHandler EditValueChanged;
        public object EditValue { get { return Value; } set { Value = Convert.ToDecimal(value); } }
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { DropDownStyle = ComboBoxStyle.DropDownList; }
        public event EventHandler EditValueChanged;
        public object EditValue { get { return SelectedItem; } set { SelectedItem = value; } }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    /// <summary>Lists the installed font families; EditValue is the family name.</summary>
    public class FontEdit : ComboBox
    {
        public FontEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (FontFamily f in FontFamily.Families) Items.Add(f.Name);
        }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return SelectedItem; }
            set
            {
                string name = value == null ? null : value.ToString();
                if (name != null && !Items.Contains(name)) Items.Add(name);
                SelectedItem = name;
            }
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    /// <summary>Shows its colour; a click opens the colour dialog. EditValue is a Color.</summary>
    public class ColorEdit : Button
    {
        object value = Color.Empty;
        public RepositoryItemColorEdit Properties { get; } = new RepositoryItemColorEdit();
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return value; }
            set
            {
                this.value = value;
                if (value is Color c && c.A > 0) BackColor = Color.FromArgb(255, c);
                Text = value is Color k ? (k.IsNamedColor ? k.Name : "#" + k.ToArgb().ToString("X8")) : "";
                Properties.RaiseEditValueChanged(this);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var dlg = new ColorDialog { Color = value is Color c ? c : Color.Black, FullOpen = true })
                if (dlg.ShowDialog(this) == DialogResult.OK) EditValue = dlg.Color;
        }
    }
}
