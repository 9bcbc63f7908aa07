/*
 * Shows and edits the analog channel settings of the document held by the main MDI window, as an
 * input grid, an output grid and three line-graph editors for the inputs. LoadTable fills the
 * bound DataTables and the shared grid editors from a list of AnalogStruct. Edits made in the
 * grids or in the graph editors are written straight back into mymdi.doc.Alalogs: input row n maps
 * to Alalogs[n] and output row n maps to Alalogs[n+3]. The constructor runs InitialTable, which
 * creates the tables and lists that LoadTable and the handlers index, and Load attaches the grid
 * editor handlers. Nearly all setup is skipped when the document's function table has AnalogIO
 * off, and closing only hides the form, so the same instance is reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DA100.UserClass;
using System.Threading;

namespace DA100
{
    public partial class AnalogForm : Form
    {
        /// <summary>
        /// Main MDI window, found by its form name in Application.OpenForms; its doc holds the
        /// analog list that every handler edits. LoadTable, FormClosing and Load look it up again,
        /// so those always use whichever window is currently open under that name.
        /// </summary>
        private MainMDI mymdi;
        /// <summary>
        /// Layout items that caption the input graphs. Index i belongs to the (i+1)th input met by
        /// LoadTable, and the count of this list (three) caps how many inputs get a caption and a
        /// graph.
        /// </summary>
        List<DevExpress.XtraLayout.LayoutItem> layoutItems = new List<DevExpress.XtraLayout.LayoutItem>();
        List<DevExpress.XtraLayout.LayoutItem> layoutOutItems = new List<DevExpress.XtraLayout.LayoutItem>();
        /// <summary>
        /// Input graph editors, parallel to layoutItems: lineEditGraph1, lineEditGraph2 and
        /// lineEditGraph5 serve inputs 1, 2 and 3.
        /// </summary>
        List<DA100.MyUserControl.LineEditGraph> lineGraphs = new List<DA100.MyUserControl.LineEditGraph>();
        List<DA100.MyUserControl.LineEditGraph> lineOutGraphs = new List<DA100.MyUserControl.LineEditGraph>();
        /// <summary>
        /// Maps each input function name shown in repositoryItemComboBox1 to the third part of its
        /// list entry; every LoadTable call rebuilds it.
        /// </summary>
        Dictionary<string, string> NameToUnits = new Dictionary<string, string>();
        /// <summary>
        /// Same map for the output function names shown in repositoryItemComboBox3.
        /// </summary>
        Dictionary<string, string> NameToUnitsOut = new Dictionary<string, string>();
        /// <summary>
        /// Backing table of gridControl1. Row i is input i, and the object arrays added in
        /// LoadTable must follow its column order.
        /// </summary>
        System.Data.DataTable InTable;
        System.Data.DataTable OutTable;
        private bool graphEnabled;
        private System.ComponentModel.IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent10;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent9;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent8;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent7;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent11;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn 通道;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        public DA100.MyUserControl.LineEditGraph lineEditGraph1;
        public DA100.MyUserControl.LineEditGraph lineEditGraph5;
        public DA100.MyUserControl.LineEditGraph lineEditGraph2;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private ImageList imageList1;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private ToolStripButton toolStripButton1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// The main window is looked up first because its AnalogIO flag decides whether the tables
        /// and graph editors are set up at all.
        /// </summary>
        public AnalogForm()
        {
            InitializeComponent();
             mymdi = (MainMDI)Application.OpenForms["MainMDI"];
             if (mymdi.doc.FuctionTable.AnalogIO)
             {
                 InitialTable();
                 // Each graph editor's three NumericUpDowns are tagged with the 1-based input
                 // number. The shared handlers below read this tag to tell which channel raised
                 // the event.
                 this.lineEditGraph1.GainEdit.Tag = 1;
                 this.lineEditGraph1.OffsetEdit.Tag = 1;
                 this.lineEditGraph1.DeadYEdit.Tag = 1;
                 this.lineEditGraph2.GainEdit.Tag = 2;
                 this.lineEditGraph2.OffsetEdit.Tag = 2;
                 this.lineEditGraph2.DeadYEdit.Tag = 2;
                 this.lineEditGraph5.GainEdit.Tag = 3;
                 this.lineEditGraph5.OffsetEdit.Tag = 3;
                 this.lineEditGraph5.DeadYEdit.Tag = 3;
                 // Handlers are attached only after InitialTable has created InTable and the Tags
                 // are set, because the handlers rely on both. The same three handlers serve all
                 // three graphs.
                 this.lineEditGraph1.GainEdit.ValueChanged += GainEdit_ValueChanged;
                 this.lineEditGraph1.OffsetEdit.ValueChanged += OffsetEdit_ValueChanged;
                 this.lineEditGraph1.DeadYEdit.ValueChanged += DeadYEdit_ValueChanged;
                 this.lineEditGraph2.GainEdit.ValueChanged += GainEdit_ValueChanged;
                 this.lineEditGraph2.OffsetEdit.ValueChanged += OffsetEdit_ValueChanged;
                 this.lineEditGraph2.DeadYEdit.ValueChanged += DeadYEdit_ValueChanged;
                 this.lineEditGraph5.GainEdit.ValueChanged += GainEdit_ValueChanged;
                 this.lineEditGraph5.OffsetEdit.ValueChanged += OffsetEdit_ValueChanged;
                 this.lineEditGraph5.DeadYEdit.ValueChanged += DeadYEdit_ValueChanged;
             }

        }

        /// <summary>
        /// Writes a graph editor's dead-zone value into both the grid row and the document entry.
        /// For example, Tag 2 gives id 1, so InTable row 1 and Alalogs[1] change. The grid cell
        /// gets the decimal's string form, while the document gets the value as a double.
        /// </summary>
        void DeadYEdit_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown editor=sender as NumericUpDown;
            // Convert.ToInt32 reads the boxed tag, and subtracting one turns the 1-based input
            // number into the row and list index.
            int id = Convert.ToInt32(editor.Tag) - 1;
            InTable.Rows[id]["DeadZone"] = editor.Value.ToString();
            mymdi.doc.Alalogs[id].DeadZoneObject.dDataTransmit = (double)editor.Value;
        }

        /// <summary>
        /// Same path as the dead-zone handler, applied to the Offset column and OffsetObject.
        /// </summary>
        void OffsetEdit_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown editor = sender as NumericUpDown;
            int id = Convert.ToInt32(editor.Tag) - 1;
            InTable.Rows[id]["Offset"] = editor.Value.ToString();
            mymdi.doc.Alalogs[id].OffsetObject.dDataTransmit = (double)editor.Value;
        }
        /// <summary>
        /// Same path for gain. The value sent to GainObject goes through an int cast, so any
        /// fraction is dropped first; for example, 2.7 is stored as 2.
        /// </summary>
        void GainEdit_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown editor = sender as NumericUpDown;
            int id = Convert.ToInt32(editor.Tag)-1;
            InTable.Rows[id]["Gain"] = editor.Value.ToString();
            mymdi.doc.Alalogs[id].GainObject.dDataTransmit = (int)editor.Value;
        }

        void DeadYEdit1_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown editor = sender as NumericUpDown;
            int id = Convert.ToInt32(editor.Tag) - 1;
            OutTable.Rows[id]["DeadZone"] = editor.Value.ToString();
        }

        void OffsetEdit1_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown editor = sender as NumericUpDown;
            int id = Convert.ToInt32(editor.Tag) - 1;
            OutTable.Rows[id]["Offset"] = editor.Value.ToString();
        }
        void GainEdit1_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown editor = sender as NumericUpDown;
            int id = Convert.ToInt32(editor.Tag) - 1;
            OutTable.Rows[id]["Gain"] = editor.Value.ToString();
        }
        /// <summary>
        /// Creates the two DataTables and binds them to the grids, then fills the lists that
        /// LoadTable indexes. Columns are added without a type, so each cell holds a string, which
        /// is why the handlers store editor.Value.ToString().
        /// </summary>
        void InitialTable()
        {
           InTable = new System.Data.DataTable();
           InTable.Columns.Add("Channel");
           InTable.Columns.Add("FuncSelect");
           InTable.Columns.Add("Offset");
           InTable.Columns.Add("DeadZone");
           InTable.Columns.Add("Gain");
           InTable.Columns.Add("Polar");
           InTable.Columns.Add("OverVoltage");
           InTable.Columns.Add("FilterTime");
           InTable.Columns.Add("Description");
           gridControl1.DataSource = InTable;
           OutTable = new System.Data.DataTable();
           OutTable.Columns.Add("Channel");
           OutTable.Columns.Add("FuncSelect");
           OutTable.Columns.Add("OutputMode");
           OutTable.Columns.Add("Offset");
           OutTable.Columns.Add("Gain");
           OutTable.Columns.Add("Unit");
           OutTable.Columns.Add("Description");
          gridControl2.DataSource = OutTable;
          // The order of these additions decides which input each caption and graph belongs to.
          layoutItems.Add(this.layoutControlItem5);
          layoutItems.Add(this.layoutControlItem6);
          layoutItems.Add(this.layoutControlItem7); 
          lineGraphs.Add(lineEditGraph1);
          lineGraphs.Add(lineEditGraph2);
          lineGraphs.Add(lineEditGraph5);
        }
        /// <summary>
        /// Rebuilds both grids from analogs, sending entries with bIn set to InTable and the rest
        /// to OutTable; each group is numbered in order of appearance, starting at 1. It also
        /// resets the grid editors' limits and reloads the combo lists, and bChinese selects which
        /// name part the function lists show. Inputs beyond the third still get a grid row but no
        /// graph.
        /// </summary>
        public void LoadTable(List<AnalogStruct> analogs, bool bChinese)
        {
            if(!mymdi.doc.FuctionTable.AnalogIO)return;
            // Clearing the rows and replacing the unit maps stops a repeated call, such as the one
            // from ChangeLanguage, from duplicating rows or making Dictionary.Add fail on names
            // already present.
            InTable.Rows.Clear();
            OutTable.Rows.Clear();
            NameToUnits = new Dictionary<string, string>();
            NameToUnitsOut = new Dictionary<string, string>();
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            int Inid=0;
            int Outid = 0;
            for (int i = 0; i < analogs.Count; i++)
            {
               AnalogStruct a=analogs[i];
               if (a.bIn)
               {
                   // DisplayHelper turns each parameter object into the text shown in the grid.
                   // When the function has no display text, its Name is shown instead.
                   DisplayHelper cc = new DisplayHelper(a.communicateObject);
                   string sFunc =cc.ToStr();
                   if (sFunc == "") sFunc = a.communicateObject.Name;
                   cc = new DisplayHelper(a.OffsetObject);
                   string sOffset = cc.ToStr();
                   cc = new DisplayHelper(a.DeadZoneObject);
                   string sDeadZone = cc.ToStr();
                   cc = new DisplayHelper(a.GainObject);
                   string sGain = cc.ToStr();
                   cc = new DisplayHelper(a.PolarObject);
                   string sPolar =cc.ToStr();
                   cc = new DisplayHelper(a.FilterTimeObject);
                   string sfilterTime = cc.ToStr();
                   // These repository items are shared by every row of their column, so each input
                   // overwrites their limits and masks, and the last input's values are the ones
                   // in force. The mask is fixed-point with iDecimalPoint digits; for example, 2
                   // gives "f2".
                   this.repositoryItemSpinEdit1.MaxValue =(decimal) a.OffsetObject.dMax;
                   this.repositoryItemSpinEdit1.MinValue =(decimal)a.OffsetObject.dMin;
                   this.repositoryItemSpinEdit1.Mask.EditMask = "f" + a.OffsetObject.iDecimalPoint.ToString();
                   this.repositoryItemSpinEdit6.MaxValue = (decimal)a.GainObject.dMax;
                   this.repositoryItemSpinEdit6.MinValue = (decimal)a.GainObject.dMin;
                   this.repositoryItemSpinEdit6.Mask.EditMask = "f" + a.GainObject.iDecimalPoint.ToString();
                   this.repositoryItemSpinEdit2.MaxValue = (decimal)a.DeadZoneObject.dMax;
                   this.repositoryItemSpinEdit2.MinValue = (decimal)a.DeadZoneObject.dMin;
                   this.repositoryItemSpinEdit2.Mask.EditMask = "f" + a.DeadZoneObject.iDecimalPoint.ToString();
                   this.repositoryItemSpinEdit8.MaxValue = (decimal)a.OverVoltageObject.dMax;
                   this.repositoryItemSpinEdit8.MinValue = (decimal)a.OverVoltageObject.dMin;
                   this.repositoryItemSpinEdit8.Mask.EditMask = "f" + a.OverVoltageObject.iDecimalPoint.ToString();
                   this.repositoryItemSpinEdit9.MaxValue = (decimal)a.FilterTimeObject.dMax;
                   this.repositoryItemSpinEdit9.MinValue = (decimal)a.FilterTimeObject.dMin;
                   this.repositoryItemSpinEdit9.Mask.EditMask = "f" + a.FilterTimeObject.iDecimalPoint.ToString();
                    // Values follow InTable's column order. The label number is Inid+1, so the
                    // first input is labelled 1.
                    InTable.Rows.Add(new object[] { mymdi.LanguageTranslater("模拟量输入|Analog input")+(Inid+1).ToString(), sFunc,sOffset,sDeadZone,sGain,sPolar,new DisplayHelper(a.OverVoltageObject).ToStr(),sfilterTime,a.communicateObject.Description }); 
                    // Only the first layoutItems.Count (three) inputs have a caption and a graph
                    // editor to update.
                    if (Inid < layoutItems.Count)
                   {
                       layoutItems[Inid].Text = mymdi.LanguageTranslater("模拟量输入|Analog input") + (Inid+1).ToString()+":"+sFunc;
                       this.lineGraphs[Inid].SetAnalog(a);
                   }
                   Inid++;
                   // The combo lists are rebuilt once, from the third input, so all input rows
                   // share that input's function and polarity lists. With fewer than three inputs,
                   // the lists are not cleared and keep their earlier contents.
                   if (Inid == 3)
                   {
                       this.repositoryItemComboBox1.Items.Clear();
                       this.repositoryItemComboBox2.Items.Clear();
                       foreach (int k in a.communicateObject.ValueToListName.Keys)
                       {
                           // Each entry must split on '|' into exactly three parts: index 0 is
                           // shown when bChinese is set, index 1 otherwise, and index 2 goes into
                           // NameToUnits. The first malformed entry sets a status message and ends
                           // the loop, leaving only the entries added so far.
                           string[] names = a.communicateObject.ValueToListName[k].Split('|');
                           if (names.GetLength(0) != 3)
                           {
                               mymdi.Status.Text = mymdi.LanguageTranslater("模拟量输入list格式有误|Analog input list format error");
                               break;
                           }
                           if (bChinese)
                           {
                               this.repositoryItemComboBox1.Items.Add(names[0]);
                               // Dictionary.Add throws if two entries have the same display name.
                               this.NameToUnits.Add(names[0], names[2]);
                           }
                           else
                           {
                               this.repositoryItemComboBox1.Items.Add(names[1]);
                               this.NameToUnits.Add(names[1], names[2]);
                           }
                       }
                       foreach (int k in a.PolarObject.ValueToListName.Keys)
                       {
                           // Polarity names are passed whole to LanguageTranslater instead of
                           // being split, so their list format differs from the function list's.
                           string names = mymdi.LanguageTranslater(a.PolarObject.ValueToListName[k]);
                           this.repositoryItemComboBox2.Items.Add(names);
                       }
                   }
               }
               else
               {
                   // Outputs follow the same pattern with fewer parameters and no fallback to
                   // Name. The Unit column is filled with "-".
                   DisplayHelper cc = new DisplayHelper(a.communicateObject);
                   string sFunc = cc.ToStr();
                   cc = new DisplayHelper(a.OffsetObject);
                   string sOffset = cc.ToStr();
                   cc = new DisplayHelper(a.GainObject);
                   string sGain = cc.ToStr();
                   cc = new DisplayHelper(a.OutputModeObject);
                   string sOutputMode = cc.ToStr();
                   // As with inputs, the limits and masks end up as those of the last output
                   // processed.
                   this.repositoryItemSpinEdit4.MaxValue = (decimal)a.OffsetObject.dMax;
                   this.repositoryItemSpinEdit4.MinValue = (decimal)a.OffsetObject.dMin;
                   this.repositoryItemSpinEdit4.Mask.EditMask = "f" + a.OffsetObject.iDecimalPoint.ToString();
                   this.repositoryItemSpinEdit5.MaxValue = (decimal)a.GainObject.dMax;
                   this.repositoryItemSpinEdit5.MinValue = (decimal)a.GainObject.dMin;
                   this.repositoryItemSpinEdit5.Mask.EditMask = "f" + a.GainObject.iDecimalPoint.ToString();
                   OutTable.Rows.Add(new object[] {  mymdi.LanguageTranslater("模拟量输出|Analog output")+(Outid+1).ToString(), sFunc,sOutputMode, sOffset, sGain,"-",a.communicateObject.Description });
                   if (Outid < layoutOutItems.Count)
                   {
                       layoutOutItems[Outid].Text = a.communicateObject.sFuncCode+":"+a.communicateObject.Name;
                       this.lineOutGraphs[Outid].SetAnalog(a);
                   }
                   Outid++;
                   // Output combo lists come only from the first output, since Outid becomes 1
                   // right after it. They use the same three-part format and early stop as the
                   // input function list.
                   if (Outid == 1)
                   {
                       this.repositoryItemComboBox3.Items.Clear();
                       this.repositoryItemComboBox5.Items.Clear();
                       foreach (int k in a.communicateObject.ValueToListName.Keys)
                       {
                           string[] names = a.communicateObject.ValueToListName[k].Split('|');
                           if (names.GetLength(0) != 3)
                           {
                               mymdi.Status.Text = mymdi.LanguageTranslater("模拟量输出list格式有误|Analog output list format error");
                               break;
                           }
                           if (bChinese)
                           {
                               this.repositoryItemComboBox3.Items.Add(names[0]);
                               this.NameToUnitsOut.Add(names[0], names[2]);
                           }
                           else
                           {
                               this.repositoryItemComboBox3.Items.Add(names[1]);
                               this.NameToUnitsOut.Add(names[1], names[2]);
                           }
                       }
                       foreach (int k in a.OutputModeObject.ValueToListName.Keys)
                       {
                           string names = mymdi.LanguageTranslater(a.OutputModeObject.ValueToListName[k]);
                           this.repositoryItemComboBox5.Items.Add(names);
                       }
                   }
               }
             
            }
        
        }
        /// <summary>
        /// Reloads both grids from the document's own list so that captions and combo names switch
        /// language, then lets each input graph refresh for that language.
        /// </summary>
        public void ChangeLanguage(bool chinese)
        {
            if (!mymdi.doc.FuctionTable.AnalogIO) return;
            LoadTable(mymdi.doc.Alalogs, chinese);
            foreach (DA100.MyUserControl.LineEditGraph l in lineGraphs)
            {
                l.RefreshEx(chinese);
            }
        }

        /// <summary>
        /// Turns closing into hiding: the menu entry's check is cleared and the close is cancelled,
        /// so the same instance, with its tables and wired handlers, can be shown again.
        /// </summary>
        private void AnalogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            mymdi.analogMenu.Checked = false;
            e.Cancel = true; //用户正在关闭窗体 
            this.Hide();
        }

        /// <summary>
        /// Because the form is only ever hidden, Load runs once for this instance, so the handlers
        /// below are attached a single time.
        /// </summary>
        private void AnalogForm_Load(object sender, EventArgs e)
        {
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            if (!mymdi.doc.FuctionTable.AnalogIO) return;
            // For the DA300 project, toolStripButton8 and the third graph's layout item are
            // hidden.
            if (mymdi.doc.MyprojectName == ProjectName.DA300)
            {
                this.toolStripButton8.Visible = false;
                this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // Renames each ToolStripMenuItem in the window menu to the FormName entry at the same
            // position. Other item kinds are skipped, but FormName is still indexed by the item's
            // position in the whole collection.
            for (int i = 0; i < mymdi.windowsMenu.DropDownItems.Count; ++i)
            {
                ToolStripMenuItem item = mymdi.windowsMenu.DropDownItems[i] as ToolStripMenuItem;

                if (item != null)
                {
                    mymdi.windowsMenu.DropDownItems[i].Name = mymdi.FormName[i];
                }
            }
            mymdi.StatusLabel.Text = this.Text;
            timer1.Enabled = true;
            // Some handler names differ from their editors: repositoryItemComboBox2 (polarity)
            // goes to repositoryItemComboBox4_SelectedIndexChanged, and repositoryItemSpinEdit9
            // (filter time) goes to repositoryItemSpinEdit7_ValueChanged.
            this.repositoryItemComboBox1.SelectedIndexChanged +=new EventHandler(repositoryItemComboBox1_SelectedIndexChanged);
            this.repositoryItemComboBox3.SelectedIndexChanged+=new EventHandler(repositoryItemComboBox3_SelectedIndexChanged);
            this.repositoryItemComboBox2.SelectedIndexChanged+=new EventHandler(repositoryItemComboBox4_SelectedIndexChanged);
            this.repositoryItemComboBox5.SelectedIndexChanged+=new EventHandler(repositoryItemComboBox5_SelectedIndexChanged);
            this.repositoryItemSpinEdit8.ValueChanged+=new EventHandler(repositoryItemSpinEdit8_ValueChanged);
            this.repositoryItemSpinEdit9.ValueChanged+=new EventHandler(repositoryItemSpinEdit7_ValueChanged);
            this.repositoryItemSpinEdit2.ValueChanged+=new EventHandler(repositoryItemSpinEdit2_ValueChanged);
            this.repositoryItemSpinEdit6.ValueChanged+=new EventHandler(repositoryItemSpinEdit6_ValueChanged);
            this.repositoryItemSpinEdit1.ValueChanged+=new EventHandler(repositoryItemSpinEdit1_ValueChanged);
            this.repositoryItemSpinEdit3.ValueChanged+=new EventHandler(repositoryItemSpinEdit3_ValueChanged);
            this.repositoryItemSpinEdit4.ValueChanged+=new EventHandler(repositoryItemSpinEdit4_ValueChanged);
            this.repositoryItemSpinEdit5.ValueChanged+=new EventHandler(repositoryItemSpinEdit5_ValueChanged);
        }


        /// <summary>
        /// The output-grid handlers take the focused row as the channel being edited. Rows 0 and 1
        /// map to Alalogs[3] and Alalogs[4], so the document list is expected to hold three inputs
        /// followed by the outputs. Negative handles and rows past the second are ignored.
        /// </summary>
        void repositoryItemComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            int Ch = gridView2.FocusedRowHandle;
            DevExpress.XtraEditors.ComboBoxEdit cbe = sender as DevExpress.XtraEditors.ComboBoxEdit;
            if (Ch >= 0 && Ch < 2)
            {
                int id = Ch + 3;
                AnalogStruct analog = mymdi.doc.Alalogs[id];
                DisplayHelper DH = new DisplayHelper(analog.OutputModeObject);
                OutTable.Rows[Ch]["OutputMode"] = (string)DH.ToStr();
                // The combo's list position, not a key of ValueToListName, is stored as the output
                // mode.
                analog.OutputModeObject.dDataTransmit = Convert.ToUInt32(cbe.SelectedIndex);
            }
        }

        /// <summary>
        /// Stores output gain in Alalogs[Ch+3] as an unsigned whole number; for example, 12.6 in
        /// row 1 stores 12 in Alalogs[4].GainObject.
        /// </summary>
        void repositoryItemSpinEdit5_ValueChanged(object sender, EventArgs e)
        {
            int Ch = gridView2.FocusedRowHandle;
            DevExpress.XtraEditors.SpinEdit cbe = sender as DevExpress.XtraEditors.SpinEdit;
            if (Ch >= 0 && Ch < 2)
            {
                int id = Ch + 3;
                AnalogStruct analog = mymdi.doc.Alalogs[id];
                analog.GainObject.dDataTransmit = (uint)(double)(double)cbe.Value;
            }  
        }

        /// <summary>
        /// Stores output offset as a double in Alalogs[Ch+3].
        /// </summary>
        void repositoryItemSpinEdit4_ValueChanged(object sender, EventArgs e)
        {
            int Ch = gridView2.FocusedRowHandle;
            DevExpress.XtraEditors.SpinEdit cbe = sender as DevExpress.XtraEditors.SpinEdit;
            if (Ch >= 0 && Ch < 2)
            {
                int id = Ch + 3;
                AnalogStruct analog = mymdi.doc.Alalogs[id];
                analog.OffsetObject.dDataTransmit = (double)(double)cbe.Value;
            }
        }

     

        void repositoryItemSpinEdit3_ValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// The input-grid handlers use the focused row directly as the Alalogs index and accept
        /// only rows 0 to 2. Each copies the new editor value into the matching parameter object;
        /// this one handles the Offset column.
        /// </summary>
        void repositoryItemSpinEdit1_ValueChanged(object sender, EventArgs e)
        {
            int Ch = gridView1.FocusedRowHandle;
            DevExpress.XtraEditors.SpinEdit cbe = sender as DevExpress.XtraEditors.SpinEdit;
            if (Ch >= 0 && Ch < 3)
            {
                int id = Ch;
                AnalogStruct analog = mymdi.doc.Alalogs[id];
                analog.OffsetObject.dDataTransmit = (double)(double)cbe.Value;
            }
        }

        /// <summary>
        /// Over-voltage column of the input grid, stored as a double.
        /// </summary>
        void repositoryItemSpinEdit8_ValueChanged(object sender, EventArgs e)
        {
            int Ch = gridView1.FocusedRowHandle;
            DevExpress.XtraEditors.SpinEdit cbe = sender as DevExpress.XtraEditors.SpinEdit;
            if (Ch >= 0 && Ch < 3)
            {
                int id = Ch;
                AnalogStruct analog = mymdi.doc.Alalogs[id];
                analog.OverVoltageObject.dDataTransmit = (double)(double)cbe.Value;
            }
        }
        /// <summary>
        /// Filter-time column, fed by repositoryItemSpinEdit9.
        /// </summary>
        void repositoryItemSpinEdit7_ValueChanged(object sender, EventArgs e)
        {
            int Ch = gridView1.FocusedRowHandle;
            DevExpress.XtraEditors.SpinEdit cbe = sender as DevExpress.XtraEditors.SpinEdit;
            if (Ch >= 0 && Ch < 3)
            {
                int id = Ch;
                AnalogStruct analog = mymdi.doc.Alalogs[id];
                analog.FilterTimeObject.dDataTransmit = (double)(double)cbe.Value;
            }
        }
        /// <summary>
        /// Dead-zone column; edits made in a graph editor reach the same DeadZoneObject through
        /// DeadYEdit_ValueChanged.
        /// </summary>
        void repositoryItemSpinEdit2_ValueChanged(object sender, EventArgs e)
        {
            int Ch = gridView1.FocusedRowHandle;
            DevExpress.XtraEditors.SpinEdit cbe = sender as DevExpress.XtraEditors.SpinEdit;
            if (Ch >= 0 && Ch < 3)
            {
                int id = Ch;
                AnalogStruct analog = mymdi.doc.Alalogs[id];
                analog.DeadZoneObject.dDataTransmit = (double)(double)cbe.Value;
            }
        }

        /// <summary>
        /// Gain column; unlike the graph-editor path, this one keeps the fractional part.
        /// </summary>
        void repositoryItemSpinEdit6_ValueChanged(object sender, EventArgs e)
        {
            int Ch = gridView1.FocusedRowHandle;
            DevExpress.XtraEditors.SpinEdit cbe = sender as DevExpress.XtraEditors.SpinEdit;
            if (Ch >= 0 && Ch < 3)
            {
                int id = Ch;
                AnalogStruct analog = mymdi.doc.Alalogs[id];
                analog.GainObject.dDataTransmit = (double)(double)cbe.Value;
            }
        }

        /// <summary>
        /// Polarity column, fed by repositoryItemComboBox2. It stores the selected list position,
        /// whose order is the order in which LoadTable added PolarObject's names.
        /// </summary>
        void repositoryItemComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Ch = gridView1.FocusedRowHandle;
            DevExpress.XtraEditors.ComboBoxEdit cbe = sender as DevExpress.XtraEditors.ComboBoxEdit;
            if (Ch >= 0 && Ch < 3)
            {
                int id = Ch;
                AnalogStruct analog = mymdi.doc.Alalogs[id];                      
                analog.PolarObject.dDataTransmit = (uint)cbe.SelectedIndex;
            }
        }

      

    }
}
