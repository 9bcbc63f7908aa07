/*
 * Language switching, event wiring, time-range and replay handling, measurement text, XML save and
 * restore, and channel edits for the scope user control. TimeRange is kept in milliseconds and
 * xAxis.Range in seconds, and most time methods convert between them by dividing by 1000. The
 * startWave flag picks which time setters act: SetCurrentTime and SetRange only work while it is
 * set, and SetReviveCurrentTime only while it is clear. Scope_Load hooks the parent form, whose
 * Load then runs prepareShow and IntialCheckbox. PrepareTimeMenu must run before the time-range
 * menu items respond to clicks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DigitalScope
{
    public partial class Scope : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// bChinese is stored first because updateShowArea and RevivieTimer_Tick read it later to
        /// choose labels; the settings form gets the same choice before the buttons are resized and
        /// relabelled.
        /// </summary>
        public void ChangeLanguage(bool chinese)
        {
            bChinese = chinese;

            this.setFrom.changeChinese(chinese);
            this.simpleButton10.Width = 60;this.simpleButton1.Width = 60;
            this.simpleButton21.Width = 60; 
            this.simpleButton3.Width = 60; this.simpleButton2.Width = 60; 
            this.simpleButton16.Width = 60; this.simpleButton14.Width = 60;
            this.simpleButton24.Width = 60; this.simpleButton25.Width = 60;
            this.simpleButton23.Width = 60; this.simpleButton22.Width = 60; 
            this.simpleButton15.Width = 60; this.simpleButton11.Width = 60;
            this.simpleButton12.Width = 60; this.simpleButton13.Width = 60;
            this.simpleButton8.Width = 65; this.simpleButton9.Width = 65;
            this.simpleButton6.Width = 65; this.simpleButton7.Width = 65;
            // simpleButton10 is assigned a width twice; this later value of 65 is the one it
            // keeps.
            this.simpleButton10.Width = 65;
            this.simpleButton26.Width = 110; this.simpleButton4.Width = 110;
            this.simpleButton19.Width = 110; this.simpleButton18.Width = 110;

            // barButtonItem6 and simpleButton4 are captioned twice in each branch, so the later
            // caption near the end of the branch is the one that shows.
            if (chinese)
            {
                this.groupControl1.Text = "控制";
                this.xtraTabPage4.Text = "操作";
                this.xtraTabPage5.Text = "回放";
                this.文件.Text = "文件";
                this.simpleButton10.Text = "回放";
                this.simpleButton1.Text = "开始";
                this.simpleButton21.Text = "触发";
                this.simpleButton3.Text = "前进";
                this.simpleButton2.Text = "后退";
                this.simpleButton16.Text = "快进";
                this.simpleButton14.Text = "快退";
                this.simpleButton24.Text = "放大";
                this.barButtonItem13.Caption = "放大(y轴)";
                this.barButtonItem12.Caption = "放大(x轴)";
                this.simpleButton25.Text = "缩小";
                this.simpleButton23.Text = "点";
                this.simpleButton22.Text = "设置";
                this.simpleButton15.Text = "光标";
                this.simpleButton11.Text = "撤销";
                this.simpleButton12.Text = "零位";
                this.simpleButton13.Text = "阈值";
                this.label1.Text = "位置";
                this.barButtonItem26.Caption = "截图";
                this.simpleButton8.Text = "前进";
                this.simpleButton9.Text = "后退";
                this.simpleButton6.Text = "快进";
                this.simpleButton7.Text = "快退";
                this.label3.Text = "速率";
                this.label2.Text = "位置";
                this.simpleButton20.Text = "保存所有波形";
                this.simpleButton4.Text = "保存屏幕波形";
                this.simpleButton19.Text = "恢复波形文件";
                this.simpleButton18.Text = "保存图片";
                this.groupControl2.Text = "显示";
                this.xtraTabPage3.Text = "通道";
                this.xtraTabPage2.Text = "测量";
                this.xtraTabPage1.Text = "光标";
                this.barButtonItem14.Caption = "设置";
                this.barSubItem7.Caption = "保存波形";
                this.barButtonItem16.Caption = "保存图片至剪切板";
                this.barButtonItem3.Caption = "保存所有波形";
                this.barButtonItem6.Caption = "保存屏幕波形";
                this.barButtonItem19.Caption = "恢复波形";
                this.barButtonItem21.Caption = "放大";
                this.barButtonItem22.Caption = "缩小";
                this.barSubItem2.Caption = "图例";
                this.barCheckItem22.Caption = "光标";
                this.barCheckItem23.Caption = "系统时间";
                this.barCheckItem24.Caption = "增益信息";
                this.barCheckItem17.Caption = "置顶";
                this.barSubItem1.Caption = "时间轴";
                this.barSubItem3.Caption = "光标模式";
                this.barCheckItem27.Caption = "随意";
                this.barCheckItem26.Caption = "点跟随";

                this.barButtonItem11.Caption = "零位清零";
                this.simpleButton26.Text = "保存全部波形";
                this.barButtonItem18.Caption = "保存全部波形";
                this.barButtonItem6.Caption = "保存当前波形";
                this.simpleButton4.Text = "保存当前波形";
                this.barButtonItem27.Caption = "自适应";
            }
            else
            {
                this.groupControl1.Text = "Control";
                this.xtraTabPage4.Text = "Operation";
                this.xtraTabPage5.Text = "Replay";
                this.文件.Text = "File";
                this.simpleButton1.Text = "Run";
                this.simpleButton21.Text = "Trig";
                this.simpleButton10.Text = "Replay";
                this.barButtonItem26.Caption = "ScreenCapture";
                this.simpleButton3.Text = "Forw";
                this.simpleButton2.Text = "Back";
                this.simpleButton16.Text = "Forw";
                this.simpleButton14.Text = "Back";
                this.simpleButton24.Text = "In";
                this.barButtonItem13.Caption = "In(y axis)";
                this.barButtonItem12.Caption = "In(x axis)";
                this.simpleButton25.Text = "Out";
                this.simpleButton23.Text = "Dot";
                this.simpleButton22.Text = "Set";
                this.simpleButton15.Text = "Curs";
                this.simpleButton11.Text = "BacW";
                this.simpleButton12.Text = "Zero";
                this.simpleButton13.Text = "Trig";
                this.label1.Text = "Frame";
                this.simpleButton8.Text = "Forw";
                this.simpleButton9.Text = "Back";
                this.simpleButton6.Text = "Forw";
                this.simpleButton7.Text = "Back";
                this.label3.Text = "Rate";
                this.label2.Text = "Frame";
                this.simpleButton20.Text = "Save All";
                this.simpleButton4.Text = "Save Screen";
                this.simpleButton19.Text = "Trace Back";
                this.simpleButton18.Text = "Save Figure";
                this.groupControl2.Text = "Display";
                this.xtraTabPage3.Text = "Channel";
                this.xtraTabPage2.Text = "Measure";
                this.xtraTabPage1.Text = "Cursor";
                this.barButtonItem14.Caption = "Setting";
                this.barSubItem7.Caption = "Save Wave";
                this.barButtonItem16.Caption = "Save Figure";
                this.barButtonItem3.Caption = "Save All";
                this.barButtonItem6.Caption = "Save Screen";
                this.barButtonItem19.Caption = "Trace Back";
                this.barButtonItem21.Caption = "Zoom in";
                this.barButtonItem22.Caption = "Zoom out";
                this.barSubItem2.Caption = "Legend";
                this.barCheckItem22.Caption = "Cursor";
                this.barCheckItem23.Caption = "System Time";
                this.barCheckItem24.Caption = "Gain";
                this.barCheckItem17.Caption = "OnTop";
                this.barSubItem1.Caption = "Time Range";
                this.barButtonItem11.Caption = "Resert to Zero";
                this.barSubItem3.Caption = "Cursor Mode";
                this.barCheckItem27.Caption = "Freeway";
                this.barCheckItem26.Caption = "Point Follow";
                this.simpleButton26.Text = "Save all";
                this.barButtonItem18.Caption = "Save all";
                this.barButtonItem6.Caption = "Save screen";
                this.simpleButton4.Text = "Save screen";

                this.barButtonItem27.Caption = "Fit all";

            }
            // Refresh repaints the control so the new captions and widths appear at once.
            this.Refresh();
        }
        /// <summary>
        /// Gathers eleven check items into TimeRangeItems and gives each one the same click
        /// handler, which treats the group as a single choice.
        /// </summary>
        void PrepareTimeMenu()
        {
            this.TimeRangeItems.AddRange(new DevExpress.XtraBars.BarCheckItem[] { this.barCheckItem1, this.barCheckItem2, this.barCheckItem3, this.barCheckItem4, this.barCheckItem5, this.barCheckItem6, this.barCheckItem7, this.barCheckItem18, this.barCheckItem25, this.barCheckItem28, this.barCheckItem29 });
            foreach (DevExpress.XtraBars.BarCheckItem item in this.TimeRangeItems)
            {
                item.ItemClick += item_ItemPress;
            }
        }
        /// <summary>
        /// Checks the clicked item, unchecks the others, then reads the new time span from the
        /// item's caption.
        /// </summary>
        void item_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.BarCheckItem item = (DevExpress.XtraBars.BarCheckItem)e.Item;
            foreach (DevExpress.XtraBars.BarCheckItem barvalueItem in this.TimeRangeItems)
            {
                if (barvalueItem == item)
                {
                    barvalueItem.Checked = true;
                }
                else
                {

                    barvalueItem.Checked = false;
                }
            }

            double timeRange = 1000 * System.Convert.ToDouble(item.Caption.ToString().Replace("s", ""));
            // Picking the range already in use changes nothing and skips the redraw.
            if (timeRange == this.TimeRange)
            {
                return;
            }
            TimeRange = timeRange;
            DragInfo.TempRange = TimeRange;
            // The window is re-anchored at its old midpoint. With an old window of 0..10 and a new
            // range of 20000, the value passed is 5 + 20 = 25, and SetReviveCurrentTime sets Min 5
            // and Max 25. This has no effect while live waves are shown.
            SetReviveCurrentTime(xAxis.Range.Min * 0.5 + xAxis.Range.Max * 0.5 + TimeRange / 1000.0);

            MyRefresh();
        }
        /// <summary>
        /// Sets up checkBox1 and fills three four-element lists in index order, which
        /// pictureBox1_MouseClick walks by index. It then hooks the parent form and sets the config
        /// file paths.
        /// </summary>
        private void Scope_Load(object sender, EventArgs e)
        {
            checkBox1.Location = new Point(1, 30);
            checkBox1.Size = new Size(51,16);
            checkBox1.Text = "Vertial";
            checkBox1.Enabled = true;
            #region
            this.numerics.Add(this.numericUpDown1);
            this.numerics.Add(this.numericUpDown2);
            this.numerics.Add(this.numericUpDown3);
            this.numerics.Add(this.numericUpDown4);

            this.buttons.Add(this.button1);
            this.buttons.Add(this.button2);
            this.buttons.Add(this.button3);
            this.buttons.Add(this.button4);

            this.radios.Add(this.radioButton1);
            this.radios.Add(this.radioButton2);
            this.radios.Add(this.radioButton3);
            this.radios.Add(this.radioButton4);


            // The parent form's handlers are attached only if the control already has a parent
            // form when it loads; otherwise no key, load or closing handling happens.
            if (this.ParentForm != null)
            {
                this.ParentForm.Load += new EventHandler(ParentForm_Load);
                this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
                this.ParentForm.KeyDown += new KeyEventHandler(ParentForm_KeyDown);
                this.ParentForm.KeyUp += new KeyEventHandler(ParentForm_KeyUp);
                // KeyPreview lets the form see key presses before the focused child control, so
                // the Ctrl tracking and the capture shortcut work anywhere on the form.
                this.ParentForm.KeyPreview = true;
            }
            // Both config files are looked up in the application's base directory.
            this._configFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "GraphConfig.xml";
            this._OrignalconfigFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "OrignalGraphConfig.xml";

            this.ShowAreaTimer.Enabled = true;

            //初始化controls的状态
            foreach (Button button in buttons)
            {
                // Every button in the list starts with the text "Auto" and no image.
                button.Text = "Auto";
                button.Image = null; ;
            }
            #endregion
        }
        /// <summary>
        /// Forwards to the settings form when one exists; otherwise it does nothing.
        /// </summary>
        public void setFilterExpert()
        {
            if (this.setFrom != null)
            {
                this.setFrom.ExpertFilter();
            }
        }
        /// <summary>
        /// Same null-guarded forwarding as setFilterExpert, but to OtherFilter.
        /// </summary>
        public void setFilterOther()
        {
            if (this.setFrom != null)
            {
                this.setFrom.OtherFilter();
            }
        }
        /// <summary>
        /// CtrlDown stays true while Control is held, until any key is released.
        /// </summary>
        void ParentForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                this.CtrlDown = true;
            }

            // KeyData must match exactly, so Ctrl+Alt+A takes a screen capture but
            // Ctrl+Alt+Shift+A does not.
            if (e.KeyData == (Keys.Control | Keys.Alt | Keys.A))
            {
                this.ScreenCapture();
            }
        }
        /// <summary>
        /// Releasing any key clears CtrlDown, not only the Control key.
        /// </summary>
        void ParentForm_KeyUp(object sender, KeyEventArgs e)
        {
            this.CtrlDown = false;
        }

        /// <summary>
        /// Attaches paint handlers for the graph and its four margin boxes. The first four
        /// repository check editors share one value-to-state mapper, and editors 2, 4, 5 and 6 get
        /// their own change handlers.
        /// </summary>
        void prepareEvent()
        {
            pictureBoxGraph.Paint += new PaintEventHandler(pictureBoxGraph_Paint);
            pictureBoxLeft.Paint += new PaintEventHandler(pictureBoxLeft_Paint);
            pictureBoxBottom.Paint += new PaintEventHandler(pictureBoxBottom_Paint);
            pictureBoxTop.Paint += new PaintEventHandler(pictureBoxTop_Paint);
            pictureBoxRight.Paint += new PaintEventHandler(pictureBoxRight_Paint);

            this.repositoryItemCheckEdit1.QueryCheckStateByValue += new DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventHandler(repositoryItemCheckEdit1_QueryCheckStateByValue);
            this.repositoryItemCheckEdit3.QueryCheckStateByValue += new DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventHandler(repositoryItemCheckEdit1_QueryCheckStateByValue);
            this.repositoryItemCheckEdit4.QueryCheckStateByValue += new DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventHandler(repositoryItemCheckEdit1_QueryCheckStateByValue);
            this.repositoryItemCheckEdit2.QueryCheckStateByValue += new DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventHandler(repositoryItemCheckEdit1_QueryCheckStateByValue);

            this.repositoryItemCheckEdit2.EditValueChanged += new EventHandler(repositoryItemCheckEdit2_EditValueChanged);
            this.repositoryItemCheckEdit4.EditValueChanged += new EventHandler(repositoryItemCheckEdit4_EditValueChanged);
            this.repositoryItemCheckEdit5.EditValueChanged += new EventHandler(repositoryItemCheckEdit5_EditValueChanged);
            this.repositoryItemCheckEdit6.EditValueChanged += new EventHandler(repositoryItemCheckEdit6_EditValueChanged);
            this.treeList1.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(treeList1_AfterCheckNode);
        }

        /// <summary>
        /// The sender is taken to be the CheckEdit of the bar item. Its state turns drag zoom on or
        /// off, the status bar reports it, and the graph is redrawn.
        /// </summary>
        void repositoryItemCheckEdit6_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit ce = sender as DevExpress.XtraEditors.CheckEdit;
            DragInfo.Enabled = ce.Checked;
            SetStatus("缩放使能:" + DragInfo.Enabled.ToString());
            MyRefresh();
        }
        /// <summary>
        /// Turns cursor measurement on or off to match the check box, then redraws.
        /// </summary>
        void repositoryItemCheckEdit5_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit ce = sender as DevExpress.XtraEditors.CheckEdit;
            Curose.Enabled = ce.Checked;
            SetStatus("测量使能:" + ce.Checked.ToString());
            MyRefresh();
        }
        /// <summary>
        /// Only the left margin box is repainted here, not the whole graph through MyRefresh.
        /// </summary>
        void repositoryItemCheckEdit4_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit ce = sender as DevExpress.XtraEditors.CheckEdit;
            ZeroDisplay = ce.Checked;
            SetStatus("零位显示:" + ce.Checked.ToString());
            pictureBoxLeft.Refresh();
        }
        /// <summary>
        /// The dot or line style goes to every channel at once. That is why IntialCheckbox can read
        /// the style back from channel 0 alone.
        /// </summary>
        void repositoryItemCheckEdit2_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit ce = sender as DevExpress.XtraEditors.CheckEdit;
            foreach (var item in Channels)
            {
                item.LineStyle = (ce.Checked ? DrawStyle.Dot : DrawStyle.Line);
            }
            SetStatus("线条类型:" + ((ce.Checked ? DrawStyle.Dot : DrawStyle.Line)).ToString());
            MyRefresh();
        }

        /// <summary>
        /// Runs after the parent form loads, so the display is prepared before the bar check
        /// editors are synced from the current state.
        /// </summary>
        void ParentForm_Load(object sender, EventArgs e)
        {
            prepareShow();
            IntialCheckbox();

        }
        /// <summary>
        /// Copies the current line style, zero display, cursor and drag flags into the bar editors.
        /// With no channels, the dot box shows unchecked.
        /// </summary>
        void IntialCheckbox()
        {
            if (Channels.Count > 0)
            {
                    bool bIsDot = (Channels[0].LineStyle == DrawStyle.Dot);
                    this.barEditItem1.EditValue = bIsDot;
                
            }
            else
            {
                barEditItem1.EditValue = false;
            }
            barEditItem4.EditValue = ZeroDisplay;
            barEditItem5.EditValue = Curose.Enabled;
            barEditItem6.EditValue = DragInfo.Enabled;
        }

        /// <summary>
        /// Turns stored values into check states. "True", "Yes" and "1" mean checked; "False",
        /// "No", "0" and "Default" mean unchecked.
        /// </summary>
        void repositoryItemCheckEdit1_QueryCheckStateByValue(object sender, DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventArgs e)
        {
            string value = "";
            if (e.Value != null)
            {
                value = Convert.ToString(e.Value);
            }
            else
            {
                // A null value becomes lowercase "true". The string switch is case-sensitive, so
                // this matches no label and CheckState stays as it came in.
                value = "true";
            }
            switch (value)
            {
                case "True":
                case "Yes":
                case "1":
                    e.CheckState = CheckState.Checked;
                    break;
                case "False":
                case "No":
                case "0":
                    e.CheckState = CheckState.Unchecked;
                    break;
                case "Default":
                    e.CheckState = CheckState.Unchecked;
                    break;
            }
            // Handled is set for every value, including ones matching no label, so the editor does
            // not apply its own mapping.
            e.Handled = true;
        }
        //xml writting
        void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are written to XML on close only when auto-save is on.
            if (this._AutoSave)
            {
                SaveAttributeToXml();
            }
        }

        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The menu item runs the same code as the picture-saving button, passing null sender
            // and args.
            simpleButton18_Click(null, null);
        }


        /// <summary>
        /// A right click opens the popup menu at the cursor's screen position, and any other button
        /// closes it.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.popupMenu1.ShowPopup(this.barManager1, Control.MousePosition);
            }
            else
            {
                popupMenu1.HidePopup();
            }
            // Any click hides the four numeric editors and their buttons. The loop relies on
            // Scope_Load having filled both lists with four entries.
            for (int i = 0; i < 4; i++)
            {
                this.numerics[i].Visible=false;
                this.buttons[i].Visible=false;
            }
        }

        /// <summary>
        /// Builds the measurement text for one channel, with each value on its own line and a blank
        /// line between values.
        /// </summary>
        void updateShowArea(WaveChanel channel)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("\r\n");
            string _tempvalue = "";
            string _unit = "";
            // Channels whose name contains "0x" show "-" as their unit instead of the channel's
            // Unit.
            if (channel.Name.Contains("0x"))
            {
                _unit = "-";
            }
            else
            {
                _unit = channel.Unit;
            }

            // Float channels use scientific notation. Others use "n3": three decimals with group
            // separators, so a PreValue of 2.5 with unit V reads "Curr:2.500V".
            string _format = channel.bFloat ? "E" : "n3";
            // A value exactly equal to 1.23456789e8 is shown as "---" rather than as a number;
            // each of the six values below is checked the same way.
            _tempvalue = channel.PreValue != 1.23456789e8 ? channel.PreValue.ToString(_format) : "---";
            sb.Append((bChinese ? "当前值:" : "Curr:") + _tempvalue + _unit);
            _tempvalue = channel.Rms != 1.23456789e8 ? channel.Rms.ToString(_format) : "---";
            sb.Append("\r\n");
            sb.Append("\r\n");
            sb.Append((bChinese ? "有效值:" : "RMS:") + _tempvalue + _unit);
            sb.Append("\r\n");
            sb.Append("\r\n");
            _tempvalue = Convert.ToBoolean(channel.Average != 1.23456789e8) ? channel.Average.ToString(_format) : "---";
            sb.Append((bChinese ? "平均值:" : "Aver:") + _tempvalue + _unit);
            sb.Append("\r\n");
            sb.Append("\r\n");
            _tempvalue = Convert.ToBoolean(channel.RealMax != 1.23456789e8) ? channel.RealMax.ToString(_format) : "---";
            sb.Append((bChinese ? "最大值:" : "Max:") + _tempvalue + _unit);
            sb.Append("\r\n");
            sb.Append("\r\n");
            _tempvalue = Convert.ToBoolean(channel.RealMin != 1.23456789e8) ? channel.RealMin.ToString(_format) : "---";
            sb.Append((bChinese ? "最小值:" : "Min:") + _tempvalue + _unit);
            sb.Append("\r\n");
            sb.Append("\r\n");
            _tempvalue = Convert.ToBoolean(channel.RealPeak != 1.23456789e8) ? channel.RealPeak.ToString(_format) : "---";
            sb.Append((bChinese ? "峰峰值:" : "P-P:") + _tempvalue + _unit);
            this.textBox1.Text = sb.ToString();
        }

        /// <summary>
        /// currentTime is the right edge of the visible window in seconds. Playback goes on while
        /// that edge has not passed lasttime.
        /// </summary>
        private void RevivieTimer_Tick(object sender, EventArgs e)
        {
            double currentTime = TimeRange / 1000.0 + xAxis.Range.Min;

            if (currentTime <= lasttime)
            {
                // Each tick advances by one grid division. E.g. TimeRange 10000, LineDivision 10
                // and Min 3 give currentTime 13, a replay value of 1400 in hundredths of a second, and
                // a new window of 4..14.
                SetReviveValue((int)(100 * currentTime + 100 * (TimeRange / 1000.0) / Grid.LineDivision));
                SetReviveCurrentTime(currentTime + TimeRange / 1000.0 / Grid.LineDivision);
            }
            else
            {
                // Once the edge passes lasttime, replay stops: the button label and image go back
                // to their idle state, the flag and timer are cleared, and a message is shown.
                simpleButton10.Text = this.bChinese ? "回放" : "Replay";
                simpleButton10.ImageIndex = 20;
                startRevive = false;
                RevivieTimer.Enabled = false;
                SetWarnMessage(this.bChinese ? "播放结束" : "Playing Stopped");
                //停止播放
            }
            // The graph is redrawn on every tick, including the tick that stops playback.
            MyRefresh();
        }

        /// <summary>
        /// 回放时的时间轴的更新
        /// </summary>
        /// <param name="currentTime"></param>
        public void SetReviveCurrentTime(double currentTime)
        {
            // Does nothing while live waves are shown, so replay cannot move the live window.
            if (startWave)
            {
                //显示实时波形
                return;
            }
            // The window ends at currentTime unless that would start it below zero. With TimeRange
            // 10000 and currentTime 4, Min is 0 and Max 10, so the window then ends past
            // currentTime.
            xAxis.Range.Min = currentTime - TimeRange / 1000.0 > 0 ? currentTime - TimeRange / 1000.0 : 0;
            xAxis.Range.Max = xAxis.Range.Min + TimeRange / 1000.0;
        }
        /// <summary>
        /// 正常时的时间轴的更新
        /// </summary>
        /// <param name="currentTime"></param>
        public void SetCurrentTime(double currentTime)
        {
            // The mirror of SetReviveCurrentTime: it acts only while live waves are shown, with
            // the same zero clamp.
            if (!startWave)
            {
                return;
            }
            xAxis.Range.Min = currentTime - TimeRange / 1000.0 > 0 ? currentTime - TimeRange / 1000.0 : 0;
            xAxis.Range.Max = xAxis.Range.Min + TimeRange / 1000.0;
        }

        /// <summary>
        /// Only acts in live mode. It switches the plot mode to Mando and takes the visible span
        /// from max minus min.
        /// </summary>
        public void SetRange(double min, double max)
        {
            if (!startWave)
            {
                return;
            }
            //手动显示阶段
            this.plotMode = PlotMode.Mando;
            // The span is in seconds and TimeRange in milliseconds.
            TimeRange = (max - min) * 1000;
            xAxis.Range.Max = max;
            xAxis.Range.Min = min;
        }

        public void AutoSavexml()
        {
            // Nothing is saved while in scaled mode.
            if (this.isScaledMode)
            {
                return;
            }
            // Writes the current channel list, together with this control, to the auto-save path.
            XmlHelper x = new XmlHelper(this.AutoSavePath);
            x.WriteXml(this.Channels, this);
        }

        public void AutoRevivexml()
        {

            XmlHelper x = new XmlHelper(this.AutoSavePath);
            // Reads the saved channels into Comparechannels by reference, so the field itself can
            // be replaced. ChangeChannelAttribute later uses it to restore ranges.
            x.ReadXml(ref this.Comparechannels, this);
        }

        /// <summary>
        /// Renames a channel, sets its unit and sets its vertical range. The only guard on index is
        /// the empty-list check.
        /// </summary>
        public void ChangeChannelAttribute(int index,string Name, string unit, double max, double min)
        {
            if (this.Channels.Count == 0)
            {
                return;
            }
            this.Channels[index].Name = Name;
            this.Channels[index].Unit = unit;            
            // An empty or inverted range falls back to -10..10. For example, max 5 and min 5
            // become max 10 and min -10.
            if (max <= min)
            {
                max = 10;
                min = -10;
            }
            if (Comparechannels == null)
            {
                this.Channels[index].Max = max;
                this.Channels[index].Min = min;
                // In every branch the trigger value is set to the new Max, and gain and offset are
                // recomputed against yAxis1.
                this.Channels[index].TriggleValue = this.Channels[index].Max;
                this.Channels[index].CalcuateGainvsOffset(this.yAxis1);
            }
            else
            {
                // Saved ranges apply only when exactly four saved channels exist and the one at
                // this index has the same name. Then its stored Max and Min replace the values
                // passed in.
                if (this.Comparechannels.Count == 4)
                {
                    if (this.Comparechannels[index] != null && Name == this.Comparechannels[index].Name)
                    {
                        this.Channels[index].Max = this.Comparechannels[index].Max;
                        this.Channels[index].Min = this.Comparechannels[index].Min;
                        this.Channels[index].TriggleValue = this.Channels[index].Max;
                        this.Channels[index].CalcuateGainvsOffset(this.yAxis1);
                    }
                    else
                    {
                        this.Channels[index].Max = max;
                        this.Channels[index].Min = min;
                        this.Channels[index].TriggleValue = this.Channels[index].Max;
                        this.Channels[index].CalcuateGainvsOffset(this.yAxis1);
                    }
                }
                else
                {
                    this.Channels[index].Max = max;
                    this.Channels[index].Min = min;
                    this.Channels[index].TriggleValue = this.Channels[index].Max;
                    this.Channels[index].CalcuateGainvsOffset(this.yAxis1);
                }
            }

            // The display is updated and focus moves to the edited channel after its range is set.
            this.UpdateShow();
            ChangeFocusedChannel(index);
        }
    }
}
