// Stands in for DevExpress's WinForms controls (DevExpress.Utils, DevExpress.Data), which are not to be had:
// the appearance bags the designers set, and a tooltip controller, on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipIconSize { Small, Large }
    public enum ToolTipType { Default, Standard, SuperTip }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours and font of one painted element; a colour counts once it is set.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; } }
        public Font Font { get => font; set { font = value; Options.UseFont = true; } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipIconSize IconSize { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        public int RoundRadius { get; set; }
        public bool AutoHide { get; set; }
    }

    /// <summary>Tooltips for controls (title and text), and hints shown at the mouse.</summary>
    public class ToolTipController : Component
    {
        readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container.Add(this); }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public DefaultBoolean CloseOnClick { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipType ToolTipType { get; set; }

        public void SetToolTip(System.Windows.Forms.Control control, string text) => tip.SetToolTip(control, text);
        /// <summary>
        /// These empty bodies drop the title, HTML setting and icon type given per control, unlike
        /// DevExpress, whose controller shows them in that control's tooltip.
        /// </summary>
        public void SetTitle(System.Windows.Forms.Control control, string title) { }
        public void SetAllowHtmlText(System.Windows.Forms.Control control, DefaultBoolean allow) { }
        public void SetToolTipIconType(System.Windows.Forms.Control control, ToolTipIconType type) { }

        /// <summary>
        /// Only Title and ToolTip are used here; the icon, HTML, beak, rounding and AutoHide
        /// settings that DevExpress honours are ignored.
        /// </summary>
        public void ShowHint(ToolTipControllerShowEventArgs e)
        {
            var owner = System.Windows.Forms.Form.ActiveForm;
            if (owner == null) return;
            tip.ToolTipTitle = e.Title ?? "";
            var at = owner.PointToClient(System.Windows.Forms.Control.MousePosition + new Size(12, 12));
            tip.Show(e.ToolTip ?? "", owner, at, tip.AutoPopDelay);
        }
        public void HideHint() { var owner = System.Windows.Forms.Form.ActiveForm; if (owner != null) tip.Hide(owner); }

        /// <summary>Asked, as the mouse moves over a control, for the tooltip of the object under it.</summary>
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>Shows the text GetActiveObjectInfo gives for the mouse position on control (hides it for none).</summary>
        internal void ShowObjectInfo(System.Windows.Forms.Control control, Point at)
        {
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs { SelectedControl = control, ControlMousePosition = at };
            GetActiveObjectInfo?.Invoke(this, e);
            if (e.Info == null) tip.Hide(control);
            else if (tip.GetToolTip(control) != e.Info.Text) tip.Show(e.Info.Text, control, at.X + 12, at.Y + 12, 4000);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        /// <summary>
        /// Skin and theme settings are only stored in this stub, and none of them changes how a
        /// control paints, unlike DevExpress.
        /// </summary>
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string SkinName { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}
