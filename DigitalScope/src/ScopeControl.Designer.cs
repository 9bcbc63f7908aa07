using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DigitalScope
{
    partial class Scope
    {
        private void simpleButton15_Click(object sender, EventArgs e)
        {
            if (!Curose.Enabled)
            {
                for (int i = 0; i < 4; i++)
                {

                    Curose.PointA[i] = new Point(pictureBoxGraph.Width * 2 / 5, pictureBoxGraph.Height * 2 / 5);
                    Curose.PointB[i] = new Point(pictureBoxGraph.Width * 3 / 5, pictureBoxGraph.Height * 3 / 5);

                }
                Curose.point1 = new Point(pictureBoxGraph.Width * 2 / 5, pictureBoxGraph.Height * 2 / 5);
                Curose.point2 = new Point(pictureBoxGraph.Width * 3 / 5, pictureBoxGraph.Height * 3 / 5);
                this.SetWarnMessage(bChinese ? "光标开启,现在可以使用鼠标移动光标以测量通道数据" : "curse has been on,you can measure wave data");
                simpleButton15.ImageIndex = 24;
                xtraTabControl1.SelectedTabPageIndex = 2;
            }
            else
            {
                this.SetWarnMessage(bChinese ? "光标功能关闭" : "curse function is off");
                simpleButton15.ImageIndex = 25;
                xtraTabControl1.SelectedTabPageIndex = 0;
            };
            Curose.Enabled = !Curose.Enabled;
            this.barCheckItem22.Checked = Curose.Enabled;
            if (Curose.Vertial)
            {
                FindAllCursePoint(Curose.PointA[0].X, Curose.PointB[0].X, false);
            }
            MyRefresh();
        }

        private void simpleButton11_Click(object sender, EventArgs e)
        {
            if (ActiveChannelIndex < 0 || ActiveChannelIndex >= Channels.Count)
            {
                this.SetWarnMessage(bChinese ? "无通道不支持恢复功能!" : "No channel exists,this function can't be used");
                return;
            };
            if (DragInfo.BigerTimes == 0)
            {
                return;
            };
            if (!DragInfo.Enabled)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(bChinese ? "打开缩放开关" : "turn on zoom switch",
                    bChinese ? "确认" : "Confirm",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    DragInfo.Enabled = true; barEditItem6.EditValue = true;
                }
                else
                {
                    this.SetWarnMessage(bChinese ? "缩放开关未开启，不能缩放！" : "zoom swith is off,can't zoom！");
                    return;
                };
            };
            if (DragInfo.bBacked)
            {
                return;
            };
            DragInfo.bBacked = true;
            this.xAxis.Range.Max = DragInfo.LastRange.Max;
            this.xAxis.Range.Min = DragInfo.LastRange.Min;
            this.yAxis1.Range.Max = DragInfo.yLastRange.Max;
            this.yAxis1.Range.Min = DragInfo.yLastRange.Min;
            this.TimeRange = DragInfo.LastTempRange;
            for (int i = 0; i < Channels.Count; i++)
            {
                ComputeMaxMin(i);
            };
            DragInfo.Largest = true;
            this.SetStatus(bChinese ? "恢复至上次状态" : "zoom to last state");
            this.pictureBoxRight.Refresh();
            if (ActiveChannelIndex >= 0)
            {
                Curose.UpdateCuroseMeasurement(isScaledMode, DragInfo, Channels, ActiveChannelIndex, this.pictureBoxGraph.Width, this.pictureBoxGraph.Height, xAxis, yAxis1, ref this.textBox2, ref this.CurseLengndStr);
            };
            DragInfo.BigerTimes--;
            this.isScaledMode = DragInfo.BigerTimes == 0 ? false : true;
            this.MyRefresh();
        }

        private void simpleButton12_Click(object sender, EventArgs e)
        {
            if (!ZeroDisplay)
            {
                this.SetWarnMessage(bChinese ? "零位开启,现在可以观察通道或者通过鼠标移动通道的零位" : "zero displasy is on,you can watch zero info or move wave by dragging zero info");
                simpleButton12.ImageIndex = 24;
            }
            else
            {
                this.SetWarnMessage(bChinese ? "零位功能关闭" : "zero function is off");
                simpleButton12.ImageIndex = 25;
            }
            ZeroDisplay = !ZeroDisplay;
            this.pictureBoxLeft.Refresh();
        }

        private void simpleButton13_Click(object sender, EventArgs e)
        {
            if (!TriggleLineVisible)
            {
                this.SetWarnMessage(bChinese ? "阈值开启,现在可以使用鼠标改变各个通道的触发的阙值" : "triggle info is on,you can modify trggle value by dragging triggle info");
                simpleButton13.ImageIndex = 24;
            }
            else
            {
                this.SetWarnMessage(bChinese ? "阈值功能关闭" : "triggle info function if off");
                simpleButton13.ImageIndex = 25;
            }
            TriggleLineVisible = !TriggleLineVisible;
            this.pictureBoxRight.Refresh();
            this.pictureBoxGraph.Refresh();
        }

        private void pictureBoxLeft_MouseDown(object sender, MouseEventArgs e)
        {
            if (ZeroDisplay)
            {
                List<int> idxList = new List<int>();
                if (ActiveChannelIndex >= 0 && ActiveChannelIndex < Channels.Count)
                {
                    idxList.Add(ActiveChannelIndex);
                }
                for (int i = 0; i < Channels.Count; i++)
                {
                    if (i != ActiveChannelIndex)
                    {
                        idxList.Add(i);
                    }
                }

                for (int i = 0; i < idxList.Count; i++)
                {
                    WaveChanel chanel = Channels[idxList[i]];
                    double zero = chanel.Offset;
                    double tag = pictureBoxGraph.Height + (yAxis1.Range.Min - zero) * pictureBoxGraph.Height / (yAxis1.Range.Max - yAxis1.Range.Min);
                    tag = tag + pictureBoxGraph.Top - pictureBoxLeft.Top + 1;
                    if (Math.Abs((int)(tag) - e.Y) < 10)
                    {
                        ZeroMouseDown = true;
                        ActiveChannelIndex = idxList[i];
                        this.treeList1.FocusedNode = treeList1.Nodes[ActiveChannelIndex];
                        return;
                    }
                    else
                    {
                        ZeroMouseDown = false;
                    }
                }
            }
        }

        private void pictureBoxLeft_MouseMove(object sender, MouseEventArgs e)
        {
            if (ActiveChannelIndex == -1 || ActiveChannelIndex >= Channels.Count || !ZeroMouseDown)
            {
                return;
            }
            if (e.Y < pictureBoxGraph.Top - pictureBoxLeft.Top + 1)
            {
                return;
            }
            if (e.Y > pictureBoxGraph.Top - pictureBoxLeft.Top + 1 + pictureBoxGraph.Height)
            {
                return;
            }
            WaveChanel chanel = Channels[ActiveChannelIndex];
            chanel.ZeroPix = e.Y - (pictureBoxGraph.Top - pictureBoxLeft.Top + 1);
            double cur_zero_Value = yAxis1.Range.Min + (pictureBoxGraph.Height - chanel.ZeroPix) * (yAxis1.Range.Max - yAxis1.Range.Min) / (float)pictureBoxGraph.Height;
            chanel.Offset = cur_zero_Value;
            chanel.CalcuateMaxMin(this.yAxis1);
            setFrom.setChannelMaxGain(ActiveChannelIndex);
            AutoSavexml();
            this.MyRefresh();
        }
        private void pictureBoxLeft_MouseUp(object sender, MouseEventArgs e)
        {
            if (ActiveChannelIndex == -1)
            {
                return;
            }
            ZeroMouseDown = false;
        }

        private void simpleButton10_Click(object sender, EventArgs e)
        {
            if (!_ReviveSave)
            {
                this.SetWarnMessage(bChinese ? "恢复波形后方可使用该功能!" : "use this function after revive wave");
                return;
            };
            if (startWave)
            {
                this.SetWarnMessage(bChinese ? "实时监控下不能使用该功能!" : "can't use this function under Real time mode");
                return;
            }
            if (startRevive == false)
            {
                this.simpleButton10.Text = bChinese ? "停止" : "stop";
                this.simpleButton10.ImageIndex = 19;
                this.startRevive = true;
                RevivieTimer.Interval = (int)(TimeRange / Grid.LineDivision);
                RevivieTimer.Enabled = true;
                this.SetSystemStatus(bChinese ? "回放" : "Replay");
            }
            else
            {
                this.simpleButton10.Text = bChinese ? "回放" : "Replay";
                this.simpleButton10.ImageIndex = 20;
                this.startRevive = false;
                RevivieTimer.Enabled = false;
                this.SetSystemStatus(bChinese ? "停止" : "stop");
            }
        }
        #region trackBarControl1
        private void trackBarControl1_ValueChanged(object sender, EventArgs e)
        {
            if (SetRevive)
            {
                return;
            }
            this.SetReviveCurrentTime(this.trackBarControl1.Value / 100.0);
            this.MyRefresh();
        }
        #endregion
        #region zoomTrackBarControl1
        private void zoomTrackBarControl1_ValueChanged(object sender, EventArgs e)
        {
            double interval = Convert.ToDouble(this.zoomTrackBarControl1.Value);
            interval /= 10.0;
            int i = (int)(this.TimeRange / (Grid.LineDivision * interval));
            this.RevivieTimer.Interval = i > 0 ? i : 1;
            this.SetWarnMessage((bChinese ? "回放速率:" : "Replay speed:") + interval.ToString() + (bChinese ? "倍速" : "Gain"));
        }
        #endregion
        public void SetOperateBackcolor(Color color)
        {
            this.panel1.BackColor = color;
            this.panel2.BackColor = color;
            this.panel3.BackColor = color;
        }
        private void simpleButton14_Click(object sender, EventArgs e)
        {
            double i = 0;
            i = this.xAxis.Range.Max - this.xAxis.Range.Min;
            double tempvalue = this.xAxis.Range.Max - i;
            if (tempvalue >= 0)
            {
                if (this.xtraTabControl2.SelectedTabPageIndex == 0)
                {

                    if (ReviveSave)
                    {
                        System.Windows.Forms.MessageBox.Show(bChinese ? "实时监控下使用用该功能" : "User this function under Realtime mode");
                    }
                    else
                    {
                        if (startWave)
                        {
                            return;
                        }
                        this.SetRunProcessMan((int)Math.Ceiling(tempvalue * 100));
                        this.SetReviveCurrentTime(tempvalue);
                        if (this.xAxis.Range.Min == 0)
                        {
                            this.SetWarnMessage(bChinese ? "x轴左端达到边界" : "x axis reached left bound");
                        }
                        else
                        {
                            this.SetStatus(bChinese ? "后退" : "Backword");
                        }
                    }
                }
                else
                {
                    if (ReviveSave)
                    {
                        SetReviveValue((int)Math.Ceiling(tempvalue * 100));
                        this.SetReviveCurrentTime(tempvalue);
                        if (this.xAxis.Range.Min == 0)
                        {
                            this.SetWarnMessage(bChinese ? "x轴左端达到边界" : "x axis reached left bound");
                        }
                        else
                        {
                            this.SetStatus(bChinese ? "后退" : "Backword");
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(bChinese ? "恢复波形下使用用该功能" : "Use this function under revive mode");
                    }
                }
                this.MyRefresh();
            }
            else
            {
                this.SetStatus(bChinese ? "x轴左端达到边界" : "x axis reached left bound");
            }
        }

        private void simpleButton16_Click(object sender, EventArgs e)
        {
            double i = 0;
            i = this.xAxis.Range.Max - this.xAxis.Range.Min;
            double tempvalue = this.xAxis.Range.Max + i;
            if (this.xtraTabControl2.SelectedTabPageIndex == 0)
            {
                if (ReviveSave)
                {
                    this.SetWarnMessage(bChinese ? "实时监控下使用用该功能" : "User this function under Realtime mode");
                }
                else
                {

                    if (startWave)
                    {
                        return;
                    }
                    this.SetRunProcessMan((int)Math.Ceiling(tempvalue * 100));
                    this.SetReviveCurrentTime(tempvalue);
                    this.SetStatus(bChinese ? "快进" : "Forward");
                }

            }
            else
            {
                if (ReviveSave)
                {
                    this.SetReviveValue((int)Math.Ceiling(tempvalue * 100));
                    this.SetReviveCurrentTime(tempvalue);
                    this.SetStatus(bChinese ? "快进" : "Forward");
                }
                else
                {
                    this.SetWarnMessage(bChinese ? "恢复波形下使用用该功能" : "Use this function under revive mode");
                }
            }
            this.MyRefresh();
        }

        private void trackBarControl2_ValueChanged(object sender, EventArgs e)
        {
            if (RunProcessMan)
            {
                return;
            }
            if (_ReviveSave)
            {
                this.SetWarnMessage(bChinese ? "恢复状态下该功能无效" : "this function if not effective under revive mode");
                return;
            }
            if (!startWave)
            {
                this.SetReviveCurrentTime(this.trackBarControl2.Value / 100.0);
                this.MyRefresh();
            }
            else
            {
                this.SetWarnMessage(bChinese ? "运行状态下该功能无效" : "this function if not effective under running mode");
            }
        }

        private void barCheckItem17_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ParentForm.TopMost = barCheckItem17.Checked;
        }

        private void barButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.simpleButton22_Click(null, null);
        }

        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != this.treeList1)
            {
                return;
            };
            if (Channels.Count == 0)
            {
                return;
            };
            DevExpress.Utils.ToolTipControlInfo info = null;
            DevExpress.XtraTreeList.TreeListHitInfo hit = treeList1.CalcHitInfo(e.ControlMousePosition);
            if (hit.HitInfoType == (DevExpress.XtraTreeList.HitInfoType.Cell))
            {
                int i = hit.Node.Id;
                WaveChanel waveChanel = Channels[i];
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                string formatstr = waveChanel.bFloat ? "E" : "n3";
                sb.Append((bChinese ? "数据类型:" : "data type:") + waveChanel.DataType + ";");
                sb.Append((bChinese ? "最大值:" : "Max") + waveChanel.Max.ToString(formatstr) + ";");
                sb.Append((bChinese ? "最小值:" : "Min") + waveChanel.Min.ToString(formatstr) + ";");
                sb.Append((bChinese ? "单位:" : "Unit") + waveChanel.Unit + ";");
                info = new DevExpress.Utils.ToolTipControlInfo(i, sb.ToString());
            };
            if (info != null)
            {
                e.Info = info;
            }
        }

        private void barCheckItem2_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            simpleButton20_Click(null, null);
        }

        private void barCheckItem22_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this._bCurseLegendShow = this.barCheckItem22.Checked;

            if (_bCurseLegendShow)
            {
                int count = 0;
                for (int i = 0; i < 4; i++)
                {
                    if (this.radios[i].Checked == true)
                    {
                        count++;
                    }
                };
                if (count == 0)
                {
                    this.radioButton1.Checked = true;
                    this.radioButton2.Checked = true;
                    this.radioButton3.Checked = false;
                    this.radioButton4.Checked = false;
                };
                this.panel4.Visible = true;
            }
            else
            {
                this.panel4.Visible = false;
            }
            MyRefresh();
        }

        private void barCheckItem23_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this._bTimeLegendShow = this.barCheckItem23.Checked;
            MyRefresh();
        }

        private void barCheckItem24_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.bLegendShow = this.barCheckItem24.Checked;
            MyRefresh();
        }

        private void ShowAreaTimer_Tick(object sender, EventArgs e)
        {
            ShowAreaTick();
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            if (Channels.Count == 0)
            {
                SetWarnMessage(bChinese ? "无通道数据" : "no channel data");
                return;

            };
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "csv files|*.csv";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                CsvHelper csv = new CsvHelper(sfd.FileName);
                csv.WriteCurrentWaveDataToCsv(this.Channels);
            }
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.simpleButton4_Click(null, null);
        }

        private void barCheckItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barCheckItem27.Checked = true;
            barCheckItem26.Checked = false;
            PointTrace = barCheckItem26.Checked;
            DragInfo.bPointDollow = PointTrace;
        }

        private void barCheckItem26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barCheckItem26.Checked = true;
            barCheckItem27.Checked = false;
            PointTrace = barCheckItem26.Checked;
            DragInfo.bPointDollow = PointTrace;
        }

        private void barCheckItem26_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        public void ChangeCurseCurrentPoint(bool forward)
        {
            if (!Curose.Enabled)
            {
                return;
            };
            for (int i = 0; i < Channels.Count; i++)
            {
                if (RealCurrentPointsArray.Count > i && CurrentPointsArray.Count > i)
                {
                    if (RealCurrentPointsArray[i].Count == 0 || CurrentPointsArray[i].Count == 0)
                    {
                        Curose.PointA[i] = new Point(-1, -1);
                        Curose.PointB[i] = new Point(-1, -1);
                        continue;
                    }
                    List<PointD> curCurrentPoints = CurrentPointsArray[i];
                    AxisChange(ref curCurrentPoints);
                    if (forward)
                    {
                        if (Curose.Active2 && !Curose.Active1)
                        {
                            if (Curose.indexInUse1[i] > 0 && Curose.indexInUse1[i] < CurrentPointsArray[i].Count)
                            {
                                Curose.indexInUse1[i]--;
                            }
                            Curose.PointA[i] = new Point((int)CurrentPointsArray[i][Curose.indexInUse1[i]].X, (int)CurrentPointsArray[i][Curose.indexInUse1[i]].Y);
                            DragInfo.CurrentRealPoint1[i] = RealCurrentPointsArray[i][Curose.indexInUse1[i]];
                        }
                        else if (Curose.Active1 && !Curose.Active2)
                        {
                            if (Curose.indexInUse2[i] > 0 && Curose.indexInUse2[i] < CurrentPointsArray[i].Count)
                            {
                                Curose.indexInUse2[i]--;
                            }
                            Curose.PointB[i] = new Point((int)CurrentPointsArray[i][Curose.indexInUse2[i]].X, (int)CurrentPointsArray[i][Curose.indexInUse2[i]].Y);
                            DragInfo.CurrentRealPoint2[i] = RealCurrentPointsArray[i][Curose.indexInUse2[i]];
                        }
                    }
                    else
                    {
                        if (Curose.Active2 && !Curose.Active1)
                        {
                            if (Curose.indexInUse1[i] >= 0 && Curose.indexInUse1[i] < CurrentPointsArray[i].Count - 1)
                            {
                                Curose.indexInUse1[i]++;
                            }
                            Curose.PointA[i] = new Point((int)CurrentPointsArray[i][Curose.indexInUse1[i]].X, (int)CurrentPointsArray[i][Curose.indexInUse1[i]].Y);
                            DragInfo.CurrentRealPoint1[i] = RealCurrentPointsArray[i][Curose.indexInUse1[i]];
                        }
                        else if (Curose.Active1 && !Curose.Active2)
                        {
                            if (Curose.indexInUse2[i] >= 0 && Curose.indexInUse2[i] < CurrentPointsArray[i].Count - 1)
                            {
                                Curose.indexInUse2[i]++;
                            }
                            Curose.PointB[i] = new Point((int)CurrentPointsArray[i][Curose.indexInUse2[i]].X, (int)CurrentPointsArray[i][Curose.indexInUse2[i]].Y);
                            DragInfo.CurrentRealPoint2[i] = RealCurrentPointsArray[i][Curose.indexInUse2[i]];
                        }
                    }
                }
            };
            if (ActiveChannelIndex >= 0)
            {
                Curose.UpdateCuroseMeasurement(isScaledMode, DragInfo, Channels, ActiveChannelIndex, this.pictureBoxGraph.Width, this.pictureBoxGraph.Height, xAxis, yAxis1, ref this.textBox2, ref this.CurseLengndStr);
            };
            this.pictureBoxGraph.Refresh();
        }

        private void barButtonItem9_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeCurseCurrentPoint(true);
        }

        private void barButtonItem10_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeCurseCurrentPoint(false);
        }

        private void barButtonItem11_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            setFrom.ResertAllOffsetToZero();
        }

        private void barButtonItem12_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ActiveChannelIndex < 0 || ActiveChannelIndex >= Channels.Count)
            {
                this.SetWarnMessage(bChinese ? "无通道不支持放大功能!" : "No channel exists,this function can't be used");
                DragInfo.MouseDown = false;
                return;
            }
            if (!DragInfo.Enabled)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(bChinese ? "打开缩放开关" : "turn on zoom switch",
                    bChinese ? "确认" : "Confirm",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    DragInfo.Enabled = true; barEditItem6.EditValue = true;
                }
                else
                {
                    this.SetWarnMessage(bChinese ? "缩放开关未开启，不能缩放！" : "zoom swith is off,can't zoom");
                    return;
                }
            }
            //横向一半
            _PlotRange.XRange.Min = this.xAxis.Range.Min + (this.xAxis.Range.Max - this.xAxis.Range.Min) * 0.25;
            _PlotRange.XRange.Max = this.xAxis.Range.Min + (this.xAxis.Range.Max - this.xAxis.Range.Min) * 0.75;
            _PlotRange.YRange.Min = this.yAxis1.Range.Min;
            _PlotRange.YRange.Max = this.yAxis1.Range.Max;

            if (DragInfo.BigerTimes == 0)
            {
                DragInfo.Range.Max = this.xAxis.Range.Max;
                DragInfo.Range.Min = this.xAxis.Range.Min;
                DragInfo.yRange.Max = this.yAxis1.Range.Max;
                DragInfo.yRange.Min = this.yAxis1.Range.Min;
                DragInfo.TempRange = this.TimeRange;
            }
            DragInfo.LastRange.Max = this.xAxis.Range.Max;
            DragInfo.LastRange.Min = this.xAxis.Range.Min;
            DragInfo.yLastRange.Max = this.yAxis1.Range.Max;
            DragInfo.yLastRange.Min = this.yAxis1.Range.Min;
            DragInfo.LastTempRange = TimeRange;
            this.TimeRange = this.TimeRange * 0.5;
            this.xAxis.Range.Min = _PlotRange.XRange.Min;
            this.xAxis.Range.Max = _PlotRange.XRange.Max;
            this.yAxis1.Range.Min = _PlotRange.YRange.Min;
            this.yAxis1.Range.Max = _PlotRange.YRange.Max;
            DragInfo.bBacked = false;
            for (int i = 0; i < Channels.Count; i++)
            {
                ComputeMaxMin(i);
            };
            double tempBigY = (DragInfo.yRange.Max - DragInfo.yRange.Min) / (this.yAxis1.Range.Max - this.yAxis1.Range.Min);
            double tempbigX = (DragInfo.Range.Max - DragInfo.Range.Min) / (this.xAxis.Range.Max - this.xAxis.Range.Min);
            DragInfo.Largest = true;
            if (tempBigY > 1024 || tempbigX > 1024)
            {
                this.SetWarnMessage(bChinese ? "增益不能超过1024,不能放大" : "gain exceds 1024,can't zoom out");
                // The refused zoom is counted, then undone, so the axes return to where they were.
                DragInfo.BigerTimes++;
                this.simpleButton11_Click(null, null);
                this.MyRefresh();
                return;
            }
            DragInfo.bigY = tempBigY;
            DragInfo.bigX = tempbigX;
            this.isScaledMode = true;
            this.SetWarnMessage((bChinese ? "X增益:" : "Gain of X") + DragInfo.bigX.ToString("n3") + ";" + (bChinese ? "Y增益:" : "Gain of Y") + DragInfo.bigY.ToString("n3"));
            this.pictureBoxRight.Refresh();
            this.MyRefresh();
            Curose.UpdateCuroseMeasurement(isScaledMode, DragInfo, Channels, ActiveChannelIndex, this.pictureBoxGraph.Width, this.pictureBoxGraph.Height, xAxis, yAxis1, ref this.textBox2, ref this.CurseLengndStr);
            DragInfo.BigerTimes++;
        }

        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ActiveChannelIndex < 0 || ActiveChannelIndex >= Channels.Count)
            {
                this.SetWarnMessage(bChinese ? "无通道不支持放大功能!" : "No channel exists,this function can't be used");
                DragInfo.MouseDown = false;
                return;
            };
            if (!DragInfo.Enabled)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(bChinese ? "打开缩放开关" : "turn on zoom switch",
                    bChinese ? "确认" : "Confirm",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    DragInfo.Enabled = true; barEditItem6.EditValue = true;
                }
                else
                {
                    this.SetWarnMessage(bChinese ? "缩放开关未开启，不能缩放！" : "zoom swith is off,can't zoom");
                    return;
                }
            };


            _PlotRange.XRange.Min = this.xAxis.Range.Min;
            _PlotRange.XRange.Max = this.xAxis.Range.Max;
            _PlotRange.YRange.Min = this.yAxis1.Range.Min + (this.yAxis1.Range.Max - this.yAxis1.Range.Min) * 0.25;
            _PlotRange.YRange.Max = this.yAxis1.Range.Min + (this.yAxis1.Range.Max - this.yAxis1.Range.Min) * 0.75;

            if (DragInfo.BigerTimes == 0)
            {
                DragInfo.Range.Max = this.xAxis.Range.Max;
                DragInfo.Range.Min = this.xAxis.Range.Min;
                DragInfo.yRange.Max = this.yAxis1.Range.Max;
                DragInfo.yRange.Min = this.yAxis1.Range.Min;
                DragInfo.TempRange = this.TimeRange;
            };
            DragInfo.LastRange.Max = this.xAxis.Range.Max;
            DragInfo.LastRange.Min = this.xAxis.Range.Min;
            DragInfo.yLastRange.Max = this.yAxis1.Range.Max;
            DragInfo.yLastRange.Min = this.yAxis1.Range.Min;
            DragInfo.LastTempRange = TimeRange;
            this.xAxis.Range.Min = _PlotRange.XRange.Min;
            this.xAxis.Range.Max = _PlotRange.XRange.Max;
            this.yAxis1.Range.Min = _PlotRange.YRange.Min;
            this.yAxis1.Range.Max = _PlotRange.YRange.Max;
            DragInfo.bBacked = false;
            for (int i = 0; i < Channels.Count; i++)
            {
                ComputeMaxMin(i);
            };
            double tempBigY = (DragInfo.yRange.Max - DragInfo.yRange.Min) / (this.yAxis1.Range.Max - this.yAxis1.Range.Min);
            double tempbigX = (DragInfo.Range.Max - DragInfo.Range.Min) / (this.xAxis.Range.Max - this.xAxis.Range.Min);
            DragInfo.Largest = true;
            if (tempBigY > 1024 || tempbigX > 1024)
            {
                this.SetWarnMessage(bChinese ? "增益不能超过1024,不能放大" : "gain exceds 1024,can't zoom out");
                // The refused zoom is counted, then undone, so the axes return to where they were.
                DragInfo.BigerTimes++;
                this.simpleButton11_Click(null, null);
                this.MyRefresh();
                return;
            }
            DragInfo.bigY = tempBigY;
            DragInfo.bigX = tempbigX;
            this.isScaledMode = true;
            this.SetWarnMessage((bChinese ? "X增益:" : "Gain of X") + DragInfo.bigX.ToString("n3") + ";" + (bChinese ? "Y增益:" : "Gain of Y") + DragInfo.bigY.ToString("n3"));
            this.pictureBoxRight.Refresh();
            this.MyRefresh();
            Curose.UpdateCuroseMeasurement(isScaledMode, DragInfo, Channels, ActiveChannelIndex, this.pictureBoxGraph.Width, this.pictureBoxGraph.Height, xAxis, yAxis1, ref this.textBox2, ref this.CurseLengndStr);
            DragInfo.BigerTimes++;
        }

        private void ScreenCapture()
        {

            CSharpWin.CaptureImageTool ci = new CSharpWin.CaptureImageTool();
            if (ci.ShowDialog() == DialogResult.OK)
            {
                Clipboard.SetImage(ci.Image);
            }
            ci.Close();
        }

        private void barButtonItem26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ScreenCapture();
        }

        private void numericUpDown1_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericUpDown numeric1 = sender as NumericUpDown;
            if (numeric1 == null)
            {
                return;
            }
            if (e.KeyChar == '\r')
            {
                for (int i = 0; i < 4; i++)
                {
                    this.numerics[i].Visible = false;
                    this.buttons[i].Visible = false;
                    if (this.numerics[i] == numeric1)
                    {
                        if ((double)numeric1.Value == 0)
                        {
                            return;
                        }
                        else
                        {
                            if (this.DragInfo.BigerTimes == 0)
                            {
                                this.setFrom.ManChangeGain(i, (double)numeric1.Value);
                            }
                            else
                            {
                                this.setFrom.ManChangeGain(i, this.DragInfo.bigY * (double)numeric1.Value); ;
                            }
                            return;
                        }
                    }
                }
            }
        }
        private void pictureBoxGraph_DoubleClick(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i < 4; i++)
            {
                this.numerics[i].Visible = false;
                this.buttons[i].Visible = false;
            }

            int j;
            Point mousePt;
            Rectangle rect;
            if (bLegendShow)
            {
                for (j = 0; j < 4; j++)
                {
                    if (j < this.Channels.Count && this.Channels[j] != null && this.Channels[j].visible)
                    {
                        mousePt = this.pictureBoxGraph.PointToClient(Control.MousePosition);
                        rect = new Rectangle(numerics[j].Bounds.X - this.pictureBoxLeft.Width, numerics[j].Bounds.Y - this.pictureBoxTop.Height, this.numerics[j].Bounds.Width, this.numerics[j].Bounds.Height);
                        if (rect.Contains(mousePt))
                        {
                            if (this.Channels[j] != null)
                            {
                                this.numerics[j].Value = (DragInfo.BigerTimes == 0) ? Convert.ToDecimal(this.Channels[j].Gain) : Convert.ToDecimal((this.Channels[j].Gain / DragInfo.bigY));
                            }
                            this.numerics[j].Visible = true;
                            this.buttons[j].Visible = true;
                            break;
                        }
                    }
                }
            }
            if (_bCurseLegendShow)
            {
                if (this.RectangleToScreen(panel4.Bounds).Contains(Control.MousePosition))
                {
                    int k;
                    int count = 0;
                    for (k = 0; k < 4; k++)
                    {
                        if (this.radios[k].Checked == true)
                        {
                            count++;
                        }
                    }
                    if (count == 0)
                    {
                        this.radioButton1.Checked = true;
                        this.radioButton2.Checked = true;
                        this.radioButton3.Checked = false;
                        this.radioButton4.Checked = false;
                    }
                    this.panel4.Visible = true;
                }
                else
                {
                    this.panel4.Visible = false;
                }
            }
        }


    }
}
