using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DA100;
using DA100.UserClass;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GeneralObject;

namespace DB100
{
    /// <summary>
    /// The drive's tables: driver, motor, encoder, grating, brake resistor and load parameters
    /// with their live values (tabs 0 to 5). A value is edited in place and sent with Enter; the
    /// motor tab also loads motor models from a CSV file and writes them into the drive's motor
    /// store.
    /// </summary>
    partial class MotorForm
    {
        private System.ComponentModel.IContainer components = null;
        MainMDI main;
        private Timer timer1;
        private TabControl tabControl2;
        private GridControl MotorControl, DriverControl, EncoderControl, RaserControl, ResistantControl, BurderControl;
        private GridView MotorView, DriverView, EncoderView, RaserView, RestaintView, BurderView;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItem1, barButtonItem2;
        private BarEditItem barEditItem1, barEditItem2;
        private BarStaticItem barStaticItem5, CurrentMotor;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private RepositoryItemComboBox repositoryItemComboBox1, repositoryItemComboBox2;
        private RepositoryItemProgressBar repositoryItemProgressBar1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DataTable MonitorSelectTable, DriverTable, EncoderTable, RaserTable, BurderTable, RestaintTable;
        private List<Motor> MyMotors;
        private List<CommonObject> MyDriver, MyEncorder, MyRaser, MyBurder, MyRestaint;
        /// <summary>The motor store's command (0 select, 1 to flash, 2 read back, 3 finish), group number and state.</summary>
        private CommunicateObject MotorFuncSelect, MotorSaveIndex, MotorSelectState;
        /// <summary>The parameter being edited, and the value its editor holds.</summary>
        private CommunicateObject CommunateObjInuse;
        private Motor CurrentMotorInuse;
        private double dvalue;
        private string valueStr = "";
        private bool OutofRange, csvFileLoad;
        private int Elementcount;

        public MotorForm()
        {
            InitializeComponent();
            IntialEvents();
            main = (MainMDI)Application.OpenForms["MainMDI"];
        }

        /// <summary>Writes the edited value to the parameter in use and marks it unsaved.</summary>
        public void Send()
        {
            if (OutofRange || !main.IsCommunicateStateOK())
                return;
            CommunateObjInuse.dDataTransmit = dvalue;
            main.doc.COMManager.WriteParement(CommunateObjInuse);
            CommunateObjInuse.bModified = true;
            UpdateModified();
        }

        /// <summary>Brings every table's unsaved mark ("*") up to the parameters' flags.</summary>
        public void UpdateModified()
        {
            foreach (DataTable dt in new[] { MonitorSelectTable, DriverTable, EncoderTable, RaserTable, BurderTable, RestaintTable })
                foreach (DataRow r in dt.Rows)
                {
                    CommunicateObject co = RowObject(r);
                    if (co != null)
                        r["mod"] = co.bModified ? "*" : "";
                }
        }

        private CommunicateObject RowObject(DataRow r)
        {
            return main.doc.MyComm.Find(x => x.sFuncCode == r["FuncCode"].ToString());
        }

        /// <summary>Only the Value cell of a parameter this user may change opens an editor.</summary>
        private void View_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView view = (GridView)sender;
            DataRow r = view.GetFocusedDataRow();
            CommunateObjInuse = r == null ? null : RowObject(r);
            e.Cancel = CommunateObjInuse == null || view.FocusedColumn.FieldName != "Value" || !main.doc.DecideEditableRight(CommunateObjInuse);
        }

        /// <summary>A list parameter is edited in a combo box of its items, the others in a spin box of their range.</summary>
        private void View_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName != "Value" || CommunateObjInuse == null)
                return;
            OutofRange = false;
            if (CommunateObjInuse.DisMode == CommunicateObject.eDisMode.LIST)
            {
                repositoryItemComboBox2.Items.Clear();
                foreach (int k in CommunateObjInuse.ValueToListName.Keys)
                    repositoryItemComboBox2.Items.Add(main.LanguageTranslater(CommunateObjInuse.ValueToListName[k]));
                e.RepositoryItem = repositoryItemComboBox2;
            }
            else
            {
                repositoryItemSpinEdit2.MinValue = (decimal)CommunateObjInuse.dMin;
                repositoryItemSpinEdit2.MaxValue = (decimal)CommunateObjInuse.dMax;
                repositoryItemSpinEdit2.Mask.EditMask = "f" + CommunateObjInuse.iDecimalPoint;
                e.RepositoryItem = repositoryItemSpinEdit2;
            }
        }

        /// <summary>Shows the motor picked in the motor box.</summary>
        private void barEditItem2_EditValueChanged(object sender, EventArgs e)
        {
            if (MyMotors != null)
                changeMotor(MyMotors.Find(x => x.MotorName == Convert.ToString(barEditItem2.EditValue)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static DataTable Table(bool motor)
        {
            DataTable dt = new DataTable();
            string[] columns = motor
                ? new[] { "mod", "pic", "group", "Name", "Value", "SelectValue", "Unit", "Description", "Max", "Min", "Default", "RW", "EffWay", "Stor", "RelF", "RelP", "RelS", "RelT", "FuncCode", "index" }
                : new[] { "mod", "pic", "group", "Name", "Value", "Unit", "Description", "index", "Max", "Min", "Default", "RW", "EffWay", "Stor", "RelF", "RelP", "RelS", "RelT", "FuncCode" };
            foreach (string c in columns)
                dt.Columns.Add(c, c == "pic" ? typeof(byte[]) : typeof(object));
            return dt;
        }

        /// <summary>One tab: its grid on a table, the shown columns and the in-place editors.</summary>
        private TabPage Page(string text, out GridControl control, out GridView view, DataTable table, bool motor)
        {
            control = new GridControl { Dock = DockStyle.Fill };
            view = new GridView();
            control.MainView = view;
            control.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemSpinEdit2, repositoryItemComboBox2, repositoryItemPictureEdit1 });
            string[][] shown = {
                new[] { "mod", "" }, new[] { "pic", "" }, new[] { "group", "组别|Group" }, new[] { "Name", "名称|Name" }, new[] { "Value", "当前值|Value" },
                new[] { "SelectValue", "设定值|Set value" }, new[] { "Unit", "单位|Unit" }, new[] { "Description", "描述|Description" } };
            int index = 0;
            foreach (string[] s in shown)
            {
                if (s[0] == "SelectValue" && !motor)
                    continue;
                GridColumn c = new GridColumn { FieldName = s[0], Name = s[0], Caption = s[1].Split('|')[0], Visible = true, VisibleIndex = index++ };
                c.OptionsColumn.AllowEdit = s[0] == "Value";
                if (s[0] == "pic")
                    c.ColumnEdit = repositoryItemPictureEdit1;
                view.Columns.Add(c);
            }
            view.GridControl = control;
            view.OptionsView.ShowGroupPanel = false;
            view.ShowingEditor += View_ShowingEditor;
            view.CustomRowCellEditForEditing += View_CustomRowCellEditForEditing;
            control.DataSource = table;
            TabPage page = new TabPage(text);
            page.Controls.Add(control);
            return page;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new Timer(this.components) { Interval = 500 };
            this.repositoryItemSpinEdit2 = new RepositoryItemSpinEdit();
            this.repositoryItemComboBox1 = new RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new RepositoryItemComboBox();
            this.repositoryItemProgressBar1 = new RepositoryItemProgressBar();
            this.repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            this.MonitorSelectTable = Table(true);
            this.DriverTable = Table(false);
            this.EncoderTable = Table(false);
            this.RaserTable = Table(false);
            this.RestaintTable = Table(false);
            this.BurderTable = Table(false);
            this.tabControl2 = new TabControl { Dock = DockStyle.Fill };
            this.tabControl2.TabPages.AddRange(new[] {
                Page("驱动器", out DriverControl, out DriverView, DriverTable, false),
                Page("电机", out MotorControl, out MotorView, MonitorSelectTable, true),
                Page("编码器", out EncoderControl, out EncoderView, EncoderTable, false),
                Page("光栅尺", out RaserControl, out RaserView, RaserTable, false),
                Page("制动电阻", out ResistantControl, out RestaintView, RestaintTable, false),
                Page("负载", out BurderControl, out BurderView, BurderTable, false) });
            this.MotorView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.repositoryItemComboBox2.KeyDown += new KeyEventHandler(this.repositoryItemSpinEdit2_KeyDown);
            // 
            // bar: load a motor CSV, write the motors, progress, the motor shown, the file
            // 
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar { BarName = "Tools" };
            this.barButtonItem1 = new BarButtonItem { Caption = "加载电机文件", Name = "barButtonItem1" };
            this.barButtonItem2 = new BarButtonItem { Caption = "烧写电机", Name = "barButtonItem2" };
            this.barEditItem1 = new BarEditItem { Edit = this.repositoryItemProgressBar1, Width = 120, Name = "barEditItem1" };
            this.barEditItem2 = new BarEditItem { Edit = this.repositoryItemComboBox1, Width = 140, Name = "barEditItem2" };
            this.CurrentMotor = new BarStaticItem { Caption = "当前电机：", Name = "CurrentMotor" };
            this.barStaticItem5 = new BarStaticItem { Caption = "", Name = "barStaticItem5" };
            this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick_1);
            this.barButtonItem2.ItemClick += new ItemClickEventHandler(this.barButtonItem2_ItemClick);
            this.barEditItem2.EditValueChanged += new EventHandler(this.barEditItem2_EditValueChanged);
            this.barManager1.Items.AddRange(new BarItem[] { barButtonItem1, barButtonItem2, barEditItem1, CurrentMotor, barEditItem2, barStaticItem5 });
            foreach (BarItem item in this.barManager1.Items)
                this.bar1.LinksPersistInfo.Add(new LinkPersistInfo(item));
            this.barManager1.Bars.Add(this.bar1);
            this.barManager1.Form = this;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // MotorForm
            // 
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.tabControl2);
            this.Name = "MotorForm";
            this.Text = "电机参数";
            this.FormClosing += new FormClosingEventHandler(this.MotorForm_FormClosing);
            this.Load += new EventHandler(this.MotorForm_Load);
        }
    }
}
