/*
 * Hosts the parameter editor, a tab per parameter page with one shared grid (EditoP0) moved into
 * whichever tab is selected. FillTable loads the writable, visible parameters into EditTable, and
 * ChangePage then builds the grid's table for the chosen tab. For ordinary pages, those rows come
 * from EditTable by function-code prefix, or straight from the page's objects when it is a compare
 * page. A tab with a non-null Tag is the special page, shown from SpecialEditTable. InitialPage
 * must run before ChangePage so tabs exist, and FillTable before ChangePage so Myobjects and
 * EditTable are populated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using System.IO;
using System.Linq.Expressions;
using System.Threading;
using System.Xml.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Aspose.Cells;
using System.Management;
using DA100.UserClass;
using GeneralObject;

namespace DA100
{
    public partial class EditoParaForm : Form
    {
        /// <summary>
        /// Main window found by the form name "MainMDI"; its doc supplies pages, parameters,
        /// visibility rules and language, so most methods here need it set.
        /// </summary>
        private MainMDI mymdi;
        /// <summary>
        /// Holds every writable, visible parameter from the last FillTable call; ordinary pages
        /// copy their rows out of it and ChangeLanguage updates it by row position.
        /// </summary>
        private DataTable EditTable;
        private DataTable SpecialEditTable;
        /// <summary>
        /// Table currently bound to EditoP0, either SpecialEditTable or a table built fresh by
        /// ChangePage for the selected tab.
        /// </summary>
        private DataTable CurrentEditTable;

        /// <summary>
        /// Per-page row indexes, sized by Intial with one -1 entry for each page.
        /// </summary>
        List<int> pageSelectRows;
        List<int> pageFocusRows;

        #region 定义数据专项
        /// <summary>
        /// Two-column table (MainFunc, SubFunc) bound to gridControl1 in InitialTable.
        /// </summary>
        private DataTable PopupTable;

        private List<CommunicateObject> Myobjects;
        /// <summary>
        /// Eight encoded rotation frames, filled in the constructor; Picture1 is written into the
        /// Refresh column of every new row.
        /// </summary>
        byte[] Picture1;
        byte[] Picture2;
        byte[] Picture3;
        byte[] Picture4;
        byte[] Picture5;
        byte[] Picture6;
        byte[] Picture7;
        byte[] Picture8;
        public List<byte[]> Pictures;
        /// <summary>
        /// Set by the spin editor's validation: true when the last value was accepted, false when
        /// it fell outside the parameter's range.
        /// </summary>
        bool valueDatedResult;
        byte[] NULLPicture;
        /// <summary>
        /// Page and tab used for the special page; a tab is treated as special when its Tag is
        /// non-null.
        /// </summary>
        ShowPage SpecialPage = null;
        TabPage SpecialTabPage = null;
        /// <summary>
        /// Parameter whose dMin/dMax the spin editor validates against; when null, no range check
        /// runs.
        /// </summary>
        CommunicateObject CommunateObjInuse;
        #endregion

        #region 定义数据专项
        long int64temp;
        #endregion

        public ShowPage CurrentPage = null;
        /// <summary>
        /// 组控制
        /// </summary>
        int GroupIndex = 0;
        /// <summary>
        /// 自动保存至芯片
        /// </summary>
        public bool AutoSaveToEprom = false;

        private System.Drawing.Rectangle ButtonRect;
        private IContainer components;
        private ToolTip toolTip1;
        private TabPage P0;
        private GridControl EditoP0;
        private GridColumn FuncCode;
        private GridColumn Attribute1;
        private GridColumn Attribute2;
        private GridColumn Attribute3;
        private GridColumn Attribute4;
        private GridColumn ParameterName;
        private GridColumn ParameterValue;
        private GridColumn ParameterUnit;
        private GridColumn ParameterMax;
        private GridColumn ParameterMin;
        private GridColumn ParameterDefaultValue;
        private GridColumn ParameterDescription;
        private ToolStrip toolStrip1;
        private ToolStripButton 打开OToolStripButton;
        private ToolStripButton 保存SToolStripButton;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton 帮助LToolStripButton;
        private StatusStrip statusStrip1;
        private Panel panel1;
        private ToolStripMenuItem addToToolStripMenuItem;
        private ToolStripMenuItem addGroupBeforToolStripMenuItem;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private ImageList imageList1;
        private ImageList imageList2;
        private ImageList imageList3;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private System.Windows.Forms.Timer timer1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private ToolStripMenuItem addToMonitorToolStripMenuItem;
        public GridView EditoP0View;
        private GridColumn gridColumn4;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 删除参数ToolStripMenuItem;
        private ToolStripMenuItem 去除组别ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private PopupContainerControl popupContainerControl1;
        private GridControl gridControl1;
        public GridView gridView1;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private RepositoryItemImageComboBox repositoryItemImageComboBox4;
        private RepositoryItemImageComboBox repositoryItemImageComboBox5;
        private RepositoryItemImageComboBox repositoryItemImageComboBox6;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit4;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
        private ToolStripButton toolStripButton4;
        private BackgroundWorker backgroundWorker1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton5;
        private Panel panel2;
        private System.Windows.Forms.Label label1;
        private ProgressBar progressBar1;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem 上移ToolStripMenuItem;
        private ToolStripMenuItem 下移ToolStripMenuItem;
        public ContextMenuStrip contextMenuStrip2;
        public TabControl tabPara;
        private GridColumn gridColumn7;
        public ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private SimpleButton Savebutton;
        private RichTextBox richTextBox1;
        private System.Windows.Forms.Timer FadeTimer;

        /// <summary>
        /// Creates both row-tracking lists with index entries of -1 each; an index of zero or less
        /// leaves them empty.
        /// </summary>
        public void Intial(int index)
        {
            pageSelectRows = new List<int>();
            pageFocusRows = new List<int>();
            for (int i = 0; i < index; i++)
            {
                pageSelectRows.Add(-1);
                pageFocusRows.Add(-1);
            }
        }
        /// <summary>
        /// 记录当前界面参数数据
        /// </summary>

        public string xmlPath
        {
            // Built from the application base directory, so the file sits next to the program
            // whatever the current working directory is.
            get
            {
                return System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "record.xml";
            }
        }
        /// <summary>
        /// Last text typed into repositoryItemTextEdit2, kept by its EditValueChanged handler.
        /// </summary>
        private string value = "";
        int lastpage = -1;


        public EditoParaForm()
        {
            // Must run first: InitialTable binds tables to gridControl1 and EditoP0, which
            // InitializeComponent creates.
            InitializeComponent();
            
            InitialTable();
            
            Pictures = new List<byte[]>();
            // Each resource is stored as encoded bytes because the Refresh column is a byte[]
            // column that the grid shows as a picture.
            Picture1 = BitmapToBytes(DA100.Properties.Resources.Rotate1);
            Picture2 = BitmapToBytes(DA100.Properties.Resources.Rotate2);
            Picture3 = BitmapToBytes(DA100.Properties.Resources.Rotate3);
            Picture4 = BitmapToBytes(DA100.Properties.Resources.Rotate4);
            Picture5 = BitmapToBytes(DA100.Properties.Resources.Rotate5);
            Picture6 = BitmapToBytes(DA100.Properties.Resources.Rotate6);
            Picture7 = BitmapToBytes(DA100.Properties.Resources.Rotate7);
            Picture8 = BitmapToBytes(DA100.Properties.Resources.Rotate8);
            Pictures.Add(Picture1);
            Pictures.Add(Picture2);
            Pictures.Add(Picture3);
            Pictures.Add(Picture4);
            Pictures.Add(Picture5);
            Pictures.Add(Picture6);
            Pictures.Add(Picture7);
            Pictures.Add(Picture8);
            // Transparent image, kept as bytes.
            NULLPicture = BitmapToBytes(DA100.Properties.Resources.transpant);
            
            #region 处理数据专项
            // The text editor shares the spin editor's KeyDown handler, so both react to keys the
            // same way.
            repositoryItemTextEdit1.KeyDown += repositoryItemSpinEdit1_KeyDown;
            repositoryItemTextEdit1.EditValueChanged += repositoryItemTextEdit1_EditValueChanged;

            // Makes Enter run the Validating range check below, not only leaving the cell.
            repositoryItemSpinEdit1.ValidateOnEnterKey = true;
            repositoryItemSpinEdit1.Validating += repositoryItemSpinEdit1_Validating;

            EditoP0View.OptionsView.AnimationType = GridAnimationType.AnimateAllContent;
            #endregion

            // Looked up by form name; if no open form has that name the cast yields null and later
            // uses of mymdi fail.
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
        }

        private void repositoryItemSpinEdit1_Validating(object sender, CancelEventArgs e)
        {
            // The local value declared below hides the form's value field for the rest of this
            // method.
            valueDatedResult = true;
            SpinEdit sp = sender as SpinEdit;
            double value = Convert.ToDouble(sp.Value);
            if (CommunateObjInuse != null)
            {
                // Example: with dMin 0 and dMax 100, an entry of 150 sets e.Cancel so the editor
                // keeps focus, clears valueDatedResult and shows the name plus the translated "out
                // of range" text.
                if (value > CommunateObjInuse.dMax || value < CommunateObjInuse.dMin)
                {
                    e.Cancel = true;
                    valueDatedResult = false;
                    MessageBox.Show(CommunateObjInuse.Name + mymdi.LanguageTranslater(":超出范围|:out of range"));
                }
            }
        }


        public void ChangeLanguage(bool chinese)
        {
            // Tabs are matched by Name, not Text, because Text is what gets translated;
            // InitialPage gives only the "不同参数" tab that Name.
            foreach (TabPage t in tabPara.TabPages)
            {
                if (t.Name == "常用参数")
                {
                    t.Text = mymdi.LanguageTranslater("常用参数|Common parameter", chinese);
                }
                
                if (t.Name == "不同参数")
                {
                    t.Text = mymdi.LanguageTranslater("不同参数|Different parameter", chinese);
                }
            }
            // j walks EditTable by position, so this relies on EditTable holding exactly the
            // non-RO, visible entries of doc.MyComm in the same order FillTable added them; a
            // mismatch writes defaults onto the wrong rows or runs past the end.
            int j = 0;
            foreach (var v in mymdi.doc.MyComm)
            {
                if (v.ReadWrite != CommunicateObject.eReadWrite.RO)
                {
                    if (!mymdi.doc.DecideVisible(v)) continue;
                    DisplayHelper displayHelper = new DisplayHelper(v);
                    // The default is scaled by 10 to the decimal-point count before formatting,
                    // e.g. dDefault 1.5 with iDecimalPoint 2 passes 150 to ToStrEx.
                    string dftValue = displayHelper.ToStrEx(Math.Pow(10, v.iDecimalPoint) * v.dDefault);
                    // Texts holding a '|' are "Chinese|English" pairs and are reduced to the
                    // current language.
                    if (dftValue.Contains('|'))
                    {
                        dftValue = mymdi.LanguageTranslater(dftValue);
                    }
                    EditTable.Rows[j]["DefaultValue"] = dftValue;
                    j++;
                }

            }
            if (Visible)
            {
                // Moves the selection one tab back and then restores it, so the tab control sees a
                // real change of selection even though it ends on the same tab; from tab 0 the
                // step back gives -1, so tab 1 is used instead.
                int index = tabPara.SelectedIndex;
                tabPara.SelectedIndex = tabPara.SelectedIndex - 1;
                if (tabPara.SelectedIndex == -1) tabPara.SelectedIndex = 1;
                tabPara.SelectedIndex = index;
            }
            else
            {
                // While hidden, the same back-and-forth runs and the grid is then rebuilt
                // explicitly through ChangePageFunc.
                int index = tabPara.SelectedIndex;
                tabPara.SelectedIndex = tabPara.SelectedIndex - 1;
                if (tabPara.SelectedIndex == -1) tabPara.SelectedIndex = 1;
                tabPara.SelectedIndex = index;
                ChangePageFunc();
            }
        }

        /// <summary>
        /// Forgets the special tab and the current page, then returns to the first tab.
        /// </summary>
        public void ReIntialElement()
        {
            SpecialTabPage = null;
            CurrentPage = null;
            tabPara.SelectedIndex = 0;
        }
        private void InitialTable()
        {
            PopupTable = new DataTable();
            PopupTable.Columns.Add("MainFunc");
            PopupTable.Columns.Add("SubFunc");
            gridControl1.DataSource = PopupTable;
            EditTable = new DataTable();
            // This column order is also the argument order of every Rows.Add call in this form, so
            // a column added here must be added at the same position in those calls and in the
            // other two table builders.
            EditTable.Columns.Add("Refresh", typeof(byte[]));
            EditTable.Columns.Add("Modified");
            EditTable.Columns.Add("FuncCode");
            EditTable.Columns.Add("Name");
            EditTable.Columns.Add("F");
            EditTable.Columns.Add("P");
            EditTable.Columns.Add("S");
            EditTable.Columns.Add("T");
            EditTable.Columns.Add("RW");
            EditTable.Columns.Add("TakeEffect");
            EditTable.Columns.Add("Save");
            EditTable.Columns.Add("Value");
            //数据专项新增受保护参数单位区分
            EditTable.Columns.Add("Unit");
            //数据专项增加Max Min区分
            EditTable.Columns.Add("Max");
            EditTable.Columns.Add("Min");
            EditTable.Columns.Add("DefaultValue");
            EditTable.Columns.Add("Description");

            // FuncCode is unique: adding a second row with the same code throws a
            // ConstraintException, which makes function codes the row identity.
            EditTable.PrimaryKey = new DataColumn[] { EditTable.Columns["FuncCode"] };
            EditoP0.DataSource = EditTable;
        }


        /// <summary>
        /// Rebuilt from scratch on each call, so any edits in the previous SpecialEditTable are
        /// dropped; with SpecialPage null the table stays empty and the grid keeps its old source.
        /// </summary>
        private void ReInitialSpecialTable()
        {
            SpecialEditTable = new DataTable();
            SpecialEditTable.Columns.Add("Refresh", typeof(byte[]));
            SpecialEditTable.Columns.Add("Modified");
            SpecialEditTable.Columns.Add("FuncCode");
            SpecialEditTable.Columns.Add("Name");
            SpecialEditTable.Columns.Add("F");
            SpecialEditTable.Columns.Add("P");
            SpecialEditTable.Columns.Add("S");
            SpecialEditTable.Columns.Add("T");
            SpecialEditTable.Columns.Add("RW");
            SpecialEditTable.Columns.Add("TakeEffect");
            SpecialEditTable.Columns.Add("Save");
            SpecialEditTable.Columns.Add("Value");
            //数据专项新增受保护参数单位区分
            SpecialEditTable.Columns.Add("Unit");
            //数据专项增加Max Min区分
            SpecialEditTable.Columns.Add("Max");
            SpecialEditTable.Columns.Add("Min");
            SpecialEditTable.Columns.Add("DefaultValue");
            SpecialEditTable.Columns.Add("Description");
            if (SpecialPage != null)
            {
                foreach (var v in SpecialPage.MyCommucateobjects)
                {
                    // Entries flagged bSpecialUse become heading rows: their Name goes into the
                    // FuncCode column, and every column after it is empty.
                    if (v.bSpecialUse)
                    {
                        SpecialEditTable.Rows.Add(Picture1,
                             v.bModified ? mymdi.doc.bChinese ? "未保存" : "Unsave" : v.bModifiedUnRestart ? mymdi.doc.bChinese ? "未生效" : "Uneffect" : "", v.Name, "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                    }
                    else
                    {
                        //shuju专项修改受保护的参数最大值最小值是区分类型的不能所有的都强转int
                        string indent = v.bTabUse ? "    " : "";
                        // Entries marked bTabUse get four leading spaces, so they appear indented
                        // under a heading; the spaces are part of the key.
                        string code = indent + v.sFuncCode;

                        string strMax = v.dMax.ToString();
                        string strMin = v.dMin.ToString();
                        // For int64 the limits become the full signed 64-bit range written out as
                        // text, not the stored dMax/dMin.
                        if (v.DataType == CanOpenDef.eDataType.int64)
                        {
                            strMax = "9223372036854775807";
                            strMin = "-9223372036854775808";
                        }
                        DisplayHelper displayHelper = new DisplayHelper(v);
                        string dftValue = displayHelper.ToStrEx(Math.Pow(10, v.iDecimalPoint) * v.dDefault);

                        // Value starts at 0; RW, TakeEffect and Save hold the integer values of
                        // the enums.
                        SpecialEditTable.Rows.Add(Picture1, 
                            v.bModified ? mymdi.doc.bChinese ? "未保存" : "Unsave" : v.bModifiedUnRestart ? mymdi.doc.bChinese ? "未生效" : "Uneffect" : "",
                            code, v.Name, v.sRelationF, v.sRelationP, v.sRelationS, v.sRelationT,
                            (int)v.ReadWrite, (int)v.EffWay, (int)v.StorMode, 0, v.Unit, strMax, strMin, dftValue, v.Description);
                    }
                }
                // The key is set after the rows are added, so two rows with the same FuncCode make
                // this assignment throw, not Rows.Add.
                SpecialEditTable.PrimaryKey = new DataColumn[] { SpecialEditTable.Columns["FuncCode"] };
                EditoP0.DataSource = SpecialEditTable;
            }
        }
        /// <summary>
        /// 第一步按照最低通讯参数格式基础填充表格
        /// </summary>
        /// <param name="objects">参数列表</param>
        public void FillTable(List<CommunicateObject> objects, int index)
        {
            // Kept so ChangePage can look objects up by function code.
            Myobjects = objects;
            // Clears rows but keeps the columns and primary key set up in InitialTable.
            EditTable.Rows.Clear();
            //SJ专项modify 位参数下来时设置的最大最小值就是这个2个常量，自己从寄存器上下来会重加载一遍配置文件
            foreach (CommunicateObject obj in objects)
            {
                // Read-only and hidden parameters never reach EditTable, which is the same filter
                // ChangeLanguage repeats when it walks the table by row position.
                if (obj.ReadWrite == CommunicateObject.eReadWrite.RO) continue;
                if (!mymdi.doc.DecideVisible(obj))
                {
                    continue;
                }
                //数据专项shuju专项modify 修改受保护参数当读取时最大值最小值的底长度问题（int64）
                string strMax = obj.dMax.ToString();
                string strMin = obj.dMin.ToString();
                if (obj.DataType == CanOpenDef.eDataType.int64)
                {
                    strMax = "9223372036854775807";
                    strMin = "-9223372036854775808";
                }
                // Runs after the int64 override, so a HEX-displayed parameter gets hex limits
                // instead.
                if (obj.DisMode == CommunicateObject.eDisMode.HEX)
                {
                    string formatSpace = "";
                    switch (obj.DataType)
                    {
                        case CanOpenDef.eDataType.int16: formatSpace = "X4"; break;
                        case CanOpenDef.eDataType.uint16: formatSpace = "X4"; break;
                        case CanOpenDef.eDataType.uint32: formatSpace = "X8"; break;
                        default:
                            break;
                    }
                    // Parameters whose Chinese name contains "开关量" use three hex digits for 16-bit
                    // types, e.g. dMax 4095 gives "0xFFF" rather than "0xFFFF".
                    if (obj.sChineseName.Contains("开关量"))
                    {
                        switch (obj.DataType)
                        {
                            case CanOpenDef.eDataType.int16: formatSpace = "X3"; break;
                            case CanOpenDef.eDataType.uint16: formatSpace = "X3"; break;
                            case CanOpenDef.eDataType.uint32: formatSpace = "X8"; break;
                            default:
                                break;
                        }
                    }
                    strMax = "0x" + ((int)obj.dMax).ToString(formatSpace);
                    strMin = "0x" + ((int)obj.dMin).ToString(formatSpace);
                }

                DisplayHelper displayHelper = new DisplayHelper(obj);
                string dftValue = displayHelper.ToStrEx(Math.Pow(10, obj.iDecimalPoint) * obj.dDefault);
                // The nested conditional gives "未保存"/"Unsave" when bModified is set, otherwise
                // "未生效"/"Uneffect" when bModifiedUnRestart is set, otherwise an empty string.
                EditTable.Rows.Add(Picture1,
                    obj.bModified ? mymdi.doc.bChinese ? "未保存" : "Unsave" : obj.bModifiedUnRestart ? mymdi.doc.bChinese ? "未生效" : "Uneffect" : "",
                     obj.sFuncCode, obj.Name, obj.sRelationF, obj.sRelationP, obj.sRelationS, obj.sRelationT,
                     (int)obj.ReadWrite, (int)obj.EffWay, (int)obj.StorMode, 0, obj.Unit, strMax, strMin, 
                     dftValue.ToString(),obj.Description);
                    
            }
        }

        #region 手动切换页面

        /// <summary>
        /// Layout is suspended for the whole rebuild; every exit path, including the early return,
        /// must reach ResumeLayout.
        /// </summary>
        public void ChangePage(int index)
        {            
            tabPara.SuspendLayout();


            // A negative index, such as when no tab is selected, leaves the grid unchanged.
            if (index < 0)
            {
                tabPara.ResumeLayout();
                return;
            }
            var page = tabPara.TabPages[index];
            // Special tab: rebuild its table from SpecialPage and show only the delete item among
            // the four menu entries set here.
            if (page.Tag != null)
            {
                ReInitialSpecialTable();
                addToToolStripMenuItem.Visible = false;
                addToMonitorToolStripMenuItem.Visible = false;
                删除参数ToolStripMenuItem.Visible = true;
                去除组别ToolStripMenuItem.Visible = false;
                CurrentPage = SpecialPage;
                CurrentEditTable = SpecialEditTable;
            }
            else
            {
                addToMonitorToolStripMenuItem.Visible = true;
                addToToolStripMenuItem.Visible = true;
                删除参数ToolStripMenuItem.Visible = false;
                去除组别ToolStripMenuItem.Visible = false;
                // A new table is built on each page switch, so the grid never edits EditTable rows
                // directly.
                CurrentEditTable = new DataTable();
                CurrentEditTable.Columns.Add("Refresh", typeof(byte[]));
                CurrentEditTable.Columns.Add("Modified");
                CurrentEditTable.Columns.Add("FuncCode");
                CurrentEditTable.Columns.Add("Name");
                CurrentEditTable.Columns.Add("F");
                CurrentEditTable.Columns.Add("P");
                CurrentEditTable.Columns.Add("S");
                CurrentEditTable.Columns.Add("T");
                CurrentEditTable.Columns.Add("RW");
                CurrentEditTable.Columns.Add("TakeEffect");
                CurrentEditTable.Columns.Add("Save");
                CurrentEditTable.Columns.Add("Value");
                //数据专项新增受保护参数单位区分
                CurrentEditTable.Columns.Add("Unit");
                //数据专项增加Max Min区分
                CurrentEditTable.Columns.Add("Max");
                CurrentEditTable.Columns.Add("Min");
                CurrentEditTable.Columns.Add("DefaultValue");
                CurrentEditTable.Columns.Add("Description");
                mymdi = (MainMDI)Application.OpenForms["MainMDI"];

                // The page object comes from MyPages at the tab control's current selection;
                // ChangePageFunc passes that same selection as index, keeping tab and page
                // aligned.
                CurrentPage = mymdi.doc.MyPages[tabPara.SelectedIndex];
                // Compare pages list all their own objects directly, without EditTable's read-only
                // and visibility filtering.
                if (CurrentPage.bUseForCompare)
                {
                    for (int i = 0; i < CurrentPage.MyCommucateobjects.Count; i++)
                    {
                        CommunicateObject c = CurrentPage.MyCommucateobjects[i];
                        string strMax = c.dMax.ToString();
                        string strMin = c.dMin.ToString();
                        if (c.DataType == CanOpenDef.eDataType.int64)
                        {
                            strMax = "9223372036854775807";
                            strMin = "-9223372036854775808";
                        }
                        DisplayHelper displayHelper = new DisplayHelper(c);
                        string dftValue = displayHelper.ToStrEx(Math.Pow(10, c.iDecimalPoint) * c.dDefault);

                        CurrentEditTable.Rows.Add(Picture1,
                            c.bModified ? mymdi.doc.bChinese ? "未保存" : "Unsave" : c.bModifiedUnRestart ? mymdi.doc.bChinese ? "未生效" : "Uneffect" : "",
                            c.sFuncCode, c.Name, c.sRelationF, c.sRelationP, c.sRelationS, c.sRelationT,
                            (int)c.ReadWrite, (int)c.EffWay, (int)c.StorMode, 0, c.Unit, strMax,strMin, dftValue, c.Description);
                    }
                }
                else
                {
                    foreach (DataRow dr in EditTable.Rows)
                    {
                        // Rows are picked by the tab text plus a dot, e.g. tab "P0" takes "P0.01"
                        // but not "P01.02".
                        string str = tabPara.TabPages[index].Text + ".";
                        if (dr["FuncCode"].ToString().StartsWith(str))
                        {
                            //shuju专项modify通过当前function code更新当前的数据，不能通过组别（解决通讯过来的数据和编辑页面的冲突），排序不能根据列表的默认排序
                            CommunicateObject obj = Myobjects.Find(x => x.sFuncCode == dr["FuncCode"].ToString());
                            if (obj != null)
                            {
                                // These fields are updated in EditTable itself before the copy, so
                                // EditTable also carries the latest name, status, unit and
                                // description.
                                dr["Name"] = obj.Name;
                                //ShuJu专项写代码解决bModifiedUnRestart修改不能立即显示的问题
                                dr["Modified"] = obj.bModified ? mymdi.doc.bChinese ? "未保存" : "Unsave" : obj.bModifiedUnRestart ? mymdi.doc.bChinese ? "未生效" : "Uneffect" : "";
                                dr["Unit"] = obj.Unit;
                                dr["Description"] = obj.Description;
                                CurrentEditTable.Rows.Add(dr.ItemArray);
                            }
                        }
                    }
                }

                CurrentEditTable.PrimaryKey = new DataColumn[] { CurrentEditTable.Columns["FuncCode"] };
                EditoP0.DataSource = CurrentEditTable;
            }


            // A control has one parent, so adding EditoP0 here takes it out of the tab that held
            // it before.
            tabPara.TabPages[index].Controls.Add(EditoP0);
            tabPara.ResumeLayout();
        }
        #endregion 
        /// <summary>
        /// Replaces all tabs with one per page in list order; only the "不同参数" page gets a Name,
        /// which ChangeLanguage uses to find it.
        /// </summary>
        public void InitialPage(List<ShowPage> pages)
        {
            tabPara.SuspendLayout();
            tabPara.TabPages.Clear();
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];



            int i = 0;
            foreach (var page in pages)
            {
                ++i;
                TabPage newTabPage = new TabPage();
                if (page.PageName == "不同参数")
                {
                    newTabPage.Name = "不同参数";
                    newTabPage.Text = mymdi.LanguageTranslater("不同参数|Different parameter");
                }
                else
                    newTabPage.Text = page.PageName;
                tabPara.TabPages.Add(newTabPage);
            }
            //该窗口加载的时候默认加载第一个页面的数据            
            tabPara.TabPages[0].Controls.Add(EditoP0);
            EditoP0.Dock = DockStyle.Fill;
            //EditTable是第一个页面中的数据，如果有再哪个页面内加载数据就能自动将EditTable添加进入，所以DataTale数据仅需要保存一份

            tabPara.SelectedIndex = 0;
            tabPara.ResumeLayout();
        }
        #region 数据类型转换相关函数
        /// <summary>
        /// Saves in the bitmap's own RawFormat, so the bytes keep the encoding the image was loaded
        /// with.
        /// </summary>
        static public byte[] BitmapToBytes(Bitmap Bitmap)
        {
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();
                // Any exception other than ArgumentNullException passes up to the caller
                // unchanged.
                Bitmap.Save(ms, Bitmap.RawFormat);
                byte[] byteImage = new Byte[ms.Length];
                byteImage = ms.ToArray();
                return byteImage;
            }
            catch (ArgumentNullException ex)
            {
                throw ex;
            }
            finally
            {
                ms.Close();
            }
        }
        /// <summary>
        /// Icon overload: the bytes are in icon file format.
        /// </summary>
        static public byte[] BitmapToBytes(Icon Bitmap)
        {
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();
                Bitmap.Save(ms);
                byte[] byteImage = new Byte[ms.Length];
                byteImage = ms.ToArray();
                return byteImage;
            }
            catch (ArgumentNullException ex)
            {
                throw ex;
            }
            finally
            {
                ms.Close();
            }
        }
        #endregion

        private void EditoParaForm_Load(object sender, EventArgs e)
        {
            //开启刷新定时器
            timer1.Enabled = true;
            //以下代码是修改生成的窗口MDI代码出错的处理                        
            for (int i = 0; i < mymdi.windowsMenu.DropDownItems.Count; i++)
            {
                if (mymdi.windowsMenu.DropDownItems[i] is ToolStripMenuItem)
                    mymdi.windowsMenu.DropDownItems[i].Name = mymdi.FormName[i];
            }
            // Hooked here rather than in the constructor, so these handlers exist only after the
            // form has loaded.
            repositoryItemSpinEdit1.EditValueChanged += repositoryItemSpinEdit1_EditValueChanged;
            repositoryItemSpinEdit1.KeyDown += repositoryItemSpinEdit1_KeyDown;
            repositoryItemTextEdit2.EditValueChanged += repositoryItemTextEdit2_EditValueChanged;
            repositoryItemTextEdit2.KeyDown += repositoryItemSpinEdit1_KeyDown;
            tabPara.SelectedIndex = 0;
            // The assistant button appears only when the document's function table enables
            // ParamentAssistant.
            toolStripButton7.Visible = mymdi.doc.FuctionTable.ParamentAssistant;
            // With scroll bars off, the ContentsResized handler is what lets the box follow its
            // text size.
            richTextBox1.ScrollBars = RichTextBoxScrollBars.None;
            richTextBox1.ContentsResized += richTextBox_ContentsResized;
            
        }
        /// <summary>
        /// Drops the special page from the document's page list before rebuilding, so its tab does
        /// not return.
        /// </summary>
        public void ChangeTabVisibility()
        {
            if (SpecialPage != null)
                mymdi.doc.MyPages.Remove(SpecialPage);
            SpecialPage = null;
            //重载参数列表
            InitialPage(mymdi.doc.MyPages);
        }
        #region 专家模式(料厂)控制
        private void repositoryItemTextEdit2_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit te = sender as TextEdit;
            // EditValue must be non-null here, or ToString throws.
            value = te.EditValue.ToString();
        }
        #endregion
        private void OpenPara_Click(object sender, EventArgs e)
        {
            // Lists .par files first, then all files, then .scp files.
            OpenFileDialog OpenPara = new OpenFileDialog();
            OpenPara.Filter = "Parameter File(*.par)|*.par|All files(*.*)|*.*|Scope Data File(*.scp)|*.scp";
            if (OpenPara.ShowDialog(this) == DialogResult.OK)
            {
                string name = OpenPara.FileName;
            }
        }
        /// <summary>
        /// Rebuilds the grid for the selected tab, then sets the menu items that depend on whether
        /// it is the special tab; panel2 is always hidden.
        /// </summary>
        private void ChangePageFunc()
        {
            ChangePage(tabPara.SelectedIndex);
            EditoP0.Focus();
            panel2.Visible = false;
            // With no tab selected, the menu items keep their previous visibility.
            if(tabPara.SelectedTab==null)
                return;
            if(tabPara.SelectedTab.Tag!=null)
            {
                // Insert-group and move up/down are offered only on the special tab.
                addGroupBeforToolStripMenuItem.Visible = true;
                上移ToolStripMenuItem.Visible = true;
                下移ToolStripMenuItem.Visible = true;
            }
            else
            {
                addGroupBeforToolStripMenuItem.Visible = false;
                上移ToolStripMenuItem.Visible = false;
                下移ToolStripMenuItem.Visible = false;
            }
        }
    }
}
