/*
 * Implements a four-channel scope control: it holds the display state, paints the plot and its
 * four margins from each channel's point queue, and handles cursor and trigger dragging, run/stop,
 * triggering, stepping, CSV save and restore, and picture export. Each paint of pictureBoxGraph
 * rebuilds CurrentPointsArray and RealCurrentPointsArray, and FindAllCursePoint later reads them,
 * so cursor marks always reflect the last paint. ShowAreaTick moves the X window to the newest
 * data while running and stops the display once an armed trigger has fired. Display settings go to
 * and come from XML through reflection over a fixed set of settings objects. The constructor
 * builds the channels and controls, and prepareShow must run afterwards, once the host form has
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

namespace DigitalScope
{
    // Constructor, state and drawing of the scope, and the handlers the first parts left out.
    public partial class Scope
    {
        /// <summary>
        /// Picks the language of every status and warning text; each message reads it when it is
        /// built.
        /// </summary>
        public bool bChinese = true;
        /// <summary>
        /// startWave is true while the live display runs; startRevive blocks run/stop; isScaledMode
        /// is set while zoomed and adds the zoom factor to the title.
        /// </summary>
        public bool startWave, startRevive, isScaledMode, ZeroDisplay = true, ZeroMouseDown, TriggleLineVisible, PointTrace, CtrlDown;
        /// <summary>
        /// Both are true only while SetReviveValue or SetRunProcessMan write their slider.
        /// </summary>
        bool SetRevive, RunProcessMan;
        /// <summary>
        /// Back the AutoSave, ReviveSave, CurseLegendShow and TimeLegendShow properties; the
        /// underscored names are also the field names saved to the display config.
        /// </summary>
        bool _AutoSave = true, _ReviveSave, _bCurseLegendShow, _bTimeLegendShow = true;
        string _configFilePath, _OrignalconfigFilePath;
        PartialRange _PlotRange = new PartialRange();
        public Color _DividerFontColor = Color.Black;
        public bool bLegendShow = true, AutoRevive = true, Labelvisible = true;
        public Color LabelColor = Color.Black, DividerColor = Color.Black, OperAreaColor = Color.FromArgb(235, 236, 239);
        public Font Labelfont = new Font("微软雅黑", 15F), OperAreaFont = new Font("宋体", 10F);
        public string Title = "scope";
        /// <summary>Width of the time window in ms; the X axis is in seconds.</summary>
        public double TimeRange = 1000;
        /// <summary>Time of the newest data, in seconds.</summary>
        public double lasttime;
        /// <summary>
        /// -1 in either index means no active channel or no grabbed trigger; showPoints is set by
        /// each paint to the largest drawn span; FilterNumber is the moving-average length, where 0
        /// or 1 means no filtering.
        /// </summary>
        public int ActiveChannelIndex = -1, ActiveTriggleIndex = -1, showPoints, FilterNumber;
        /// <summary>
        /// Starts as the four channels built in the constructor and is replaced as a whole when
        /// waves are restored from CSV.
        /// </summary>
        public List<WaveChanel> Channels = new List<WaveChanel>();
        public List<WaveChanel> Comparechannels;
        public WaveChanel SelectChannel;
        public DragClass DragInfo = new DragClass();
        public CuorseClass Curose = new CuorseClass();
        public Xaxis xAxis = new Xaxis();
        public Yaxis yAxis1 = new Yaxis(), yAxis2 = new Yaxis();
        public GridClass Grid = new GridClass();
        public LegendClass legend = new LegendClass();
        public DataShowClass datashow = new DataShowClass();
        public GraphShowClass graphshow = new GraphShowClass();
        public ConfigUnit ConfigData = new ConfigUnit();
        public PartialRange partialRange = new PartialRange();
        public ToolStripClass toolstrip = new ToolStripClass();
        public PlotMode plotMode = PlotMode.Refresh;
        SetForm setFrom;
        string CurseLengndStr = "";
        /// <summary>
        /// Sits next to the application, like the two display-config paths set in the constructor.
        /// </summary>
        public string AutoSavePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "ChannelConfig.xml";
        bool[] PositionChanged = new bool[4];
        /// <summary>Per channel, the drawn points in pixels and the same points in real values.</summary>
        List<List<PointD>> CurrentPointsArray = new List<List<PointD>>(), RealCurrentPointsArray = new List<List<PointD>>();
        /// <summary>
        /// The constructor gives CH1 to CH4 these colours in order; restored channels reuse them
        /// cyclically.
        /// </summary>
        public List<Color> ColorList = new List<Color> { Color.Yellow, Color.Lime, Color.Cyan, Color.Magenta };
        List<NumericUpDown> numerics = new List<NumericUpDown>();
        List<Button> buttons = new List<Button>();
        List<RadioButton> radios = new List<RadioButton>();
        List<BarCheckItem> TimeRangeItems = new List<BarCheckItem>();
        public int clicktimes, Presition = 1000;
        public DrawStyle PointStyle = DrawStyle.Dot;
        public bool ScaledEnabled = true, TrggleMouseDown, TriggleEnabled;
        /// <summary>
        /// 0 when no cursor is held, otherwise 1 or 2 for the cursor the mouse grabbed.
        /// </summary>
        int grabbedCursor;

        public bool AutoSave { get { return _AutoSave; } set { _AutoSave = value; } }
        /// <summary>True while the channels hold waves restored from a file.</summary>
        public bool ReviveSave { get { return _ReviveSave; } set { _ReviveSave = value; } }
        public string configFilePath { get { return _configFilePath; } set { _configFilePath = value; } }
        public string OrignalconfigFilePath { get { return _OrignalconfigFilePath; } set { _OrignalconfigFilePath = value; } }
        public bool CurseLegendShow { get { return _bCurseLegendShow; } set { _bCurseLegendShow = value; } }
        public bool TimeLegendShow { get { return _bTimeLegendShow; } set { _bTimeLegendShow = value; } }
        public PartialRange PlotRange { get { return _PlotRange; } set { _PlotRange = value; } }
        public Color DividerFontColor { get { return _DividerFontColor; } set { _DividerFontColor = value; } }

        /// <summary>
        /// InitializeComponent comes first because every later step touches designer controls; the
        /// channels exist before the settings dialog is created with this scope.
        /// </summary>
        public Scope()
        {
            InitializeComponent();
            for (int i = 0; i < 4; i++)
            {
                // Channels are named CH1 to CH4 and take ColorList entries 0 to 3.
                var ch = new WaveChanel(DataType.None, "CH" + (i + 1), "", 10, -10, 2, 0) { LineColor = ColorList[i] };
                // Each channel is fitted to the first Y axis before it joins the list.
                ch.CalcuateGainvsOffset(yAxis1);
                Channels.Add(ch);
            }
            _configFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "GraphConfig.xml";
            _OrignalconfigFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "OrignalGraphConfig.xml";
            // Both start at TimeRange, the width that zoom-out restores through TempRange.
            DragInfo.TempRange = DragInfo.LastTempRange = TimeRange;
            prepareEvent();
            PrepareTimeMenu();
            setFrom = new SetForm(this);
            SetDataShowBackColor(datashow.backcolor);
            textBox1.ForeColor = textBox2.ForeColor = datashow.FontColor;
            ChangeLanguage(bChinese);
            // The control always starts stopped, in the language chosen by bChinese.
            SetSystemStatus(bChinese ? "停止" : "Stopped");
        }

        /// <summary>
        /// Control.Refresh paints each box at once rather than queueing the paint, so after this
        /// call the point lists already match the current state.
        /// </summary>
        public void MyRefresh()
        {
            pictureBoxGraph.Refresh();
            pictureBoxLeft.Refresh();
            pictureBoxRight.Refresh();
            pictureBoxTop.Refresh();
            pictureBoxBottom.Refresh();
        }

        public void SetStatus(string text) { statusLabel.Text = text; }
        public void SetWarnMessage(string text) { warnLabel.Text = text; }
        public void SetSystemStatus(string text) { systemLabel.Text = text; }
        /// <summary>
        /// Trigger messages share the warning label.
        /// </summary>
        public void SetTriggleInfo(string text) { SetWarnMessage(text); }

        /// <summary>Replay slider, in hundredths of a second; it does not move the axis itself.</summary>
        void SetReviveValue(int value)
        {
            SetRevive = true;
            if (value > trackBarControl1.Maximum) trackBarControl1.Maximum = value;
            trackBarControl1.Value = Math.Max(0, value);
            SetRevive = false;
        }

        /// <summary>Live position slider, in hundredths of a second.</summary>
        void SetRunProcessMan(int value)
        {
            RunProcessMan = true;
            if (value > trackBarControl2.Maximum) trackBarControl2.Maximum = value;
            trackBarControl2.Value = Math.Max(0, value);
            RunProcessMan = false;
        }

        /// <summary>Runs once the host form has loaded: factory copy of the display config, saved settings, the lists.</summary>
        void prepareShow()
        {
            // The factory copy is written only on the first start, before any saved config is
            // read, so it records the constructor and designer defaults; reading first would store
            // the user's settings as factory ones.
            if (!File.Exists(_OrignalconfigFilePath))
            {
                WriteAttributes(_OrignalconfigFilePath);
            }
            if (AutoRevive)
            {
                AutoRevivexml();
                ReviveAttributeFromXml();
            }
            // Filter settings are restored after the display config, and the lists are rebuilt
            // last from the restored channels.
            setFrom.ReviveFilter();
            UpdateShow();
        }

        /// <summary>Rebuilds the channel tree and the settings grids from Channels.</summary>
        public void UpdateShow()
        {
            // The tree and both grids are cleared first, so calling this again after Channels
            // changes never leaves stale rows.
            treeList1.ClearNodes();
            setFrom.ClearChannelToGrid();
            setFrom.ClearTriggleGrid();
            // Nodes are appended in Channels order; treeList1_AfterCheckNode takes a node's Id as
            // the channel index, and the focus and check helpers index Nodes by channel.
            foreach (WaveChanel ch in Channels)
            {
                // The caption reads e.g. "CH1 (V)", or just the name when the unit is empty.
                var node = treeList1.AppendNode(ch.Name + (string.IsNullOrEmpty(ch.Unit) ? "" : " (" + ch.Unit + ")"), null);
                node.ForeColor = ch.LineColor;
                // Setting Checked here can raise AfterCheckNode; that handler returns early
                // because the value already equals ch.visible.
                node.Checked = ch.visible;
                setFrom.AddChannelToGrid(ch);
                setFrom.AddTriggleToGrid(ch);
            }
            MyRefresh();
        }

        public void ChangeFocusedChannel(int index)
        {
            // Indexes outside Channels are ignored and leave the active channel unchanged.
            if (index < 0 || index >= Channels.Count) return;
            ActiveChannelIndex = index;
            SetFocusedTreeForChannel(index);
            // The grid follows once the dialog is shown (a grid never laid out scrolls its first rows away).
            if (setFrom.Visible) setFrom.SetFocusedRow(index);
            MyRefresh();
        }

        public void SetFocusedTreeChecked(int index, bool value)
        {
            // An index past the node count is ignored, e.g. while the tree is still being rebuilt.
            if (index < treeList1.Nodes.Count) treeList1.Nodes[index].Checked = value;
        }

        public void SetFocusedTreeForChannel(int index)
        {
            if (index < treeList1.Nodes.Count) treeList1.FocusedNode = treeList1.Nodes[index];
        }

        void treeList1_AfterCheckNode(object sender, NodeEventArgs e)
        {
            int i = e.Node.Id;
            // The handler returns when the node has no channel or when its state already matches,
            // which stops a loop when UpdateShow sets the checks.
            if (i >= Channels.Count || Channels[i].visible == e.Node.Checked) return;
            // The change goes through the settings dialog, and a repaint follows so the trace
            // appears or disappears.
            setFrom.SetChecked(i, e.Node.Checked);
            MyRefresh();
        }

        public void SetDataShowBackColor(Color color) { textBox1.BackColor = textBox2.BackColor = color; }
        public void SetDataShowFont(Font font) { textBox1.Font = textBox2.Font = font; }

        public void setOperTabFont(string family)
        {
            // Only direct children of the three panels change; each keeps its size and takes the
            // new family.
            foreach (Panel p in new[] { panel1, panel2, panel3 })
                foreach (Control c in p.Controls) c.Font = new Font(family, c.Font.Size);
        }

        /// <summary>Pixel row of the channel's trigger level, kept when its scaling changes.</summary>
        public void CalcutateTriggleYPosition(WaveChanel ch)
        {
            // The trigger value is converted to axis units by its channel, then to a pixel row;
            // the height is at least 1 so an unsized box still gives a row.
            ch.TriggleYPix = (int)yAxis1.ToPixel(ch.ToAxis(ch.TriggleValue), Math.Max(pictureBoxGraph.Height, 1));
        }

        /// <summary>After the scaling of channel row changed: the level that now sits where its trigger line is.</summary>
        public void CalcuateTriggleValue(int row)
        {
            // This is the inverse of CalcutateTriggleYPosition: the pixel row stays put and the
            // value is derived from it.
            WaveChanel ch = Channels[row];
            // With Offset 2, Gain 0.5 and an axis value of 6 at the row, the level becomes (6 - 2)
            // * 0.5 = 1.
            ch.TriggleValue = (yAxis1.FromPixel(ch.TriggleYPix, Math.Max(pictureBoxGraph.Height, 1)) - ch.Offset) * ch.Gain;
            setFrom.SetTriggleValue(row);
        }

        /// <summary>Measurements of channel i over the shown time window.</summary>
        public void ComputeMaxMin(int i)
        {
            // A null entry in Channels is skipped and keeps its previous measurements.
            WaveChanel ch = Channels[i];
            if (ch == null) return;
            int first, last;
            VisibleSpan(ch, out first, out last);
            // Only samples inside the X window are measured, so zooming or stepping changes the
            // values.
            ch.Measure(first, last);
        }

        /// <summary>Indexes of the points inside the X window, last exclusive.</summary>
        void VisibleSpan(WaveChanel ch, out int first, out int last)
        {
            // An empty channel gives the empty span 0..0.
            first = last = 0;
            if (ch.Length == 0) return;
            PointD[] pts = ch.orignQuene.ToList();
            first = ch.orignQuene.findGraphPoint(xAxis.Range.Min);
            last = ch.orignQuene.findGraphPoint2(xAxis.Range.Max);
            // If the point found for Min lies left of it, the span starts one point later, so
            // first is the first point at or after Min.
            if (pts[first].X < xAxis.Range.Min) first++;
            // If the point found for Max still lies inside, last moves past it, making the end
            // exclusive; e.g. X = 0.0, 0.1, ... with Max 0.5 found at index 5 gives last = 6.
            if (pts[last].X <= xAxis.Range.Max) last++;
        }

        public void ClearChannelData()
        {
            foreach (WaveChanel ch in Channels)
            {
                ch.Clear();
                ch.Triggled = false;
            }
            // Afterwards the window is [0, TimeRange / 1000] seconds, e.g. 0..1 s for the default
            // 1000 ms, and the live slider returns to 0.
            lasttime = 0;
            xAxis.Range.Min = 0;
            xAxis.Range.Max = TimeRange / 1000.0;
            SetRunProcessMan(0);
            MyRefresh();
        }

        /// <summary>Keeps the cursor marks of a trace that left the plot on its edge.</summary>
        void AxisChange(ref List<PointD> points)
        {
            // The list passed in is the same object held in CurrentPointsArray, so the clamped
            // rows stay in place until the next paint rebuilds the list.
            int h = pictureBoxGraph.Height;
            for (int i = 0; i < points.Count; i++)
            {
                // Rows are clamped into 0..h-1 while X is kept, so a mark for an off-plot sample
                // sits on the top or bottom edge.
                points[i] = new PointD(points[i].X, Math.Max(0, Math.Min(h - 1, points[i].Y)));
            }
        }

        /// <summary>Puts the marks of both vertical cursors on the drawn points nearest to x1 and x2.</summary>
        void FindAllCursePoint(int x1, int x2, bool refresh)
        {
            // Only the first four channels have cursor marks. This relies on the point lists of
            // the last paint, so it has to follow at least one paint.
            for (int i = 0; i < Channels.Count && i < 4; i++)
            {
                List<PointD> pix = i < CurrentPointsArray.Count ? CurrentPointsArray[i] : null;
                if (pix == null || pix.Count == 0)
                {
                    // (-1, -1) means no mark; DrawCursors skips any mark with negative X.
                    Curose.PointA[i] = Curose.PointB[i] = new Point(-1, -1);
                    continue;
                }
                AxisChange(ref pix);
                // The nearest drawn point is found by pixel X, and its index is also valid in
                // RealCurrentPointsArray because CollectPoints fills both lists in step.
                Curose.indexInUse1[i] = Nearest(pix, x1);
                Curose.indexInUse2[i] = Nearest(pix, x2);
                Curose.PointA[i] = new Point((int)pix[Curose.indexInUse1[i]].X, (int)pix[Curose.indexInUse1[i]].Y);
                Curose.PointB[i] = new Point((int)pix[Curose.indexInUse2[i]].X, (int)pix[Curose.indexInUse2[i]].Y);
                DragInfo.CurrentRealPoint1[i] = RealCurrentPointsArray[i][Curose.indexInUse1[i]];
                DragInfo.CurrentRealPoint2[i] = RealCurrentPointsArray[i][Curose.indexInUse2[i]];
            }
            if (ActiveChannelIndex >= 0)
            {
                // Measurements are taken on the active channel only; the same call fills the text
                // box and CurseLengndStr, which DrawLegends shows.
                Curose.UpdateCuroseMeasurement(isScaledMode, DragInfo, Channels, ActiveChannelIndex, pictureBoxGraph.Width, pictureBoxGraph.Height, xAxis, yAxis1, ref textBox2, ref CurseLengndStr);
            }
            if (refresh) pictureBoxGraph.Refresh();
        }

        /// <summary>
        /// Linear scan for the point whose X is closest to x; the strict comparison keeps the
        /// earlier point on ties, so x = 50 between X 48 and 52 gives the 48 point. An empty list
        /// gives 0, which callers rule out first.
        /// </summary>
        static int Nearest(List<PointD> pix, int x)
        {
            int best = 0;
            for (int k = 1; k < pix.Count; k++)
                if (Math.Abs(pix[k].X - x) < Math.Abs(pix[best].X - x)) best = k;
            return best;
        }

        #region drawing
        void pictureBoxGraph_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // w and h are the graph box size, which every pixel mapping in this paint uses.
            int w = pictureBoxGraph.Width, h = pictureBoxGraph.Height;
            g.Clear(graphshow.backcolor);
            // Nothing is drawn when the box is under 4 pixels on a side or when the X range is
            // empty or inverted; the point lists then keep their previous content.
            if (w < 4 || h < 4 || xAxis.Range.Max <= xAxis.Range.Min) return;
            // Layers are drawn in order: background picture, grid, traces with their level lines,
            // cursors, then legends on top.
            if (graphshow.image != null) g.DrawImage(graphshow.image, 0, 0, w, h);
            if (Grid.LineVisible) DrawGrid(g, w, h);
            CurrentPointsArray.Clear();
            RealCurrentPointsArray.Clear();
            showPoints = 0;
            // Points are collected for hidden channels too, so list indexes match channel indexes
            // and showPoints counts every channel.
            for (int i = 0; i < Channels.Count; i++)
            {
                WaveChanel ch = Channels[i];
                var pix = new List<PointD>();
                var real = new List<PointD>();
                CurrentPointsArray.Add(pix);
                RealCurrentPointsArray.Add(real);
                // A null channel still gets two empty lists, which keeps the later lists aligned.
                if (ch == null) continue;
                CollectPoints(ch, w, h, pix, real);
                // Head and Tear were just set by CollectPoints to the drawn span.
                showPoints = Math.Max(showPoints, ch.Tear - ch.Head);
                if (!ch.visible) continue;
                DrawTrace(g, ch, pix, i == ActiveChannelIndex);
                // The dashed zero line sits at the channel's Offset in axis units.
                if (ZeroDisplay) DrawLevel(g, ch.LineColor, yAxis1.ToPixel(ch.Offset, h), w, DashStyle.Dash);
                // The trigger level is drawn dash-dot only while trigger lines are shown and that
                // channel's trigger is enabled.
                if (TriggleLineVisible && ch.TriggleEnalbed) DrawLevel(g, ch.LineColor, yAxis1.ToPixel(ch.ToAxis(ch.TriggleValue), h), w, DashStyle.DashDot);
            }
            if (Curose.Enabled) DrawCursors(g, w, h);
            DrawLegends(g, w, h);
        }

        void DrawGrid(Graphics g, int w, int h)
        {
            // The plot has n major divisions, each split into m minor ones; both are at least 1.
            int n = Math.Max(Grid.LineDivision, 1), m = Math.Max(Grid.LineMinorDivision, 1);
            using (var minor = new Pen(Grid.LineMinorColor))
            using (var major = new Pen(Grid.LineColor, Grid.LineWidth) { DashStyle = DashStyle.Dot })
            {
                for (int k = 0; k < n * m; k++)
                {
                    Pen p = k % m == 0 ? major : minor;
                    // The same k places one vertical and one horizontal line, so both axes share
                    // the same divisions.
                    float x = (float)k * w / (n * m), y = (float)k * h / (n * m);
                    g.DrawLine(p, x, 0, x, h);
                    g.DrawLine(p, 0, y, w, y);
                }
                g.DrawRectangle(major, 0, 0, w - 1, h - 1);
            }
        }

        /// <summary>
        /// The channel's points in the X window, filtered over FilterNumber samples; when there are many more
        /// points than pixels only the lowest and highest of each pixel column are kept.
        /// </summary>
        void CollectPoints(WaveChanel ch, int w, int h, List<PointD> pix, List<PointD> real)
        {
            int first, last;
            VisibleSpan(ch, out first, out last);
            // The span is widened by one point on each side so the trace runs to the plot edges
            // instead of stopping at the first sample inside.
            if (first > 0) first--;
            if (last < ch.Length) last++;
            // Head and Tear record the drawn span; paint uses their difference for showPoints.
            ch.Head = first;
            ch.Tear = last;
            PointD[] pts = ch.orignQuene.ToList();
            // run is primed with up to f - 1 samples before first, so the average is already full
            // at the left edge; e.g. f = 4 and first = 10 give start = 7 and a sum of samples 7, 8
            // and 9.
            int f = Math.Max(1, FilterNumber), start = Math.Max(0, first - f + 1);
            double run = 0;
            for (int k = start; k < first; k++) run += pts[k].Y;
            // Thinning starts above four points per pixel column; e.g. w = 500 and 2500 points.
            bool thin = last - first > 4 * w;
            int col = int.MinValue;
            PointD lo = new PointD(), hi = new PointD(), rlo = new PointD(), rhi = new PointD();
            for (int j = first; j < last; j++)
            {
                run += pts[j].Y;
                // The sample f places back leaves the running sum, so run always covers at most
                // the last f samples.
                if (j - f >= start) run -= pts[j - f].Y;
                // Near the start of data fewer than f samples exist: with start = 0, j = 1 and f =
                // 4 the divisor is 2.
                double y = run / Math.Min(f, j - start + 1);
                // Pixel rows are bounded to h ± 10000 so steep or off-range values still give
                // finite drawing coordinates; the real point keeps the filtered value.
                var p = new PointD(xAxis.ToPixelX(pts[j].X, w), Math.Max(-10000, Math.Min(h + 10000, yAxis1.ToPixel(ch.ToAxis(y), h))));
                var r = new PointD(pts[j].X, y);
                if (!thin) { pix.Add(p); real.Add(r); continue; }
                // A pixel column is X truncated to an integer; a new column first flushes the
                // previous column's pair.
                if ((int)p.X != col)
                {
                    // Each column emits its lowest value, which has the largest pixel row, then
                    // its highest, so its vertical extent is drawn.
                    if (col != int.MinValue) { pix.Add(lo); real.Add(rlo); pix.Add(hi); real.Add(rhi); }
                    col = (int)p.X; lo = hi = p; rlo = rhi = r;
                }
                else if (p.Y > lo.Y) { lo = p; rlo = r; }
                else if (p.Y < hi.Y) { hi = p; rhi = r; }
            }
            // The last column is flushed after the loop, because only a new column triggers a
            // flush.
            if (thin && col != int.MinValue) { pix.Add(lo); real.Add(rlo); pix.Add(hi); real.Add(rhi); }
        }

        void DrawTrace(Graphics g, WaveChanel ch, List<PointD> pix, bool active)
        {
            if (pix.Count == 0) return;
            PointF[] pts = pix.Select(p => new PointF((float)p.X, (float)p.Y)).ToArray();
            // The active channel is drawn with a 2-pixel pen.
            using (var pen = new Pen(ch.LineColor, active ? 2 : 1))
            using (var brush = new SolidBrush(ch.LineColor))
            {
                switch (ch.LineStyle)
                {
                    case DrawStyle.Dot:
                    // Dot and Dots both draw 2x2 squares; FilledDots draws 4-pixel circles.
                    case DrawStyle.Dots:
                        foreach (var p in pts) g.FillRectangle(brush, p.X - 1, p.Y - 1, 2, 2);
                        break;
                    case DrawStyle.FilledDots:
                        foreach (var p in pts) g.FillEllipse(brush, p.X - 2, p.Y - 2, 4, 4);
                        break;
                    default:
                        if (pts.Length > 1) g.DrawLines(pen, pts);
                        else g.FillRectangle(brush, pts[0].X - 1, pts[0].Y - 1, 2, 2);
                        break;
                }
            }
        }

        static void DrawLevel(Graphics g, Color color, float y, int w, DashStyle style)
        {
            // Alpha 160 leaves level lines translucent over the traces.
            using (var pen = new Pen(Color.FromArgb(160, color)) { DashStyle = style }) g.DrawLine(pen, 0, y, w, y);
        }

        void DrawCursors(Graphics g, int w, int h)
        {
            // Only the Dot style gives dotted cursor lines; every other style draws them solid.
            using (var pen = new Pen(Curose.color, Curose.width) { DashStyle = Curose.LineStyle == DrawStyle.Dot ? DashStyle.Dot : DashStyle.Solid })
            using (var brush = new SolidBrush(Curose.color))
            {
                Point[] ps = { Curose.point1, Curose.point2 };
                for (int k = 0; k < 2; k++)
                {
                    if (Curose.Vertial)
                    {
                        // A vertical cursor is at most Curose.length pixels tall and never longer
                        // than the box; its number is drawn at the top.
                        g.DrawLine(pen, ps[k].X, 0, ps[k].X, (float)Math.Min(h, Curose.length));
                        g.DrawString((k + 1).ToString(), Font, brush, ps[k].X + 2, 2);
                    }
                    else
                    {
                        g.DrawLine(pen, 0, ps[k].Y, (float)Math.Min(w, Curose.length), ps[k].Y);
                        g.DrawString((k + 1).ToString(), Font, brush, 2, ps[k].Y + 2);
                    }
                }
                // Channel marks exist only for vertical cursors, where FindAllCursePoint has
                // matched the cursor X to each trace.
                if (!Curose.Vertial) return;
                for (int i = 0; i < Channels.Count && i < 4; i++)
                {
                    // Marks are circled only for visible channels among the first four and only
                    // when they are not (-1, -1).
                    if (!Channels[i].visible) continue;
                    using (var mark = new Pen(Channels[i].LineColor, 2))
                    {
                        if (Curose.PointA[i].X >= 0) g.DrawEllipse(mark, Curose.PointA[i].X - 4, Curose.PointA[i].Y - 4, 8, 8);
                        if (Curose.PointB[i].X >= 0) g.DrawEllipse(mark, Curose.PointB[i].X - 4, Curose.PointB[i].Y - 4, 8, 8);
                    }
                }
            }
        }

        void DrawLegends(Graphics g, int w, int h)
        {
            Font font = legend.font;
            if (bLegendShow)
            {
                for (int j = 0; j < Channels.Count && j < 4; j++)
                {
                    if (!Channels[j].visible) continue;
                    // While zoomed (BigerTimes not 0), the gain shown is divided by the vertical
                    // zoom factor bigY, so the per-division value follows the zoom.
                    double gain = DragInfo.BigerTimes == 0 ? Channels[j].Gain : Channels[j].Gain / DragInfo.bigY;
                    using (var brush = new SolidBrush(Channels[j].LineColor))
                        g.DrawString(Channels[j].Name + " " + gain.ToString("0.###") + Channels[j].Unit + "/div", font, brush, 4, 4 + j * 22);
                }
            }
            if (_bTimeLegendShow)
            {
                // Seconds per division are the window width over the major divisions; e.g. 1000 ms
                // over 10 divisions gives 0.1s/div.
                string text = DateTime.Now.ToString("HH:mm:ss") + "  " + (TimeRange / 1000.0 / Math.Max(Grid.LineDivision, 1)).ToString("0.####") + "s/div";
                SizeF size = g.MeasureString(text, font);
                using (var brush = new SolidBrush(Color.White)) g.DrawString(text, font, brush, w - size.Width - 4, h - size.Height - 4);
            }
            if (_bCurseLegendShow && Curose.Enabled && !string.IsNullOrEmpty(CurseLengndStr))
            {
                string[] lines = CurseLengndStr.Split('\n');
                var shown = new List<string> { lines[0] };
                for (int i = 1; i < lines.Length && i <= 4; i++) if (radios.Count >= i && radios[i - 1].Checked) shown.Add(lines[i]);
                string text = string.Join("\n", shown);
                SizeF size = g.MeasureString(text, font);
                // The text sits on a translucent black box just above the bottom edge.
                using (var back = new SolidBrush(Color.FromArgb(160, 0, 0, 0))) g.FillRectangle(back, 4, h - size.Height - 24, size.Width + 4, size.Height + 2);
                using (var brush = new SolidBrush(Curose.color)) g.DrawString(text, font, brush, 6, h - size.Height - 23);
            }
        }

        void pictureBoxLeft_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(graphshow.Boundcolor);
            // top shifts the drawing so rows line up with the graph box next to this margin.
            int h = pictureBoxGraph.Height, top = pictureBoxGraph.Top - pictureBoxLeft.Top + 1, w = pictureBoxLeft.Width;
            if (h < 4) return;
            int n = Math.Max(Grid.LineDivision, 1);
            WaveChanel active = ActiveChannelIndex >= 0 && ActiveChannelIndex < Channels.Count ? Channels[ActiveChannelIndex] : null;
            using (var pen = new Pen(DividerColor))
            using (var brush = new SolidBrush(active != null ? active.LineColor : _DividerFontColor))
            using (var font = new Font(FontFamily.GenericSansSerif, 7F))
            {
                // On a light margin (brightness over 0.6) the labels use the divider font colour
                // instead of the channel colour.
                if (active != null && graphshow.Boundcolor.GetBrightness() > 0.6) brush.Color = _DividerFontColor;
                for (int k = 0; k <= n; k++)
                {
                    // There are n + 1 ticks from Min to Max of the first Y axis, one at each major
                    // grid line.
                    double v = yAxis1.Range.Min + k * (yAxis1.Range.Max - yAxis1.Range.Min) / n;
                    float y = top + yAxis1.ToPixel(v, h);
                    if (yAxis1.LineVisible) g.DrawLine(pen, w - 6, y, w, y);
                    // With an active channel, labels show its units by the same (v - Offset) *
                    // Gain as CalcuateTriggleValue; with none, raw axis values.
                    double shown = active != null ? (v - active.Offset) * active.Gain : v;
                    g.DrawString(shown.ToString("0.##"), font, brush, 10, y - 6);
                }
            }
            if (yAxis1.LabelVisible)
                using (var brush = new SolidBrush(yAxis1.LabelColor)) g.DrawString(yAxis1.LabelValue, yAxis1.LabelFont, brush, 0, 0);
            // The zero markers follow the same ZeroDisplay switch as the dashed zero lines in the
            // plot.
            if (!ZeroDisplay) return;
            for (int i = 0; i < Channels.Count; i++)
            {
                if (!Channels[i].visible) continue;
                float y = top + yAxis1.ToPixel(Channels[i].Offset, h);
                using (var brush = new SolidBrush(Channels[i].LineColor))
                {
                    // Each visible channel gets a triangle pointing at its zero row, numbered from
                    // 1.
                    g.FillPolygon(brush, new[] { new PointF(w - 10, y - 5), new PointF(w, y), new PointF(w - 10, y + 5) });
                    g.DrawString((i + 1).ToString(), Font, brush, w - 20, y - 7);
                }
            }
        }

        void pictureBoxRight_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(graphshow.Boundcolor);
            int h = pictureBoxGraph.Height, top = pictureBoxGraph.Top - pictureBoxRight.Top;
            // Trigger marks are drawn only while trigger lines are shown; the margin is otherwise
            // left blank.
            if (!TriggleLineVisible || h < 4) return;
            for (int i = 0; i < Channels.Count; i++)
            {
                WaveChanel ch = Channels[i];
                if (!ch.TriggleEnalbed) continue;
                float y = top + yAxis1.ToPixel(ch.ToAxis(ch.TriggleValue), h);
                // The grabbed trigger's mark is larger (half-height 7 against 5), so it matches
                // the hit area checked on mouse down.
                float s = i == ActiveTriggleIndex ? 7 : 5;
                using (var brush = new SolidBrush(ch.LineColor))
                    g.FillPolygon(brush, new[] { new PointF(0, y), new PointF(2 * s, y - s), new PointF(2 * s, y + s) });
            }
        }

        void pictureBoxTop_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(graphshow.Boundcolor);
            // While zoomed, the title carries the horizontal zoom factor, e.g. "scope  [Scaled
            // x2]".
            string text = Title + (isScaledMode ? (bChinese ? "  [放大模式 x" : "  [Scaled x") + DragInfo.bigX.ToString("0.##") + "]" : "");
            if (!Labelvisible) return;
            SizeF size = g.MeasureString(text, Labelfont);
            using (var brush = new SolidBrush(LabelColor))
                g.DrawString(text, Labelfont, brush, (pictureBoxTop.Width - size.Width) / 2, Math.Max(0, (pictureBoxTop.Height - size.Height) / 2));
        }

        void pictureBoxBottom_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(graphshow.Boundcolor);
            int w = pictureBoxGraph.Width, left = pictureBoxGraph.Left - pictureBoxBottom.Left;
            if (w < 4) return;
            int n = Math.Max(Grid.LineDivision, 1);
            using (var pen = new Pen(DividerColor))
            using (var brush = new SolidBrush(_DividerFontColor))
            using (var font = new Font(FontFamily.GenericSansSerif, 7F))
            {
                // When a division is under 50 px wide only every other tick is labelled; e.g. w =
                // 400 and n = 10 give 40 px, so ticks 0, 2, ... 10.
                for (int k = 0; k <= n; k += (w / n < 50 ? 2 : 1))
                {
                    double t = xAxis.Range.Min + k * (xAxis.Range.Max - xAxis.Range.Min) / n;
                    float x = left + xAxis.ToPixelX(t, w);
                    if (xAxis.LineVisible) g.DrawLine(pen, x, 0, x, 5);
                    string s = xAxis.Format(t);
                    // Each label is centred under its tick, with the text made by the X axis
                    // format.
                    g.DrawString(s, font, brush, x - g.MeasureString(s, font).Width / 2, 6);
                }
            }
            if (xAxis.LabelVisible)
                using (var brush = new SolidBrush(xAxis.LabelColor))
                    g.DrawString(xAxis.LabelValue, xAxis.LabelFont, brush, left + w - g.MeasureString(xAxis.LabelValue, xAxis.LabelFont).Width, 22);
        }

        /// <summary>The plot as one picture, drawn by the same paint handlers.</summary>
        Bitmap CapturePlot()
        {
            // The bitmap takes the size of panelControl1; at least 1x1 so a collapsed panel still
            // gives a valid image.
            var bmp = new Bitmap(Math.Max(panelControl1.Width, 1), Math.Max(panelControl1.Height, 1));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(graphshow.Boundcolor);
                var boxes = new Dictionary<PictureBox, PaintEventHandler> { { pictureBoxTop, pictureBoxTop_Paint }, { pictureBoxLeft, pictureBoxLeft_Paint },
                    { pictureBoxRight, pictureBoxRight_Paint }, { pictureBoxBottom, pictureBoxBottom_Paint }, { pictureBoxGraph, pictureBoxGraph_Paint } };
                foreach (var box in boxes)
                {
                    g.ResetTransform();
                    // Each box is drawn at its own Left and Top, which are relative to its parent,
                    // and clipped to its size so one handler cannot spill into another.
                    g.TranslateTransform(box.Key.Left, box.Key.Top);
                    g.SetClip(new Rectangle(0, 0, box.Key.Width, box.Key.Height));
                    // The graph is drawn last, and its paint also rebuilds the point lists used by
                    // the cursors.
                    box.Value(box.Key, new PaintEventArgs(g, new Rectangle(0, 0, box.Key.Width, box.Key.Height)));
                    g.ResetClip();
                }
            }
            return bmp;
        }
        #endregion

        #region mouse on the plot
        /// <summary>Grabs the cursor line within 8 pixels of the mouse.</summary>
        void pictureBoxGraph_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Curose.Enabled || e.Button != MouseButtons.Left) return;
            // Distance is measured across the cursor line: X for vertical cursors, Y for
            // horizontal ones.
            int d1 = Curose.Vertial ? Math.Abs(e.X - Curose.point1.X) : Math.Abs(e.Y - Curose.point1.Y);
            int d2 = Curose.Vertial ? Math.Abs(e.X - Curose.point2.X) : Math.Abs(e.Y - Curose.point2.Y);
            // The nearer cursor wins and a tie goes to cursor 1; e.g. cursors at X 100 and 110
            // with a click at 106 give d1 = 6 and d2 = 4, so cursor 2. Beyond 8 px nothing is
            // grabbed.
            grabbedCursor = Math.Min(d1, d2) > 8 ? 0 : (d1 <= d2 ? 1 : 2);
            Curose.MouseDown = grabbedCursor != 0;
            if (Curose.MouseDown)
            {
                // The cursor not grabbed holds still; the arrow items then move the grabbed one.
                Curose.Active1 = grabbedCursor == 2;
                Curose.Active2 = grabbedCursor == 1;
            }
        }

        void pictureBoxGraph_MouseMove(object sender, MouseEventArgs e)
        {
            if (!Curose.MouseDown) return;
            // The new position is clamped to the box, so a cursor never leaves the plot while
            // dragged.
            var p = new Point(Math.Max(0, Math.Min(pictureBoxGraph.Width - 1, e.X)), Math.Max(0, Math.Min(pictureBoxGraph.Height - 1, e.Y)));
            if (grabbedCursor == 1) Curose.point1 = p; else Curose.point2 = p;
            // Vertical cursors re-find the trace marks and repaint; horizontal ones only update
            // the measurements.
            if (Curose.Vertial)
            {
                FindAllCursePoint(Curose.point1.X, Curose.point2.X, true);
                return;
            }
            if (ActiveChannelIndex >= 0)
                Curose.UpdateCuroseMeasurement(isScaledMode, DragInfo, Channels, ActiveChannelIndex, pictureBoxGraph.Width, pictureBoxGraph.Height, xAxis, yAxis1, ref textBox2, ref CurseLengndStr);
            pictureBoxGraph.Refresh();
        }

        void pictureBoxGraph_MouseUp(object sender, MouseEventArgs e) { Curose.MouseDown = false; }

        /// <summary>Drags the trigger level of the channel whose mark is within 8 pixels.</summary>
        void pictureBoxRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (!TriggleLineVisible) return;
            int top = pictureBoxGraph.Top - pictureBoxRight.Top;
            // Channels are tried in list order, so where marks overlap the lower index is grabbed.
            for (int i = 0; i < Channels.Count; i++)
            {
                WaveChanel ch = Channels[i];
                if (ch.TriggleEnalbed && Math.Abs(top + yAxis1.ToPixel(ch.ToAxis(ch.TriggleValue), pictureBoxGraph.Height) - e.Y) < 8)
                {
                    ActiveTriggleIndex = i;
                    TrggleMouseDown = true;
                    return;
                }
            }
        }

        void pictureBoxRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (!TrggleMouseDown || ActiveTriggleIndex < 0 || ActiveTriggleIndex >= Channels.Count) return;
            WaveChanel ch = Channels[ActiveTriggleIndex];
            // The mouse row is turned into a graph row by the offset between the two boxes, then
            // the level is derived from it.
            ch.TriggleYPix = e.Y - (pictureBoxGraph.Top - pictureBoxRight.Top);
            CalcuateTriggleValue(ActiveTriggleIndex);
            pictureBoxRight.Refresh();
            pictureBoxGraph.Refresh();
        }

        void pictureBoxRight_MouseUp(object sender, MouseEventArgs e) { TrggleMouseDown = false; }
        #endregion

        #region display config (GraphConfig.xml)
        /// <summary>
        /// Scope fields are saved by name, including private ones, so renaming any of these makes
        /// GetField return null for that name.
        /// </summary>
        static readonly string[] ScopeConfigFields = { "Title", "Labelvisible", "LabelColor", "Labelfont", "DividerColor", "_DividerFontColor",
            "OperAreaColor", "OperAreaFont", "TimeRange", "bLegendShow", "_bTimeLegendShow", "_bCurseLegendShow", "ZeroDisplay", "AutoRevive", "_AutoSave" };

        /// <summary>The settings objects written to the display config, by element name.</summary>
        Dictionary<string, object> ConfigParts()
        {
            return new Dictionary<string, object> { { "Scope", this }, { "Grid", Grid }, { "Legend", legend }, { "DataShow", datashow },
                { "GraphShow", graphshow }, { "Cursor", Curose }, { "XAxis", xAxis }, { "YAxis", yAxis1 }, { "ToolStrip", toolstrip }, { "Config", ConfigData } };
        }

        /// <summary>Fields of a settings object that are plain values (text, numbers, enums, colours, fonts).</summary>
        static IEnumerable<FieldInfo> ConfigFields(object part)
        {
            // Other settings objects save only public instance fields whose type is string,
            // primitive, enum, Color or Font; properties and other field types are not saved.
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            if (part is Scope) return ScopeConfigFields.Select(n => typeof(Scope).GetField(n, flags));
            return part.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => f.FieldType == typeof(string)
                || f.FieldType.IsPrimitive || f.FieldType.IsEnum || f.FieldType == typeof(Color) || f.FieldType == typeof(Font));
        }

        void WriteAttributes(string path)
        {
            // The layout is GraphConfig, then one element per settings object, then one element
            // per field holding the invariant text form from the field type's converter.
            var root = new XElement("GraphConfig");
            foreach (var part in ConfigParts())
            {
                var xe = new XElement(part.Key);
                foreach (FieldInfo f in ConfigFields(part.Value))
                    xe.Add(new XElement(f.Name, TypeDescriptor.GetConverter(f.FieldType).ConvertToInvariantString(f.GetValue(part.Value))));
                root.Add(xe);
            }
            root.Save(path);
        }

        void ReadAttributes(string path)
        {
            XElement root = XElement.Load(path);
            foreach (var part in ConfigParts())
            {
                XElement xe = root.Element(part.Key);
                // A missing object or field element is skipped, so an older file keeps the current
                // values for what it lacks.
                if (xe == null) continue;
                foreach (FieldInfo f in ConfigFields(part.Value))
                {
                    XElement v = xe.Element(f.Name);
                    // Each value is parsed back by the converter of its field's type, the same one
                    // WriteAttributes used.
                    if (v != null) f.SetValue(part.Value, TypeDescriptor.GetConverter(f.FieldType).ConvertFromInvariantString(v.Value));
                }
            }
            // Shows what was read in the controls that mirror it.
            SetOperateBackcolor(OperAreaColor);
            SetDataShowBackColor(datashow.backcolor);
            SetDataShowFont(datashow.font);
            textBox1.ForeColor = textBox2.ForeColor = datashow.FontColor;
            barCheckItem22.Checked = _bCurseLegendShow;
            barCheckItem23.Checked = _bTimeLegendShow;
            barCheckItem24.Checked = bLegendShow;
            // The time-range menu item whose caption matches the window in seconds is checked,
            // e.g. "0.5s" for 500 ms; any others are unchecked.
            foreach (BarCheckItem item in TimeRangeItems) item.Checked = item.Caption == (TimeRange / 1000.0) + "s";
            // The zoom-out width is reset to the width just read.
            DragInfo.TempRange = TimeRange;
            // While stopped, the window is redrawn to end at its left edge plus the new width.
            if (!startWave) SetReviveCurrentTime(xAxis.Range.Min + TimeRange / 1000.0);
            MyRefresh();
        }

        public void SaveAttributeToXml()
        {
            // This writes the same layout that ReviveAttributeFromXml reads on the next start.
            WriteAttributes(_configFilePath);
            SetStatus((bChinese ? "配置已保存:" : "config saved:") + _configFilePath);
        }

        public void ReviveAttributeFromXml()
        {
            // With no saved file this does nothing and keeps the current settings.
            if (!File.Exists(_configFilePath)) return;
            ReadAttributes(_configFilePath);
            SetStatus((bChinese ? "配置已恢复:" : "config loaded:") + _configFilePath);
        }

        /// <summary>Factory settings, kept in OrignalGraphConfig.xml since the first start.</summary>
        public void ReviveOrignalAttributeFromXml()
        {
            if (!File.Exists(_OrignalconfigFilePath)) return;
            ReadAttributes(_OrignalconfigFilePath);
            SetStatus(bChinese ? "已恢复出厂设置" : "factory settings restored");
        }
        #endregion

        #region handlers
        /// <summary>Measurements of the active channel; while running, the axis follows the newest data and the trigger is watched.</summary>
        void ShowAreaTick()
        {
            if (startWave)
            {
                // lasttime is the newest time over all channels, or 0 with no channels.
                lasttime = Channels.Count == 0 ? 0 : Channels.Max(c => c.LastTime);
                // The right edge never falls below one window width; e.g. at 0.3 s with a 1000 ms
                // window the axis stays at 0..1 s. In Mando mode the axis does not follow.
                if (plotMode != PlotMode.Mando) SetCurrentTime(Math.Max(lasttime, TimeRange / 1000.0));
                // Slider units are hundredths of a second, truncated: 12.345 s gives 1234.
                SetRunProcessMan((int)(lasttime * 100));
                // Only the first channel in list order with an enabled, fired trigger counts, and
                // only while the trigger is armed.
                WaveChanel fired = TriggleEnabled ? Channels.FirstOrDefault(c => c.TriggleEnalbed && c.Triggled) : null;
                // The wave stops once half a window has passed the trigger, so the trigger sits in the middle.
                if (fired != null && lasttime >= fired.TriggleTime + TimeRange / 2000.0)
                {
                    // Run/stop is toggled off, then the trigger is disarmed and the window placed
                    // with its right edge half a width after the trigger time, e.g. trigger at 3.2
                    // s and 1000 ms gives 3.7 s.
                    simpleButton1_Click(null, null);
                    TriggleEnabled = false;
                    simpleButton21.ImageIndex = 25;
                    SetReviveCurrentTime(fired.TriggleTime + TimeRange / 2000.0);
                    setFrom.SetTriggleStatus(true);
                    SetWarnMessage((bChinese ? "已触发:" : "Triggered:") + fired.Name + " @" + fired.TriggleTime.ToString("0.###") + "s");
                }
                MyRefresh();
            }
            // Measurements are refreshed on every call, running or not, and the active channel's
            // values are shown.
            for (int i = 0; i < Channels.Count; i++) ComputeMaxMin(i);
            if (ActiveChannelIndex >= 0 && ActiveChannelIndex < Channels.Count) updateShowArea(Channels[ActiveChannelIndex]);
        }

        /// <summary>Run/stop of the live display.</summary>
        void simpleButton1_Click(object sender, EventArgs e)
        {
            // Run/stop is refused during replay.
            if (startRevive)
            {
                SetWarnMessage(bChinese ? "回放中不能使用该功能!" : "can't use this function while replaying");
                return;
            }
            startWave = !startWave;
            // Starting after a CSV restore clears the restored waves and puts the axis back to 0.
            if (startWave && _ReviveSave)
            {
                // Live data does not join restored waves.
                _ReviveSave = false;
                ClearChannelData();
            }
            // Running always switches to the live page.
            if (startWave) xtraTabControl2.SelectedTabPageIndex = 0;
            simpleButton1.Text = startWave ? (bChinese ? "停止" : "Stop") : (bChinese ? "开始" : "Run");
            simpleButton1.ImageIndex = startWave ? 19 : 20;
            SetSystemStatus(startWave ? (bChinese ? "运行" : "Running") : (bChinese ? "停止" : "Stopped"));
            MyRefresh();
        }

        /// <summary>Arms or disarms the trigger of the channels enabled in the trigger grid.</summary>
        void simpleButton21_Click(object sender, EventArgs e)
        {
            TriggleEnabled = !TriggleEnabled;
            // Each arm or disarm clears the fired state of every channel, so an earlier trigger
            // never counts.
            foreach (WaveChanel ch in Channels) ch.Triggled = false;
            setFrom.SetTriggleStatus(false);
            simpleButton21.ImageIndex = TriggleEnabled ? 24 : 25;
            // The message tells whether the trigger is off, waiting, or armed with no channel
            // enabled in the settings.
            if (!TriggleEnabled)
                SetTriggleInfo(bChinese ? "触发关闭" : "trigger off");
            else if (Channels.Any(c => c.TriggleEnalbed))
                SetTriggleInfo(bChinese ? "通道触发中..." : "waiting for trigger...");
            else
                SetTriggleInfo(bChinese ? "通道触发未开启！请在设置的触发设置中选择通道" : "no channel enabled in Settings - Trigger");
        }

        /// <summary>Moves the window by step seconds, on the live page while stopped or on the replay page.</summary>
        void StepTime(double step)
        {
            // The window's new right edge; the width is unchanged.
            double right = xAxis.Range.Max + step;
            if (xtraTabControl2.SelectedTabPageIndex == 0)
            {
                // On the live page stepping works only when stopped and with no restored waves; on
                // the replay page only with restored waves.
                if (startWave || _ReviveSave)
                {
                    SetWarnMessage(bChinese ? "停止实时监控后使用该功能" : "use this function after stopping");
                    return;
                }
                // The slider takes the edge rounded up in hundredths: 2.345 s gives 235.
                SetRunProcessMan((int)Math.Ceiling(right * 100));
            }
            else
            {
                if (!_ReviveSave)
                {
                    SetWarnMessage(bChinese ? "恢复波形下使用用该功能" : "Use this function under revive mode");
                    return;
                }
                SetReviveValue((int)Math.Ceiling(right * 100));
            }
            // The window moves here; the sliders above only show its position.
            SetReviveCurrentTime(right);
            SetStatus(step > 0 ? (bChinese ? "前进" : "Forward") : (bChinese ? "后退" : "Backward"));
            MyRefresh();
        }

        /// <summary>
        /// One step is one major division of the current window, e.g. 0.1 s for a 1 s window with
        /// 10 divisions; simpleButton2 steps back by the same.
        /// </summary>
        void simpleButton3_Click(object sender, EventArgs e) { StepTime((xAxis.Range.Max - xAxis.Range.Min) / Math.Max(Grid.LineDivision, 1)); }
        void simpleButton2_Click(object sender, EventArgs e) { StepTime(-(xAxis.Range.Max - xAxis.Range.Min) / Math.Max(Grid.LineDivision, 1)); }

        /// <summary>Zoom in: the time axis by two.</summary>
        void simpleButton24_Click(object sender, EventArgs e) { barButtonItem12_ItemClick_1(sender, null); }

        /// <summary>Zoom out: back to the ranges from before the first zoom.</summary>
        void simpleButton25_Click(object sender, EventArgs e)
        {
            // Nothing happens unless zoomed; otherwise both axes and TimeRange return to the
            // values DragInfo kept before the first zoom.
            if (DragInfo.BigerTimes == 0) return;
            xAxis.Range.Max = DragInfo.Range.Max;
            xAxis.Range.Min = DragInfo.Range.Min;
            yAxis1.Range.Max = DragInfo.yRange.Max;
            yAxis1.Range.Min = DragInfo.yRange.Min;
            TimeRange = DragInfo.TempRange;
            DragInfo.BigerTimes = 0;
            // Both zoom factors go back to 1, so the gain legend and the title stop showing zoom.
            DragInfo.bigX = DragInfo.bigY = 1;
            isScaledMode = false;
            // Measurements are recomputed over the restored window.
            for (int i = 0; i < Channels.Count; i++) ComputeMaxMin(i);
            SetStatus(bChinese ? "恢复原始大小" : "zoomed out");
            MyRefresh();
        }

        /// <summary>Dots or lines for every channel.</summary>
        void simpleButton23_Click(object sender, EventArgs e)
        {
            // The toggle inverts the item's value, and any non-bool value counts as false, so the
            // first press turns dots on.
            bool dot = !(barEditItem1.EditValue is bool b && b);
            barEditItem1.EditValue = dot;
            // The new state reaches the style handler through a throwaway CheckEdit carrying it.
            repositoryItemCheckEdit2_EditValueChanged(new CheckEdit { Checked = dot }, EventArgs.Empty);
        }

        /// <summary>Saves every point of every channel to CSV.</summary>
        void simpleButton20_Click(object sender, EventArgs e)
        {
            if (Channels.Count == 0)
            {
                SetWarnMessage(bChinese ? "无通道数据" : "no channel data");
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog { Filter = "csv files|*.csv" };
            if (sfd.ShowDialog() != DialogResult.OK) return;
            // Each Tear is set to the channel's length before writing; the next paint sets it back
            // to the visible span.
            foreach (WaveChanel ch in Channels) ch.Tear = ch.Length;
            bool ok = new CsvHelper(sfd.FileName).WriteWaveDataToCsv(Channels);
            SetWarnMessage(ok ? (bChinese ? "保存成功" : "saved") : (bChinese ? "保存失败" : "save failed"));
            MyRefresh();
        }

        /// <summary>Restores waves from a CSV file for replay.</summary>
        void simpleButton19_Click(object sender, EventArgs e)
        {
            if (startWave)
            {
                SetWarnMessage(bChinese ? "实时监控下不能使用该功能!" : "can't use this function under Real time mode");
                return;
            }
            OpenFileDialog ofd = new OpenFileDialog { Filter = "csv files|*.csv" };
            if (ofd.ShowDialog() != DialogResult.OK) return;
            List<WaveChanel> list = null;
            // On a failed read the current channels stay as they are.
            if (!new CsvHelper(ofd.FileName).ReadWaveDataToCsv(ref list))
            {
                SetWarnMessage(bChinese ? "恢复波形失败" : "restore failed");
                return;
            }
            // Restored channels take the scope colours cyclically, so a fifth channel takes Yellow
            // again.
            for (int i = 0; i < list.Count; i++) list[i].LineColor = ColorList[i % ColorList.Count];
            // The whole list is replaced and marked as restored, which blocks live stepping and
            // makes the next run clear it.
            Channels = list;
            _ReviveSave = true;
            lasttime = Channels.Max(c => c.LastTime);
            trackBarControl1.Maximum = Math.Max(1, (int)Math.Ceiling(lasttime * 100));
            xtraTabControl2.SelectedTabPageIndex = 1;
            // The window starts at the earliest first sample among non-empty channels, or 0 if
            // none; e.g. 2.0 s with 1000 ms gives slider 300 and a right edge at 3.0 s.
            double first = Channels.Where(c => c.Length > 0).Select(c => c.orignQuene.ToList()[0].X).DefaultIfEmpty(0).Min();
            SetReviveValue((int)((first + TimeRange / 1000.0) * 100));
            SetReviveCurrentTime(first + TimeRange / 1000.0);
            UpdateShow();
            SetWarnMessage((bChinese ? "恢复波形:" : "restored:") + Path.GetFileName(ofd.FileName));
        }

        void simpleButton18_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog { Filter = "png|*.png|bmp|*.bmp|jpg|*.jpg" };
            if (sfd.ShowDialog() != DialogResult.OK) return;
            // The file type follows the extension: .bmp or .jpg, and anything else is saved as
            // PNG.
            string ext = Path.GetExtension(sfd.FileName).ToLowerInvariant();
            using (Bitmap bmp = CapturePlot())
                bmp.Save(sfd.FileName, ext == ".bmp" ? ImageFormat.Bmp : ext == ".jpg" ? ImageFormat.Jpeg : ImageFormat.Png);
            SetWarnMessage((bChinese ? "图片已保存:" : "picture saved:") + sfd.FileName);
        }

        void barButtonItem16_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clipboard.SetImage(CapturePlot());
            SetWarnMessage(bChinese ? "图片已复制到剪切板" : "picture copied to the clipboard");
        }

        /// <summary>Opens the settings dialog (closing it only hides it).</summary>
        void simpleButton22_Click(object sender, EventArgs e)
        {
            // The dialog is owned by the host form, and the active channel's row is focused once
            // it is visible.
            if (!setFrom.Visible) setFrom.Show(ParentForm);
            setFrom.BringToFront();
            if (ActiveChannelIndex >= 0) setFrom.SetFocusedRow(ActiveChannelIndex);
        }
        #endregion
    }
}
