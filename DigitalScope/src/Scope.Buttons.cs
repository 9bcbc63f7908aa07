/*
 * Event handlers for the Scope control's toolbar buttons, check boxes, timer and tree-list menu.
 * The auto-range handlers stretch a channel's real min/max by one eighth of its span on each side.
 * They save the channel's gain and offset once, store the current axis ranges in DragInfo, reset
 * the Y axis to -5..5 and pass the stretched range to setFrom.ManChangeMaxMin. The tree-list
 * right-click sets SelectChannel and shows the menu whose Fourier items use that channel. Two
 * buttons share timer1, and its Tag picks which step handler each tick repeats.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using CaptureImageTool;

namespace DigitalScope
{
    public partial class Scope : DevExpress.XtraEditors.XtraUserControl
    {
        private void barButtonItem27_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Auto-range is refused while isScaledMode is set, so the zoomed axis ranges are left
            // alone.
            if (isScaledMode)
            {
                    System.Windows.Forms.MessageBox.Show(bChinese ? "放大模式下不允许使用该功能！" : "This function can't be used under scale mode!");
                    return;
            }

            // All four channel slots are processed, and null slots are skipped. The axis and
            // DragInfo steps run again for each non-null channel.
            for (int i = 0; i < 4; i++)
            {
                if (Channels[i] != null)
                {
                    {
                        // Worked example: RealMax 3 and RealMin -1 give a span of 4 and a margin
                        // of 0.5, so max is 3.5 and min is -1.5.
                        double max = Channels[i].RealMax + Math.Abs(Channels[i].RealMax - Channels[i].RealMin) / 8.0;
                        double min = Channels[i].RealMin - Math.Abs(Channels[i].RealMax - Channels[i].RealMin) / 8.0;
                        // lastGain and lastOffset are saved only on the first auto-gain, so
                        // repeated presses keep the values from before auto-range.
                        if (!Channels[i].AutoGained)
                        {
                            Channels[i].lastOffset = Channels[i].Offset;
                            Channels[i].lastGain = Channels[i].Gain;
                            Channels[i].AutoGained = true;
                        }
                        _PlotRange.XRange.Min = xAxis.Range.Min;
                        _PlotRange.XRange.Max = xAxis.Range.Max;
                        _PlotRange.YRange.Min = -5.0;
                        _PlotRange.YRange.Max = 5;
                        // The previous X and Y ranges go into DragInfo before the axes are
                        // overwritten.
                        DragInfo.LastRange.Max = this.xAxis.Range.Max;
                        DragInfo.LastRange.Min = this.xAxis.Range.Min;
                        DragInfo.yLastRange.Max = this.yAxis1.Range.Max;
                        DragInfo.yLastRange.Min = this.yAxis1.Range.Min;
                        this.xAxis.Range.Min = this._PlotRange.XRange.Min;
                        this.xAxis.Range.Max = this._PlotRange.XRange.Max;
                        this.yAxis1.Range.Min = this._PlotRange.YRange.Min;
                        this.yAxis1.Range.Max = this._PlotRange.YRange.Max;

                        // A flat trace, where RealMax equals RealMin, gives max equal to min, and
                        // that channel's range is left unchanged.
                        if (max != min)
                        {
                            setFrom.ManChangeMaxMin(i, max, min);
                        }
                    }
                }
            }
            // When the tree has exactly four nodes, focus moves to the fourth one.
            if (this.treeList1.Nodes.Count == 4)
                this.treeList1.FocusedNode = this.treeList1.Nodes[3];

        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (isScaledMode)
            {
                    System.Windows.Forms.MessageBox.Show(bChinese?"放大模式下不允许使用该功能！":"This function can't be used under scale mode!");
                    return;
            }

            // The clicked button is found by reference in buttons, and its index picks the channel
            // and the matching numerics entry.
            System.Windows.Forms.Button btn = sender as System.Windows.Forms.Button;
            for (int i = 0; i < 4; i++)
            {
                if (this.buttons[i] == btn)
                {
                    // A null channel or a flat trace (max equal to min) hides its button and
                    // numeric without changing anything else.
                    if (Channels[i] == null)
                    {
                        this.buttons[i].Visible = false;
                        this.numerics[i].Visible = false;
                        break;
                    }
                    double max = Channels[i].RealMax + Math.Abs(Channels[i].RealMax - Channels[i].RealMin) / 8.0;
                    double min = Channels[i].RealMin - Math.Abs(Channels[i].RealMax - Channels[i].RealMin) / 8.0;
                    if (max == min)
                    {
                        this.buttons[i].Visible = false;
                        this.numerics[i].Visible = false;
                        break;
                    }
                    if (!Channels[i].AutoGained)
                    {
                        Channels[i].lastGain = Channels[i].Gain;
                        Channels[i].lastOffset = Channels[i].Offset;
                        Channels[i].AutoGained = true;
                    }
                    this._PlotRange.XRange.Min = this.xAxis.Range.Min;
                    this._PlotRange.XRange.Max = this.xAxis.Range.Max;

                    DragInfo.LastRange.Max = this.xAxis.Range.Max;
                    DragInfo.LastRange.Min = this.xAxis.Range.Min;
                    DragInfo.yLastRange.Max = this.yAxis1.Range.Max;
                    DragInfo.yLastRange.Min = this.yAxis1.Range.Min;
                    this._PlotRange.YRange.Min = -5.0;
                    this._PlotRange.YRange.Max = 5;

                    this.xAxis.Range.Min = this._PlotRange.XRange.Min;
                    this.xAxis.Range.Max = this._PlotRange.XRange.Max;
                    this.yAxis1.Range.Min = this._PlotRange.YRange.Min;
                    this.yAxis1.Range.Max = this._PlotRange.YRange.Max;
                    // Unlike the all-channels handler, this one hides the button and numeric after
                    // it applies the new range.
                    setFrom.ManChangeMaxMin(i, max, min);
                    this.buttons[i].Visible = false;
                    this.numerics[i].Visible = false;

                    break;
                }
            }
        }

        private void radioButton2_MouseClick(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.RadioButton rb = sender as System.Windows.Forms.RadioButton;
            // Each mouse click inverts the sender's Checked state, and the sender must be a
            // RadioButton because of the as cast.
            rb.Checked = !rb.Checked;
        }

        private void checkBox1_MouseClick(object sender, MouseEventArgs e)
        {
            checkBox1.Checked = !checkBox1.Checked;
            // The cursor is vertical when checkBox1 is unchecked, and DragInfo.bVertial is kept in
            // step with it.
            this.Curose.Vertial = !checkBox1.Checked;
            this.DragInfo.bVertial = Curose.Vertial;
        }

        private void simpleButton17_Click(object sender, EventArgs e)
        {
            // Both timer buttons toggle the timer, so pressing either one while it runs stops it.
            // Tag 0 selects simpleButton14 on each tick.
            timer1.Enabled = !timer1.Enabled;
            timer1.Tag = 0;

        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            timer1.Enabled = !timer1.Enabled;
            // Tag 1 makes each tick call simpleButton16_Click.
            timer1.Tag = 1;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Tag is compared through ToString, so the boxed int 1 matches "1" and any other value
            // falls to simpleButton14.
            if (timer1.Tag.ToString() == "1")
                this.simpleButton16_Click(null, null);
            else
                this.simpleButton14_Click(null, null);
        }

        private void pictureBoxGraph_Resize(object sender, EventArgs e)
        {
            // After a resize, all four PositionChanged flags are set so each channel is marked as
            // changed.
            for (int i = 0; i < 4; i++)
                this.PositionChanged[i] = true;
        }

        private void pictureBoxGraph_VisibleChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 关闭自动弹出的菜单
        /// </summary>
        public void HidePopup()
        {
            // Hides popupMenu1 if it is showing.
            popupMenu1.HidePopup();
        }

        private void Scope_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void simpleButton27_Click(object sender, EventArgs e)
        {

        }

        private void treeList1_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click records the active channel, or null when ActiveChannelIndex is -1, and
            // opens popupMenu2 at the mouse position. Any other button closes that menu.
            if (e.Button == MouseButtons.Right)
            {
                if (ActiveChannelIndex != -1)
                    SelectChannel = Channels[ActiveChannelIndex];
                else
                    SelectChannel = null;
                int num = 2;
                // num doubles until it exceeds showPoints. Example: showPoints 3000 runs 2, 4, up
                // to 2048, stops at 4096, and is halved to 2048 below.
                while (num <= this.showPoints)
                {
                    num *= 2;
                }
                //为避免2周所包含的点数太多，导致1024个点无法找到匹配波形,必须除以2
                num /= 2;
                // The caption of the second Fourier item shows the computed point count.
                barButtonItem29.Caption = "傅立叶分析(" + num.ToString() + ")";
                popupMenu2.ShowPopup(barManager1, Control.MousePosition);
            }
            else
                popupMenu2.HidePopup();
        }

        private void barButtonItem28_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no channel was selected by the right-click.
            if (SelectChannel != null)
            {
                List<double> data = new List<double>();
                PointD[] points = SelectChannel.orignQuene.ToList();
                // Samples from Head up to Tear (the shown section) are taken from a snapshot
                // array of the queue.
                for (int i = SelectChannel.Head; i < SelectChannel.Tear; i++)
                {
                    data.Add(points[i].Y);
                }
                // At least 1024 samples are needed. With fewer, only a message asking for more
                // analysis points is shown.
                if (data.Count >= 1024)
                {
                    FFTWave f = new FFTWave();
                    f.FFT(data.ToArray());
                    f.Show();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("点数小于1024个点，请增加分析点数!");
                }
            }
        }

        private void barButtonItem29_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SelectChannel != null)
            {
                List<double> data = new List<double>();
                // Same sample extraction as the first Fourier item, from Head up to Tear of a
                // snapshot of orignQuene.
                PointD[] points = SelectChannel.orignQuene.ToList();
                for (int i = SelectChannel.Head; i < SelectChannel.Tear; i++)
                {
                    data.Add(points[i].Y);
                }
                if (data.Count >= 1024)
                {
                    FFTWave f = new FFTWave();
                    // The same 1024-sample minimum applies, but the data goes to FFT2 instead of
                    // FFT.
                    f.FFT2(data.ToArray());
                    f.Show();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("点数小于一千个点，请增加分析点数!");
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, and the base class
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
