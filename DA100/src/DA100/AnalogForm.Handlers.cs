/*
 * Event handlers for an analog I/O configuration form with two tabs: tab 0 shows the input
 * channels (bIn true) in gridView1 and three line graphs, and tab 1 shows the output channels in
 * gridView2. A timer tick first rebuilds the shared poll list MyCommucateObjsAnalogPage for the
 * visible tab, then copies received values from mymdi.doc.Alalogs into InTable or OutTable and the
 * graphs. The table refresh runs only while the grid is read-only, so the Edit button both unlocks
 * editing and stops the tab's table from being refreshed. Grid edits store values in dDataTransmit
 * or in the graph editors, and the Write button later sends the current tab's channel objects one
 * by one through COMManager.WriteParement.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DA100.MyUserControl;
using DevExpress.XtraGrid.Views.Grid;

namespace DA100
{
    public partial class AnalogForm : Form
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base form is
            // disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Output-tab function combo: gridView2 row r maps to Alalogs[r + 3], so row 0 is channel 3
        /// and row 1 is channel 4. This follows the three input channels that come first on tab 0.
        /// </summary>
        void repositoryItemComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            int m_nRow = gridView2.FocusedRowHandle;
            DevExpress.XtraEditors.ComboBoxEdit obj = sender as DevExpress.XtraEditors.ComboBoxEdit;
            // A negative handle, or any row past the second, changes nothing.
            if (m_nRow >= 0 && m_nRow<2)
            {
                DA100.UserClass.AnalogStruct analogobj = mymdi.doc.Alalogs[m_nRow + 3];
                // Only the pending transmit value is stored here; nothing reaches the device until
                // Writeparameters sends communicateObject.
                analogobj.communicateObject.dDataTransmit = Convert.ToUInt32(obj.SelectedIndex);
            }
        }
        /// <summary>
        /// Input-tab counterpart: gridView1 row r maps straight to Alalogs[r] for r from 0 to 2.
        /// </summary>
        void repositoryItemComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int m_nRow = gridView1.FocusedRowHandle;
            DevExpress.XtraEditors.ComboBoxEdit obj = sender as DevExpress.XtraEditors.ComboBoxEdit;
            if (m_nRow >= 0 && m_nRow < 3)
            {
                DA100.UserClass.AnalogStruct analogobj = mymdi.doc.Alalogs[m_nRow];
                analogobj.communicateObject.dDataTransmit = Convert.ToUInt32(obj.SelectedIndex);
            }
        }
        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }



        /// <summary>
        /// Mirrors an edited Offset, DeadZone or Gain cell into the numeric editor of the matching
        /// line graph, so the graph follows the grid while editing.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int nRow = gridView1.FocusedRowHandle;
            if (nRow < 0)
            {
                return;
            }
            DA100.MyUserControl.LineEditGraph selected = null;
            // Grid rows 0, 1 and 2 map to lineEditGraph1, lineEditGraph2 and lineEditGraph5 in
            // that order.
            if (nRow == 0)
            {
                selected = lineEditGraph1;
            }
            else if (nRow == 1)
            {
                selected = lineEditGraph2;
            }
            else if (nRow == 2)
            {
                selected = lineEditGraph5;
            }


            // Edits in any other column fall to default and leave the graphs unchanged.
            switch (e.Column.FieldName)
            {
                case "Offset":
                    selected.OffsetEdit.Value = Convert.ToDecimal(e.Value);
                    break;
                case "DeadZone":
                    selected.DeadYEdit.Value = Convert.ToDecimal(e.Value);
                    break;
                case "Gain":
                    selected.GainEdit.Value = Convert.ToDecimal(e.Value);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sizes the columns of the grid on the selected tab. It best-fits every column, then sums
        /// the widths of the columns whose FieldName is not "Description" and gives the remaining
        /// space to gridColumn6 (tab 0) or gridColumn14 (tab 1).
        /// </summary>
        private void autoWidth()
        {
            if (tabControl1.SelectedIndex == 0)
            {
                gridView1.BestFitColumns();
                int nValue = 0;
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
                {
                    if (col.FieldName != "Description")
                    {
                        nValue += col.Width;
                    }
                }
                // Example: a grid 600 wide whose other columns total 400 gives 600 - 32 - 400 =
                // 168 for gridColumn6. The 32 is held back from the usable width.
                int width = this.gridControl1.Width - 32 - nValue;
            
                // When the other columns already fill the grid, the width would be zero or
                // negative, so the column is best-fitted instead.
                if (width > 0)
                {
                    this.gridColumn6.Width = width;
                }
                else
                {
                    this.gridColumn6.BestFit();
                }
                layoutControlItem4.Height = 95;
            }
            else
            {
                gridView2.BestFitColumns();

                int nValue = 0;
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView2.Columns)
                {
                    if (col.FieldName != "Description")
                    {
                        nValue += col.Width;
                    }
                }
                int width = this.gridControl2.Width - 32 - nValue;

                if (width > 0)
                {
                    this.gridColumn14.Width = width;
                }
                else
                {
                    this.gridColumn14.BestFit();
                }
                layoutControlItem1.Height = 95;
            }
        }

        /// <summary>
        /// Widths are recomputed after the form first appears and again on every resize, so the
        /// fill column keeps tracking the grid width.
        /// </summary>
        private void AnalogForm_Shown(object sender, EventArgs e)
        {
            autoWidth();
        }

        private void AnalogForm_Resize(object sender, EventArgs e)
        {
            autoWidth();
        }
        /// <summary>
        /// Any tab switch drops back to read-only mode: neither grid is editable, the graphs are
        /// disabled, the edit button again reads Edit and is unchecked, and Write is disabled. The
        /// timer refresh therefore resumes for the new tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            autoWidth();
            gridView1.OptionsBehavior.Editable = false;
            gridView2.OptionsBehavior.Editable = false;
            GraphEnabled = false;
            // LanguageTranslater receives a "Chinese|English" pair and picks one side for the
            // current language.
            toolStripButton5.Text = mymdi.LanguageTranslater("编辑|Edit");
            toolStripButton5.Checked = false;
            toolStripButton6.Enabled = false;
        }

        /// <summary>
        /// Sends the stored parameters of every channel whose bIn equals the argument. An input
        /// channel sends seven objects and an output channel four, each followed by a 15 ms pause
        /// on the calling thread. Three input channels make 21 writes, which blocks for at least
        /// 315 ms.
        /// </summary>
        private void Writeparameters(bool bIn)
        {
            foreach (DA100.UserClass.AnalogStruct analog in mymdi.doc.Alalogs)
            {
                // Channels on the other tab are skipped, so a write never touches the side that is
                // not shown.
                if (analog.bIn != bIn)
                {
                    continue;
                }
                if (bIn)
                {
                    mymdi.doc.COMManager.WriteParement(analog.communicateObject);
                    System.Threading.Thread.Sleep(15);
                    mymdi.doc.COMManager.WriteParement(analog.DeadZoneObject);
                    System.Threading.Thread.Sleep(15);
                    mymdi.doc.COMManager.WriteParement(analog.FilterTimeObject);
                    System.Threading.Thread.Sleep(15);
                    mymdi.doc.COMManager.WriteParement(analog.OffsetObject);
                    System.Threading.Thread.Sleep(15);
                    mymdi.doc.COMManager.WriteParement(analog.OverVoltageObject);
                    System.Threading.Thread.Sleep(15);
                    mymdi.doc.COMManager.WriteParement(analog.PolarObject);
                    System.Threading.Thread.Sleep(15);
                    mymdi.doc.COMManager.WriteParement(analog.GainObject);
                    System.Threading.Thread.Sleep(15);
                }
                else
                {
                    mymdi.doc.COMManager.WriteParement(analog.communicateObject);
                    System.Threading.Thread.Sleep(15);
                    mymdi.doc.COMManager.WriteParement(analog.OffsetObject);
                    System.Threading.Thread.Sleep(15);
                    mymdi.doc.COMManager.WriteParement(analog.GainObject);
                    System.Threading.Thread.Sleep(15);
                    mymdi.doc.COMManager.WriteParement(analog.OutputModeObject);
                    System.Threading.Thread.Sleep(15);
                }

            }
        }
        /// <summary>
        /// Stores the flag and enables or disables all three line graphs together. The Edit toggle
        /// and tab switches drive it.
        /// </summary>
        public bool GraphEnabled
        {
            set
            {
                graphEnabled = value;
                this.lineEditGraph1.Enabled = value;
                this.lineEditGraph2.Enabled = value;
                this.lineEditGraph5.Enabled = value;
            }
            get
            {
                return graphEnabled;
            }
        }
        /// <summary>
        /// Toggles edit mode for the current tab. The direction is decided by comparing the button
        /// text with the translated "Edit" label, so the text doubles as the mode flag.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (toolStripButton5.Text == mymdi.LanguageTranslater("编辑|Edit"))
            {//切换为编辑状态
                foreach (DA100.UserClass.AnalogStruct analog in mymdi.doc.Alalogs)
                {
                    // On entering edit mode, every channel is told whether the input tab is active
                    // before any value is typed.
                    analog.SetRefAsSend(tabControl1.SelectedIndex == 0);
                }
                this.Text = mymdi.LanguageTranslater("模拟量配置 - [只写]|Analog Configration - [Writeonly]");
                toolStripButton5.Text = mymdi.LanguageTranslater("结束编辑|End editing");
            }
            else
            {//结束编辑
                toolStripButton5.Text = mymdi.LanguageTranslater("编辑|Edit");
                this.Text = mymdi.LanguageTranslater("模拟量配置 - [只读]|Analog Configration - [Readonly]");
            }
            // Editable is inverted rather than set, so it stays in step with the button text only
            // because a tab switch resets both together. Write and the graphs then follow the new
            // Editable state.
            if (tabControl1.SelectedIndex == 0)
            {
                
                gridView1.OptionsBehavior.Editable = !gridView1.OptionsBehavior.Editable;
                this.toolStripButton6.Enabled = this.gridView1.OptionsBehavior.Editable;
                GraphEnabled = toolStripButton6.Enabled ;
            }
            else
            {
                gridView2.OptionsBehavior.Editable = !gridView2.OptionsBehavior.Editable;
                this.toolStripButton6.Enabled = this.gridView2.OptionsBehavior.Editable;
                GraphEnabled = toolStripButton6.Enabled ;
            }

        }

        /// <summary>
        /// Rebuilds the shared list of objects polled for this page, clearing it first. While the
        /// form is hidden or minimized the list stays empty.
        /// </summary>
        private void RefillAskElements()
        {
            mymdi.doc.COMManager.MyCommucateObjsAnalogPage.Clear();
            if (Visible && WindowState != FormWindowState.Minimized)
            {
                // Input channels contribute seven objects each and output channels four: the same
                // sets Writeparameters sends, though in a different order.
                if (tabControl1.SelectedIndex == 0)
                {
                    foreach (DA100.UserClass.AnalogStruct analog in mymdi.doc.Alalogs)
                    {
                        if (analog.bIn)
                        {
                            mymdi.doc.COMManager.MyCommucateObjsAnalogPage.Add(analog.communicateObject);
                            mymdi.doc.COMManager.MyCommucateObjsAnalogPage.Add(analog.DeadZoneObject);
                            mymdi.doc.COMManager.MyCommucateObjsAnalogPage.Add(analog.FilterTimeObject);
                            mymdi.doc.COMManager.MyCommucateObjsAnalogPage.Add(analog.OffsetObject);
                            mymdi.doc.COMManager.MyCommucateObjsAnalogPage.Add(analog.GainObject);
                            mymdi.doc.COMManager.MyCommucateObjsAnalogPage.Add(analog.OverVoltageObject);
                            mymdi.doc.COMManager.MyCommucateObjsAnalogPage.Add(analog.PolarObject);
                        }
                    }
                }
                else
                {
                    foreach (DA100.UserClass.AnalogStruct analog in mymdi.doc.Alalogs)
                    {
                        if (!analog.bIn)
                        {
                            mymdi.doc.COMManager.MyCommucateObjsAnalogPage.Add(analog.communicateObject);
                            mymdi.doc.COMManager.MyCommucateObjsAnalogPage.Add(analog.OffsetObject);
                            mymdi.doc.COMManager.MyCommucateObjsAnalogPage.Add(analog.GainObject);
                            mymdi.doc.COMManager.MyCommucateObjsAnalogPage.Add(analog.OutputModeObject);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Refreshes the visible tab's table, row labels and graphs from received values. Nothing
        /// is refreshed while that tab's grid is editable, so values being typed are not
        /// overwritten.
        /// </summary>
        private void UpdateTable()
        {
            GeneralObject.CommunicateObject nullObject = null;
            DA100.UserClass.DisplayHelper analogHelper = new DA100.UserClass.DisplayHelper(nullObject);
            string name = "";
            string[] sArray = null;

            if (tabControl1.SelectedIndex == 0)
            {
                if (!gridView1.OptionsBehavior.Editable)
                {
                    // Alalogs index i is used directly as the InTable, layoutItems and lineGraphs
                    // index.
                    for (int i = 0; i < mymdi.doc.Alalogs.Count; i++)
                    {
                        DA100.UserClass.AnalogStruct obj = mymdi.doc.Alalogs[i];
                        // The loop ends at the first output channel, so the input channels must
                        // come first in Alalogs.
                        if (!obj.bIn)
                        {
                            return;
                        }
                        // With no value list, the cell shows Name(Unit). Otherwise dDataReceive
                        // selects a list entry split on '|': part 0 for Chinese, part 1 for
                        // English, part 2 as the unit. An entry "A|B|C" shows "B(C)" in English.
                        if (obj.communicateObject.ValueToListName.Count == 0)
                        {//模拟量与数字量之间的切换
                            name = obj.communicateObject.Name;
                            InTable.Rows[i]["FuncSelect"] = obj.communicateObject.Name + "(" + obj.communicateObject.Unit + ")";

                        }
                        else
                        {
                            sArray = obj.communicateObject.ValueToListName[(int)obj.communicateObject.dDataReceive].Split('|');
                            if (mymdi.doc.bChinese)
                            {
                                name = sArray[0];
                                InTable.Rows[i]["FuncSelect"] = sArray[0] + "(" + sArray[2] + ")";
                            }
                            else
                            {
                                name = sArray[1];
                                InTable.Rows[i]["FuncSelect"] = sArray[1] + "(" + sArray[2] + ")";
                            }
                        }

                        analogHelper = new DA100.UserClass.DisplayHelper(obj.DeadZoneObject);
                        InTable.Rows[i]["DeadZone"] = analogHelper.ToStr();
                        analogHelper = new DA100.UserClass.DisplayHelper(obj.FilterTimeObject);
                        InTable.Rows[i]["FilterTime"] = analogHelper.ToStr();
                        analogHelper = new DA100.UserClass.DisplayHelper(obj.OffsetObject);
                        InTable.Rows[i]["Offset"] = analogHelper.ToStr();
                        analogHelper = new DA100.UserClass.DisplayHelper(obj.GainObject);
                        InTable.Rows[i]["Gain"] = analogHelper.ToStr();
                        analogHelper = new DA100.UserClass.DisplayHelper(obj.OverVoltageObject);
                        InTable.Rows[i]["OverVoltage"] = analogHelper.ToStr();
                        analogHelper = new DA100.UserClass.DisplayHelper(obj.PolarObject);
                        InTable.Rows[i]["Polar"] = analogHelper.ToStr();
                        // The layout caption reads as the translated "Analog input", the 1-based
                        // channel number, a colon, and the name chosen above.
                        this.layoutItems[i].Text = mymdi.LanguageTranslater("模拟量输入|Analog input") + (i + 1).ToString() + ":" + name;
                        // The received function index also selects the gain description. Example:
                        // with dDataReceive 5 and a gain list of 3 entries, the index is out of
                        // range and "-" is used.
                        int ndata = (int)obj.communicateObject.dDataReceive;
                        string gainText = "";
                        if (ndata < obj.GainObject.ValueToListName.Count && ndata >= 0)
                        {
                            gainText = obj.GainObject.ValueToListName[ndata];
                        }
                        else
                        {
                            gainText = "-";
                        }

                        analogHelper = new DA100.UserClass.DisplayHelper(obj.GainObject);
                        this.lineGraphs[i].GainEdit.Value = (decimal)analogHelper.ToDouble();
                        analogHelper = new DA100.UserClass.DisplayHelper(obj.DeadZoneObject);
                        this.lineGraphs[i].DeadYEdit.Value = (decimal)analogHelper.ToDouble();
                        analogHelper = new DA100.UserClass.DisplayHelper(obj.OffsetObject);
                        this.lineGraphs[i].OffsetEdit.Value = (decimal)analogHelper.ToDouble();
                        // sArray is declared outside the loop, so null here means no list entry
                        // has been split yet in this call.
                        if(sArray==null)
                            this.lineGraphs[i].YMaxTxt.Text = "-";
                        else
                             this.lineGraphs[i].YMaxTxt.Text = "(" + sArray[2] + ")";
                        // The gain label holds the numeric gain, a line break, then the gain
                        // description chosen above.
                        this.lineGraphs[i].GainTxt.Text = mymdi.LanguageTranslater("增益:|Gain:") + lineGraphs[i].GainEdit.Value.ToString() + "\r\n" + gainText;
                    }
                }
            }
            else
            {
                // Output rows are numbered from 0 although their channels follow the inputs in
                // Alalogs. m counts the inputs passed, k keeps that count at the first output (n
                // == 0), and row = i - k. With three inputs, channels 3 and 4 land in rows 0 and
                // 1.
                if (!gridView2.OptionsBehavior.Editable)
                {
                    int m = 0;
                    int n = 0;
                    int k=0;
                    for (int i = 0; i < mymdi.doc.Alalogs.Count; i++)
                    {
                        if (mymdi.doc.Alalogs[i].bIn == true)
                        {
                            m++;
                            continue;
                        }
                        if (n == 0)
                        {//代表第一行
                            k = m;
                        }
                        DA100.UserClass.AnalogStruct obj = mymdi.doc.Alalogs[i];
                        if (obj.communicateObject.ValueToListName.Count == 0)
                        {//模拟量与数字量之间的切换
                            
                            OutTable.Rows[i - k]["FuncSelect"] = obj.communicateObject.Name;
                        }
                        else
                        {
                            sArray = obj.communicateObject.ValueToListName[(int)obj.communicateObject.dDataReceive].Split('|');
                            if (mymdi.doc.bChinese)
                            {
                                OutTable.Rows[i - k]["FuncSelect"] = sArray[0] + "(" + sArray[2] + ")";
                            }
                            else
                            {
                                OutTable.Rows[i - k]["FuncSelect"] = sArray[1] + "(" + sArray[2] + ")";
                            }
                        }
                        analogHelper = new DA100.UserClass.DisplayHelper(obj.OffsetObject);
                        OutTable.Rows[i - k]["Offset"] = analogHelper.ToStr();
                        analogHelper = new DA100.UserClass.DisplayHelper(obj.GainObject);
                        OutTable.Rows[i - k]["Gain"] = analogHelper.ToStr();
                        analogHelper = new DA100.UserClass.DisplayHelper(obj.OutputModeObject);
                        OutTable.Rows[i - k]["OutputMode"] = analogHelper.ToStr();


                        int ndata = (int)obj.communicateObject.dDataReceive;
                        string gainText = "";
                        if (ndata < obj.GainObject.ValueToListName.Count && ndata >= 0)
                        {
                            gainText = obj.GainObject.ValueToListName[ndata];
                        }
                        else
                        {
                            gainText = "-";
                        }
                        // The Unit column shows the gain description, not sArray's unit part.
                        OutTable.Rows[i-k]["Unit"] = gainText;

                        // n is used only to tell whether the first output has been reached.
                        n++;//代表输出个数
                    }
                }
            }
        }

        /// <summary>
        /// Polling and display refresh run only when the analog I/O function is on and the form is
        /// visible and not minimized. The poll list is refilled before the table is updated.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!mymdi.doc.FuctionTable.AnalogIO || !this.Visible || WindowState == FormWindowState.Minimized)
            {
                return;
            }
            RefillAskElements();
            UpdateTable();
        }

        /// <summary>
        /// Writes only when the main window reports a working connection. The selected tab decides
        /// whether input or output parameters are sent.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (!mymdi.IsCommunicateStateOK())
            {
                return;
            }
            if (tabControl1.SelectedIndex == 0)
            {

                Writeparameters(true);

            }
            else
            {
                Writeparameters(false);
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            // Opens the help file under the application base directory, choosing the Chinese or
            // English topic by the document's language flag.
            System.Windows.Forms.Help.ShowHelp(this, AppDomain.CurrentDomain.SetupInformation.ApplicationBase +mymdi.sCHMName,
                               HelpNavigator.Topic, mymdi.doc.bChinese ? @"模拟量.htm" : @"analog.htm");
            
        }

        /// <summary>
        /// While editing gridView1, gridColumn1 uses the function combo. gridColumn4 uses a spin
        /// editor bounded from 0 to the GainObject.dMax of the row's channel, with RowHandle used
        /// directly as the Alalogs index.
        /// </summary>
        private void gridView1_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column == gridColumn1)
            {
                e.RepositoryItem = repositoryItemComboBox1;
            }
            if (e.Column == gridColumn4)
            {
                GeneralObject.CommunicateObject obj = mymdi.doc.Alalogs[e.RowHandle].GainObject;
                repositoryItemSpinEdit6.MaxValue =(decimal) obj.dMax;
                repositoryItemSpinEdit6.MinValue = 0;
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Both store and restart are handed to the main window.
            mymdi.SaveToEpromEx();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            mymdi.RestartEx();
        }

        /// <summary>
        /// Clears the offset of channel 0 by setting its transmit value to 0 and writing that
        /// single object at once. The next two handlers do the same for channels 1 and 2.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            DA100.UserClass.AnalogStruct analog = mymdi.doc.Alalogs[0];
            analog.OffsetObject.dDataTransmit = 0;
            mymdi.doc.COMManager.WriteParement(analog.OffsetObject);
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            DA100.UserClass.AnalogStruct analog = mymdi.doc.Alalogs[1];
            analog.OffsetObject.dDataTransmit = 0;
            mymdi.doc.COMManager.WriteParement(analog.OffsetObject);
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            DA100.UserClass.AnalogStruct analog = mymdi.doc.Alalogs[2];
            analog.OffsetObject.dDataTransmit = 0;
            mymdi.doc.COMManager.WriteParement(analog.OffsetObject);
        }
    }
}
