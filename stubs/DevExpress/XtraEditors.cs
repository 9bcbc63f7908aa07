// Stands in for DevExpress's WinForms controls (DevExpress.XtraEditors), which are not to be had:
// editors on System.Windows.Forms controls that hold their EditValue and raise their events, also when
// a grid hosts them in place (the events then carry the editor itself as sender).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    /// <summary>An editor: a panel hosting one WinForms control, holding EditValue.</summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        internal RepositoryItem item;
        internal Control inner;
        object editValue;
        internal bool loading;
        /// <summary>How the current value's validation went; null until it is validated.</summary>
        internal bool? validated;
        public event EventHandler EditValueChanged;

        protected BaseEdit(RepositoryItem properties, Control innerControl)
        {
            item = properties;
            inner = innerControl;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Size = new Size(100, 21);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.Validating += (s, e) => OnValidating(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseClick += (s, e) => OnMouseClick(e);
            inner.Enter += (s, e) => OnEnter(e);
            inner.Leave += (s, e) => OnLeave(e);
        }

        public RepositoryItem Properties => item;

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                validated = null;
                ShowValue();
                RaiseEditValueChanged();
            }
        }

        /// <summary>Takes a value without raising events (the grid loading a cell).</summary>
        internal void Load(object value) { loading = true; try { editValue = null; EditValue = value; } finally { loading = false; } }

        internal void SetFromInner(object value)
        {
            if (loading || Equals(editValue, value)) return;
            editValue = value;
            validated = null;
            RaiseEditValueChanged();
        }

        protected virtual void ShowValue() { }

        protected void RaiseEditValueChanged()
        {
            if (loading) return;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            item.RaiseEditValueChanged(this);
        }

        public override string Text { get => inner.Text; set => inner.Text = value; }

        internal Action<KeyEventArgs> AfterKeyDown;
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && item is RepositoryItemTextEdit t && t.ValidateOnEnterKey) { validated = null; Validate(); }
            item.RaiseKeyDown(this, e);
            AfterKeyDown?.Invoke(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!IsDisposed && !Validate()) e.Cancel = true;   // a grid's closed editor keeps no focus
        }

        /// <summary>Raises Validating once for the current value (a value is committed once); false when it was cancelled.</summary>
        internal bool Validate()
        {
            if (validated == null)
            {
                validated = true;   // one raised while this one runs (its message box takes the focus) adds no second message
                var v = new CancelEventArgs();
                item.RaiseValidating(this, v);
                validated = !v.Cancel;
            }
            return validated.Value;
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); inner.Enabled = Enabled; }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); inner.Focus(); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit(), new TextBox()) { }
        protected TextEdit(RepositoryItem p, Control c) : base(p, c)
        {
            if (c is TextBox) c.TextChanged += (s, e) => SetFromInner(c.Text);
        }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)item;
        protected override void ShowValue() { if (inner is TextBox) inner.Text = EditValue?.ToString() ?? ""; }
        public override string Text { get => EditValue?.ToString() ?? ""; set => EditValue = value; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit(), new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }) { }
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(new RepositoryItemButtonEdit(), new TextBox()) { }
        /// <summary>
        /// Properties.Buttons are never drawn here, so a ButtonEdit is a plain text box, while
        /// DevExpress draws those buttons beside the text and raises ButtonClick when one is
        /// pressed.
        /// </summary>
        protected ButtonEdit(RepositoryItem p, Control c) : base(p, c) { }
    }

    /// <summary>A numeric editor on a NumericUpDown.</summary>
    public class SpinEdit : BaseEdit
    {
        NumericUpDown Spin => (NumericUpDown)inner;
        public SpinEdit() : this(new RepositoryItemSpinEdit()) { }
        internal SpinEdit(RepositoryItemSpinEdit p) : base(p, new NumericUpDown())
        {
            ApplyProperties();
            Spin.ValueChanged += (s, e) =>
            {
                if (loading) return;
                SetFromInner(Spin.Value);
                OnValueChanged();
            };
        }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)item;
        public event EventHandler ValueChanged;
        void OnValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseValueChanged(this);
        }
        internal void ApplyProperties()
        {
            var p = Properties;
            Spin.Minimum = p.MinValue < p.MaxValue ? p.MinValue : decimal.MinValue;
            Spin.Maximum = p.MinValue < p.MaxValue ? p.MaxValue : decimal.MaxValue;
            Spin.Increment = p.Increment;
            Spin.DecimalPlaces = p.Mask.Decimals;
        }
        public decimal Value
        {
            get { try { return Convert.ToDecimal(EditValue ?? 0m); } catch (FormatException) { return 0m; } }
            set => EditValue = value;
        }

        /// <summary>Includes text typed but not yet taken by the spin box (Enter, Tab or a click elsewhere closes a grid editor before it is).</summary>
        public override object EditValue
        {
            get
            {
                if (!loading && decimal.TryParse(Spin.Text, out decimal typed) && typed != Spin.Value)
                    Spin.Value = Math.Min(Spin.Maximum, Math.Max(Spin.Minimum, typed));
                return base.EditValue;
            }
            set => base.EditValue = value;
        }
        protected override void ShowValue()
        {
            ApplyProperties();
            decimal v = Value;
            Spin.Value = Math.Min(Spin.Maximum, Math.Max(Spin.Minimum, v));
            if (!loading) OnValueChanged();
        }
    }

    /// <summary>A drop-down list of Properties.Items; EditValue is the chosen item.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        ComboBox Combo => (ComboBox)inner;
        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        /// <summary>
        /// The list is always DropDownList here, so no text outside Properties.Items can be typed
        /// and a value missing from Items shows blank, whereas a DevExpress ComboBoxEdit accepts
        /// typed text unless TextEditStyle forbids it.
        /// </summary>
        internal ComboBoxEdit(RepositoryItemComboBox p) : base(p, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            Combo.DropDown += (s, e) => Fill();
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (loading) return;
                SetFromInner(Combo.SelectedItem);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseSelectedIndexChanged(this);
            };
            Fill();
        }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)item;
        public event EventHandler SelectedIndexChanged;
        void Fill()
        {
            var items = new List<object>();
            foreach (var o in Properties.Items) items.Add(o);
            bool same = items.Count == Combo.Items.Count;
            for (int i = 0; same && i < items.Count; i++) same = Equals(items[i], Combo.Items[i]);
            if (same) return;
            bool was = loading; loading = true;
            Combo.Items.Clear();
            Combo.Items.AddRange(items.ToArray());
            Combo.SelectedIndex = IndexOf(EditValue);
            loading = was;
        }
        int IndexOf(object v)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i], v) || (v != null && Properties.Items[i]?.ToString() == v.ToString())) return i;
            return -1;
        }
        public int SelectedIndex
        {
            get => IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }
        public object SelectedItem { get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; set => EditValue = value; }
        protected override void ShowValue()
        {
            Fill();
            bool was = loading; loading = true;
            Combo.SelectedIndex = Math.Min(IndexOf(EditValue), Combo.Items.Count - 1);
            loading = was;
            if (!was) { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseSelectedIndexChanged(this); }
        }
    }

    /// <summary>A combo whose items carry a value; EditValue is the value, the text is the description.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        internal ImageComboBoxEdit(RepositoryItemImageComboBox p) : base(p) { }
        public override object EditValue
        {
            get => (base.EditValue as ImageComboBoxItem)?.Value;
            // A value matching no item is stored as null, so the getter then returns null, unlike
            // DevExpress, where EditValue keeps whatever was assigned.
            set => base.EditValue = ((RepositoryItemImageComboBox)item).Find(value);
        }
    }

    /// <summary>A drop-down over Properties.DataSource rows showing DisplayMember; EditValue is ValueMember.</summary>
    public class SearchLookUpEdit : BaseEdit
    {
        ComboBox Combo => (ComboBox)inner;
        readonly List<object> values = new List<object>();
        /// <summary>
        /// A plain drop-down list of display texts stands in for DevExpress's search box and grid
        /// popup; Properties.View is never used.
        /// </summary>
        public SearchLookUpEdit() : base(new RepositoryItemSearchLookUpEdit(), new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            Combo.DropDown += (s, e) => Fill();
            Combo.SelectedIndexChanged += (s, e) => { if (!loading && Combo.SelectedIndex >= 0) SetFromInner(values[Combo.SelectedIndex]); };
        }
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)item;
        void Fill()
        {
            var p = Properties;
            var texts = new List<object>();
            values.Clear();
            IEnumerable rows = p.DataSource is DataTable t ? t.DefaultView : p.DataSource as IEnumerable;
            if (rows != null)
                foreach (var r in rows)
                {
                    texts.Add(Member(r, p.DisplayMember) ?? "");
                    values.Add(Member(r, p.ValueMember));
                }
            bool was = loading; loading = true;
            Combo.Items.Clear();
            Combo.Items.AddRange(texts.ToArray());
            Combo.SelectedIndex = values.FindIndex(v => Equals(v, EditValue) || (v != null && EditValue != null && v.ToString() == EditValue.ToString()));
            loading = was;
        }
        static object Member(object row, string name)
        {
            if (string.IsNullOrEmpty(name)) return row;
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(name) ? v[name] : null;
            return TypeDescriptor.GetProperties(row)[name]?.GetValue(row);
        }
        protected override void ShowValue() => Fill();
    }

    public class CheckEdit : BaseEdit
    {
        CheckBox Box => (CheckBox)inner;
        public CheckEdit() : base(new RepositoryItemCheckEdit(), new CheckBox())
        {
            Box.CheckedChanged += (s, e) => { SetFromInner(Box.Checked); CheckedChanged?.Invoke(this, EventArgs.Empty); };
        }
        public event EventHandler CheckedChanged;
        public bool Checked { get => Box.Checked; set => Box.Checked = value; }
        /// <summary>
        /// Null gives an unchecked box and QueryCheckStateByValue is not consulted, unlike
        /// DevExpress, which draws null by NullStyle (grayed by default) and asks that event for
        /// the state.
        /// </summary>
        protected override void ShowValue() { bool was = loading; loading = true; Box.Checked = EditValue is bool b ? b : EditValue is string t ? bool.TryParse(t, out bool v) && v : Convert.ToInt32(EditValue ?? 0) != 0; loading = was; }
        public override string Text { get => Box.Text; set => Box.Text = value; }
    }

    /// <summary>A text box with a drop button that opens Properties.PopupControl.</summary>
    public class PopupContainerEdit : TextEdit
    {
        public PopupContainerEdit() : this(new RepositoryItemPopupContainerEdit()) { }
        internal PopupContainerEdit(RepositoryItemPopupContainerEdit p) : base(p, new TextBox())
        {
            // A label, not a button: taking the focus from the text box would end a grid's in-place edit.
            var b = new Label { Text = "▼", Dock = DockStyle.Right, Width = 20, BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter };
            b.Click += (s, e) => ShowPopup();
            Controls.Add(b);
            inner.BringToFront();
        }
        public void ShowPopup()
        {
            var pc = ((RepositoryItemPopupContainerEdit)item).PopupControl;
            if (pc == null) return;
            pc.Visible = true;
            // Fixed sizes: Mono sizes an auto-sized control host to nothing.
            var size = pc.Size;
            drop = new ToolStripDropDown { Padding = Padding.Empty, AutoSize = false, Size = size };
            drop.Items.Add(new ToolStripControlHost(pc) { AutoSize = false, Size = size });
            drop.Show(this, new Point(0, Height));
        }
        ToolStripDropDown drop;
        /// <summary>The popup closes with its editor.</summary>
        protected override void Dispose(bool disposing) { if (disposing) drop?.Close(); base.Dispose(disposing); }
    }

    public class PictureEdit : BaseEdit
    {
        /// <summary>
        /// The picture always stretches here, whatever Properties.SizeMode says, while DevExpress
        /// sizes it by SizeMode (Clip by default).
        /// </summary>
        public PictureEdit() : base(new RepositoryItemPictureEdit(), new PictureBox { SizeMode = PictureBoxSizeMode.StretchImage }) { }
        protected override void ShowValue() => ((PictureBox)inner).Image = RepositoryItemPictureEdit.ToImage(EditValue);
    }

    public class ProgressBarControl : BaseEdit
    {
        internal ProgressBarControl(RepositoryItemProgressBar p) : base(p, new ProgressBar()) { }
        /// <summary>
        /// ShowTitle has no effect here, while DevExpress draws the bar's text over it when
        /// ShowTitle is true.
        /// </summary>
        protected override void ShowValue()
        {
            var bar = (ProgressBar)inner;
            var p = (RepositoryItemProgressBar)item;
            bar.Minimum = p.Minimum; bar.Maximum = p.Maximum;
            bar.Value = Math.Max(p.Minimum, Math.Min(p.Maximum, Convert.ToInt32(EditValue ?? 0)));
        }
    }

    public class LabelControlAppearanceObject : AppearanceObject
    {
        public Image DisabledImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControlAppearanceObject Appearance { get; } = new LabelControlAppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// Only the fore colour, back colour and font of Appearance are applied; AutoSizeMode,
        /// BorderStyle, text options and the state images are ignored here, which a DevExpress
        /// LabelControl honours.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.Options.UseForeColor && ForeColor != Appearance.ForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor && BackColor != Appearance.BackColor) BackColor = Appearance.BackColor;
            if (Appearance.Font != null && Font != Appearance.Font) Font = Appearance.Font;
            base.OnPaint(e);
        }
    }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class SimpleButton : Button
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>The panel a PopupContainerEdit drops down.</summary>
    public class PopupContainerControl : Panel
    {
        public PopupContainerControl() { Visible = false; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Plus, Minus, SpinUp, SpinDown, SpinRight, SpinLeft, OK, Delete, Undo, Redo, DropDown, Clear, Search }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum BorderStyles { Default, NoBorder, Flat, HotFlat, UltraFlat, Simple, Office2003, Style3D }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum StyleIndeterminate { Grayed, Unchecked, Inactive }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
    }


    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() => Description;
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() => Description;
    }


    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public class QueryCheckStateByValueEventArgs : EventArgs
    {
        public QueryCheckStateByValueEventArgs(object value) { Value = value; }
        public object Value { get; }
        public CheckState CheckState { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void QueryCheckStateByValueEventHandler(object sender, QueryCheckStateByValueEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>
    /// Of these settings only Decimals, read from EditMask for SpinEdit, is used in this stub; no
    /// editor enforces a mask as the user types, unlike DevExpress.
    /// </summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public char PlaceHolder { get; set; }
        /// <summary>Decimal places of a numeric mask such as "f2" (or "n3").</summary>
        internal int Decimals
        {
            get
            {
                var m = EditMask ?? "";
                return m.Length > 1 && (m[0] == 'f' || m[0] == 'F' || m[0] == 'n' || m[0] == 'N') && int.TryParse(m.Substring(1), out int d) ? d : 0;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Mask;

    /// <summary>An editor's settings and events; a grid makes in-place editors from it.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        /// <summary>
        /// ReadOnly, NullValuePrompt and the appearance objects below are stored only: no editor in
        /// this stub reads them, unlike DevExpress, which locks, prompts and paints by them.
        /// </summary>
        public bool ReadOnly { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public event EventHandler EditValueChanged;
        public event KeyEventHandler KeyDown;
        public event CancelEventHandler Validating;

        internal void RaiseEditValueChanged(BaseEdit e) => EditValueChanged?.Invoke(e, EventArgs.Empty);
        internal void RaiseKeyDown(BaseEdit e, KeyEventArgs a) => KeyDown?.Invoke(e, a);
        internal void RaiseValidating(BaseEdit e, CancelEventArgs a) => Validating?.Invoke(e, a);

        /// <summary>A new editor over these settings, for in-place editing.</summary>
        public virtual BaseEdit CreateEditor() => new TextEdit();
        /// <summary>The text a cell holding <paramref name="value"/> shows.</summary>
        public virtual string GetDisplayText(object value) => value == null || value is DBNull ? "" : value.ToString();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool ValidateOnEnterKey { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        /// <summary>
        /// MaxLength is not passed to the text box here, so text of any length can be typed, unlike
        /// DevExpress.
        /// </summary>
        public int MaxLength { get; set; }
        public override BaseEdit CreateEditor() { var e = new TextEdit(); e.item = this; return e; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor() { var e = new MemoEdit(); e.item = this; return e; }
    }

    public class RepositoryItemRichTextEdit : RepositoryItemMemoEdit
    {
        /// <summary>
        /// Through the inherited CreateEditor this makes a plain MemoEdit, so RTF content shows as
        /// raw text, unlike DevExpress's rich text editor.
        /// </summary>
        public bool ShowCaretInReadOnly { get; set; }
        public string EncodingWebName { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(BaseEdit e, EditorButton b) => ButtonClick?.Invoke(e, new ButtonPressedEventArgs(b));
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>
    /// It inherits a plain TextEdit as its editor here, with no time parsing or spin buttons,
    /// unlike DevExpress's TimeEdit.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public event EventHandler ValueChanged;
        internal void RaiseValueChanged(BaseEdit e) => ValueChanged?.Invoke(e, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new SpinEdit(this);
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public List<object> Items { get; } = new List<object>();
        public ShowDropDown ShowDropDown { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(BaseEdit e) => SelectedIndexChanged?.Invoke(e, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new ComboBoxEdit(this);
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new List<ImageComboBoxItem> Items { get; } = new List<ImageComboBoxItem>();
        public object SmallImages { get; set; }
        internal ImageComboBoxItem Find(object value) => Items.Find(i => Equals(i.Value, value) || (value != null && i.Value?.ToString() == value.ToString()));
        public override BaseEdit CreateEditor()
        {
            base.Items.Clear();
            base.Items.AddRange(Items.ToArray());
            return new ImageComboBoxEdit(this);
        }
        public override string GetDisplayText(object value) => Find(value)?.Description ?? base.GetDisplayText(value);
    }


    /// <summary>
    /// Neither this nor RepositoryItemSearchLookUpEdit overrides CreateEditor or GetDisplayText, so
    /// a grid shows and edits the raw value in a TextEdit rather than the DisplayMember list
    /// DevExpress gives.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEdit
    {
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
        public override BaseEdit CreateEditor() => new PopupContainerEdit(this);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public event QueryCheckStateByValueEventHandler QueryCheckStateByValue;
        public StyleIndeterminate NullStyle { get; set; }
        public string Caption { get; set; }
        public override BaseEdit CreateEditor() { var e = new CheckEdit(); e.item = this; return e; }
        public override string GetDisplayText(object value)
        {
            var q = new QueryCheckStateByValueEventArgs(value);
            QueryCheckStateByValue?.Invoke(this, q);
            if (q.Handled) return q.CheckState == CheckState.Checked ? "\u2611" : "\u2610";
            return base.GetDisplayText(value);
        }
    }

    /// <summary>
    /// CreateEditor is not overridden, so an in-place editor is a TextEdit over a new default text
    /// item rather than radio buttons, and it raises none of this item's events, unlike DevExpress.
    /// </summary>
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();
        public bool AllowAsyncSelection { get; set; }
        public override string GetDisplayText(object value) => Items.Find(i => Equals(i.Value, value))?.Description ?? base.GetDisplayText(value);
    }


    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureStoreMode PictureStoreMode { get; set; }
        public PictureSizeMode SizeMode { get; set; }
        public override BaseEdit CreateEditor() { var e = new PictureEdit(); e.item = this; return e; }
        internal static Image ToImage(object v)
        {
            if (v is Image i) return i;
            if (v is byte[] b && b.Length > 0)
                try { return Image.FromStream(new System.IO.MemoryStream(b)); } catch (ArgumentException) { }
            return null;
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public bool ShowTitle { get; set; }
        public override BaseEdit CreateEditor() => new ProgressBarControl(this);
    }

}
