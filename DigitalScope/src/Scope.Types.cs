using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;

namespace DigitalScope
{
    // The types nested in Scope: channels, axes, cursors, zoom state and the display settings.
    public partial class Scope
    {
        public enum DataType { None, Int16, UInt16, Int32, UInt32, Float }
        public enum DrawStyle { Line, Dot, Solid, Dots, FilledDots }
        public enum TimeMode { Numeric, Time, ms, both }
        /// <summary>Refresh/Normal follow the newest data; Mando keeps the range given to SetRange.</summary>
        public enum PlotMode { Refresh, Normal, Mando }
        public enum TriggleType { Up, Down }
        public enum AxisAdaptMode { Auto, Manual }

        /// <summary>"No value yet", shown as "---".</summary>
        public const double NoValue = 1.23456789e8;

        /// <summary>
        /// One channel. The axis position of a value is value / Gain + Offset, so Max and Min are the values
        /// at the top and bottom of the Y axis.
        /// </summary>
        [Serializable]
        public class WaveChanel
        {
            /// <summary>Points one channel holds; the queue is cleared when it is full.</summary>
            public const int Capacity = 500000;
            public string Name = "";
            public string Unit = "";
            public double Max = 10, Min = -10, Gain = 4, Offset = 0;
            public double lastGain = 4, lastOffset = 0;
            public bool AutoGained;
            public double RealMax = NoValue, RealMin = NoValue, RealPeak = NoValue, Rms = NoValue, Average = NoValue, PreValue = NoValue;
            public bool bFloat;
            public DataType DataType = DataType.None;
            public Color LineColor = Color.Yellow;
            public DrawStyle LineStyle = DrawStyle.Line;
            public bool visible = true;
            public int ZeroPix;
            public bool TriggleEnalbed, Triggled;
            public double TriggleValue = 10;
            /// <summary>Pixel row of the trigger line, kept when the scaling changes.</summary>
            public int TriggleYPix;
            public TriggleType triggleType = TriggleType.Up;
            /// <summary>Time of the sample that fired the trigger.</summary>
            public double TriggleTime;
            [NonSerialized]
            public CSeqQueue orignQuene = new CSeqQueue(Capacity);
            /// <summary>The shown section, Head inclusive, Tear exclusive (set by each paint).</summary>
            public int Head, Tear;
            int count;

            public WaveChanel() { }

            public WaveChanel(DataType type, string name, string unit, double max, double min, double gain, double offset)
            {
                DataType = type; Name = name; Unit = unit; Max = max; Min = min; Gain = gain; Offset = offset;
                TriggleValue = max;
            }

            [OnDeserialized]
            void Revive(StreamingContext c) { orignQuene = new CSeqQueue(Capacity); }

            /// <summary>Number of points held.</summary>
            public int Length { get { return count; } }

            public void AddDataWithOutCheck(float x, float y)
            {
                AddPoint(x, y);
            }

            /// <summary>The live feed: t in seconds, v in the channel's unit. Also watches the trigger level.</summary>
            public void AddData(double t, double v)
            {
                if (TriggleEnalbed && !Triggled && PreValue != NoValue)
                {
                    bool up = PreValue < TriggleValue && v >= TriggleValue;
                    bool down = PreValue > TriggleValue && v <= TriggleValue;
                    if (triggleType == TriggleType.Up ? up : down)
                    {
                        Triggled = true;
                        TriggleTime = t;
                    }
                }
                AddPoint(t, v);
                PreValue = v;
            }

            void AddPoint(double x, double y)
            {
                if (count >= Capacity)
                {
                    Clear();
                }
                orignQuene.Add(new PointD(x, y));
                count++;
                Tear = count;
            }

            public void Clear()
            {
                orignQuene.Clear();
                count = Head = Tear = 0;
                PreValue = RealMax = RealMin = RealPeak = Rms = Average = NoValue;
            }

            /// <summary>Time of the newest point, 0 when empty.</summary>
            public double LastTime { get { return count == 0 ? 0 : orignQuene.ToList()[count - 1].X; } }

            /// <summary>Max/Min give Gain and Offset, so Max sits at the top of the axis and Min at the bottom.</summary>
            public void CalcuateGainvsOffset(Yaxis axis)
            {
                Gain = (Max - Min) / (axis.Range.Max - axis.Range.Min);
                Offset = -Min / Gain + axis.Range.Min;
            }

            /// <summary>The reverse: Gain and Offset give Max and Min.</summary>
            public void CalcuateMaxMin(Yaxis axis)
            {
                Min = Gain * (axis.Range.Min - Offset);
                Max = Gain * (axis.Range.Max - Offset);
            }

            /// <summary>Measurements over the points from index first up to last (exclusive).</summary>
            public void Measure(int first, int last)
            {
                PointD[] pts = orignQuene.ToList();
                if (last > count) last = count;
                if (first < 0) first = 0;
                if (last <= first)
                {
                    RealMax = RealMin = RealPeak = Rms = Average = NoValue;
                    return;
                }
                double max = double.MinValue, min = double.MaxValue, sum = 0, sq = 0;
                for (int i = first; i < last; i++)
                {
                    double y = pts[i].Y;
                    if (y > max) max = y;
                    if (y < min) min = y;
                    sum += y;
                    sq += y * y;
                }
                int n = last - first;
                RealMax = max; RealMin = min; RealPeak = max - min;
                Average = sum / n;
                Rms = Math.Sqrt(sq / n);
            }

            /// <summary>Axis position of a value.</summary>
            public double ToAxis(double v) { return v / Gain + Offset; }
        }

        public class AxisRange
        {
            public double Max, Min;
        }

        public class PartialRange
        {
            public AxisRange XRange = new AxisRange();
            public AxisRange YRange = new AxisRange();
        }

        public class Yaxis
        {
            public Color LabelColor = Color.Black;
            public Font LabelFont = new Font("宋体", 9F);
            public string LabelValue = "Y";
            public bool LabelVisible;
            public Color LineColor = Color.Black;
            public bool LineVisible = true;
            public int LineWidth = 2;
            public int MajorTicks = 10;
            public int MinorTicks = 2;
            public AxisRange Range = new AxisRange { Max = 5, Min = -5 };
            public AxisAdaptMode RangeMode = AxisAdaptMode.Auto;
            public string Title = "y轴";
            public Color UnitColor = Color.Black;
            public Font UnitFont = new Font("Tahoma", 12F);
            public string UnitValue = "-";
            public bool UnitVisible = true;

            /// <summary>Pixel row of an axis position in a box h pixels high.</summary>
            public float ToPixel(double v, int h) { return (float)(h - (v - Range.Min) * h / (Range.Max - Range.Min)); }
            public double FromPixel(double py, int h) { return Range.Min + (h - py) * (Range.Max - Range.Min) / h; }
        }

        public class Xaxis : Yaxis
        {
            public TimeMode xFormat = TimeMode.Numeric;

            public Xaxis()
            {
                LabelValue = "X axis"; LabelVisible = true; Title = "x轴";
                Range = new AxisRange { Max = 1, Min = 0 };
            }

            public float ToPixelX(double t, int w) { return (float)((t - Range.Min) * w / (Range.Max - Range.Min)); }
            public double FromPixelX(double px, int w) { return Range.Min + px * (Range.Max - Range.Min) / w; }

            /// <summary>A time in seconds as the tick label shows it.</summary>
            public string Format(double t)
            {
                switch (xFormat)
                {
                    case TimeMode.ms: return (t * 1000).ToString("0.#") + "ms";
                    case TimeMode.Time: return TimeSpan.FromSeconds(Math.Max(t, 0)).ToString(@"mm\:ss\.fff");
                    case TimeMode.both: return t.ToString("0.###") + "s/" + (t * 1000).ToString("0") + "ms";
                    default: return t.ToString("0.###");
                }
            }
        }

        /// <summary>Zoom and drag state: the unzoomed ranges, one undo level and the zoom gains.</summary>
        public class DragClass
        {
            public bool Enabled, MouseDown, bBacked, Largest, bPointDollow, bVertial = true;
            public int BigerTimes;
            public AxisRange Range = new AxisRange(), yRange = new AxisRange();
            public AxisRange LastRange = new AxisRange(), yLastRange = new AxisRange();
            public double TempRange, LastTempRange;
            public double bigX = 1, bigY = 1;
            public PointD[] CurrentRealPoint1 = new PointD[4], CurrentRealPoint2 = new PointD[4];
        }

        /// <summary>
        /// The two measurement cursors. point1/point2 are the cursor lines in pixels; PointA/PointB the
        /// per-channel marks. With Active1 set cursor 1 holds still while cursor 2 moves, and the reverse.
        /// </summary>
        public class CuorseClass
        {
            public bool Enabled, Active1 = true, Active2 = true, MouseDown, Vertial = true;
            public Color color = Color.Yellow;
            public double length = 1000;
            public int width = 2;
            public DrawStyle LineStyle = DrawStyle.Solid;
            public Point point1, point2;
            public Point[] PointA = new Point[4], PointB = new Point[4];
            public int[] indexInUse1 = new int[4], indexInUse2 = new int[4];

            /// <summary>
            /// Writes the readings between the two cursors: per channel the values at both cursors and their
            /// difference, and the time difference with its frequency. In point-follow mode the values are the
            /// data points the marks sit on; otherwise they are read from the pixel positions.
            /// </summary>
            public void UpdateCuroseMeasurement(bool scaled, DragClass drag, List<WaveChanel> channels, int active, int w, int h,
                Xaxis x, Yaxis y, ref TextBox box, ref string legend)
            {
                if (!Enabled || w <= 0 || h <= 0) return;
                StringBuilder sb = new StringBuilder();
                StringBuilder lg = new StringBuilder();
                double t1 = x.FromPixelX(point1.X, w), t2 = x.FromPixelX(point2.X, w);
                for (int i = 0; i < channels.Count && i < 4; i++)
                {
                    WaveChanel ch = channels[i];
                    double v1, v2;
                    if (drag.bPointDollow)
                    {
                        v1 = drag.CurrentRealPoint1[i].Y; v2 = drag.CurrentRealPoint2[i].Y;
                        if (i == active) { t1 = drag.CurrentRealPoint1[i].X; t2 = drag.CurrentRealPoint2[i].X; }
                    }
                    else if (Vertial)
                    {
                        v1 = (y.FromPixel(PointA[i].Y, h) - ch.Offset) * ch.Gain;
                        v2 = (y.FromPixel(PointB[i].Y, h) - ch.Offset) * ch.Gain;
                    }
                    else
                    {
                        v1 = (y.FromPixel(point1.Y, h) - ch.Offset) * ch.Gain;
                        v2 = (y.FromPixel(point2.Y, h) - ch.Offset) * ch.Gain;
                    }
                    string f = ch.bFloat ? "E" : "n3";
                    string line = ch.Name + ": Y1=" + v1.ToString(f) + " Y2=" + v2.ToString(f) + " ΔY=" + (v2 - v1).ToString(f) + ch.Unit;
                    sb.Append(line + "\r\n");
                    lg.Append(line + "\n");
                }
                double dt = t2 - t1;
                string time = "X1=" + t1.ToString("0.####") + "s X2=" + t2.ToString("0.####") + "s ΔX=" + dt.ToString("0.####") + "s"
                    + (dt != 0 ? " 1/ΔX=" + (1 / Math.Abs(dt)).ToString("0.###") + "Hz" : "") + (scaled ? " [x" + drag.bigX.ToString("0.##") + "]" : "");
                sb.Insert(0, time + "\r\n");
                lg.Insert(0, time + "\n");
                if (box != null) box.Text = sb.ToString();
                legend = lg.ToString();
            }
        }

        public class GridClass
        {
            public Color LineColor = Color.Gray;
            public Color LineMinorColor = Color.FromArgb(50, 128, 128, 128);
            public int LineDivision = 10, LineMinorDivision = 2, LineWidth = 1;
            public bool LineVisible = true;
        }

        public class LegendClass
        {
            public Color backcolor = Color.Black, FocusedColor = Color.Silver;
            public Font font = new Font("宋体", 9F);
        }

        public class DataShowClass
        {
            public Color backcolor = Color.Black, FontColor = SystemColors.InactiveBorder;
            public Font font = new Font("宋体", 9F);
        }

        public class GraphShowClass
        {
            public Color backcolor = Color.Black, Boundcolor = SystemColors.Control;
            public Image image;
        }

        public class ConfigUnit
        {
            public string filepath = "";
        }

        public class ToolStripClass
        {
            public Color backcolor = Color.White, buttonBackcolor = Color.Black, fontcolor = Color.White;
            public Font font = new Font("宋体", 9F);
        }
    }
}
