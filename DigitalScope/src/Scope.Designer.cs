using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DigitalScope
{
    partial class Scope
    {
        private System.ComponentModel.IContainer components = null;
        public PictureBox pictureBoxGraph, pictureBoxLeft, pictureBoxRight, pictureBoxTop, pictureBoxBottom;
        private NumericUpDown numericUpDown1, numericUpDown2, numericUpDown3, numericUpDown4;
        private Button button1, button2, button3, button4;
        private RadioButton radioButton1, radioButton2, radioButton3, radioButton4;
        private CheckBox checkBox1;
        private TextBox textBox1, textBox2;
        private Label label1, label2, label3;
        private Panel panel1, panel2, panel3, panel4;
        private Timer timer1, RevivieTimer, ShowAreaTimer;
        internal StatusStrip statusStrip1;
        private ToolStripStatusLabel statusLabel, warnLabel, systemLabel;
        private SimpleButton simpleButton1, simpleButton2, simpleButton3, simpleButton4, simpleButton5, simpleButton6, simpleButton7,
            simpleButton8, simpleButton9, simpleButton10, simpleButton11, simpleButton12, simpleButton13, simpleButton14, simpleButton15,
            simpleButton16, simpleButton17, simpleButton18, simpleButton19, simpleButton20, simpleButton21, simpleButton22, simpleButton23,
            simpleButton24, simpleButton25, simpleButton26;
        private BarManager barManager1;
        public Bar bar3;
        private PopupMenu popupMenu1, popupMenu2;
        private BarButtonItem barButtonItem3, barButtonItem6, barButtonItem9, barButtonItem10, barButtonItem11, barButtonItem12,
            barButtonItem13, barButtonItem14, barButtonItem15, barButtonItem16, barButtonItem18, barButtonItem19, barButtonItem21,
            barButtonItem22, barButtonItem26, barButtonItem27, barButtonItem28, barButtonItem29;
        private BarCheckItem barCheckItem1, barCheckItem2, barCheckItem3, barCheckItem4, barCheckItem5, barCheckItem6, barCheckItem7,
            barCheckItem17, barCheckItem18, barCheckItem25, barCheckItem26, barCheckItem27, barCheckItem28, barCheckItem29;
        public BarCheckItem barCheckItem22, barCheckItem23, barCheckItem24;
        private BarEditItem barEditItem1, barEditItem4, barEditItem5, barEditItem6;
        private BarSubItem barSubItem1, barSubItem2, barSubItem3, barSubItem7;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1, repositoryItemCheckEdit2, repositoryItemCheckEdit3,
            repositoryItemCheckEdit4, repositoryItemCheckEdit5, repositoryItemCheckEdit6;
        public GroupControl groupControl1;
        private GroupControl groupControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        public DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1, xtraTabPage2, xtraTabPage3, xtraTabPage4, xtraTabPage5, 文件;
        public DevExpress.XtraTreeList.TreeList treeList1;
        public PanelControl panelControl1;
        private TrackBarControl trackBarControl1, trackBarControl2;
        private ZoomTrackBarControl zoomTrackBarControl1;
        private DevExpress.Utils.ToolTipController toolTipController1;

        /// <summary>Lays out ctrls in a grid of cols columns inside parent, from (x, y).</summary>
        static void Place(Control parent, int x, int y, int cols, int w, params Control[] ctrls)
        {
            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i].Bounds = new Rectangle(x + (i % cols) * (w + 4), y + (i / cols) * 28, w, 24);
                parent.Controls.Add(ctrls[i]);
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            foreach (var f in typeof(Scope).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
            {
                // Every control, bar item and editor field is created here; the settings below give them their place.
                if (f.DeclaringType == typeof(Scope) && f.GetValue(this) == null && (typeof(Control).IsAssignableFrom(f.FieldType)
                    || typeof(System.ComponentModel.Component).IsAssignableFrom(f.FieldType)) && f.FieldType != typeof(SetForm))
                    f.SetValue(this, f.FieldType == typeof(Timer) ? new Timer(components) : Activator.CreateInstance(f.FieldType));
            }
            this.SuspendLayout();

            // The plot: five boxes in panelControl1, the per-channel gain editors and the cursor legend over the graph.
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Size = new Size(700, 500);
            pictureBoxTop.SetBounds(0, 0, 700, 30); pictureBoxTop.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            pictureBoxLeft.SetBounds(0, 30, 60, 430); pictureBoxLeft.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
            pictureBoxRight.SetBounds(680, 30, 20, 430); pictureBoxRight.Anchor = AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            pictureBoxBottom.SetBounds(0, 460, 700, 40); pictureBoxBottom.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            pictureBoxGraph.SetBounds(60, 30, 620, 430);
            pictureBoxGraph.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            NumericUpDown[] nums = { numericUpDown1, numericUpDown2, numericUpDown3, numericUpDown4 };
            Button[] autos = { button1, button2, button3, button4 };
            RadioButton[] rbs = { radioButton1, radioButton2, radioButton3, radioButton4 };
            for (int i = 0; i < 4; i++)
            {
                nums[i].SetBounds(60 + 4, 30 + 4 + i * 22, 90, 20);
                nums[i].DecimalPlaces = 3; nums[i].Maximum = 1000000; nums[i].Minimum = 0; nums[i].Visible = false;
                nums[i].KeyPress += numericUpDown1_KeyPress;
                autos[i].SetBounds(60 + 98, 30 + 4 + i * 22, 50, 20); autos[i].Visible = false;
                autos[i].Click += button1_Click;
                rbs[i].SetBounds(4, 4 + i * 20, 80, 18); rbs[i].Text = "CH" + (i + 1); rbs[i].AutoCheck = false;
                rbs[i].MouseClick += radioButton2_MouseClick;
                panel4.Controls.Add(rbs[i]);
                panelControl1.Controls.Add(nums[i]);
                panelControl1.Controls.Add(autos[i]);
            }
            panel4.SetBounds(590, 36, 84, 86); panel4.Anchor = AnchorStyles.Right | AnchorStyles.Top; panel4.Visible = false;
            panel4.BackColor = Color.FromArgb(40, 40, 40); panel4.ForeColor = Color.White;
            panelControl1.Controls.Add(panel4);
            panelControl1.Controls.AddRange(new Control[] { pictureBoxGraph, pictureBoxTop, pictureBoxLeft, pictureBoxRight, pictureBoxBottom });
            pictureBoxGraph.MouseClick += pictureBox1_MouseClick;
            pictureBoxGraph.DoubleClick += pictureBoxGraph_DoubleClick;
            pictureBoxGraph.Resize += pictureBoxGraph_Resize;
            pictureBoxGraph.MouseDown += pictureBoxGraph_MouseDown;
            pictureBoxGraph.MouseMove += pictureBoxGraph_MouseMove;
            pictureBoxGraph.MouseUp += pictureBoxGraph_MouseUp;
            pictureBoxLeft.MouseDown += pictureBoxLeft_MouseDown;
            pictureBoxLeft.MouseMove += pictureBoxLeft_MouseMove;
            pictureBoxLeft.MouseUp += pictureBoxLeft_MouseUp;
            pictureBoxRight.MouseDown += pictureBoxRight_MouseDown;
            pictureBoxRight.MouseMove += pictureBoxRight_MouseMove;
            pictureBoxRight.MouseUp += pictureBoxRight_MouseUp;
            panelControl1.Paint += (s, e) => e.Graphics.Clear(graphshow.Boundcolor);

            // Right side: the control group (operation, replay, file) over the display group (channels, measure, cursor).
            var side = new Panel { Dock = DockStyle.Right, Width = 236 };
            groupControl1.Text = "控制"; groupControl1.Dock = DockStyle.Top; groupControl1.Height = 272;
            xtraTabControl2.Dock = DockStyle.Fill;
            xtraTabPage4.Text = "操作"; xtraTabPage5.Text = "回放"; 文件.Text = "文件";
            xtraTabControl2.TabPages.AddRange(new[] { xtraTabPage4, xtraTabPage5, 文件 });
            groupControl1.Controls.Add(xtraTabControl2);
            foreach (var p in new[] { panel1, panel2, panel3 }) p.Dock = DockStyle.Fill;
            xtraTabPage4.Controls.Add(panel1); xtraTabPage5.Controls.Add(panel2); 文件.Controls.Add(panel3);
            simpleButton5.Text = ">>|"; simpleButton17.Text = "|<<";
            Place(panel1, 2, 2, 3, 66, simpleButton1, simpleButton21, simpleButton22, simpleButton2, simpleButton3, simpleButton23,
                simpleButton14, simpleButton16, simpleButton15, simpleButton17, simpleButton5, simpleButton13,
                simpleButton24, simpleButton25, simpleButton11, simpleButton12);
            label1.SetBounds(2, 176, 40, 20); trackBarControl2.SetBounds(42, 170, 170, 30);
            panel1.Controls.Add(label1); panel1.Controls.Add(trackBarControl2);
            Place(panel2, 2, 2, 3, 66, simpleButton10, simpleButton9, simpleButton8, simpleButton7, simpleButton6);
            label3.SetBounds(2, 70, 40, 20); zoomTrackBarControl1.SetBounds(42, 64, 170, 30);
            label2.SetBounds(2, 110, 40, 20); trackBarControl1.SetBounds(42, 104, 170, 30);
            zoomTrackBarControl1.Minimum = 1; zoomTrackBarControl1.Maximum = 100; zoomTrackBarControl1.Value = 10; zoomTrackBarControl1.TickFrequency = 10;
            trackBarControl1.Maximum = 100; trackBarControl2.Maximum = 100;
            trackBarControl1.TickStyle = trackBarControl2.TickStyle = TickStyle.None;
            panel2.Controls.AddRange(new Control[] { label3, zoomTrackBarControl1, label2, trackBarControl1 });
            Place(panel3, 2, 2, 1, 110, simpleButton26, simpleButton20, simpleButton4, simpleButton19, simpleButton18);

            groupControl2.Text = "显示"; groupControl2.Dock = DockStyle.Fill;
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabPage3.Text = "通道"; xtraTabPage2.Text = "测量"; xtraTabPage1.Text = "光标";
            xtraTabControl1.TabPages.AddRange(new[] { xtraTabPage3, xtraTabPage2, xtraTabPage1 });
            groupControl2.Controls.Add(xtraTabControl1);
            treeList1.Dock = DockStyle.Fill;
            xtraTabPage3.Controls.Add(treeList1);
            textBox1.Multiline = textBox2.Multiline = true; textBox1.ReadOnly = textBox2.ReadOnly = true;
            textBox1.Dock = DockStyle.Fill;
            xtraTabPage2.Controls.Add(textBox1);
            textBox2.SetBounds(1, 50, 220, 150); textBox2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            textBox2.ScrollBars = ScrollBars.Vertical;
            checkBox1.AutoCheck = false;
            checkBox1.MouseClick += checkBox1_MouseClick;
            xtraTabPage1.Controls.Add(checkBox1); xtraTabPage1.Controls.Add(textBox2);
            side.Controls.Add(groupControl2); side.Controls.Add(groupControl1);

            statusStrip1.Items.AddRange(new ToolStripItem[] { systemLabel, statusLabel, warnLabel });
            systemLabel.BorderSides = ToolStripStatusLabelBorderSides.Right; warnLabel.ForeColor = Color.DarkRed;

            // Bars: the time range, legend, cursor mode and save menus, the two popup menus and the tool bar.
            barManager1.Form = this;
            bar3 = new Bar { BarName = "Tools" };
            barManager1.Bars.Add(bar3);
            string[] ranges = { "0.1s", "0.2s", "0.5s", "1s", "2s", "5s", "10s", "20s", "50s", "100s", "200s" };
            BarCheckItem[] rangeItems = { barCheckItem1, barCheckItem2, barCheckItem3, barCheckItem4, barCheckItem5, barCheckItem6, barCheckItem7, barCheckItem18, barCheckItem25, barCheckItem28, barCheckItem29 };
            for (int i = 0; i < ranges.Length; i++) { rangeItems[i].Caption = ranges[i]; barSubItem1.ItemLinks.Add(rangeItems[i]); }
            barCheckItem4.Checked = true;
            barSubItem2.ItemLinks.AddRange(new BarItem[] { barCheckItem22, barCheckItem23, barCheckItem24 });
            barSubItem3.ItemLinks.AddRange(new BarItem[] { barCheckItem27, barCheckItem26 });
            barSubItem7.ItemLinks.AddRange(new BarItem[] { barButtonItem18, barButtonItem6, barButtonItem19 });
            barCheckItem23.Checked = true; barCheckItem24.Checked = true; barCheckItem27.Checked = true;
            barEditItem1.Caption = "点/Dot"; barEditItem1.Edit = repositoryItemCheckEdit2;
            barEditItem4.Caption = "零位/Zero"; barEditItem4.Edit = repositoryItemCheckEdit4;
            barEditItem5.Caption = "光标/Cursor"; barEditItem5.Edit = repositoryItemCheckEdit5;
            barEditItem6.Caption = "缩放/Zoom"; barEditItem6.Edit = repositoryItemCheckEdit6;
            barButtonItem9.Caption = "<"; barButtonItem10.Caption = ">";
            barButtonItem28.Caption = "傅立叶分析(1024)"; barButtonItem29.Caption = "傅立叶分析";
            barButtonItem15.Caption = "保存图片/Save Figure";
            popupMenu1.Manager = popupMenu2.Manager = barManager1;
            popupMenu1.ItemLinks.AddRange(new BarItem[] { barSubItem1, barSubItem2, barSubItem3, barSubItem7, barButtonItem12, barButtonItem13,
                barButtonItem21, barButtonItem22, barButtonItem27, barButtonItem11, barButtonItem9, barButtonItem10, barEditItem1, barEditItem4,
                barEditItem5, barEditItem6, barButtonItem15, barButtonItem16, barButtonItem26, barCheckItem17, barButtonItem14 });
            popupMenu2.ItemLinks.AddRange(new BarItem[] { barButtonItem28, barButtonItem29 });
            foreach (BarItem item in new BarItem[] { barSubItem1, barSubItem2, barSubItem3, barSubItem7, barButtonItem21, barButtonItem22,
                barButtonItem27, barButtonItem26, barButtonItem14 })
                bar3.LinksPersistInfo.Add(new LinkPersistInfo(item));

            barButtonItem3.ItemClick += barButtonItem3_ItemClick;
            barButtonItem6.ItemClick += barButtonItem6_ItemClick;
            barButtonItem9.ItemClick += barButtonItem9_ItemClick_1;
            barButtonItem10.ItemClick += barButtonItem10_ItemClick_1;
            barButtonItem11.ItemClick += barButtonItem11_ItemClick_1;
            barButtonItem12.ItemClick += barButtonItem12_ItemClick_1;
            barButtonItem13.ItemClick += barButtonItem13_ItemClick;
            barButtonItem14.ItemClick += barButtonItem14_ItemClick;
            barButtonItem15.ItemClick += barButtonItem15_ItemClick;
            barButtonItem16.ItemClick += barButtonItem16_ItemClick;
            barButtonItem18.ItemClick += barButtonItem3_ItemClick;
            barButtonItem19.ItemClick += (s, e) => simpleButton19_Click(null, null);
            barButtonItem21.ItemClick += (s, e) => simpleButton24_Click(null, null);
            barButtonItem22.ItemClick += (s, e) => simpleButton25_Click(null, null);
            barButtonItem26.ItemClick += barButtonItem26_ItemClick;
            barButtonItem27.ItemClick += barButtonItem27_ItemClick;
            barButtonItem28.ItemClick += barButtonItem28_ItemClick;
            barButtonItem29.ItemClick += barButtonItem29_ItemClick;
            barCheckItem17.CheckedChanged += barCheckItem17_CheckedChanged;
            barCheckItem22.CheckedChanged += barCheckItem22_CheckedChanged;
            barCheckItem23.CheckedChanged += barCheckItem23_CheckedChanged;
            barCheckItem24.CheckedChanged += barCheckItem24_CheckedChanged;
            barCheckItem26.ItemClick += barCheckItem26_ItemClick;
            barCheckItem27.ItemClick += barCheckItem27_ItemClick;

            simpleButton1.Click += simpleButton1_Click;
            simpleButton2.Click += simpleButton2_Click;
            simpleButton3.Click += simpleButton3_Click;
            simpleButton4.Click += simpleButton4_Click;
            simpleButton5.Click += simpleButton5_Click;
            simpleButton6.Click += simpleButton16_Click;
            simpleButton7.Click += simpleButton14_Click;
            simpleButton8.Click += simpleButton3_Click;
            simpleButton9.Click += simpleButton2_Click;
            simpleButton10.Click += simpleButton10_Click;
            simpleButton11.Click += simpleButton11_Click;
            simpleButton12.Click += simpleButton12_Click;
            simpleButton13.Click += simpleButton13_Click;
            simpleButton14.Click += simpleButton14_Click;
            simpleButton15.Click += simpleButton15_Click;
            simpleButton16.Click += simpleButton16_Click;
            simpleButton17.Click += simpleButton17_Click;
            simpleButton18.Click += simpleButton18_Click;
            simpleButton19.Click += simpleButton19_Click;
            simpleButton20.Click += simpleButton20_Click;
            simpleButton21.Click += simpleButton21_Click;
            simpleButton22.Click += simpleButton22_Click;
            simpleButton23.Click += simpleButton23_Click;
            simpleButton24.Click += simpleButton24_Click;
            simpleButton25.Click += simpleButton25_Click;
            simpleButton26.Click += simpleButton20_Click;
            trackBarControl1.ValueChanged += trackBarControl1_ValueChanged;
            trackBarControl2.ValueChanged += trackBarControl2_ValueChanged;
            zoomTrackBarControl1.ValueChanged += zoomTrackBarControl1_ValueChanged;
            treeList1.MouseClick += treeList1_MouseClick;
            treeList1.AfterSelect += (s, e) => { if (treeList1.FocusedNode != null && treeList1.FocusedNode.Id != ActiveChannelIndex) ChangeFocusedChannel(treeList1.FocusedNode.Id); };
            treeList1.ToolTipController = toolTipController1;
            toolTipController1.GetActiveObjectInfo += toolTipController1_GetActiveObjectInfo;
            timer1.Interval = 200; timer1.Tick += timer1_Tick;
            RevivieTimer.Interval = 100; RevivieTimer.Tick += RevivieTimer_Tick;
            ShowAreaTimer.Interval = 100; ShowAreaTimer.Tick += ShowAreaTimer_Tick;

            this.Controls.Add(panelControl1);
            this.Controls.Add(side);
            this.Controls.Add(statusStrip1);
            barManager1.EndInit();
            this.Name = "Scope";
            this.Size = new Size(940, 560);
            this.Load += Scope_Load;
            this.ResumeLayout(false);
        }
    }
}
