/*
 * Binds two DataTables to the form's DevExpress grids. One holds per-channel display and scaling
 * settings and the other holds trigger settings. Row index equals the index in MyScope.Channels,
 * and cell edits are pushed back into those channel objects. Editing Max or Min recomputes Gain
 * and Offset from the y-axis range, and editing Gain or Offset recomputes Max and Min. Both paths
 * then recalculate triggers and save the XML settings. InitialTable and InitialTriggletable must
 * run first, because they create the tables and attach the handlers that the other methods rely
 * on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DigitalScope
{
    public partial class SetForm : DevExpress.XtraEditors.XtraForm
    {
        #region 表格设置
        //通用通道表格盒子
        private void InitialTable()
        {
            // Columns added without a type hold strings, so only Color is typed. Booleans and
            // numbers are stored as text such as "True". Column order matters, because the
            // handlers below address Max, Min, Gain and Offset by position 4 to 7.
            this.ChannelSetTable = new DataTable();
            this.ChannelSetTable.Columns.Add("Checked");
            this.ChannelSetTable.Columns.Add("Name");
            this.ChannelSetTable.Columns.Add("Color", typeof(Color));
            this.ChannelSetTable.Columns.Add("LineStyle");
            this.ChannelSetTable.Columns.Add("Max");
            this.ChannelSetTable.Columns.Add("Min");
            this.ChannelSetTable.Columns.Add("Gain");
            this.ChannelSetTable.Columns.Add("Offset");
            this.ChannelSetTable.Columns.Add("Unit");
            this.ChannelSetTable.Columns.Add("DataType");
            gridControl1.DataSource = ChannelSetTable;
            //for bool type
            repositoryItemCheckEdit1.QueryCheckStateByValue += new QueryCheckStateByValueEventHandler(repositoryItemCheckEdit1_QueryCheckStateByValue);
        }
        /// <summary>
        /// The Checked column holds text, so this handler maps the texts it recognises to a check
        /// state. Any other text leaves CheckState as the editor set it. Handled = true makes the
        /// editor take this result, and the trigger grid's check editor reuses this handler.
        /// </summary>
        private void repositoryItemCheckEdit1_QueryCheckStateByValue(object sender, QueryCheckStateByValueEventArgs e)
        {
            string stringValue = "";
            if (e.Value != null)
            {
                stringValue = Convert.ToString(e.Value);
            }
            else
            {
                stringValue = "true";
            }
            switch (stringValue)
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
            e.Handled = true;
        }
        //创建界面
        public void AddChannelToGrid(Scope.WaveChanel ch)
        {
            // Values are given in column order. Each row's index becomes the channel's index, so
            // channels must be added in MyScope.Channels order. The enums are stored by name so
            // Enum.Parse in the change handler can read them back.
            ChannelSetTable.Rows.Add(ch.visible, ch.Name, ch.LineColor, ch.LineStyle.ToString(), ch.Max, ch.Min, ch.Gain, ch.Offset, ch.Unit, ch.DataType.ToString());
        }
        //清除
        public void ClearChannelToGrid()
        {
            this.ChannelSetTable.Rows.Clear();
        }
        #endregion
        //手动修改增益
        public void ManChangeGain(int i, double value)
        {
            gridView1.SetRowCellValue(i, gridColumn7, value);
        }
        //手动修改最大最小值
        public void ManChangeMaxMin(int i, double Max, double Min)
        {
            gridView1.SetRowCellValue(i, gridColumn5, Max);
            gridView1.SetRowCellValue(i, gridColumn6, Min);
        }
        //每次修改增益后，自动修改偏移量为0
        public void ResertAllOffsetToZero()
        {
            // Resets the Offset cell of the first four rows only, whatever the channel count.
            for (int i = 0; i < 4; i++)
            {
                gridView1.SetRowCellValue(i, gridColumn8, 0);
            }
        }
        //通道参数修改
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Negative handles, such as the new-item row, are ignored. Editing any cell also makes
            // that row's channel the active one.
            int row = e.RowHandle;
            if (row < 0) return;
            MyScope.ActiveChannelIndex = row;

            Scope.WaveChanel selectChannel = MyScope.Channels[MyScope.ActiveChannelIndex];
            try
            {
                switch (e.Column.FieldName)
                {
                    case "Checked":
                        selectChannel.visible = Convert.ToBoolean(e.Value);       //可见
                        MyScope.SetFocusedTreeChecked(row, selectChannel.visible);
                        break;
                    case "Name":
                        selectChannel.Name = Convert.ToString(e.Value);           //名称
                        break;
                    case "Color":
                        selectChannel.LineColor = (Color)e.Value;                 //通道波形颜色
                        MyScope.ColorList[row] = selectChannel.LineColor;
                        break;
                    case "LineStyle":
                        selectChannel.LineStyle = (Scope.DrawStyle)System.Enum.Parse(typeof(Scope.DrawStyle), e.Value.ToString());    //通道波形线形
                        break;
                    case "Max":
                        selectChannel.Max = Convert.ToDouble(e.Value);    //最大值
                        // Max is already stored when this check runs. Equal bounds are rejected
                        // because Gain would become 0 and the Offset formula divides by Gain. The
                        // return skips the refresh at the end of the method.
                        if (selectChannel.Max == selectChannel.Min)
                        {
                            if (MyScope.bChinese)
                                XtraMessageBox.Show("输入错误，最大值等于最小值！");
                            else
                                XtraMessageBox.Show("Error,Max equals Min");
                            return;
                        }
                        //重新计算增益和比零点
                        selectChannel.Gain = (selectChannel.Max - selectChannel.Min) / (MyScope.yAxis1.Range.Max - MyScope.yAxis1.Range.Min);
                        selectChannel.Offset = -selectChannel.Min / selectChannel.Gain + MyScope.yAxis1.Range.Min;
                        // The recomputed values are written to the DataTable directly at positions
                        // 6 (Gain) and 7 (Offset), rounded to three places for display. The
                        // channel keeps the unrounded values.
                        ChannelSetTable.Rows[row][6] = Math.Round(selectChannel.Gain,3);
                        ChannelSetTable.Rows[row][7] = Math.Round(selectChannel.Offset,3);
                        MyScope.CalcuateTriggleValue(row);
                        MyScope.AutoSavexml();
                        break;
                    case "Min":
                        selectChannel.Min = Convert.ToDouble(e.Value);     //最小值
                        if (selectChannel.Max == selectChannel.Min)
                        {
                            if (MyScope.bChinese)
                                XtraMessageBox.Show("输入错误，最大值等于最小值！");
                            else
                                XtraMessageBox.Show("Error,Max equals Min");
                            return;
                        }
                        //重新计算增益和比零点
                        selectChannel.Gain = (selectChannel.Max - selectChannel.Min) / (MyScope.yAxis1.Range.Max - MyScope.yAxis1.Range.Min);
                        selectChannel.Offset = -selectChannel.Min / selectChannel.Gain + MyScope.yAxis1.Range.Min;
                        ChannelSetTable.Rows[row][6] = Math.Round(selectChannel.Gain, 3);
                        ChannelSetTable.Rows[row][7] = Math.Round(selectChannel.Offset, 3);
                        MyScope.CalcuateTriggleValue(row);
                        MyScope.AutoSavexml();
                        break;
                    case "Offset":
                        // This is the inverse of the Max/Min case: Gain and Offset are kept, and
                        // the axis ends are mapped back to channel values. With Gain 10, the axis
                        // at -5..5 and Offset 0, Min = 10*(-5-0) = -50 and Max = 10*(5-0) = 50.
                        selectChannel.Offset = Convert.ToDouble(e.Value);     //偏移量
                        selectChannel.Min = selectChannel.Gain * (MyScope.yAxis1.Range.Min - selectChannel.Offset);
                        selectChannel.Max = selectChannel.Gain * (MyScope.yAxis1.Range.Max - selectChannel.Offset);
                        ChannelSetTable.Rows[row][4] = Math.Round(selectChannel.Max,3);
                        ChannelSetTable.Rows[row][5] = Math.Round(selectChannel.Min,3);
                        MyScope.CalcuateTriggleValue(row);
                        MyScope.AutoSavexml();
                        break;
                    case "Gain":
                        // A zero Gain is rejected before it is stored, since it would collapse Max
                        // and Min to 0.
                        if (Convert.ToDouble(e.Value) == 0)
                        {
                            if (MyScope.bChinese)
                                XtraMessageBox.Show("输入错误，增益等于0！");
                            else
                                XtraMessageBox.Show("Error,Gain equals zero");
                            return;
                        }
                        //重新计算增益
                        selectChannel.Gain = Convert.ToDouble(e.Value);
                        selectChannel.Min = selectChannel.Gain * (MyScope.yAxis1.Range.Min - selectChannel.Offset);
                        selectChannel.Max = selectChannel.Gain * (MyScope.yAxis1.Range.Max - selectChannel.Offset);
                        ChannelSetTable.Rows[row][4] = Math.Round(selectChannel.Max,3);
                        ChannelSetTable.Rows[row][5] = Math.Round(selectChannel.Min,3);
                        MyScope.CalcuateTriggleValue(row);
                        MyScope.AutoSavexml();
                        break;
                    case "Unit":
                        selectChannel.Unit = Convert.ToString(e.Value);     //单位
                        break;
                    case "DataType":
                        selectChannel.DataType = (Scope.DataType)System.Enum.Parse(typeof(Scope.DataType), e.Value.ToString());    //数据类型
                        break;
                }
            }
            catch (Exception)
            {
                // Any failed conversion or enum parse, or a Color cell that is not a Color, shows
                // this message. Fields assigned before the failure stay changed, and the refresh
                // below still runs.
                if (MyScope.bChinese)
                    XtraMessageBox.Show("输入数值无效，请重新输入");
                else
                    XtraMessageBox.Show("Input error,please input again");
            }
            // Runs after every edit that was not rejected by an early return.
            MyScope.MyRefresh();
            MyScope.pictureBoxRight.Refresh();
        }
        //设置最大增益
        public void setChannelMaxGain(int index)
        {
            // Copies a channel's current scaling into its row after it was changed elsewhere.
            // Indices past the last row are ignored, while negative indices are not checked.
            if (index >= ChannelSetTable.Rows.Count) return;
            Scope.WaveChanel selectChannel = MyScope.Channels[index];
            ChannelSetTable.Rows[index][4] = Math.Round(selectChannel.Max,3);
            ChannelSetTable.Rows[index][5] = Math.Round(selectChannel.Min,3);
            ChannelSetTable.Rows[index][6] = Math.Round(selectChannel.Gain,3);
            ChannelSetTable.Rows[index][7] = Math.Round(selectChannel.Offset,3);
        }
        #region 左侧通道名称关联grid表中对应通道选择
        public void SetFocusedRow(int index)
        {
            // Moving the focus to a different row raises gridView1_FocusedRowChanged, which makes
            // that channel active.
            gridView1.FocusedRowHandle = index;
        }

        /// <summary>
        /// Updates both the table cell and the channel. SetColor and SetStyle change only the table
        /// cell.
        /// </summary>
        public void SetChecked(int index, bool value)
        {
            if (index >= ChannelSetTable.Rows.Count) return;
            ChannelSetTable.Rows[index][0] = value;
            MyScope.Channels[index].visible = value;
        }

        public void SetColor(int index, Color value)
        {
            if (index >= ChannelSetTable.Rows.Count) return;
            ChannelSetTable.Rows[index]["Color"] = value;
        }

        public void SetStyle(int index, string line)
        {
            if (index >= ChannelSetTable.Rows.Count) return;
            ChannelSetTable.Rows[index]["LineStyle"] = line;
        }

        #endregion
        #region 触发设置表格触发器
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            int row = e.FocusedRowHandle;
            if (row < 0) return;
            MyScope.ActiveChannelIndex = row;

            MyScope.SetFocusedTreeForChannel(row);
            MyScope.MyRefresh();
        }
        private void InitialTriggletable()
        {
            // The trigger table uses string columns and the same row-equals-channel-index rule as
            // the channel table.
            this.Triggletable = new DataTable();
            this.Triggletable.Columns.Add("Checked");
            this.Triggletable.Columns.Add("Name");
            this.Triggletable.Columns.Add("TriggleType");
            this.Triggletable.Columns.Add("TriggleValue");
            this.Triggletable.Columns.Add("TriggleOutput");
            //添加到触发控件
            this.gridControl2.DataSource = Triggletable;
            // These editor-level handlers fire while the in-place editor changes. They find the
            // channel through gridView2's focused row rather than through the event arguments.
            repositoryItemCheckEdit2.EditValueChanged += new EventHandler(repositoryItemCheckEdit2_EditValueChanged);
            repositoryItemSpinEdit9.EditValueChanged += new EventHandler(repositoryItemSpinEdit9_EditValueChanged);
            repositoryItemComboBox3.EditValueChanged += new EventHandler(repositoryItemComboBox3_EditValueChanged);
            gridView2.CellValueChanged += new CellValueChangedEventHandler(gridView2_CellValueChanged);

            //for bool type
            repositoryItemCheckEdit2.QueryCheckStateByValue += new QueryCheckStateByValueEventHandler(repositoryItemCheckEdit1_QueryCheckStateByValue);
        }
        private void repositoryItemComboBox3_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit comboBox = sender as DevExpress.XtraEditors.ComboBoxEdit;
            int rowSelected = this.gridView2.FocusedRowHandle;
            if (rowSelected < 0) return;
            MyScope.ActiveTriggleIndex = rowSelected;
            Scope.WaveChanel ch = MyScope.Channels[rowSelected];
            // The combo item's position is cast straight to TriggleType, so the item order must
            // follow the enum order.
            ch.triggleType = (Scope.TriggleType)comboBox.SelectedIndex;
        }
        private void repositoryItemSpinEdit9_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SpinEdit comboBox = sender as DevExpress.XtraEditors.SpinEdit;
            int rowSelected = this.gridView2.FocusedRowHandle;
            if (rowSelected < 0) return;
            MyScope.ActiveTriggleIndex = rowSelected;
            Scope.WaveChanel ch = MyScope.Channels[rowSelected];
            ch.TriggleValue = Convert.ToDouble(comboBox.Value);
            // Recomputes where the trigger line is drawn before the right-hand picture box
            // repaints.
            MyScope.CalcutateTriggleYPosition(ch);
            MyScope.pictureBoxRight.Refresh();
        }
        private void repositoryItemCheckEdit2_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit comboBox = sender as DevExpress.XtraEditors.CheckEdit;
            int rowSelected = this.gridView2.FocusedRowHandle;
            if (rowSelected < 0) return;
            MyScope.ActiveTriggleIndex = rowSelected;
            Scope.WaveChanel ch = MyScope.Channels[rowSelected];
            ch.TriggleEnalbed = comboBox.Checked;
            // Scans every trigger row, and the status text says triggering is on if any channel
            // has its trigger enabled.
            for (int i = 0; i < Triggletable.Rows.Count; i++)
            {
                if (MyScope.Channels[i].TriggleEnalbed) { MyScope.SetTriggleInfo("通道触发中..."); return; }
            }
            MyScope.SetTriggleInfo("通道触发未开启！");
        }
        /// <summary>
        /// Null values and negative handles are ignored. Checked needs no work here, since
        /// repositoryItemCheckEdit2_EditValueChanged already applied it.
        /// </summary>
        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            int row = e.RowHandle;
            if (row < 0) return;
            if (e.Value == null) return;
            MyScope.ActiveTriggleIndex = row;
            Scope.WaveChanel ch = MyScope.Channels[row];
            switch (e.Column.FieldName)
            {
                case "Checked":
                    break;
                case "Name":
                    ch.Name = Convert.ToString(e.Value);           //名称
                    break;
                case "TriggleOutput":
                    ch.Triggled = Convert.ToBoolean(e.Value);
                    break;
            }
            MyScope.MyRefresh();
            MyScope.pictureBoxRight.Refresh();
        }
        public void SetTriggleValue(int row)
        {
            if (row >= Triggletable.Rows.Count) return;
            // "n2" gives two decimals with group separators in the current culture's format.
            Triggletable.Rows[row]["TriggleValue"] = MyScope.Channels[row].TriggleValue.ToString("n2");
        }

        public void AddTriggleToGrid(Scope.WaveChanel ch)
        {
            // A triggleType of 0 shows as "Up", and any other value shows as "Down".
            Triggletable.Rows.Add(ch.TriggleEnalbed, ch.Name, ch.triggleType == 0 ? "Up" : "Down",
                        ch.TriggleValue.ToString(), ch.Triggled ? "Triggered" : "Untrigger");
        }

        public void SetTriggleStatus(bool ture)
        {
            // Every row gets the same status text.
            for (int i = 0; i < Triggletable.Rows.Count; i++)
            {
                Triggletable.Rows[i]["TriggleOutput"] = ture ? "Triggered" : "Untrigger";
            }

        }

        public void ClearTriggleGrid()
        {
            this.Triggletable.Rows.Clear();
        }
        #endregion
    }
}
