// Stands in for DevExpress's WinForms controls (DevExpress.XtraWizard), which are not to be had:
// a wizard showing one page at a time under a title, with Previous / Next (Finish) / Cancel buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }

    public class BaseWizardPage : Panel
    {
        string text;
        public BaseWizardPage() { Dock = DockStyle.Fill; base.Visible = false; }
        /// <summary>Whether the wizard steps through this page; a hidden page is skipped.</summary>
        public new bool Visible { get; set; } = true;
        internal void Display(bool on) { base.Visible = on; }
        public override string Text { get => text; set { text = value; (Parent as WizardControl)?.ShowPage(); } }
        /// <summary>
        /// AllowNext and AllowCancel are stored but never read in this stub, so Next and Cancel
        /// stay enabled; in DevExpress they disable those buttons.
        /// </summary>
        public bool AllowNext { get; set; } = true;
        public bool AllowBack { get; set; } = true;
        public bool AllowCancel { get; set; } = true;
    }
    public class WizardPage : BaseWizardPage
    {
        /// <summary>
        /// DescriptionText is never displayed here, while DevExpress shows it under the page title
        /// in the header.
        /// </summary>
        public string DescriptionText { get; set; }
    }
    public class WelcomeWizardPage : BaseWizardPage
    {
        /// <summary>
        /// IntroductionText, ProceedText and FinishText are never shown in this stub, while
        /// DevExpress draws them on welcome and completion pages.
        /// </summary>
        public string IntroductionText { get; set; }
        public string ProceedText { get; set; }
    }
    public class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; }
        public string ProceedText { get; set; }
    }

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardPageCollection : List<BaseWizardPage>
    {
        readonly WizardControl owner;
        internal WizardPageCollection(WizardControl o) { owner = o; }
        public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) { Add(p); if (p.Parent != owner) owner.Controls.Add(p); } owner.ShowPage(); }
    }

    public class WizardControl : Control, ISupportInitialize
    {
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 40, Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f, FontStyle.Bold), Padding = new Padding(8, 4, 0, 0) };
        readonly Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
        readonly Button prev = new Button { Width = 90 }, next = new Button { Width = 90 }, cancel = new Button { Width = 90 };
        int selected;
        string nextText = "&Next >", finishText = "&Finish";

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            Size = new Size(500, 360);
            buttons.Controls.AddRange(new Control[] { prev, next, cancel });
            buttons.Resize += (s, e) => { cancel.Location = new Point(buttons.Width - 98, 6); next.Location = new Point(buttons.Width - 196, 6); prev.Location = new Point(buttons.Width - 290, 6); };
            Controls.Add(buttons);
            Controls.Add(title);
            PreviousText = "< &Back"; CancelText = "&Cancel";
            prev.Click += (s, e) => Step(-1);
            next.Click += (s, e) =>
            {
                if (selected == Pages.Count - 1) End(FinishClick);
                else Step(+1);
            };
            cancel.Click += (s, e) => End(CancelClick);
        }

        public WizardPageCollection Pages { get; }
        public string NextText { get => nextText; set { nextText = value; ShowPage(); } }
        public string FinishText { get => finishText; set { finishText = value; ShowPage(); } }
        public string PreviousText { get => prev.Text; set => prev.Text = value; }
        public string CancelText { get => cancel.Text; set => cancel.Text = value; }
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardPageChangedEventHandler SelectedPageChanged;

        public int SelectedPageIndex
        {
            get => selected;
            set
            {
                if (value < 0 || value >= Pages.Count || value == selected) return;
                var before = SelectedPage;
                selected = value;
                ShowPage();
                SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(before, SelectedPage, Pages.IndexOf(before) < value ? Direction.Forward : Direction.Backward));
            }
        }
        public BaseWizardPage SelectedPage
        {
            get => selected < Pages.Count ? Pages[selected] : null;
            set { int i = Pages.IndexOf(value); if (i >= 0) SelectedPageIndex = i; }
        }

        void Step(int by)
        {
            var a = new WizardCommandButtonClickEventArgs(SelectedPage);
            (by > 0 ? NextClick : PrevClick)?.Invoke(this, a);
            int to = selected + by;
            while (to > 0 && to < Pages.Count - 1 && !Pages[to].Visible) to += by;
            if (!a.Handled) SelectedPageIndex = to;
        }

        // Finish and Cancel close the hosting form unless their handler cancels.
        void End(CancelEventHandler handler)
        {
            var a = new CancelEventArgs();
            handler?.Invoke(this, a);
            if (!a.Cancel) FindForm()?.Close();
        }

        internal void ShowPage()
        {
            for (int i = 0; i < Pages.Count; i++) Pages[i].Display(i == selected);
            var p = SelectedPage;
            p?.BringToFront();
            title.Text = p?.Text ?? "";
            prev.Enabled = selected > 0 && (p?.AllowBack ?? true);
            next.Text = selected == Pages.Count - 1 ? finishText : nextText;
        }

        public void BeginInit() { }
        public void EndInit() => ShowPage();
    }
}
