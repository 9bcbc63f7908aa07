using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;

namespace DA100
{
    partial class AnalogForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripButton8 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.layoutControl1 = new LayoutControl();
            this.layoutControl2 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.通道 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn18 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.repositoryItemComboBox1 = new RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new RepositoryItemComboBox();
            this.repositoryItemComboBox5 = new RepositoryItemComboBox();
            this.repositoryItemSpinEdit1 = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit3 = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit4 = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit5 = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit6 = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit7 = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit8 = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit9 = new RepositoryItemSpinEdit();
            this.lineEditGraph1 = new DA100.MyUserControl.LineEditGraph();
            this.lineEditGraph2 = new DA100.MyUserControl.LineEditGraph();
            this.lineEditGraph5 = new DA100.MyUserControl.LineEditGraph();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            // 
            // toolStrip1: edit, write, zero the input offsets, EEPROM, restart, help
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton5, this.toolStripButton6, this.toolStripSeparator1, this.toolStripButton4, this.toolStripButton7,
            this.toolStripButton8, this.toolStripSeparator2, this.toolStripButton2, this.toolStripButton3, this.toolStripButton1});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStripButton5.Text = "编辑";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            this.toolStripButton6.Text = "写入";
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            this.toolStripButton4.Text = "输入1零偏";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.toolStripButton7.Text = "输入2零偏";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            this.toolStripButton8.Text = "输入3零偏";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            this.toolStripButton2.Text = "保存到EEPROM";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.Text = "复位";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.toolStripButton1.Text = "帮助";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tabControl1: inputs, outputs
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabPage1.Controls.Add(this.layoutControl1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "模拟量输入";
            this.tabPage2.Controls.Add(this.layoutControl2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "模拟量输出";
            // 
            // layoutControl1: the input grid above the three input graphs
            // 
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.AutoScroll = true;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem4, this.layoutControlItem5, this.layoutControlItem6, this.layoutControlItem7});
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlItem4.Control = this.gridControl1;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.Height = 95;
            this.layoutControlItem5.Control = this.lineEditGraph1;
            this.layoutControlItem5.Height = 170;
            this.layoutControlItem6.Control = this.lineEditGraph2;
            this.layoutControlItem6.Height = 170;
            this.layoutControlItem7.Control = this.lineEditGraph5;
            this.layoutControlItem7.Height = 170;
            this.lineEditGraph1.Enabled = false;
            this.lineEditGraph2.Enabled = false;
            this.lineEditGraph5.Enabled = false;
            // 
            // layoutControl2: the output grid
            // 
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1 });
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControlItem1.Control = this.gridControl2;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.Height = 95;
            // 
            // gridControl1/gridView1: Channel, FuncSelect, Offset, DeadZone, Gain, Polar, OverVoltage, FilterTime, Description
            // 
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemComboBox1, this.repositoryItemComboBox2, this.repositoryItemSpinEdit1, this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit6, this.repositoryItemSpinEdit8, this.repositoryItemSpinEdit9});
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.通道, this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5,
            this.gridColumn16, this.gridColumn17, this.gridColumn6});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEditForEditing);
            Column(this.通道, "通道", "Channel", 0, null);
            Column(this.gridColumn1, "功能", "FuncSelect", 1, this.repositoryItemComboBox1);
            Column(this.gridColumn2, "偏置", "Offset", 2, this.repositoryItemSpinEdit1);
            Column(this.gridColumn3, "死区", "DeadZone", 3, this.repositoryItemSpinEdit2);
            Column(this.gridColumn4, "增益", "Gain", 4, this.repositoryItemSpinEdit6);
            Column(this.gridColumn5, "极性", "Polar", 5, this.repositoryItemComboBox2);
            Column(this.gridColumn16, "过压", "OverVoltage", 6, this.repositoryItemSpinEdit8);
            Column(this.gridColumn17, "滤波时间", "FilterTime", 7, this.repositoryItemSpinEdit9);
            Column(this.gridColumn6, "描述", "Description", 8, null);
            this.通道.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            // 
            // gridControl2/gridView2: Channel, FuncSelect, OutputMode, Offset, Gain, Unit, Description
            // 
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemComboBox3, this.repositoryItemComboBox5, this.repositoryItemSpinEdit4, this.repositoryItemSpinEdit5});
            this.gridView2.Columns.AddRange(new GridColumn[] {
            this.gridColumn8, this.gridColumn9, this.gridColumn7, this.gridColumn10, this.gridColumn12, this.gridColumn18, this.gridColumn14});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            Column(this.gridColumn8, "通道", "Channel", 0, null);
            Column(this.gridColumn9, "功能", "FuncSelect", 1, this.repositoryItemComboBox3);
            Column(this.gridColumn7, "输出模式", "OutputMode", 2, this.repositoryItemComboBox5);
            Column(this.gridColumn10, "偏置", "Offset", 3, this.repositoryItemSpinEdit4);
            Column(this.gridColumn12, "增益", "Gain", 4, this.repositoryItemSpinEdit5);
            Column(this.gridColumn18, "单位", "Unit", 5, null);
            Column(this.gridColumn14, "描述", "Description", 6, null);
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            // 
            // timer1: polls the shown tab's parameters
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // AnalogForm
            // 
            this.ClientSize = new Size(900, 720);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "AnalogForm";
            this.Text = "模拟量配置 - [只读]";
            this.FormClosing += new FormClosingEventHandler(this.AnalogForm_FormClosing);
            this.Load += new System.EventHandler(this.AnalogForm_Load);
            this.Shown += new System.EventHandler(this.AnalogForm_Shown);
            this.Resize += new System.EventHandler(this.AnalogForm_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static void Column(GridColumn column, string caption, string field, int index, RepositoryItem edit)
        {
            column.Caption = caption;
            column.FieldName = field;
            column.Name = field;
            column.ColumnEdit = edit;
            column.Visible = true;
            column.VisibleIndex = index;
        }
    }
}
