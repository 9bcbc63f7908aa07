/*
 * Hosts a window of six tabbed DevExpress wizards with a navigation bar beside them, whose group
 * captions name inertia identification, program JOG, point-to-point control, homing, notch
 * filtering and other settings. The constructor creates the controls, finds the main window among
 * the open forms, builds a sixteen-row segment table bound to the Set grid, and gathers twelve
 * segment spin boxes into the public numerics list. The table step needs both the created controls
 * and the main window, so these steps run in that order. ChangeLanguage rewrites captions, wizard
 * button texts and combo box items for Chinese or English and may be called repeatedly.
 * ChangeUserLevel shows or hides one advanced tab page and its navigation group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraWizard;
using DigitalScope;
using GeneralObject;
using System.Threading;
using DevExpress.XtraNavBar;

namespace DA100.Forms
{
    public partial class AppCtrlForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Looked up by name rather than passed in, so whether this form can be built depends on
        /// which forms are already open. It supplies the translated row captions in InitialTable,
        /// while ChangeLanguage uses its own literal strings and never calls it.
        /// </summary>
        private MainMDI mainform;
        /// <summary>
        /// Rebuilt each time InitialTable runs. After construction it holds six string columns and
        /// sixteen rows, one per segment, and it is the data source of the Set grid, so values
        /// typed into the grid are held in this table.
        /// </summary>
        private DataTable DotPositonTable;
        private System.Windows.Forms.ProgressBar CurrentProgessBar;
        private NavBarGroup navBarGroupLast;
        private IContainer components;
        private System.Windows.Forms.Timer ParamenWriterConfirmTimer;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer RotateTimer;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private WizardControl wizardControl1;
        private WelcomeWizardPage welcomeWizardPage1;
        private System.Windows.Forms.Button button24;
        private WizardPage wizardPage1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label47;
        private NumericUpDown numericUpDown27;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label43;
        private NumericUpDown numericUpDown13;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label29;
        private NumericUpDown numericUpDown12;
        private System.Windows.Forms.Label label31;
        private CompletionWizardPage completionWizardPage1;
        private WizardPage wizardPage3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private WizardPage wizardPage4;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private XtraTabPage xtraTabPage2;
        private WizardControl wizardControl2;
        private WelcomeWizardPage welcomeWizardPage2;
        private System.Windows.Forms.Button button25;
        private CompletionWizardPage completionWizardPage2;
        private WizardPage wizardPage2;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private NumericUpDown numericUpDown39;
        private NumericUpDown numericUpDown38;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Label label22;
        private NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label51;
        private NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label54;
        private NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label17;
        private NumericUpDown numericUpDown5;
        private NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox24;
        private NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private WizardPage wizardPage5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ProgressBar progressBar3;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private WizardPage wizardPage6;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox14;
        public System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private XtraTabPage xtraTabPage3;
        private WizardControl wizardControl3;
        private WelcomeWizardPage welcomeWizardPage3;
        private System.Windows.Forms.Button button26;
        private CompletionWizardPage completionWizardPage3;
        private WizardPage wizardPage10;
        /// <summary>
        /// Shows the rows of DotPositonTable, so it lists sixteen segments once the constructor has
        /// finished; rows added to the table after binding still appear because the grid follows
        /// the table's change notifications.
        /// </summary>
        private GridControl Set;
        /// <summary>
        /// Public, so code outside this form can reach the grid view of the segment rows directly,
        /// for example to read the focused row or end an edit.
        /// </summary>
        public GridView SetView;
        private GridColumn FuntionCode;
        private GridColumn gridColumn1;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private GridColumn gridColumn3;
        private GridColumn gridColumn5;
        private GridColumn gridColumn2;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn gridColumn4;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private WizardPage wizardPage11;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label27;
        private NumericUpDown numericUpDown11;
        private System.Windows.Forms.Label label24;
        private WizardPage wizardPage13;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.ProgressBar progressBar5;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button23;
        private XtraTabPage xtraTabPage6;
        private WizardControl wizardControl6;
        private WelcomeWizardPage welcomeWizardPage5;
        private WizardPage wizardPage15;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label26;
        private NumericUpDown numericUpDown7;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private NumericUpDown numericUpDown9;
        private System.Windows.Forms.Label label19;
        private NumericUpDown numericUpDown8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label23;
        private CompletionWizardPage completionWizardPage5;
        private WizardPage wizardPage8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.ProgressBar progressBar6;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button20;
        private WizardPage wizardPage16;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button29;
        private XtraTabPage xtraTabPage4;
        private WizardControl wizardControl4;
        private WelcomeWizardPage welcomeWizardPage4;
        private System.Windows.Forms.Button button27;
        private WizardPage wizardPage12;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox27;
        private NumericUpDown numericUpDown24;
        private System.Windows.Forms.Label label40;
        private NumericUpDown numericUpDown25;
        private System.Windows.Forms.Label label41;
        /// <summary>
        /// Index 9 of numerics; numericUpDown25 and numericUpDown24 follow at indexes 10 and 11, so
        /// this group is also stored from the highest number down.
        /// </summary>
        private NumericUpDown numericUpDown26;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox groupBox22;
        private NumericUpDown numericUpDown18;
        private System.Windows.Forms.Label label34;
        private NumericUpDown numericUpDown19;
        private System.Windows.Forms.Label label35;
        private NumericUpDown numericUpDown20;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox groupBox26;
        private NumericUpDown numericUpDown21;
        private System.Windows.Forms.Label label37;
        private NumericUpDown numericUpDown22;
        private System.Windows.Forms.Label label38;
        /// <summary>
        /// Index 3 of numerics; the boxes from numericUpDown22 down to numericUpDown18 take indexes
        /// 4 to 8, so numerics[4] is numericUpDown22 and numerics[8] is numericUpDown18.
        /// </summary>
        private NumericUpDown numericUpDown23;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.GroupBox groupBox16;
        private NumericUpDown numericUpDown16;
        private System.Windows.Forms.Label label33;
        private NumericUpDown numericUpDown15;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// Index 0 of numerics; numericUpDown15 and numericUpDown16 follow at indexes 1 and 2, the
        /// only run in that list that is stored in ascending order.
        /// </summary>
        private NumericUpDown numericUpDown14;
        private System.Windows.Forms.Label label30;
        private CompletionWizardPage completionWizardPage4;
        private WizardPage wizardPage7;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.ProgressBar progressBar4;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button18;
        private WizardPage wizardPage14;
        private System.Windows.Forms.PictureBox pictureBox5;
        /// <summary>
        /// The only tab page whose visibility is changed in this code. ChangeUserLevel hides it for
        /// the 用户 level, and it stays hidden until the method is called again with some other
        /// level.
        /// </summary>
        private XtraTabPage xtraTabPage5;
        private WizardControl wizardControl5;
        private WizardPage wizardPage9;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Label label25;
        private NumericUpDown numericUpDown35;
        private System.Windows.Forms.Label label57;
        private GridView gridView1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarItem navBarItem1;
        private NavBarItem navBarItem2;
        private NavBarItem navBarItem3;
        private NavBarItem navBarItem4;
        private NavBarGroup navBarGroup2;
        private NavBarItem navBarItem5;
        private NavBarItem navBarItem6;
        private NavBarItem navBarItem7;
        private NavBarItem navBarItem8;
        private NavBarGroup navBarGroup3;
        private NavBarItem navBarItem10;
        private NavBarItem navBarItem11;
        private NavBarItem navBarItem12;
        private NavBarItem navBarItem13;
        private NavBarGroup navBarGroup5;
        /// <summary>
        /// Shown and hidden together with xtraTabPage5 by ChangeUserLevel; ChangeLanguage captions
        /// it 其他 or Others.
        /// </summary>
        private NavBarGroup navBarGroup6;
        private NavBarGroup navBarGroup4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button button34;
        private NavBarItem navBarItem14;
        private NavBarItem navBarItem15;
        private NavBarItem navBarItem16;
        private NavBarItem navBarItem17;
        private NavBarItem navBarItem9;
        private NavBarItem navBarItem18;
        private NavBarItem navBarItem19;
        private NavBarItem navBarItem20;
        private NavBarItem navBarItem21;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private NumericUpDown numericUpDown17;
        private System.Windows.Forms.Label label74;
        /// <summary>
        /// Unlike comboBox1 to comboBox5, its items are never touched by ChangeLanguage, so a
        /// language switch keeps both its list and its current selection.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox6;
        private NumericUpDown numericUpDown10;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private NumericUpDown numericUpDown28;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label75;
        private NumericUpDown numericUpDown29;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label58;
        public List<CommunicateObject> CurrentObjects = new List<CommunicateObject>();
        /// <summary>
        /// Starts empty and is filled once by the constructor's AddRange. That call runs after
        /// InitializeComponent, because the field initializer runs before the constructor body and
        /// the spin box fields are still null at that point; adding them earlier would store null
        /// entries.
        /// </summary>
        public List<NumericUpDown> numerics = new List<NumericUpDown>();

        /// <summary>
        /// Builds the window, looks up the main window, fills the sixteen-row segment table and
        /// collects the twelve segment spin boxes. InitialTable must run after mainform is
        /// assigned, because it calls mainform.LanguageTranslater for every row caption.
        /// </summary>
        public AppCtrlForm()
        {
            // Every control field is null until this call creates it, so the table fill, the
            // numerics list and any later ChangeLanguage or ChangeUserLevel call all depend on it
            // having run first.
            InitializeComponent();
            // The main window is found by the form name "MainMDI" among the open forms. If no form
            // of that name is open, the lookup yields null, and the InitialTable call that follows
            // throws a NullReferenceException.
            mainform = (MainMDI)Application.OpenForms["MainMDI"];
            // Besides mainform, this needs the Set grid that InitializeComponent created just
            // above, since the new table is assigned as its data source.
            InitialTable();
            // The list order is not ascending (14, 15, 16, then 23 down to 18, then 26 down to
            // 24). Any code that reads numerics by index gets the controls in this order, so
            // inserting or reordering entries changes which box each index refers to.
            numerics.AddRange(new NumericUpDown[]{numericUpDown14,numericUpDown15,numericUpDown16,
                                                  numericUpDown23,numericUpDown22,numericUpDown21,numericUpDown20,numericUpDown19,numericUpDown18,
                                                  numericUpDown26,numericUpDown25,numericUpDown24
                                                 });
        }

        /// <summary>
        /// Only the 用户 level hides the advanced tab page and the matching navigation group. Every
        /// other level, including any level added to the enum later, shows them.
        /// </summary>
        public void ChangeUserLevel(UserClass.UserLevel level)
        {
            bool vis = level != UserClass.UserLevel.用户;
            // The tab page is hidden through PageVisible, which also removes its tab header, and
            // the navigation group through Visible. Both take the same flag, so the tab and its
            // menu group always end up in the same state.
            xtraTabPage5.PageVisible = vis;
            navBarGroup6.Visible = vis;
        }

        /// <summary>
        /// Switches captions, wizard button texts and combo box items between Chinese and English.
        /// It can be called again at any time, so every list it fills is cleared first.
        /// </summary>
        public void ChangeLanguage(bool bchinese)
        {
           
               // The unit labels are moved to sit 5 pixels right of their spin box, on the same
               // top edge. This runs before the language branch, so both languages get it on every
               // call.
               label77.Left = numericUpDown13.Right + 5;
               // Worked example: a spin box with Left 100 and Width 80 has Right 180, so its label
               // gets Left 185. Top is copied from the box, so both share a top edge rather than a
               // centre line, and a label taller than the box hangs below it.
               label77.Top = numericUpDown13.Top;
               label78.Left = numericUpDown27.Right + 5;
               label78.Top = numericUpDown27.Top;
               label59.Left = numericUpDown3.Right + 5;
               label59.Top = numericUpDown3.Top;
               label64.Left = numericUpDown6.Right + 5;
               label64.Top = numericUpDown6.Top;
  

            // Labels 22, 51, 54 and 79 are shown only in Chinese. The English branch hides them
            // again, so switching back and forth keeps them in step.
            if (bchinese)
            {
                label22.Visible = true;
                label51.Visible = true;
                label54.Visible = true;
                label79.Visible = true;
               
               
                // The segment table's id captions are not rewritten here. They keep the language
                // that was in effect when InitialTable ran in the constructor.
                Text = "应用控制";
                // Both branches assign all six group captions, all twenty-one item captions, the
                // form title and the Next, Finish and Cancel texts of all six wizards, so a switch
                // leaves none of these in the old language.
                navBarGroup1.Caption = "惯量辨识";
                navBarGroup2.Caption = "程序JOG";
                navBarGroup3.Caption = "点位控制";
                navBarGroup4.Caption = "回原点";
                navBarGroup5.Caption = "陷波滤波";
                navBarGroup6.Caption = "其他";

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

                // The '&' marks the following character as the button's keyboard access key (Alt
                // plus that character), as in the English texts.
                wizardControl1.NextText = "&下一步>";
                wizardControl1.FinishText = "&完成";
                wizardControl1.CancelText = "&取消";

                wizardControl2.NextText = "&下一步>";
                wizardControl2.FinishText = "&完成";
                wizardControl2.CancelText = "&取消";

                wizardControl3.NextText = "&下一步>";
                wizardControl3.FinishText = "&完成";
                wizardControl3.CancelText = "&取消";

                wizardControl4.NextText = "&下一步>";
                wizardControl4.FinishText = "&完成";
                wizardControl4.CancelText = "&取消";

                // PreviousText is set only on wizardControl5 and wizardControl6. The other four
                // wizards keep their designer caption for that button in both languages.
                wizardControl5.PreviousText = "<上一步";
                wizardControl5.NextText = "&下一步>";
                wizardControl5.FinishText = "&完成";
                wizardControl5.CancelText = "&取消";

                wizardControl6.PreviousText = "<上一步";
                wizardControl6.NextText = "&下一步>";
                wizardControl6.FinishText = "&完成";
                wizardControl6.CancelText = "&取消";

                // welcomeWizardPage5 is the only welcome page whose proceed text is set here.
                // welcomeWizardPage1 to welcomeWizardPage4 keep their designer text in both
                // languages.
                welcomeWizardPage5.ProceedText = "继续点击下一步";

                // Items.Clear also drops the current selection, so after a language switch these
                // combo boxes show no choice until one is made again.
                comboBox1.Items.Clear();
                // The item order must match the English list, since the meaning is carried by
                // position. Index 0 is 正序/Positive and index 1 is 逆序/Negative.
                comboBox1.Items.AddRange(new String[]{"正序","逆序"});

                // Clearing before AddRange keeps the list at exactly two items however often the
                // method runs; without it each call would append another pair and shift nothing
                // but grow the list.
                comboBox3.Items.Clear();
                // Index 0 is 禁止/Disable and index 1 is 使能/Enable in both languages.
                comboBox3.Items.AddRange(new String[]{"禁止","使能"});

                comboBox2.Items.Clear();
                // Index 0 is 无效/Invalid and index 1 is 有效/Standard in both languages.
                comboBox2.Items.AddRange(new String[]{"无效","有效"});

                comboBox5.Items.Clear();
                // Four directions in a fixed order that the English list repeats position for
                // position.
                comboBox5.Items.AddRange(new string[] { "先正转再反转", "正转", "反转", "先反转后正转" });

                comboBox4.Items.Clear();
                // Four levels ordered from 无变化/No change to 急剧变化/Extreme change. The English list
                // keeps the same order.
                comboBox4.Items.AddRange(new string[] { "无变化", "基本无变化", "缓慢变化", "急剧变化" });

                // comboBox5 is cleared and filled again with the same four entries, so after this
                // branch it still holds exactly four items, the same result as a single fill.
                comboBox5.Items.Clear();
                comboBox5.Items.AddRange(new string[] { "先正转再反转", "正转", "反转", "先反转后正转" });

            }
            else
            {
                // The English lists mirror the Chinese ones index for index. Keep them aligned
                // when adding or removing an entry.
                comboBox1.Items.Clear();
                comboBox1.Items.AddRange(new String[] { "Positive", "Negative" });

                comboBox3.Items.Clear();
                comboBox3.Items.AddRange(new String[] { "Disable", "Enable" });

                comboBox2.Items.Clear();
                comboBox2.Items.AddRange(new String[] { "Invalid", "Standard" });

                comboBox5.Items.Clear();
                comboBox5.Items.AddRange(new string[] { "Forward rotate and then reverse rotate", "Forward rotate", "Reverse rotate", "Resverse rotate and then forward rotate" });

                comboBox4.Items.Clear();
                comboBox4.Items.AddRange(new string[] { "No change", "Almost no change", "Slow change", "Extreme change" });

                label22.Visible = false;
                label51.Visible = false;
                label54.Visible = false;
                label79.Visible = false;
                welcomeWizardPage5.ProceedText = "Click Next to continue";
                wizardControl1.NextText = "&Next>";
                wizardControl1.FinishText = "&Finish";
                wizardControl1.CancelText = "&Cancel";

                wizardControl2.NextText = "&Next>";
                wizardControl2.FinishText = "&Finish";
                wizardControl2.CancelText = "&Cancel";

                wizardControl3.NextText = "&Next>";
                wizardControl3.FinishText = "&Finish";
                wizardControl3.CancelText = "&Cancel";

                wizardControl4.NextText = "&Next>";
                wizardControl4.FinishText = "&Finish";
                wizardControl4.CancelText = "&Cancel";

                wizardControl5.NextText = "&Next>";
                wizardControl5.FinishText = "&Finish";
                wizardControl5.CancelText = "&Cancel";
                wizardControl5.PreviousText = "<Previous";

                wizardControl6.NextText = "&Next>";
                wizardControl6.FinishText = "&Finish";
                wizardControl6.CancelText = "&Cancel";
                wizardControl6.PreviousText = "<Previous";

                Text = "Application Control";
                navBarGroup1.Caption = "Inertia identification";
                navBarGroup2.Caption = "Program JOG";
                navBarGroup3.Caption = "PTP Control";
                navBarGroup4.Caption = "Homing Control";
                navBarGroup5.Caption = "Trap wave";
                navBarGroup6.Caption = "Others";

                navBarItem14.Caption = "Notice";
                navBarItem15.Caption = "Trap wave tips";
                navBarItem16.Caption = "Parameter Modify";
                navBarItem17.Caption = "Parameter Writer";

                navBarItem1.Caption = "Notice";
                navBarItem2.Caption = "Parameter Modify";
                navBarItem3.Caption = "Parameter Writer";
                navBarItem4.Caption = "Perform";

                navBarItem5.Caption = "Notice";
                navBarItem6.Caption = "Parameter Modify";
                navBarItem7.Caption = "Parameter Writer";
                navBarItem8.Caption = "Perform";

                // This branch sets items 18 to 21 before items 10 to 13, the reverse of the
                // Chinese branch. The order has no effect, because each line sets a separate
                // caption and none depends on another.
                navBarItem18.Caption = "Notice";
                navBarItem19.Caption = "Parameter Modify";
                navBarItem20.Caption = "Parameter Writer";
                navBarItem21.Caption = "Perform";

                navBarItem10.Caption = "Notice";
                navBarItem11.Caption = "Parameter Modify";
                navBarItem12.Caption = "Parameter Writer";
                navBarItem13.Caption = "Perform";

                navBarItem9.Caption = "Test";
            }
            
        }

        /// <summary>
        /// Creates the sixteen position segments, rows 0 to 15, and binds them to the Set grid.
        /// </summary>
        private void InitialTable()
        {
            // A fresh table replaces any earlier one, so a second call would drop values already
            // entered in the grid and rebind Set to sixteen rows of zeros.
            DotPositonTable = new DataTable();
            // The columns are given no DataType, so they default to string. The zeros added below
            // are stored as the text "0", and anything that reads a cell gets a string back.
            DotPositonTable.Columns.AddRange(new DataColumn[] { new DataColumn("id"), new DataColumn("Speed"), new DataColumn("Atime"), new DataColumn("DelayTime"), new DataColumn("CtrlWd"), new DataColumn("Pos") });

            // The table is bound before the rows are added. Each added row shows up in the grid
            // through the table's change notifications.
            Set.DataSource = DotPositonTable;

            // The bound is inclusive, giving i from 0 to 15 and sixteen rows; numbering starts at
            // zero, so the first row's caption argument is "第0段|0sector" and the last is
            // "第15段|15sector".
            for (int i = 0; i <= 15; i++)
            {
                // The caption is passed as a Chinese and an English part in one string, joined by
                // '|'. For i = 3 the argument is "第3段|3sector". The translated text is stored once
                // as the row's id and is not refreshed by ChangeLanguage.
                DotPositonTable.Rows.Add(mainform.LanguageTranslater("第" + i + "段|" + i + "sector"), 0, 0, 0, 0, 0);
            }
        }

        /// <summary>
        /// Created empty along with the form and private, so only members of this class can add to
        /// it, unlike the public CurrentObjects list declared above.
        /// </summary>
        List<CommunicateObject> WriteParaments = new List<CommunicateObject>();
        /// <summary>
        /// Starts as true when the form is created.
        /// </summary>
        bool bMonitor = true;


    }
}
