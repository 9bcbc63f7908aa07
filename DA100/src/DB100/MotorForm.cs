/*
 * Shows parameter groups in six grid tabs (driver, motor, encoder, raser, restaint, burder). On
 * each timer tick it refreshes the live value and picture cells of the visible tab and gives the
 * communication manager the objects that belong to that tab. LoadTable fills DataTables from
 * main.doc lists and keeps those lists in fields; updateShow later writes into the same rows by
 * position, so both must filter members with DecideVisible in the same order. A CSV load fills
 * main.doc.MyMotos and the motor tab; the download button then writes each motor set to the device
 * group by group, checks the grid until live values match set values, and runs a numbered
 * command/state handshake to store and read back. main is taken from the open MainMDI form in
 * MotorForm_Load and the other methods reach the document through it, so the form must be loaded
 * before ChangeUserLevel or LoadTable run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GeneralObject;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Xml.Serialization;
using DA100.UserClass;
using UserClass = DA100.UserClass;
using DA100;
using System.Threading;
using DevExpress.XtraEditors.Repository;
using CommunateManager;
using System.Data.OleDb;
using System.Data.Common;
using System.Data.SqlClient;
using Aspose.Cells;
using System.Drawing;
namespace DB100
{
    public partial class MotorForm : Form
    {
        /// <summary>
        /// Hides the CSV-open and download buttons for the 用户 level and shows them for any other
        /// level. It then rebuilds every table from main.doc, so the row sets match what
        /// DecideVisible returns at this moment, which updateShow relies on when it writes rows by
        /// position.
        /// </summary>
        public void ChangeUserLevel(UserClass.UserLevel level)
        {
            if (level == UserClass.UserLevel.用户)
            {
                barButtonItem1.Visibility = BarItemVisibility.Never;
                barButtonItem2.Visibility = BarItemVisibility.Never;
            }
            else
            {
                barButtonItem1.Visibility = BarItemVisibility.Always;
                barButtonItem2.Visibility = BarItemVisibility.Always;
            }
            LoadTable(main.doc.Drivers,main.doc.Encorders,main.doc.rasterdoor,main.doc.Burders,main.doc.Resistants);
            LoadTable(main.doc.MyMotos);
        }
        /// <summary>
        /// Turns on the timer that drives updateShow and ChangeAskElement, and looks up the main
        /// window by form name. If no form named MainMDI is open, main stays null, and every method
        /// that reads main.doc would then fail.
        /// </summary>
        private void MotorForm_Load(object sender, EventArgs e)
        {
            timer1.Enabled = true;
            main = (MainMDI)Application.OpenForms["MainMDI"];
        }
        //操作事件开始
        private void IntialEvents()
        {
            // Wires the second spin editor and the second combo box. Their handlers only store the
            // edited value into dvalue and valueStr; pressing Enter in the spin editor is what
            // calls Send.
            repositoryItemSpinEdit2.EditValueChanged += new EventHandler(repositoryItemSpinEdit2_EditValueChanged);
            repositoryItemSpinEdit2.KeyDown += new KeyEventHandler(repositoryItemSpinEdit2_KeyDown);
            repositoryItemSpinEdit2.Validating += new System.ComponentModel.CancelEventHandler(repositoryItemSpinEdit2_Validating);
            repositoryItemComboBox2.SelectedIndexChanged += new EventHandler(repositoryItemComboBox2_SelectedIndexChanged); 
        }


        /// <summary>
        /// For list-type parameters the stored value is the selected position, not the item text.
        /// For example, choosing the third item stores dvalue 2 and valueStr "2". A sender that is
        /// not a ComboBoxEdit leaves both fields untouched.
        /// </summary>
        void repositoryItemComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cbe = sender as ComboBoxEdit;
            if (cbe != null)
            {
                int x = cbe.SelectedIndex;
                dvalue = x;
                valueStr = cbe.SelectedIndex.ToString();
            }
        }
        /// <summary>
        /// Range check against the parameter currently being edited. Both bounds are inclusive:
        /// with dMin 0 and dMax 100, 100 passes and 100.5 fails. A failure cancels validation so
        /// the editor keeps focus. OutofRange is cleared at the start of each check, so it only
        /// reflects the latest one.
        /// </summary>
        void repositoryItemSpinEdit2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SpinEdit se = sender as SpinEdit;
            if (se != null)
            {
                OutofRange = false;
                Double x = (double)se.Value;
                // Out of range means strictly above dMax or strictly below dMin.
                if (x > CommunateObjInuse.dMax || x < CommunateObjInuse.dMin)
                {
                    e.Cancel = true;
                    OutofRange = true;
                    MessageBox.Show(CommunateObjInuse.Name+main.LanguageTranslater(":超出范围|:out of range"));
                }
            }
        }
        /// <summary>
        /// Maps the selected tab to its grid view: 0 driver, 1 motor, 2 encoder, 3 raser, 4
        /// restaint, 5 burder. Any other index gives null. updateShow and ChangeAskElement use the
        /// same tab numbering.
        /// </summary>
        public GridView CurrentView
        {
            get
            {
                GridView gv = null;
                switch (tabControl2.SelectedIndex)
                {
                    case 1:
                        gv = MotorView;
                        break;
                    case 0:
                        gv = DriverView;
                        break;
                    case 2:
                        gv = EncoderView;
                        break;
                    case 3:
                        gv = RaserView;
                        break;
                    case 4:
                        gv = RestaintView;
                        break;
                    case 5:
                        gv = BurderView;
                        break;
                }

                return gv;
            }
        }
        /// <summary>
        /// Same tab-to-grid mapping as CurrentView, returning the GridControl instead of the view;
        /// any other tab index gives null.
        /// </summary>
        public GridControl CurrentControl
        {
            get
            {
                GridControl gc = null;
                switch (tabControl2.SelectedIndex)
                {
                    case 1:
                        gc = MotorControl;
                        break;
                    case 0:
                        gc = DriverControl;
                        break;
                    case 2:
                        gc = EncoderControl;
                        break;
                    case 3:
                        gc = RaserControl;
                        break;
                    case 4:
                        gc = ResistantControl;
                        break;
                    case 5:
                        gc =BurderControl;
                        break;
                }

                return gc;
            }
        }

        void repositoryItemSpinEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;//press enter key to download data
            }
            else
            {
                // In DEC mode the spin value is read again right before Send, so the number typed
                // last is sent even if EditValueChanged has not fired yet. In other modes Send
                // uses the values stored earlier, for example by the combo box handler.
                if (CommunateObjInuse.DisMode == CommunicateObject.eDisMode.DEC)
                {
                    SpinEdit se = sender as SpinEdit;
                    if (se != null)
                    {
                        dvalue = Convert.ToDouble(se.Value);
                        valueStr = dvalue.ToString();
                    }
                }
               
               
            }
            // Reached only after Enter, since every other key returns above.
            Send();
            
        }
        /// <summary>
        /// Keeps dvalue and valueStr in step with each change of the spin editor, so a later Send
        /// uses the latest number.
        /// </summary>
        void repositoryItemSpinEdit2_EditValueChanged(object sender, EventArgs e)
        {
            SpinEdit se = sender as SpinEdit;
            if (se != null)
            {
                dvalue = (double)se.Value;
                valueStr = dvalue.ToString();
            }
        }

        /// <summary>
        /// Rebuilds the motor grid for one motor set and makes it the motor in use, so updateShow
        /// and compareMotor work on this set from now on. A null motor leaves the grid and
        /// CurrentMotorInuse unchanged.
        /// </summary>
        private void changeMotor(Motor motor)
        {
            if (motor == null) { return; }
            MonitorSelectTable.Rows.Clear();
            int index = 0;
            String GroupName = "";
            CurrentMotorInuse = motor;
            
            foreach (MotorStruct ms in motor.MotorMembers)
            {
                
                // index counts groups by change of name, starting at 1. For group names A, A, B, A
                // the rows get 1, 1, 2, 3. All members are counted, including those that are not
                // shown.
                if (GroupName != ms.GroupName)
                {
                    index++;
                }
                GroupName = ms.GroupName;
                // GroupName holds the Chinese and English text split by '|', Chinese first. In
                // English mode it must contain a '|', otherwise gstr[1] is out of range.
                string[] gstr = ms.GroupName.Split(new char[] { '|' });
                string gn = main.doc.bChinese ? gstr[0] : gstr[1];
                DisplayHelper dh = new DisplayHelper(ms.communicateObject);
                CommunicateObject co = ms.communicateObject;
                // Only visible members get a row. The row holds the modified star, the first
                // picture as a starting frame, the group, the name, the live value, the set value
                // from the file, the unit, the description, the limits and default, the enums as
                // integers, the relation fields, the function code and the group number.
                if(main.doc.DecideVisible(co))
                  MonitorSelectTable.Rows.Add(new object[] { (ms.communicateObject.bModified ? "*" : ""),
                     main.editorparaform.Pictures[0],
                     gn,
                     ms.communicateObject.Name,
                     dh.ToStr(),
                     ms.SetValuestr,
                     ms.communicateObject.Unit,
                     ms.communicateObject.Description,
                     co.dMax,
                     co.dMin,
                     co.dDefault,
                     (int)co.ReadWrite,
                     (int)co.EffWay,
                     (int)co.StorMode,
                     co.sRelationF,
                     co.sRelationP,
                     co.sRelationS,
                     co.sRelationT,
                     co.sFuncCode,
                     index
                    });

               
            }
            // The caption text uses the same "Chinese|English" form that LanguageTranslater
            // resolves for the current language.
            CurrentMotor.Caption = main.LanguageTranslater("当前电机：|Current Motor:") + motor.MotorName;
            MotorView.ExpandAllGroups();
        }
        /// <summary>
        /// Stores the five lists for updateShow and ChangeAskElement, then refills the matching
        /// tables. Rows are added in list order and only for visible members; updateShow expects
        /// exactly that order.
        /// </summary>
        public void LoadTable(List<CommonObject> driver, List<CommonObject> encorder, List<CommonObject> raser,List<CommonObject> burder, List<CommonObject> restaint)
        {
            MyDriver = driver;
            MyEncorder = encorder;
            MyRaser = raser;
            MyBurder = burder;
            MyRestaint = restaint;
            DriverTable.Rows.Clear();
            EncoderTable.Rows.Clear();
            RaserTable.Rows.Clear();
            BurderTable.Rows.Clear();
            RestaintTable.Rows.Clear();
            // These three objects drive the download handshake. MotorSaveIndex selects the group
            // number, MotorFuncSelect carries command codes 0 to 3, and MotorSelectState's
            // received value is compared with those codes. Find returns null when no object has
            // the name; ChangeAskElement checks for null, while the download uses the objects
            // directly.
            MotorFuncSelect = main.doc.MyComm.Find(x => x.sChineseName == "电机参数存储命令");
            MotorSaveIndex = main.doc.MyComm.Find(x => x.sChineseName == "电机参数存储组号");
            MotorSelectState = main.doc.MyComm.Find(x => x.sChineseName == "电机参数存储状态");
            // Here index is the 0-based position of the group in its list, not a count of name
            // changes. The second CommonObject gets 1 even if the first one added no visible rows.
            int index = 0;
            foreach (CommonObject dri in driver)
            {
                foreach (CommunicateObject co in dri.Members)
                {
                    if (main.doc.DecideVisible(co))
                    {
                        DisplayHelper dh = new DisplayHelper(co);
                        // Same "Chinese|English" split as in changeMotor; a name without '|' fails
                        // in English mode.
                        string[] gstr = dri.GroupName.Split(new char[] { '|' });
                        string gn = main.doc.bChinese ? gstr[0] : gstr[1];
                        DriverTable.Rows.Add(
                             new object[]
                           {
                            (co.bModified? "*":""),
                             main.editorparaform.Pictures[0],
                             gn,
                             co.Name,
                             dh.ToStr(),
                             co.Unit, co.Description,
                             index,
                             co.dMax,
                             co.dMin,
                         co.dDefault,(int)co.ReadWrite,(int)co.EffWay,(int)co.StorMode,
                         co.sRelationF,co.sRelationP,co.sRelationS,co.sRelationT,co.sFuncCode
                        }
                            );
                            
                    }

                }
                // Incremented once per group, after all of that group's members, whether or not
                // any row was added.
                index++;
            }
            //Encorder display
            index = 0;
            // The encoder, raser, burder and restaint blocks repeat the driver block with their
            // own table and list, each restarting index at 0.
            foreach (CommonObject enc in encorder)
            {
                foreach (CommunicateObject co in enc.Members)
                {
                    if (main.doc.DecideVisible(co))
                    {
                        DisplayHelper dh = new DisplayHelper(co);
                        string[] gstr = enc.GroupName.Split(new char[] { '|' });
                        string gn = main.doc.bChinese ? gstr[0] : gstr[1];
                        EncoderTable.Rows.Add(
                            new object[]
                           { (co.bModified? "*":""),
                             main.editorparaform.Pictures[0],
                             gn,
                             co.Name,
                             dh.ToStr(),
                             co.Unit, co.Description,
                             index,
                             co.dMax,
                             co.dMin,co.dDefault,(int)co.ReadWrite,(int)co.EffWay,(int)co.StorMode,co.sRelationF,co.sRelationP,co.sRelationS,co.sRelationT,co.sFuncCode}
                            );
                    }
                }
                index++;
            }
            //Raser display
            index = 0;
            foreach (CommonObject ras in raser)
            {
                foreach (CommunicateObject co in ras.Members)
                {
                    if (main.doc.DecideVisible(co))
                    {
                        DisplayHelper dh = new DisplayHelper(co);
                        string[] gstr = ras.GroupName.Split(new char[] { '|' });
                        string gn = main.doc.bChinese ? gstr[0] : gstr[1];
                        RaserTable.Rows.Add(
                            new object[]
                           { (co.bModified? "*":""),
                             main.editorparaform.Pictures[0],
                             gn,
                             co.Name,
                             dh.ToStr(),
                             co.Unit, co.Description,
                             index,
                             co.dMax,
                             co.dMin,co.dDefault,(int)co.ReadWrite,(int)co.EffWay,(int)co.StorMode,co.sRelationF,co.sRelationP,co.sRelationS,co.sRelationT,co.sFuncCode}
                            );
                    }
                }
                index++;
            }
           
            //Burder display
            index = 0;
            foreach (CommonObject burd in burder)
            {
                foreach (CommunicateObject co in burd.Members)
                {
                    if (main.doc.DecideVisible(co))
                    {
                        DisplayHelper dh = new DisplayHelper(co);
                        string[] gstr = burd.GroupName.Split(new char[] { '|' });
                        string gn = main.doc.bChinese ? gstr[0] : gstr[1];
                        BurderTable.Rows.Add(
                        new object[]
                           {(co.bModified? "*":""),
                             main.editorparaform.Pictures[0],
                             gn,
                             co.Name,
                             dh.ToStr(),
                             co.Unit, co.Description,
                             index,
                             co.dMax,
                             co.dMin,co.dDefault,(int)co.ReadWrite,(int)co.EffWay,(int)co.StorMode,co.sRelationF,co.sRelationP,co.sRelationS,co.sRelationT,co.sFuncCode}
                        );
                    }
                }
                index++;
            }
            //Restaint display
            index = 0;
            foreach (CommonObject rest in restaint)
            {
                foreach (CommunicateObject co in rest.Members)
                {
                    if (main.doc.DecideVisible(co))
                    {
                        DisplayHelper dh = new DisplayHelper(co);
                        string[] gstr = rest.GroupName.Split(new char[] { '|' });
                        string gn = main.doc.bChinese ? gstr[0] : gstr[1];
                        RestaintTable.Rows.Add(
                            new object[]
                           {(co.bModified? "*":""),
                             main.editorparaform.Pictures[0],
                             gn,
                             co.Name,
                             dh.ToStr(),
                             co.Unit, co.Description,
                             index,
                             co.dMax,
                             co.dMin,co.dDefault,(int)co.ReadWrite,(int)co.EffWay,(int)co.StorMode,
                             co.sRelationF,co.sRelationP,co.sRelationS,co.sRelationT,co.sFuncCode}
                            );
                    }
                }
                index++;
            }
            // Expands all groups so every row is visible right after loading, not just the group
            // headers.
            DriverView.ExpandAllGroups();
            EncoderView.ExpandAllGroups();
            RaserView.ExpandAllGroups();
            BurderView.ExpandAllGroups();
            RestaintView.ExpandAllGroups();
        }
        /// <summary>
        /// Shows the first motor set and fills the selector combo box with all motor names.
        /// MyMotors is stored before the empty check, so a null or empty list clears the grid and
        /// keeps CurrentMotorInuse unchanged.
        /// </summary>
        public void LoadTable(List<UserClass.Motor> motors)
        {
            MyMotors = motors;
            MonitorSelectTable.Rows.Clear();
            if (motors == null || motors.Count==0)
            {
                return;
            }
            CurrentMotorInuse = motors[0];
            int index = 0;
            String GroupName = "";
            // Group numbering works as in changeMotor: it starts at 1 and goes up each time the
            // group name changes from the previous member's.
            foreach (MotorStruct ms in motors[0].MotorMembers)
            {
                if (GroupName != ms.GroupName)
                {
                    index++;
                }
                GroupName = ms.GroupName;
                string[] gstr = ms.GroupName.Split(new char[] { '|' });
                string gn = main.doc.bChinese ? gstr[0] : gstr[1];
                DisplayHelper dh = new DisplayHelper(ms.communicateObject);
                CommunicateObject co = ms.communicateObject;
                if (main.doc.DecideVisible(co))
                    MonitorSelectTable.Rows.Add(new object[] {
                     (co.bModified? "*":""),
                     main.editorparaform.Pictures[0],
                     gn,
                     ms.communicateObject.Name,
                     dh.ToStr(),
                     ms.SetValuestr,
                     ms.communicateObject.Unit,
                     ms.communicateObject.Description,
                     co.dMax,
                     co.dMin,
                     co.dDefault,
                     (int)co.ReadWrite,
                     (int)co.EffWay,
                     (int)co.StorMode,
                     co.sRelationF,
                     co.sRelationP,
                     co.sRelationS,
                     co.sRelationT,
                     co.sFuncCode,
                     index
                    });
                
                
            }
            MotorView.ExpandAllGroups();
            CurrentMotor.Caption = main.LanguageTranslater("当前电机：|Current Motor:") + motors[0].MotorName;
            // One combo box item per motor in list order; duplicate names give duplicate items.
            repositoryItemComboBox1.Items.Clear();
            foreach (Motor m in motors)
            {
                repositoryItemComboBox1.Items.Add(m.MotorName);
            }
            // The selector shows the first motor, matching the set that was just displayed.
            barEditItem2.EditValue = motors[0].MotorName;
        }

        /// <summary>
        /// Colours the Name cell of the motor table green when the live Value equals the file's
        /// SelectValue after trimming, and red otherwise. For example, " 50" and "50" count as
        /// equal here. Group rows have negative handles and are skipped.
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            if (rowHandle < 0)
            {
                return;
            }
            if (e.Column.FieldName == "Name")
            {
                if (MonitorSelectTable.Rows[rowHandle]["Value"].ToString().Trim() == MonitorSelectTable.Rows[rowHandle]["SelectValue"].ToString().Trim())
                {
                    e.Appearance.ForeColor = Color.Lime;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Best-fits every column, then gives the width that is left over to the column named
        /// Description or Type. If both exist, the last one found gets it.
        /// </summary>
        private void autowidth()
        {
            CurrentView.BestFitColumns();   ///自动更正列长度
            int all = 0;
            GridColumn gc = null;
            foreach (GridColumn c in (CurrentView.Columns))   ///注意这只是bestfit的那些列
            {
                if (c.FieldName != "Description" && c.FieldName != "Type")   //相应的列才自动更改
                {
                    all += c.Width;
                }
                else
                {
                    gc = c;
                }
            }

            // Example: a control width of 800 and other columns summing to 600 give 800 - 22 - 600
            // = 178 for that column. The width always comes from MotorControl, whichever tab is
            // shown.
            int complement = MotorControl.Width - 22 - all;    ///应该扩展的长度

            if (complement > 0)
            {
                gc.Width = complement;                       ///如果还留有富余，则将那个列的长度增加
            }
            else
            {
                // When the other columns already fill the width, the chosen column is best-fitted
                // instead of being given a zero or negative width.
                gc.BestFit();   ///如果自动调整列的长度无果的话，则自动调整
            }

        }
        /// <summary>
        /// Writes each member's set value from the file to the device. LIST members send the string
        /// through WriteList, DEC members send it as a double, and any other mode sends nothing but
        /// still moves the progress. Elementcount runs across all motors, so with 40 members the
        /// second motor's bar shows 41 to 80.
        /// </summary>
        private void SelectMotor(Motor mg)
        {
            for (int i = 0; i < mg.MotorMembers.Count; i++)
            {
                barEditItem1.EditValue = Elementcount + 1;
                // The loop runs over every member of the motor set, whether or not its row is
                // shown in the grid.
                GeneralObject.CommunicateObject comobj = mg.MotorMembers[i].communicateObject;
                WriteparameterHelper write = new WriteparameterHelper(comobj, main.doc.COMManager);
                if (comobj.DisMode == CommunicateObject.eDisMode.LIST)
                {
                    write.WriteList(mg.MotorMembers[i].SetValuestr);
                }
                else if (comobj.DisMode == CommunicateObject.eDisMode.DEC)
                {
                    write.Write(Convert.ToDouble(mg.MotorMembers[i].SetValuestr));
                }
                // Writes are spaced 25 ms apart; DoEvents lets the progress bar repaint and the
                // timer tick between them. For example, 40 members take at least one second.
                Thread.Sleep(25);
                Application.DoEvents();
                Elementcount++;
            }
        }

        /// <summary>
        /// Closing only hides the form, so the same instance with its tables and timer is reused
        /// when it is shown again.
        /// </summary>
        private void MotorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// On OK the CSV is parsed into main.doc.MyMotos (passed by ref) using the document's
        /// parameter list, and the motor tab is rebuilt. Cancelling changes nothing, and
        /// csvFileLoad stays as it was.
        /// </summary>
        private void 打开OToolStripButton1_Click(object sender, EventArgs e)
        {
            //打开CSV文件

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "逗号分隔符文件|*.csv";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                MainMDI mmdi = (MainMDI)Application.OpenForms["MainMDI"];
                CsvReader p = new CsvReader(ofd.FileName);
                p.TableToMotorStruct(ref mmdi.doc.MyMotos, mmdi.doc.MyComm);
                LoadTable(mmdi.doc.MyMotos);
                barStaticItem5.Caption = "path:" + ofd.FileName;
                // The download button checks this flag before it writes anything.
                csvFileLoad = true;
            }
        }

        private void barButtonItem1_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // The toolbar button reuses the open handler, which does not read its sender or event
            // arguments.
            打开OToolStripButton1_Click(null, null);
        }
        /// <summary>
        /// True only when each row's Value text equals its SelectValue text exactly, without the
        /// trimming the cell painter does. An empty table gives true. Only visible members have
        /// rows, so hidden members are never compared.
        /// </summary>
        private bool compareMotor()
        {
            
            foreach (DataRow dr in MonitorSelectTable.Rows)
            {
                if (dr["Value"].ToString() != dr["SelectValue"].ToString())
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Downloads all motor sets. It needs a working link and a loaded CSV. For each set, with
        /// group number ms counting from 0, it selects the group, sends command 0, writes the
        /// values, and retries until the grid matches. It then sends command 1 and waits for state
        /// 1, sends command 2 and waits for state 2, and waits for the grid to match again. After
        /// the last set it sends command 3 and waits for state 3. Any failed step shows a message
        /// with the 1-based group number and stops.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!main.IsCommunicateStateOK())
            {
                return;
            }
            if (!csvFileLoad)
            {
                MessageBox.Show(main.LanguageTranslater("电机配置文件未加载|Motor file not loaded"));
                return;
            }
            int ms=0;
            int timeout = 0;
            Elementcount = 0;
            // Example: 3 motor sets of 40 members give a bar maximum of 120; this assumes each set
            // has as many members as the one in use.
            repositoryItemProgressBar1.Maximum = CurrentMotorInuse.MotorMembers.Count*MyMotors.Count;
            barEditItem1.EditValue = 0;
            
           
            foreach (Motor m in MyMotors)
            {
                
                // The group number is the motor's position in MyMotors, so the first set goes to
                // group 0.
                MotorSaveIndex.dDataTransmit = ms;

                main.doc.COMManager.WriteParement(MotorSaveIndex);//切换到不同组号
                Thread.Sleep(10);
                Application.DoEvents();

                // Command 0 is written twice, 10 ms apart, before the set's own values are sent.
                MotorFuncSelect.dDataTransmit = 0;
                main.doc.COMManager.WriteParement(MotorFuncSelect);
                Thread.Sleep(10);
                main.doc.COMManager.WriteParement(MotorFuncSelect);
                Application.DoEvents();
                // changeMotor runs first so the grid holds this set's rows. While SelectMotor
                // pumps messages, the timer fills in their live values, and compareMotor then
                // checks those values.
                changeMotor(m);
                SelectMotor(m);
                // Verification loop. Each mismatch rewinds Elementcount by one set so the bar does
                // not overshoot, then repeats group selection, command 0 and the writes. ii counts
                // rewrites: after the fifth one, ii is 5 and the loop ends without another
                // compare, so the failure branch below runs.
                int ii = 0;
                while(ii<5)
                {
                    Application.DoEvents();
                    if (!compareMotor())
                    {
                        Elementcount -= CurrentMotorInuse.MotorMembers.Count;
                        MotorSaveIndex.dDataTransmit = ms;
                        main.doc.COMManager.WriteParement(MotorSaveIndex);//切换到不同组号
                        Thread.Sleep(25);
                        Application.DoEvents();
                        MotorFuncSelect.dDataTransmit = 0;
                        main.doc.COMManager.WriteParement(MotorFuncSelect);
                        Thread.Sleep(25);
                        Application.DoEvents();
                        changeMotor(m);
                        SelectMotor(m);
                       
                        Thread.Sleep(50);
                        ii++;
                        
                    }
                    else
                    {
                        break;
                    }
                }
                if(ii>=5)
                {
                    // Returns at once, so later sets are not written and no store command is sent
                    // for this one.
                    MessageBox.Show(main.LanguageTranslater("参数修改错误|failure in modifing error") + (ms+1).ToString());
                    return;
                }
               
                
                // Store step. Command 1 is written, then MotorSelectState's received value is
                // checked up to 100 times, 10 ms apart. A match on check k leaves iii at k; no
                // match leaves it at 101. Because timeout is tested before it is increased, up to
                // 11 rounds of writing and waiting run before the overtime message.
                while (true)
                {//存储到FLASH
                    Thread.Sleep(10);
                    Application.DoEvents();
                    MotorFuncSelect.dDataTransmit = 1;
                    main.doc.COMManager.WriteParement(MotorFuncSelect);
                    int iii=0;
                    while(iii++<100)
                    {
                        Thread.Sleep(10);
                        Application.DoEvents();
                        if (MotorSelectState.dDataReceive == 1)
                        {
                            break;
                        }
                    }
                        
                    if (iii < 100)
                    {
                        break;
                    }
                    else
                    {
                        if (timeout > 9)
                        {
                            MessageBox.Show(main.LanguageTranslater("烧写超时|Write overtime ") + (ms + 1).ToString());
                            return;
                        }
                        iii = 0;
                        timeout++;
                    }
                }
                // Reset after the store step, before the read-back step counts its own rounds.
                timeout = 0;
               
                // Read-back step, timed like the store step but with command and state 2.
                while (true)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                    MotorFuncSelect.dDataTransmit = 2;
                    main.doc.COMManager.WriteParement(MotorFuncSelect);
                    int iii = 0;
                    while (iii++ < 100)
                    {
                        Thread.Sleep(10);
                        Application.DoEvents();
                        if (MotorSelectState.dDataReceive == 2)
                        {
                            break;
                        }
                    }
                    if (iii < 100)
                    {
                        break;
                    }
                    else
                    {
                        if (timeout > 9)
                        {
                            MessageBox.Show(main.LanguageTranslater("读取超时|Read overtime ") + (ms + 1).ToString());
                            return;
                        }
                        iii = 0;
                        timeout++;
                    }
                }
                // Gives the timer up to 100 checks, 10 ms apart, to bring the live values back
                // into the grid so they match the file again. A match on check k leaves jj at k;
                // no match leaves it at 101.
                int jj = 0;
                while (jj++ < 100)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                    if (compareMotor())
                    {
                        break;
                    }


                }
                if (jj >= 100)
                {
                    MessageBox.Show(main.LanguageTranslater("校验错误|Check overtime ") + (ms+1).ToString());
                    return;
                }
                
                
                
                // The next set goes to the next group number.
                ms++;
            }
           
            // Final step after every set has been stored and checked: command 3, waiting for state
            // 3 with the same 100-check rounds and up to 11 rounds. Success shows a message and
            // calls main.RestartEx.
            timeout = 0;
            while (true)
            {
                Thread.Sleep(10);
                Application.DoEvents();
                MotorFuncSelect.dDataTransmit = 3;
                main.doc.COMManager.WriteParement(MotorFuncSelect);
                int iii = 0;
                while (iii++ < 100)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                    if (MotorSelectState.dDataReceive == 3)
                    {
                        MessageBox.Show(main.LanguageTranslater("电机烧写成功|Motor Write Successfully"));
                        main.RestartEx();
                        return;
                    }
                }
                

                if (iii >= 100)
                {
                    if (timeout > 9)
                    {
                        MessageBox.Show(main.LanguageTranslater("电机烧写失败|Motor Write Unsuccessfully"));
                        return;
                    }
                    iii = 0;
                    timeout++;
                }
            }
        }

        /// <summary>
        /// Writes live value text and the update picture into the rows of the visible tab only. It
        /// skips the work while the form is hidden. Row positions are found by walking the same
        /// lists with the same DecideVisible filter used to build the tables, so each row gets its
        /// own member.
        /// </summary>
        private void updateShow()
        {
            if (!this.Visible) { return; }

            int index = 0;
            switch (tabControl2.SelectedIndex)
            {
                case 1://Motor
                    // Rows follow the visible members of the motor in use, in order.
                    if (MonitorSelectTable.Rows.Count == 0 || CurrentMotorInuse == null) { return; }
                    index = 0;
                    // Walks CurrentMotorInuse, which changeMotor switches during the download, so
                    // the live column follows the set being written.
                    for (int ii = 0; ii < CurrentMotorInuse.MotorMembers.Count; ii++)
                    {
                        CommunicateObject comob = CurrentMotorInuse.MotorMembers[ii].communicateObject;
                        if (!main.doc.DecideVisible(comob)) { continue; }
                        DisplayHelper dp = new DisplayHelper(comob);
                        // DataTable looks up column names without regard to case, so "value" is
                        // the same column that compareMotor and the cell painter read as "Value".
                        MonitorSelectTable.Rows[index]["value"] = dp.ToStr();
                        RefreshPic(comob, MonitorSelectTable, index);
                        index++;
                    }
                    break;
                case 0://Driver
                    // The driver, encoder, raser, restaint and burder cases repeat this walk with
                    // their own list and table. An empty table or a null list skips the tick.
                    if (DriverTable.Rows.Count == 0 || MyDriver == null) { return; }
                    index = 0;
                    foreach (CommonObject dri in MyDriver)
                    {
                        foreach (CommunicateObject comob in dri.Members)
                        {
                            if (!main.doc.DecideVisible(comob)) { continue; }
                            DisplayHelper dp = new DisplayHelper(comob);
                            DriverTable.Rows[index]["value"] = dp.ToStr();
                            RefreshPic(comob, DriverTable, index);
                            index++;
                        }
                    }
                    break;
                case 2://Encorder
                    if (EncoderTable.Rows.Count == 0 || MyEncorder == null) { return; }
                    index = 0;
                    foreach (CommonObject enc in MyEncorder)
                    {
                        foreach (CommunicateObject comob in enc.Members)
                        {
                            if (!main.doc.DecideVisible(comob)) { continue; }
                            DisplayHelper dp = new DisplayHelper(comob);
                            EncoderTable.Rows[index]["value"] = dp.ToStr();
                            RefreshPic(comob, EncoderTable, index);
                            index++;
                        }
                    }
                    break;
                case 3://Raser
                    if (RaserTable.Rows.Count == 0 || MyRaser == null) { return; }
                    index = 0;
                    foreach (CommonObject enc in MyRaser)
                    {
                        foreach (CommunicateObject comob in enc.Members)
                        {
                            if (!main.doc.DecideVisible(comob)) { continue; }
                            DisplayHelper dp = new DisplayHelper(comob);
                            RaserTable.Rows[index]["value"] = dp.ToStr();
                            RefreshPic(comob, RaserTable, index);
                            index++;
                        }
                    }
                    break;
                case 4://Restaint
                    if (RestaintTable.Rows.Count == 0 || MyRestaint == null) { return; }
                    index = 0;
                    foreach (CommonObject enc in MyRestaint)
                    {
                        foreach (CommunicateObject comob in enc.Members)
                        {
                            if (!main.doc.DecideVisible(comob)) { continue; }
                            DisplayHelper dp = new DisplayHelper(comob);
                            RestaintTable.Rows[index]["value"] = dp.ToStr();
                            RefreshPic(comob, RestaintTable, index);
                            index++;
                        }
                    }
                    break;
                case 5://Burder
                    if (BurderTable.Rows.Count == 0 || MyBurder == null) { return; }
                    index = 0;
                    foreach (CommonObject enc in MyBurder)
                    {
                        foreach (CommunicateObject comob in enc.Members)
                        {
                            if (!main.doc.DecideVisible(comob)) { continue; }
                            DisplayHelper dp = new DisplayHelper(comob);
                            BurderTable.Rows[index]["value"] = dp.ToStr();
                            RefreshPic(comob, BurderTable, index);
                            index++;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Picks the animation frame for one row. New data (iUpdateIndex differs from
        /// iUpdateShowIndex) resets iTimes, and the frame then moves on this tick and the next
        /// three, four steps in all, before stopping until the next change. Frames cycle 0 to 7, so
        /// Pictures needs at least eight entries. While bCommunateError is set the frame stays the
        /// same, but iTimes still counts.
        /// </summary>
        private void RefreshPic(CommunicateObject co,DataTable dt,int i)
        {
            if (co.iUpdateIndex != co.iUpdateShowIndex)//更新
            {
                co.iTimes = 0;
                co.bUpdate = true;
                
            }
            else
            {
                if (co.iTimes < 4)
                {
                    co.bUpdate = true;
                }
                else
                {
                    co.bUpdate = false;
                }
            }
            if (co.bUpdate&&!main.doc.bCommunateError)
            {
                co.iRealShowIndex++;
                // Wraps after frame 7, so frames run 0 to 7 and then start again at 0.
                if (co.iRealShowIndex == 8)
                {
                    co.iRealShowIndex = 0;
                }
                co.iUpdateShowIndex = co.iUpdateIndex;
            }

           
            // Written on every call, so a row keeps its current frame even when no step was taken.
            dt.Rows[i]["pic"] = main.editorparaform.Pictures[co.iRealShowIndex];
            co.iTimes++;
        }
        /// <summary>
        /// Rebuilds MyCommucateObjsSpecialPage on COMManager from scratch on each tick. It is empty
        /// while the form is hidden or minimised; otherwise it holds the objects of the visible
        /// tab. Unlike updateShow, every member is added, visible or not. The download's waits read
        /// MotorSelectState's received value, and this method adds that object only while the motor
        /// tab is shown.
        /// </summary>
        private void ChangeAskElement()
        {
           
            if (!this.Visible || WindowState == FormWindowState.Minimized)
            {
                main.doc.COMManager.MyCommucateObjsSpecialPage = new List<CommunicateObject>();
                return;
            }

            main.doc.COMManager.MyCommucateObjsSpecialPage = new List<CommunicateObject>();
            if (tabControl2.SelectedIndex == 1) //电机
            {
                if (MyMotors != null && MyMotors.Count != 0)
                {
                    // Uses the first motor set, not CurrentMotorInuse; during a download these can
                    // be different sets.
                    foreach (MotorStruct ms in (MyMotors[0].MotorMembers))
                    {
                        main.doc.COMManager.MyCommucateObjsSpecialPage.Add(ms.communicateObject);
                    }
                    // The command and state objects are added only if LoadTable found them by
                    // name.
                    if (MotorFuncSelect != null)
                        main.doc.COMManager.MyCommucateObjsSpecialPage.Add(MotorFuncSelect);
                    if (MotorSelectState != null)
                    {
                        main.doc.COMManager.MyCommucateObjsSpecialPage.Add(MotorSelectState);
                        main.doc.COMManager.MyCommucateObjsSpecialPage.Add(MotorSelectState);
                    }
                }
            }
            else if (tabControl2.SelectedIndex == 0)//Driver
            {  //添加被访问对象
                if (MyDriver != null)
                {
                    foreach (CommonObject dri in MyDriver)
                    {
                        foreach (CommunicateObject comob in dri.Members)
                        {
                            main.doc.COMManager.MyCommucateObjsSpecialPage.Add(comob);
                        }
                    }
                }
            }
            else if (tabControl2.SelectedIndex == 2)//Encorder
            {
                if (MyEncorder != null)
                {
                    foreach (CommonObject dri in MyEncorder)
                    {
                        foreach (CommunicateObject comob in dri.Members)
                        {
                            main.doc.COMManager.MyCommucateObjsSpecialPage.Add(comob);
                        }
                    }
                }
            }
            else if (tabControl2.SelectedIndex == 3)//Raser
            {
                if (MyRaser != null)
                {
                    foreach (CommonObject dri in MyRaser)
                    {
                        foreach (CommunicateObject comob in dri.Members)
                        {
                            main.doc.COMManager.MyCommucateObjsSpecialPage.Add(comob);
                        }
                    }
                }
            }
            else if (tabControl2.SelectedIndex == 4)//Restaint
            {
                if (MyRestaint != null)
                {
                    foreach (CommonObject dri in MyRestaint)
                    {
                        foreach (CommunicateObject comob in dri.Members)
                        {
                            main.doc.COMManager.MyCommucateObjsSpecialPage.Add(comob);
                        }
                    }
                }
            }
            else if (tabControl2.SelectedIndex == 5)//Burder
            {
                if (MyBurder != null)
                {
                    foreach (CommonObject dri in MyBurder)
                    {
                        foreach (CommunicateObject comob in dri.Members)
                        {
                            main.doc.COMManager.MyCommucateObjsSpecialPage.Add(comob);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Display refresh runs before the page list is rebuilt, so a tab switch changes the list
        /// on the same tick that first draws the new tab.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            updateShow();
            ChangeAskElement();
        }

    }
}
