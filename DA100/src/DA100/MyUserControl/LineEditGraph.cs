using System;
using System.Drawing;
using System.Windows.Forms;
using DA100.UserClass;
using GeneralObject;

namespace DA100.MyUserControl
{
    /// <summary>
    /// An analog input's characteristic: output = gain · (input − offset), zero inside the dead
    /// zone around the offset, drawn over the input range −10 V … 10 V. The gain, offset and dead
    /// zone editors below the drawing change the line as they change.
    /// </summary>
    public class LineEditGraph : UserControl
    {
        public NumericUpDown GainEdit = new NumericUpDown();
        public NumericUpDown OffsetEdit = new NumericUpDown();
        public NumericUpDown DeadYEdit = new NumericUpDown();
        /// <summary>The output's unit at the top of the Y axis.</summary>
        public Label YMaxTxt = new Label { AutoSize = true, Text = "-" };
        /// <summary>The gain and what it scales, at the line's end.</summary>
        public Label GainTxt = new Label { AutoSize = true };
        private Label[] captions = { new Label(), new Label(), new Label() };
        private const double InputRange = 10;

        public LineEditGraph()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            NumericUpDown[] edits = { GainEdit, OffsetEdit, DeadYEdit };
            for (int i = 0; i < 3; i++)
            {
                captions[i].AutoSize = true;
                edits[i].Width = 70;
                edits[i].ValueChanged += (s, e) => Invalidate();
                Controls.Add(captions[i]);
                Controls.Add(edits[i]);
            }
            Controls.Add(YMaxTxt);
            Controls.Add(GainTxt);
            RefreshEx(true);
        }

        /// <summary>
        /// Takes the ranges and decimals of the channel's gain, offset and dead-zone parameters; the
        /// range takes in 0 too, the value shown before the drive's first answer.
        /// </summary>
        public void SetAnalog(AnalogStruct analog)
        {
            Range(GainEdit, analog.GainObject);
            Range(OffsetEdit, analog.OffsetObject);
            Range(DeadYEdit, analog.DeadZoneObject);
            Invalidate();
        }

        private static void Range(NumericUpDown edit, CommunicateObject co)
        {
            edit.DecimalPlaces = co.iDecimalPoint;
            edit.Increment = (decimal)Math.Pow(10, -co.iDecimalPoint);
            edit.Minimum = (decimal)Math.Min(co.dMin, 0);
            edit.Maximum = (decimal)Math.Max(co.dMax, 0);
        }

        /// <summary>Captions in Chinese or English, and a redraw.</summary>
        public void RefreshEx(bool chinese)
        {
            string[] texts = { "增益|Gain", "偏置(V)|Offset(V)", "死区(V)|Dead zone(V)" };
            for (int i = 0; i < 3; i++)
                captions[i].Text = texts[i].Split('|')[chinese ? 0 : 1];
            OnResize(EventArgs.Empty);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            int x = 4, y = Height - 26;
            NumericUpDown[] edits = { GainEdit, OffsetEdit, DeadYEdit };
            for (int i = 0; i < 3; i++)
            {
                captions[i].Location = new Point(x, y + 4);
                x += captions[i].PreferredWidth + 2;
                edits[i].Location = new Point(x, y);
                x += edits[i].Width + 8;
            }
            YMaxTxt.Location = new Point(Width / 2 + 4, 2);
            GainTxt.Location = new Point(Width - 110, 18);
        }

        /// <summary>The output for an input voltage.</summary>
        public double Output(double input)
        {
            double v = input - (double)OffsetEdit.Value;
            return Math.Abs(v) <= (double)DeadYEdit.Value ? 0 : (double)GainEdit.Value * v;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle plot = new Rectangle(8, 8, Width - 16, Height - 44);
            if (plot.Width < 10 || plot.Height < 10)
                return;
            Graphics g = e.Graphics;
            float cx = plot.Left + plot.Width / 2f, cy = plot.Top + plot.Height / 2f;
            g.DrawLine(Pens.Gray, plot.Left, cy, plot.Right, cy);
            g.DrawLine(Pens.Gray, cx, plot.Top, cx, plot.Bottom);
            g.DrawString("-10V", Font, Brushes.Gray, plot.Left, cy + 2);
            g.DrawString("10V", Font, Brushes.Gray, plot.Right - 28, cy + 2);
            double yMax = Math.Max(Math.Abs((double)GainEdit.Value) * 2 * InputRange, 1e-9);
            PointF[] line = new PointF[plot.Width + 1];
            for (int i = 0; i <= plot.Width; i++)
            {
                double input = -InputRange + 2 * InputRange * i / plot.Width;
                line[i] = new PointF(plot.Left + i, (float)(cy - Output(input) / yMax * plot.Height));
            }
            using (Pen pen = new Pen(Enabled ? Color.Blue : Color.DarkGray, 2))
                g.DrawLines(pen, line);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }
    }
}
