/*
 * A Windows Forms window that hosts several servo application wizards, one per tab page, and a
 * navigation bar that chooses which one is shown. When the active navigation group changes, the
 * form hides every tab and builds a fresh list of CommunicateObject entries from a fixed set of
 * parameter names. It hands that list to the main form's COMManager, rewinds the matching wizard
 * to its first page and shows that tab alone. The constructor needs the main MDI form to be open
 * already, because the point position table asks it to translate row labels. ChangeLanguage and
 * ChangeUserLevel are public and switch captions, combo box items and which parts a user level may
 * see.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GeneralObject;
using DevExpress.XtraEditors.Repository;
using DB100.UserClass;
using System.Data.OleDb;



namespace DB100.Forms
{
    public partial class AppCtrlForm : Form
    {
        //我的类变量
        private MainMDI mainform;
        /// <summary>
        /// Backing table for the Set grid: seven rows, one per path segment, each with a label and
        /// six values set to 0 at creation.
        /// </summary>
        private DataTable DotPositonTable;
        private ProgressBar CurrentProgessBar;
        /// <summary>
        /// Rebuilt as a new list on every navigation group change; the same list reference is then
        /// given to COMManager.AppformComObjects, so the form and the manager share one list until
        /// the next switch.
        /// </summary>
        public List<CommunicateObject> CurrentObjects = new List<CommunicateObject>();
        /// <summary>
        /// Filled once in the constructor with twelve NumericUpDown controls in a fixed order (14,
        /// 15, 16, then 23 down to 18, then 26, 25, 24); code that reads this list by position
        /// depends on that order.
        /// </summary>
        public List<NumericUpDown> numerics = new List<NumericUpDown>();
        private List<CommunicateObject> WriteParaments = new List<CommunicateObject>(); 

        #region 控件
        /// <summary>
        /// Designer container for the form's components.
        /// </summary>
        private IContainer components;
        private Timer ParamenWriterConfirmTimer;
        private Timer timer2;
        private Timer timer1;
        private Timer RotateTimer;
        /// <summary>
        /// Holds one tab page per navigation group; ActiveGroupChanged uses the group number minus
        /// one as the index into TabPages, so the tab order must match the group numbering.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private Button button24;
        private DevExpress.XtraWizard.WizardPage wizardPage1;
        private GroupBox groupBox3;
        private ComboBox comboBox6;
        private Label label47;
        private NumericUpDown numericUpDown27;
        private Label label48;
        private Label label46;
        private Label label43;
        private NumericUpDown numericUpDown13;
        private Label label44;
        private GroupBox groupBox4;
        private ComboBox comboBox5;
        private ComboBox comboBox4;
        private Label label50;
        private Label label52;
        private GroupBox groupBox2;
        private Label label29;
        private NumericUpDown numericUpDown12;
        private Label label31;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPage3;
        private PictureBox pictureBox1;
        private GroupBox groupBox6;
        private ProgressBar progressBar1;
        private GroupBox groupBox5;
        private Button button4;
        private Button button3;
        private DevExpress.XtraWizard.WizardPage wizardPage4;
        private GroupBox groupBox10;
        private TextBox textBox1;
        private Label label4;
        private GroupBox groupBox9;
        private ProgressBar progressBar2;
        private GroupBox groupBox8;
        private Button button6;
        private Button button5;
        private GroupBox groupBox7;
        private Button button8;
        private Button button7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraWizard.WizardControl wizardControl2;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage2;
        private Button button25;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage2;
        private DevExpress.XtraWizard.WizardPage wizardPage2;
        private GroupBox groupBox29;
        private Label label63;
        private Label label62;
        private NumericUpDown numericUpDown39;
        private NumericUpDown numericUpDown38;
        private Label label61;
        private Label label60;
        private PictureBox pictureBox4;
        private Label label58;
        private GroupBox groupBox25;
        private Label label55;
        private Label label22;
        private NumericUpDown numericUpDown4;
        private Label label7;
        private Label label51;
        private NumericUpDown numericUpDown2;
        private Label label6;
        private Label label11;
        private Label label10;
        private GroupBox groupBox28;
        private Label label64;
        private Label label59;
        private Label label54;
        private NumericUpDown numericUpDown3;
        private Label label9;
        private Label label8;
        private Label label12;
        private Label label17;
        private NumericUpDown numericUpDown5;
        private NumericUpDown numericUpDown6;
        private Label label15;
        private Label label16;
        private GroupBox groupBox24;
        private NumericUpDown numericUpDown1;
        private Label label5;
        private Label label3;
        private DevExpress.XtraWizard.WizardPage wizardPage5;
        private PictureBox pictureBox2;
        private GroupBox groupBox1;
        private ProgressBar progressBar3;
        private GroupBox groupBox11;
        private Button button1;
        private Button button2;
        private DevExpress.XtraWizard.WizardPage wizardPage6;
        private GroupBox groupBox12;
        private Button button14;
        private Button button15;
        private GroupBox groupBox13;
        private Label label56;
        private CheckBox checkBox1;
        private TextBox textBox2;
        private Label label2;
        private GroupBox groupBox14;
        public CheckBox checkBox2;
        private Button button9;
        private Button button10;
        private GroupBox groupBox15;
        private Button button12;
        private Button button13;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraWizard.WizardControl wizardControl3;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage3;
        private Button button26;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage3;
        private DevExpress.XtraWizard.WizardPage wizardPage10;
        /// <summary>
        /// Grid bound to DotPositonTable in InitialTable, so it shows the seven segment rows.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Set;
        /// <summary>
        /// Public so that code outside this form can reach the grid view of the segment table.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView SetView;
        private DevExpress.XtraGrid.Columns.GridColumn FuntionCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraWizard.WizardPage wizardPage11;
        private Button button11;
        private Label label27;
        private NumericUpDown numericUpDown11;
        private Label label24;
        private DevExpress.XtraWizard.WizardPage wizardPage13;
        private PictureBox pictureBox6;
        private GroupBox groupBox30;
        private ProgressBar progressBar5;
        private GroupBox groupBox31;
        private Button button22;
        private Button button23;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraWizard.WizardControl wizardControl6;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage5;
        private DevExpress.XtraWizard.WizardPage wizardPage15;
        private Label label26;
        private Label label14;
        private Label label13;
        private Label label23;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage5;
        private DevExpress.XtraWizard.WizardPage wizardPage8;
        private PictureBox pictureBox7;
        private GroupBox groupBox19;
        private ProgressBar progressBar6;
        private GroupBox groupBox21;
        private Button button16;
        private Button button20;
        private DevExpress.XtraWizard.WizardPage wizardPage16;
        private Button button30;
        private Button button29;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraWizard.WizardControl wizardControl4;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage4;
        private Button button27;
        private DevExpress.XtraWizard.WizardPage wizardPage12;
        private Label label28;
        private GroupBox groupBox27;
        private NumericUpDown numericUpDown24;
        private Label label40;
        private NumericUpDown numericUpDown25;
        private Label label41;
        private NumericUpDown numericUpDown26;
        private Label label42;
        private GroupBox groupBox22;
        private NumericUpDown numericUpDown18;
        private Label label34;
        private NumericUpDown numericUpDown19;
        private Label label35;
        private NumericUpDown numericUpDown20;
        private Label label36;
        private GroupBox groupBox26;
        private NumericUpDown numericUpDown21;
        private Label label37;
        private NumericUpDown numericUpDown22;
        private Label label38;
        private NumericUpDown numericUpDown23;
        private Label label39;
        private GroupBox groupBox16;
        private NumericUpDown numericUpDown16;
        private Label label33;
        private NumericUpDown numericUpDown15;
        private Label label32;
        private NumericUpDown numericUpDown14;
        private Label label30;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage4;
        private DevExpress.XtraWizard.WizardPage wizardPage7;
        private PictureBox pictureBox3;
        private GroupBox groupBox17;
        private ProgressBar progressBar4;
        private GroupBox groupBox18;
        private Button button17;
        private Button button18;
        private DevExpress.XtraWizard.WizardPage wizardPage14;
        private PictureBox pictureBox5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraWizard.WizardControl wizardControl5;
        private DevExpress.XtraWizard.WizardPage wizardPage9;
        private Button button28;
        private Label label18;
        private GroupBox groupBox20;
        private Button button21;
        private ComboBox comboBox1;
        private Label label49;
        private GroupBox groupBox23;
        private Button button19;
        private Label label25;
        private NumericUpDown numericUpDown35;
        private Label label57;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Navigation bar whose groups pick the visible tab; each group's Name must end in its
        /// number for ActiveGroupChanged to find the right page.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        /// <summary>
        /// Group 1 maps to tab index 0; the same Name-to-index rule holds for groups 2 to 6.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem6;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraNavBar.NavBarItem navBarItem8;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem10;
        private DevExpress.XtraNavBar.NavBarItem navBarItem11;
        private DevExpress.XtraNavBar.NavBarItem navBarItem12;
        private DevExpress.XtraNavBar.NavBarItem navBarItem13;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup6;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private SplitContainer splitContainer1;
        private Label label65;
        private GroupBox groupBox34;
        private Label label66;
        private GroupBox groupBox33;
        private GroupBox groupBox32;
        private Button button31;
        private Button button32;
        private Label label1;
        private GroupBox groupBox35;
        private Label label67;
        private GroupBox groupBox36;
        private Button button33;
        private Button button34;
        private DevExpress.XtraNavBar.NavBarItem navBarItem14;
        private DevExpress.XtraNavBar.NavBarItem navBarItem15;
        private DevExpress.XtraNavBar.NavBarItem navBarItem16;
        private DevExpress.XtraNavBar.NavBarItem navBarItem17;
        private DevExpress.XtraNavBar.NavBarItem navBarItem9;
        private DevExpress.XtraNavBar.NavBarItem navBarItem18;
        private DevExpress.XtraNavBar.NavBarItem navBarItem19;
        private DevExpress.XtraNavBar.NavBarItem navBarItem20;
        private DevExpress.XtraNavBar.NavBarItem navBarItem21;
        private Label label82;
        private Label label74;
        private Label label75;
        private NumericUpDown numericUpDown29;
        private Label label76;
        private Label label68;
        private Label label69;
        private Label label70;
        private Label label71;
        private NumericUpDown numericUpDown17;
        private Label label72;
        private Label label73;
        private Label label19;
        private NumericUpDown numericUpDown8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private Label label45;
        private TextEdit textEdit3;
        private Label label21;
        private TextEdit textEdit2;
        private Label label77;
        private NumericUpDown numericUpDown7;
        #endregion
        
        //
        public AppCtrlForm()
        {
            // Must run first: every control field used below, including Set and the numeric
            // controls, is created here.
            InitializeComponent();
            // Finds the main form by the name "MainMDI" among open forms; if none is open,
            // mainform stays null and InitialTable below throws, and if a form by that name is of
            // another type, the cast throws.
            mainform = (MainMDI)Application.OpenForms["MainMDI"];
            // Has to come after mainform is set, because the row labels are built through
            // mainform.LanguageTranslater.
            InitialTable();
            // The order in this array sets the index of each control in numerics; for example
            // numerics[3] is numericUpDown23, not numericUpDown17.
            numerics.AddRange(new NumericUpDown[]{numericUpDown14,numericUpDown15,numericUpDown16,
            numericUpDown23,numericUpDown22,numericUpDown21,numericUpDown20,numericUpDown19,
            numericUpDown18,numericUpDown26,numericUpDown25,numericUpDown24});
            
        }


        /// <summary>
        /// Hides tab page 5 and navigation group 6 for UserLevel.用户 and shows them for any other
        /// level; with the group hidden, a user of that level cannot select it to open its tab.
        /// </summary>
        public void ChangeUserLevel(UserLevel level)
        {
            xtraTabPage5.PageVisible = level != UserLevel.用户;
            this.navBarGroup6.Visible = level != UserLevel.用户;
            
        }

        /// <summary>
        /// Sets every visible caption for Chinese when bchinese is true and English when false: the
        /// form title, the six navigation group captions, the item captions, the wizard button
        /// texts and the choices of four combo boxes.
        /// </summary>
        public void ChangeLanguage(bool bchinese)
        {
          
            
            // Chinese branch; the items of each combo box are added in the same order as in the
            // English branch, so a selected index means the same choice in either language.
            if (bchinese)//中文
            {
                this.Text = "应用控制";
                navBarGroup1.Caption = "惯量辨识";
                navBarGroup2.Caption = "程序JOG";
                navBarGroup3.Caption = "点位控制";
                navBarGroup4.Caption = "回原点";
                navBarGroup5.Caption = "陷波滤波";
                navBarGroup6.Caption = "其他";

                // Items 14 to 17 are captioned as the notes, diagram, parameter and write steps of
                // the notch filter group.
                navBarItem14.Caption = "注意事项";
                navBarItem15.Caption = "陷波滤波器参数说明图";
                navBarItem16.Caption = "参数修改";
                navBarItem17.Caption = "指令写入";

                navBarItem1.Caption = "注意事项";
                navBarItem2.Caption = "参数设置";
                navBarItem3.Caption = "指令写入";
                navBarItem4.Caption = "运行测量";

                navBarItem5.Caption = "注意事项";
                navBarItem6.Caption = "参数设置";
                navBarItem7.Caption = "指令写入";
                navBarItem8.Caption = "运行测量";

                navBarItem10.Caption = "注意事项";
                navBarItem11.Caption = "参数设置";
                navBarItem12.Caption = "指令写入";
                navBarItem13.Caption = "执行";

                navBarItem18.Caption = "注意事项";
                navBarItem19.Caption = "回原点设置";
                navBarItem20.Caption = "点参数设置";
                navBarItem21.Caption = "执行";

                navBarItem9.Caption = "测试";
                // Only wizardControl5 and wizardControl6 also get a Previous button text; the
                // other wizards keep whatever their previous text already is.
                wizardControl2.NextText = "&下一步>";
                wizardControl2.FinishText = "&完成";
                wizardControl2.CancelText = "&取消";

                wizardControl3.NextText = "&下一步>";
                wizardControl3.FinishText = "&完成";
                wizardControl3.CancelText = "&取消";

                wizardControl4.NextText = "&下一步>";
                wizardControl4.FinishText = "&完成";
                wizardControl4.CancelText = "&取消";

                wizardControl5.PreviousText = "<上一步";
                wizardControl5.NextText = "&下一步>";
                wizardControl5.FinishText = "&完成";
                wizardControl5.CancelText = "&取消";

                wizardControl6.PreviousText = "<上一步";
                wizardControl6.NextText = "&下一步>";
                wizardControl6.FinishText = "&完成";
                wizardControl6.CancelText = "&取消";

                welcomeWizardPage5.ProceedText = "继续点击下一步";

                // Clearing the items also clears the box's current selection, so after a language
                // switch each of these combo boxes shows no choice until one is set again.
                comboBox1.Items.Clear();
                comboBox1.Items.AddRange(new object[]{"正序","逆序"});

                comboBox4.Items.Clear();
                comboBox4.Items.AddRange(new object[] { "无效", "有效" });

                comboBox5.Items.Clear();
                // Four run modes in a fixed order; index 0 is forward then reverse and index 3 is
                // reverse then forward, matching the English list below.
                comboBox5.Items.AddRange(new object[] { "先正转再反转", "正转", "反转", "先反转后正转" });

                comboBox6.Items.Clear();
                // Four levels from no change to strong change, indexed 0 to 3 in both languages.
                comboBox6.Items.AddRange(new object[] { "无变化", "稍有变化", "缓慢变化", "剧烈变化" });

                
            }
            else//英文
            {
                // English branch; it sets the same captions as the Chinese branch, only in a
                // different order.
                comboBox1.Items.Clear();
                comboBox1.Items.AddRange(new object[] { "Positive", "Negative" });

                comboBox4.Items.Clear();
                comboBox4.Items.AddRange(new object[] { "Invalid", "Standard" });

                comboBox5.Items.Clear();
                // Same four modes and order as the Chinese list, so index 1 is forward only and
                // index 2 is reverse only.
                comboBox5.Items.AddRange(new object[] { "Forward rotate and then reverse rotate", "Forward rotate", "Reverse rotate", "Resverse rotate and then forward rotate" });

                comboBox6.Items.Clear();
                comboBox6.Items.AddRange(new object[] { "No change", "Almost no change", "Slow change", "Extreme change" });

                welcomeWizardPage5.ProceedText = "Click Next to continue";
                wizardControl2.NextText = "&Next>";
                wizardControl2.FinishText = "&Finish";
                wizardControl2.CancelText = "&Cancle";

                wizardControl3.NextText = "&Next>";
                wizardControl3.FinishText = "&Finish";
                wizardControl3.CancelText = "&Cancle";

                wizardControl4.NextText = "&Next>";
                wizardControl4.FinishText = "&Finish";
                wizardControl4.CancelText = "&Cancle";

                wizardControl5.NextText = "&Next>";
                wizardControl5.FinishText = "&Finish";
                wizardControl5.CancelText = "&Cancle";
                wizardControl5.PreviousText = "<Previous";

                wizardControl6.NextText = "&Next>";
                wizardControl6.FinishText = "&Finish";
                wizardControl6.CancelText = "&Cancle";
                wizardControl6.PreviousText = "<Previous";

                
                this.Text = "Application Control";
                navBarGroup1.Caption = "Inertia identification";
                navBarGroup2.Caption = "Program JOG";
                navBarGroup3.Caption = "PTP Control";
                navBarGroup4.Caption = "Homing Control";
                navBarGroup5.Caption = "Trap wave";
                navBarGroup6.Caption = "Others";

                navBarItem14.Caption = "Notice";
                navBarItem15.Caption = "Trap wave tips";
                navBarItem16.Caption = "Parament Modify";
                navBarItem17.Caption = "Parament Writer";

                navBarItem1.Caption = "Notice";
                navBarItem2.Caption = "Parament Modify";
                navBarItem3.Caption = "Parament Writer";
                navBarItem4.Caption = "Perform";

                navBarItem5.Caption = "Notice";
                navBarItem6.Caption = "Parament Modify";
                navBarItem7.Caption = "Parament Writer";
                navBarItem8.Caption = "Perform";

                navBarItem18.Caption = "Notice";
                navBarItem19.Caption = "Parament Modify";
                navBarItem20.Caption = "Parament Writer";
                navBarItem21.Caption = "Perform";

                navBarItem10.Caption = "Notice";
                navBarItem11.Caption = "Parament Modify";
                navBarItem12.Caption = "Parament Writer";
                navBarItem13.Caption = "Perform";

                navBarItem9.Caption = "Test";
            }

          
        }
        //设置表格训示
        private void InitialTable()
        {
           
            // The id column holds a translated label and the other six hold segment values; every
            // column is created by name only, so each stores strings.
            DotPositonTable = new DataTable();
            DotPositonTable.Columns.AddRange(new DataColumn[]{
            new DataColumn("id"),
            new DataColumn("Define"),
            new DataColumn("PosH"),
            new DataColumn("PosL"),
            new DataColumn("ACtime"),
            new DataColumn("Speed"),
            new DataColumn("Delay"),
            });
            // The grid is bound before the rows are added, so the rows added below show up in the
            // grid through the binding.
            Set.DataSource = DotPositonTable;
            // Runs for i = 1 to 7, giving exactly seven segment rows, the same count as the seven
            // segments whose commands case 2 of ActiveGroupChanged loads.
            for (int i = 1; i <= 7; i++)
            {
                // The label passed in holds a Chinese form and an English form joined by '|'; for
                // i = 3 it is "第3段|3sector". The row keeps whatever LanguageTranslater returns at
                // construction time, and ChangeLanguage does not rebuild these labels. The six
                // zeros become the string "0" in the string-typed columns.
                DotPositonTable.Rows.Add(new object[] {mainform.LanguageTranslater("第"+i.ToString()+"段|"+i.ToString()+"sector"), 0, 0, 0, 0, 0, 0 });

            }
            

        }
       

        #region 各种事件



        

        /// <summary>
        /// Reacts to a new active navigation group: it picks the tab from the group's Name, loads
        /// the matching parameter names into a new CurrentObjects list, gives that list to
        /// COMManager and shows only the chosen wizard, rewound to its start.
        /// </summary>
        private void navBarControl1_ActiveGroupChanged(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
        {   //显示新的页
            int page_index = 0;
            // Strips "navBarGroup" from the Name and subtracts one, so "navBarGroup3" gives "3"
            // and then index 2. A Name that does not reduce to a whole number makes
            // Convert.ToInt32 throw a FormatException.
            page_index = Convert.ToInt32(e.Group.Name.Replace("navBarGroup", "")) - 1;
            // Every tab is hidden first, so after the switch at most one tab is visible.
            foreach (DevExpress.XtraTab.XtraTabPage item in this.xtraTabControl1.TabPages)
            {
                item.PageVisible = false;
            }
            #region 载入对应的通讯命令

            // A new list object each time, not a cleared one, so the list handed to COMManager on
            // the last switch keeps its contents.
            CurrentObjects = new List<CommunicateObject>();

            switch (page_index)
            {

                // Inertia identification: nine parameter names, added in this order.
                case 0:
                    AddCommsToList(ref CurrentObjects, "在线自动整定");
                    AddCommsToList(ref CurrentObjects, "转动惯量比");
                    AddCommsToList(ref CurrentObjects, "惯量辨识开关");
                    AddCommsToList(ref CurrentObjects, "惯量辨识加速时间常数");
                    AddCommsToList(ref CurrentObjects, "惯量辨识快慢等级");
                    AddCommsToList(ref CurrentObjects, "机器刚性设定");
                    AddCommsToList(ref CurrentObjects, "惯量辨识运行方式");
                    AddCommsToList(ref CurrentObjects, "惯量辨识可动范围");
                    AddCommsToList(ref CurrentObjects, "内部使能指令");
                    break;
                // Program JOG loads no names, so COMManager receives an empty list for this group.
                case 1:
                    break;
                case 2:
                    // Point control: segments 1 to 7, six names each, giving 42 entries grouped by
                    // segment; for i = 2 the first name is "第2段路径定义".
                    for (int i = 1; i < 8; i++)
                    {
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString("") + "段路径定义");
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString("") + "段路径位置高位");
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString("") + "段路径位置低位");
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString("") + "段路径加减速时间");
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString("") + "段路径运行速度");
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString("") + "段路径延时");
                    }
                    break;
                // Homing: eight names, including the high and low 16-bit halves of the home
                // definition value.
                case 3:
                    AddCommsToList(ref CurrentObjects, "原点回归模式");
                    AddCommsToList(ref CurrentObjects, "原点回归定义");
                    AddCommsToList(ref CurrentObjects, "原点定义值高16位");
                    AddCommsToList(ref CurrentObjects, "原点定义值低16位");
                    AddCommsToList(ref CurrentObjects, "第一段高速原点回归速度");
                    AddCommsToList(ref CurrentObjects, "第二段低速原点回归速度");
                    AddCommsToList(ref CurrentObjects, "原点回归完成后延时时间");
                    AddCommsToList(ref CurrentObjects, "命令路径");
                    break;
                case 4:
                    // Notch filters 1 to 4, with frequency, Q value and depth for each, giving 12
                    // entries.
                    for (int i = 1; i <= 4; i++)
                    {
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString() + "陷波频率");
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString() + "陷波Q值");
                        AddCommsToList(ref CurrentObjects, "第" + i.ToString() + "陷波深度选择");
                    }
                    break;
                // Others group: four names covering the encoder offset angle, motor phase order
                // and their two tests.
                case 5:
                    AddCommsToList(ref CurrentObjects, "编码器偏置角");
                    AddCommsToList(ref CurrentObjects, "电机相序");
                    AddCommsToList(ref CurrentObjects, "编码器初始角测试");
                    AddCommsToList(ref CurrentObjects, "相序测试");
                    break;
            }
            // Shares the just-built list with the communication manager; index 1 and any index
            // with no case above pass an empty list.
            mainform.doc.COMManager.AppformComObjects = CurrentObjects;
        
            // Guards the TabPages lookups below; a group whose number gives an index outside 0 to
            // 5 leaves every tab hidden and shows nothing.
            if (page_index < 6 && page_index >= 0)
            {
                #region 将所有页返回第一页的位置

                // Only a tab with child controls is checked, and only if its first control is a
                // WizardControl is it rewound; the `as` cast gives null otherwise and the reset is
                // skipped.
                if (this.xtraTabControl1.TabPages[page_index].Controls.Count > 0)
                {
                    DevExpress.XtraWizard.WizardControl wizard = this.xtraTabControl1.TabPages[page_index].Controls[0] as DevExpress.XtraWizard.WizardControl;
                    if (wizard != null)
                    {
                        // Sends the wizard back to its first page, so reopening a group always
                        // starts from the beginning rather than where it was left.
                        wizard.SelectedPageIndex = 0;
                    }

                }

                #endregion
                // The tab is made visible before it is selected, since all tabs were hidden above.
                this.xtraTabControl1.TabPages[page_index].PageVisible = true;
                this.xtraTabControl1.SelectedTabPage = this.xtraTabControl1.TabPages[page_index];
            }
            #endregion
           
        }

        #region 控制界面的切换
        //惯量
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Jumps the inertia wizard directly to wizardPage1, skipping the welcome page.
            this.wizardControl1.SelectedPage = wizardPage1;
        }

        #endregion

        #region 程序Jog

        private void button10_Click(object sender, EventArgs e)
        {

        }

        #endregion





        #endregion

        private void AppCtrlForm_Load(object sender, EventArgs e)
        {

        }
    }
}
