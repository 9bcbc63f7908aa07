namespace DA100.Forms
{
    partial class AppCtrlForm
    {
        /// <summary>
        /// The navigation bar picks one of six wizards (inertia identification, program JOG, PTP,
        /// homing, notch filters, others); each wizard steps through notice, parameters, write and run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ParamenWriterConfirmTimer = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.RotateTimer = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup6 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem8 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem9 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem10 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem11 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem12 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem13 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem14 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem15 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem16 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem17 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem18 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem19 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem20 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem21 = new DevExpress.XtraNavBar.NavBarItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage3 = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage4 = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.wizardControl2 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage2 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPage2 = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage5 = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage6 = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage2 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.wizardControl3 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage3 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPage10 = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage11 = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage13 = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage3 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.wizardControl6 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage5 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPage15 = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage8 = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage5 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.wizardControl4 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage4 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPage14 = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage12 = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage7 = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage4 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.wizardControl5 = new DevExpress.XtraWizard.WizardControl();
            this.wizardPage9 = new DevExpress.XtraWizard.WizardPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.numericUpDown27 = new System.Windows.Forms.NumericUpDown();
            this.label78 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.label77 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label59 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label64 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.numericUpDown38 = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.numericUpDown39 = new System.Windows.Forms.NumericUpDown();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.button15 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.Set = new DevExpress.XtraGrid.GridControl();
            this.label24 = new System.Windows.Forms.Label();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.progressBar5 = new System.Windows.Forms.ProgressBar();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown29 = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.button16 = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.progressBar6 = new System.Windows.Forms.ProgressBar();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.numericUpDown23 = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.numericUpDown22 = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.numericUpDown21 = new System.Windows.Forms.NumericUpDown();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.numericUpDown20 = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.numericUpDown19 = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.numericUpDown26 = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.numericUpDown25 = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.numericUpDown24 = new System.Windows.Forms.NumericUpDown();
            this.label70 = new System.Windows.Forms.Label();
            this.numericUpDown28 = new System.Windows.Forms.NumericUpDown();
            this.label71 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.label73 = new System.Windows.Forms.Label();
            this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.button18 = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.progressBar4 = new System.Windows.Forms.ProgressBar();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.numericUpDown35 = new System.Windows.Forms.NumericUpDown();
            this.label79 = new System.Windows.Forms.Label();
            this.SetView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FuntionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainer1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(800, 460);
            this.splitContainer1.SplitterDistance = 170;
            // 
            // navBarControl1
            // 
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {this.navBarGroup1, this.navBarGroup2, this.navBarGroup3, this.navBarGroup4, this.navBarGroup5, this.navBarGroup6});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {this.navBarItem1, this.navBarItem2, this.navBarItem3, this.navBarItem4, this.navBarItem5, this.navBarItem6, this.navBarItem7, this.navBarItem8, this.navBarItem9, this.navBarItem10, this.navBarItem11, this.navBarItem12, this.navBarItem13, this.navBarItem14, this.navBarItem15, this.navBarItem16, this.navBarItem17, this.navBarItem18, this.navBarItem19, this.navBarItem20, this.navBarItem21});
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl1_ActiveGroupChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem4)});
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem1_LinkClicked);
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem1_LinkClicked);
            this.navBarItem3.Name = "navBarItem3";
            this.navBarItem3.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem1_LinkClicked);
            this.navBarItem4.Name = "navBarItem4";
            this.navBarItem4.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem1_LinkClicked);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Name = "navBarGroup2";
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem5), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem6), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem7), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem8)});
            this.navBarItem5.Name = "navBarItem5";
            this.navBarItem5.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem7_LinkClicked);
            this.navBarItem6.Name = "navBarItem6";
            this.navBarItem6.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem7_LinkClicked);
            this.navBarItem7.Name = "navBarItem7";
            this.navBarItem7.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem7_LinkClicked);
            this.navBarItem8.Name = "navBarItem8";
            this.navBarItem8.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem7_LinkClicked);
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Name = "navBarGroup3";
            this.navBarGroup3.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem10), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem11), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem12), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem13)});
            this.navBarItem10.Name = "navBarItem10";
            this.navBarItem10.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem10_LinkClicked);
            this.navBarItem11.Name = "navBarItem11";
            this.navBarItem11.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem10_LinkClicked);
            this.navBarItem12.Name = "navBarItem12";
            this.navBarItem12.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem10_LinkClicked);
            this.navBarItem13.Name = "navBarItem13";
            this.navBarItem13.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem10_LinkClicked);
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Name = "navBarGroup4";
            this.navBarGroup4.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem18), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem19), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem20), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem21)});
            this.navBarItem18.Name = "navBarItem18";
            this.navBarItem19.Name = "navBarItem19";
            this.navBarItem20.Name = "navBarItem20";
            this.navBarItem21.Name = "navBarItem21";
            // 
            // navBarGroup5
            // 
            this.navBarGroup5.Name = "navBarGroup5";
            this.navBarGroup5.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem14), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem15), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem16), new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem17)});
            this.navBarItem14.Name = "navBarItem14";
            this.navBarItem14.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem15_LinkClicked);
            this.navBarItem15.Name = "navBarItem15";
            this.navBarItem15.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem15_LinkClicked);
            this.navBarItem16.Name = "navBarItem16";
            this.navBarItem16.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem15_LinkClicked);
            this.navBarItem17.Name = "navBarItem17";
            this.navBarItem17.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem15_LinkClicked);
            // 
            // navBarGroup6
            // 
            this.navBarGroup6.Name = "navBarGroup6";
            this.navBarGroup6.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem9)});
            this.navBarItem9.Name = "navBarItem9";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3, this.xtraTabPage6, this.xtraTabPage4, this.xtraTabPage5});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.wizardControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "惯量辨识";
            // 
            // wizardControl1
            // 
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {this.welcomeWizardPage1, this.wizardPage1, this.wizardPage3, this.wizardPage4, this.completionWizardPage1});
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Text = "惯量辨识";
            // 
            // wizardPage1
            // 
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Text = "参数设置";
            this.wizardPage1.Controls.Add(this.groupBox2);
            // 
            // wizardPage3
            // 
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Text = "指令写入";
            this.wizardPage3.Controls.Add(this.groupBox5);
            this.wizardPage3.Controls.Add(this.groupBox6);
            // 
            // wizardPage4
            // 
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.Text = "运行测量";
            this.wizardPage4.Controls.Add(this.groupBox8);
            this.wizardPage4.Controls.Add(this.groupBox9);
            this.wizardPage4.Controls.Add(this.groupBox10);
            this.wizardPage4.Controls.Add(this.groupBox7);
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Text = "完成";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.wizardControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "程序JOG";
            // 
            // wizardControl2
            // 
            this.wizardControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl2.Name = "wizardControl2";
            this.wizardControl2.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {this.welcomeWizardPage2, this.wizardPage2, this.wizardPage5, this.wizardPage6, this.completionWizardPage2});
            this.wizardControl2.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl2_FinishClick);
            this.wizardControl2.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            // 
            // welcomeWizardPage2
            // 
            this.welcomeWizardPage2.Name = "welcomeWizardPage2";
            this.welcomeWizardPage2.Text = "程序JOG";
            // 
            // wizardPage2
            // 
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Text = "参数设置";
            this.wizardPage2.Controls.Add(this.groupBox24);
            this.wizardPage2.Controls.Add(this.groupBox25);
            this.wizardPage2.Controls.Add(this.groupBox28);
            this.wizardPage2.Controls.Add(this.groupBox29);
            // 
            // wizardPage5
            // 
            this.wizardPage5.Name = "wizardPage5";
            this.wizardPage5.Text = "指令写入";
            this.wizardPage5.Controls.Add(this.groupBox11);
            this.wizardPage5.Controls.Add(this.groupBox1);
            // 
            // wizardPage6
            // 
            this.wizardPage6.Name = "wizardPage6";
            this.wizardPage6.Text = "运行测量";
            this.wizardPage6.Controls.Add(this.groupBox12);
            this.wizardPage6.Controls.Add(this.groupBox13);
            this.wizardPage6.Controls.Add(this.groupBox14);
            // 
            // completionWizardPage2
            // 
            this.completionWizardPage2.Name = "completionWizardPage2";
            this.completionWizardPage2.Text = "完成";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.wizardControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "点位控制";
            // 
            // wizardControl3
            // 
            this.wizardControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl3.Name = "wizardControl3";
            this.wizardControl3.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {this.welcomeWizardPage3, this.wizardPage10, this.wizardPage11, this.wizardPage13, this.completionWizardPage3});
            this.wizardControl3.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl3_FinishClick);
            this.wizardControl3.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            // 
            // welcomeWizardPage3
            // 
            this.welcomeWizardPage3.Name = "welcomeWizardPage3";
            this.welcomeWizardPage3.Text = "点位控制";
            // 
            // wizardPage10
            // 
            this.wizardPage10.Name = "wizardPage10";
            this.wizardPage10.Text = "参数设置";
            this.wizardPage10.Controls.Add(this.Set);
            // 
            // wizardPage11
            // 
            this.wizardPage11.Name = "wizardPage11";
            this.wizardPage11.Text = "指令写入";
            this.wizardPage11.Controls.Add(this.label24);
            this.wizardPage11.Controls.Add(this.numericUpDown11);
            // 
            // wizardPage13
            // 
            this.wizardPage13.Name = "wizardPage13";
            this.wizardPage13.Text = "执行";
            this.wizardPage13.Controls.Add(this.groupBox30);
            // 
            // completionWizardPage3
            // 
            this.completionWizardPage3.Name = "completionWizardPage3";
            this.completionWizardPage3.Text = "完成";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.wizardControl6);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Text = "回原点";
            // 
            // wizardControl6
            // 
            this.wizardControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl6.Name = "wizardControl6";
            this.wizardControl6.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {this.welcomeWizardPage5, this.wizardPage15, this.wizardPage8, this.completionWizardPage5});
            this.wizardControl6.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            // 
            // welcomeWizardPage5
            // 
            this.welcomeWizardPage5.Name = "welcomeWizardPage5";
            this.welcomeWizardPage5.Text = "回原点";
            // 
            // wizardPage15
            // 
            this.wizardPage15.Name = "wizardPage15";
            this.wizardPage15.Text = "回原点设置";
            this.wizardPage15.Controls.Add(this.label13);
            this.wizardPage15.Controls.Add(this.numericUpDown29);
            this.wizardPage15.Controls.Add(this.label14);
            this.wizardPage15.Controls.Add(this.numericUpDown7);
            this.wizardPage15.Controls.Add(this.label19);
            this.wizardPage15.Controls.Add(this.numericUpDown8);
            this.wizardPage15.Controls.Add(this.label20);
            this.wizardPage15.Controls.Add(this.numericUpDown9);
            this.wizardPage15.Controls.Add(this.label21);
            this.wizardPage15.Controls.Add(this.comboBox3);
            // 
            // wizardPage8
            // 
            this.wizardPage8.Name = "wizardPage8";
            this.wizardPage8.Text = "指令写入";
            this.wizardPage8.Controls.Add(this.groupBox21);
            this.wizardPage8.Controls.Add(this.groupBox19);
            // 
            // completionWizardPage5
            // 
            this.completionWizardPage5.Name = "completionWizardPage5";
            this.completionWizardPage5.Text = "完成";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.wizardControl4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Text = "陷波滤波";
            // 
            // wizardControl4
            // 
            this.wizardControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl4.Name = "wizardControl4";
            this.wizardControl4.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {this.welcomeWizardPage4, this.wizardPage14, this.wizardPage12, this.wizardPage7, this.completionWizardPage4});
            this.wizardControl4.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl4_FinishClick);
            this.wizardControl4.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            // 
            // welcomeWizardPage4
            // 
            this.welcomeWizardPage4.Name = "welcomeWizardPage4";
            this.welcomeWizardPage4.Text = "陷波滤波";
            // 
            // wizardPage14
            // 
            this.wizardPage14.Name = "wizardPage14";
            this.wizardPage14.Text = "陷波滤波器参数说明图";
            this.wizardPage14.Controls.Add(this.pictureBox5);
            // 
            // wizardPage12
            // 
            this.wizardPage12.Name = "wizardPage12";
            this.wizardPage12.Text = "参数修改";
            this.wizardPage12.Controls.Add(this.groupBox16);
            this.wizardPage12.Controls.Add(this.groupBox26);
            this.wizardPage12.Controls.Add(this.groupBox22);
            this.wizardPage12.Controls.Add(this.groupBox27);
            this.wizardPage12.Controls.Add(this.label70);
            this.wizardPage12.Controls.Add(this.numericUpDown28);
            this.wizardPage12.Controls.Add(this.label71);
            this.wizardPage12.Controls.Add(this.comboBox6);
            this.wizardPage12.Controls.Add(this.label72);
            this.wizardPage12.Controls.Add(this.numericUpDown10);
            this.wizardPage12.Controls.Add(this.label73);
            this.wizardPage12.Controls.Add(this.numericUpDown17);
            // 
            // wizardPage7
            // 
            this.wizardPage7.Name = "wizardPage7";
            this.wizardPage7.Text = "指令写入";
            this.wizardPage7.Controls.Add(this.groupBox18);
            this.wizardPage7.Controls.Add(this.groupBox17);
            // 
            // completionWizardPage4
            // 
            this.completionWizardPage4.Name = "completionWizardPage4";
            this.completionWizardPage4.Text = "完成";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.wizardControl5);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Text = "其他";
            // 
            // wizardControl5
            // 
            this.wizardControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl5.Name = "wizardControl5";
            this.wizardControl5.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {this.wizardPage9});
            this.wizardControl5.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            // 
            // wizardPage9
            // 
            this.wizardPage9.Name = "wizardPage9";
            this.wizardPage9.Text = "其他";
            this.wizardPage9.Controls.Add(this.groupBox20);
            this.wizardPage9.Controls.Add(this.groupBox23);
            this.wizardPage9.Controls.Add(this.label79);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.comboBox2);
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.numericUpDown27);
            this.groupBox2.Controls.Add(this.label78);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Controls.Add(this.comboBox4);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.numericUpDown12);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.comboBox5);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.numericUpDown13);
            this.groupBox2.Controls.Add(this.label77);
            this.groupBox2.Location = new System.Drawing.Point(10, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 200);
            this.groupBox2.Text = "惯量辨识参数";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(150, 20);
            this.label29.Text = "惯量在线整定";
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(165, 22);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(150, 21);
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(10, 53);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(150, 20);
            this.label47.Text = "惯量辨识加速时间常数";
            // 
            // numericUpDown27
            // 
            this.numericUpDown27.Location = new System.Drawing.Point(165, 50);
            this.numericUpDown27.Name = "numericUpDown27";
            this.numericUpDown27.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown27.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown27.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(270, 53);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(60, 20);
            this.label78.Text = "ms";
            this.label78.AutoSize = true;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(10, 81);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(150, 20);
            this.label50.Text = "惯量辨识快慢等级";
            // 
            // comboBox4
            // 
            this.comboBox4.Location = new System.Drawing.Point(165, 78);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(150, 21);
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 109);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(150, 20);
            this.label31.Text = "机器刚性设定";
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.Location = new System.Drawing.Point(165, 106);
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown12.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown12.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(10, 137);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(150, 20);
            this.label52.Text = "惯量辨识运行方式";
            // 
            // comboBox5
            // 
            this.comboBox5.Location = new System.Drawing.Point(165, 134);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(150, 21);
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(10, 165);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(150, 20);
            this.label43.Text = "惯量辨识可动范围";
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.Location = new System.Drawing.Point(165, 162);
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown13.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown13.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            this.numericUpDown13.DecimalPlaces = 1;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(270, 165);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(60, 20);
            this.label77.Text = "圈";
            this.label77.AutoSize = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button3);
            this.groupBox5.Location = new System.Drawing.Point(10, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(420, 60);
            this.groupBox5.Text = "写入";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(10, 22);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 28);
            this.button3.Text = "写入参数";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.progressBar1);
            this.groupBox6.Location = new System.Drawing.Point(10, 80);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(420, 60);
            this.groupBox6.Text = "进度";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 22);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(400, 22);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.button5);
            this.groupBox8.Controls.Add(this.button6);
            this.groupBox8.Location = new System.Drawing.Point(10, 10);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(420, 60);
            this.groupBox8.Text = "离线惯量辨识";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(10, 22);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(110, 28);
            this.button5.Text = "开始";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(130, 22);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(110, 28);
            this.button6.Text = "停止";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.progressBar2);
            this.groupBox9.Location = new System.Drawing.Point(10, 80);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(420, 60);
            this.groupBox9.Text = "进度";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(10, 22);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(400, 22);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label4);
            this.groupBox10.Controls.Add(this.textBox1);
            this.groupBox10.Location = new System.Drawing.Point(10, 150);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(420, 55);
            this.groupBox10.Text = "辨识结果";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 20);
            this.label4.Text = "第1惯量比";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(165, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.ReadOnly = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button7);
            this.groupBox7.Controls.Add(this.button8);
            this.groupBox7.Location = new System.Drawing.Point(10, 215);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(420, 60);
            this.groupBox7.Text = "伺服";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(10, 22);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(110, 28);
            this.button7.Text = "伺服使能";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(130, 22);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(110, 28);
            this.button8.Text = "伺服禁止";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label3);
            this.groupBox24.Controls.Add(this.numericUpDown1);
            this.groupBox24.Location = new System.Drawing.Point(10, 5);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(440, 50);
            this.groupBox24.Text = "运行方式";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 20);
            this.label3.Text = "程序JOG模式选择";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(165, 20);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown1.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown1.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.label7);
            this.groupBox25.Controls.Add(this.numericUpDown2);
            this.groupBox25.Controls.Add(this.label22);
            this.groupBox25.Controls.Add(this.label10);
            this.groupBox25.Controls.Add(this.numericUpDown4);
            this.groupBox25.Controls.Add(this.label51);
            this.groupBox25.Location = new System.Drawing.Point(10, 58);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(440, 78);
            this.groupBox25.Text = "移动量与速度";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 20);
            this.label7.Text = "程序JOG移动量设定";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(165, 20);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown2.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown2.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(270, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 20);
            this.label22.Text = "指令单位";
            this.label22.AutoSize = true;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(150, 20);
            this.label10.Text = "程序JOG速度设定";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(165, 48);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown4.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown4.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(270, 51);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(60, 20);
            this.label51.Text = "转/分";
            this.label51.AutoSize = true;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label8);
            this.groupBox28.Controls.Add(this.numericUpDown3);
            this.groupBox28.Controls.Add(this.label59);
            this.groupBox28.Controls.Add(this.label12);
            this.groupBox28.Controls.Add(this.numericUpDown6);
            this.groupBox28.Controls.Add(this.label64);
            this.groupBox28.Controls.Add(this.label15);
            this.groupBox28.Controls.Add(this.numericUpDown5);
            this.groupBox28.Controls.Add(this.label54);
            this.groupBox28.Location = new System.Drawing.Point(10, 139);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(440, 106);
            this.groupBox28.Text = "时间与次数";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 20);
            this.label8.Text = "程序JOG加减速时间";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(165, 20);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown3.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown3.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(270, 23);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(60, 20);
            this.label59.Text = "ms";
            this.label59.AutoSize = true;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(150, 20);
            this.label12.Text = "程序JOG等待时间";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(165, 48);
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown6.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown6.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(270, 51);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(60, 20);
            this.label64.Text = "ms";
            this.label64.AutoSize = true;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 79);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 20);
            this.label15.Text = "程序JOG循环次数";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(165, 76);
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown5.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown5.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(270, 79);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(60, 20);
            this.label54.Text = "次";
            this.label54.AutoSize = true;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.label60);
            this.groupBox29.Controls.Add(this.numericUpDown38);
            this.groupBox29.Controls.Add(this.label61);
            this.groupBox29.Controls.Add(this.numericUpDown39);
            this.groupBox29.Location = new System.Drawing.Point(10, 248);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(440, 78);
            this.groupBox29.Text = "软件限位";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(10, 23);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(150, 20);
            this.label60.Text = "反向位置控制软件限位";
            // 
            // numericUpDown38
            // 
            this.numericUpDown38.Location = new System.Drawing.Point(165, 20);
            this.numericUpDown38.Name = "numericUpDown38";
            this.numericUpDown38.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown38.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown38.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(10, 51);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(150, 20);
            this.label61.Text = "正向位置控制软件限位";
            // 
            // numericUpDown39
            // 
            this.numericUpDown39.Location = new System.Drawing.Point(165, 48);
            this.numericUpDown39.Name = "numericUpDown39";
            this.numericUpDown39.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown39.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown39.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.button2);
            this.groupBox11.Location = new System.Drawing.Point(10, 10);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(420, 60);
            this.groupBox11.Text = "写入";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(10, 22);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 28);
            this.button2.Text = "写入参数";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.progressBar3);
            this.groupBox1.Location = new System.Drawing.Point(10, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 60);
            this.groupBox1.Text = "进度";
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(10, 22);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(400, 22);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.button15);
            this.groupBox12.Controls.Add(this.button14);
            this.groupBox12.Location = new System.Drawing.Point(10, 10);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(420, 60);
            this.groupBox12.Text = "程序JOG";
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(10, 22);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(110, 28);
            this.button15.Text = "正向启动";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(130, 22);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(110, 28);
            this.button14.Text = "停止";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label2);
            this.groupBox13.Controls.Add(this.textBox2);
            this.groupBox13.Controls.Add(this.checkBox1);
            this.groupBox13.Location = new System.Drawing.Point(10, 80);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(420, 55);
            this.groupBox13.Text = "监视";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "反馈转速";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(115, 22);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 21);
            this.textBox2.ReadOnly = true;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(230, 22);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 22);
            this.checkBox1.Text = "刷新";
            this.checkBox1.Checked = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.checkBox2);
            this.groupBox14.Controls.Add(this.button10);
            this.groupBox14.Controls.Add(this.button9);
            this.groupBox14.Location = new System.Drawing.Point(10, 145);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(420, 60);
            this.groupBox14.Text = "点动(按住运行)";
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(10, 25);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(100, 22);
            this.checkBox2.Text = "点动使能";
            this.checkBox2.AutoCheck = false;
            this.checkBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox2_MouseClick);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(130, 22);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(110, 28);
            this.button10.Text = "顺时针";
            this.button10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button10_Click_1);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(250, 22);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(110, 28);
            this.button9.Text = "逆时针";
            this.button9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button9_Click);
            // 
            // Set
            // 
            this.Set.Location = new System.Drawing.Point(5, 5);
            this.Set.Name = "Set";
            this.Set.Size = new System.Drawing.Size(560, 330);
            this.Set.MainView = this.SetView;
            this.Set.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.SetView});
            // 
            // SetView
            // 
            this.SetView.GridControl = this.Set;
            this.SetView.Name = "SetView";
            this.SetView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.FuntionCode, this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5});
            // 
            // FuntionCode
            // 
            this.FuntionCode.Caption = "段";
            this.FuntionCode.FieldName = "id";
            this.FuntionCode.Name = "FuntionCode";
            this.FuntionCode.Visible = true;
            this.FuntionCode.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "目标速度";
            this.gridColumn1.FieldName = "Speed";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "加/减速时间";
            this.gridColumn2.FieldName = "Atime";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "延时时间";
            this.gridColumn3.FieldName = "DelayTime";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "控制字";
            this.gridColumn4.FieldName = "CtrlWd";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "位置";
            this.gridColumn5.FieldName = "Pos";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(150, 20);
            this.label24.Text = "段位触发信号";
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.Location = new System.Drawing.Point(165, 15);
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown11.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown11.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.progressBar5);
            this.groupBox30.Location = new System.Drawing.Point(10, 10);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(420, 60);
            this.groupBox30.Text = "进度";
            // 
            // progressBar5
            // 
            this.progressBar5.Location = new System.Drawing.Point(10, 22);
            this.progressBar5.Name = "progressBar5";
            this.progressBar5.Size = new System.Drawing.Size(400, 22);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(150, 20);
            this.label13.Text = "原点设定";
            // 
            // numericUpDown29
            // 
            this.numericUpDown29.Location = new System.Drawing.Point(165, 15);
            this.numericUpDown29.Name = "numericUpDown29";
            this.numericUpDown29.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown29.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown29.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 20);
            this.label14.Text = "回原点方式选择";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new System.Drawing.Point(165, 43);
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown7.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown7.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 74);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(150, 20);
            this.label19.Text = "回原点第1段高速速度";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new System.Drawing.Point(165, 71);
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown8.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown8.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 102);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(150, 20);
            this.label20.Text = "回原点第2段低速速度";
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Location = new System.Drawing.Point(165, 99);
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown9.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown9.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 130);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 20);
            this.label21.Text = "上电自动回原点";
            // 
            // comboBox3
            // 
            this.comboBox3.Location = new System.Drawing.Point(165, 127);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(150, 21);
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.button16);
            this.groupBox21.Location = new System.Drawing.Point(10, 10);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(420, 60);
            this.groupBox21.Text = "写入";
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(10, 22);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(110, 28);
            this.button16.Text = "写入参数";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.progressBar6);
            this.groupBox19.Location = new System.Drawing.Point(10, 80);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(420, 60);
            this.groupBox19.Text = "进度";
            // 
            // progressBar6
            // 
            this.progressBar6.Location = new System.Drawing.Point(10, 22);
            this.progressBar6.Name = "progressBar6";
            this.progressBar6.Size = new System.Drawing.Size(400, 22);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(10, 10);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(400, 250);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label30);
            this.groupBox16.Controls.Add(this.numericUpDown14);
            this.groupBox16.Controls.Add(this.label32);
            this.groupBox16.Controls.Add(this.numericUpDown15);
            this.groupBox16.Controls.Add(this.label33);
            this.groupBox16.Controls.Add(this.numericUpDown16);
            this.groupBox16.Location = new System.Drawing.Point(10, 5);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(280, 96);
            this.groupBox16.Text = "第1陷波";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(80, 20);
            this.label30.Text = "频率";
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.Location = new System.Drawing.Point(95, 20);
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown14.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown14.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 47);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(80, 20);
            this.label32.Text = "Q值";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.Location = new System.Drawing.Point(95, 44);
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown15.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown15.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            this.numericUpDown15.DecimalPlaces = 2;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 71);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(80, 20);
            this.label33.Text = "深度选择";
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.Location = new System.Drawing.Point(95, 68);
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown16.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown16.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label39);
            this.groupBox26.Controls.Add(this.numericUpDown23);
            this.groupBox26.Controls.Add(this.label38);
            this.groupBox26.Controls.Add(this.numericUpDown22);
            this.groupBox26.Controls.Add(this.label37);
            this.groupBox26.Controls.Add(this.numericUpDown21);
            this.groupBox26.Location = new System.Drawing.Point(295, 5);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(280, 96);
            this.groupBox26.Text = "第2陷波";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 23);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(80, 20);
            this.label39.Text = "频率";
            // 
            // numericUpDown23
            // 
            this.numericUpDown23.Location = new System.Drawing.Point(95, 20);
            this.numericUpDown23.Name = "numericUpDown23";
            this.numericUpDown23.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown23.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown23.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 47);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(80, 20);
            this.label38.Text = "Q值";
            // 
            // numericUpDown22
            // 
            this.numericUpDown22.Location = new System.Drawing.Point(95, 44);
            this.numericUpDown22.Name = "numericUpDown22";
            this.numericUpDown22.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown22.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown22.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            this.numericUpDown22.DecimalPlaces = 2;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 71);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(80, 20);
            this.label37.Text = "深度选择";
            // 
            // numericUpDown21
            // 
            this.numericUpDown21.Location = new System.Drawing.Point(95, 68);
            this.numericUpDown21.Name = "numericUpDown21";
            this.numericUpDown21.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown21.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown21.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label36);
            this.groupBox22.Controls.Add(this.numericUpDown20);
            this.groupBox22.Controls.Add(this.label35);
            this.groupBox22.Controls.Add(this.numericUpDown19);
            this.groupBox22.Controls.Add(this.label34);
            this.groupBox22.Controls.Add(this.numericUpDown18);
            this.groupBox22.Location = new System.Drawing.Point(10, 105);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(280, 96);
            this.groupBox22.Text = "第3陷波";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 23);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(80, 20);
            this.label36.Text = "频率";
            // 
            // numericUpDown20
            // 
            this.numericUpDown20.Location = new System.Drawing.Point(95, 20);
            this.numericUpDown20.Name = "numericUpDown20";
            this.numericUpDown20.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown20.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown20.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(10, 47);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(80, 20);
            this.label35.Text = "Q值";
            // 
            // numericUpDown19
            // 
            this.numericUpDown19.Location = new System.Drawing.Point(95, 44);
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown19.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown19.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            this.numericUpDown19.DecimalPlaces = 2;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 71);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 20);
            this.label34.Text = "深度选择";
            // 
            // numericUpDown18
            // 
            this.numericUpDown18.Location = new System.Drawing.Point(95, 68);
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown18.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown18.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label42);
            this.groupBox27.Controls.Add(this.numericUpDown26);
            this.groupBox27.Controls.Add(this.label41);
            this.groupBox27.Controls.Add(this.numericUpDown25);
            this.groupBox27.Controls.Add(this.label40);
            this.groupBox27.Controls.Add(this.numericUpDown24);
            this.groupBox27.Location = new System.Drawing.Point(295, 105);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(280, 96);
            this.groupBox27.Text = "第4陷波";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 23);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(80, 20);
            this.label42.Text = "频率";
            // 
            // numericUpDown26
            // 
            this.numericUpDown26.Location = new System.Drawing.Point(95, 20);
            this.numericUpDown26.Name = "numericUpDown26";
            this.numericUpDown26.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown26.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown26.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(10, 47);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(80, 20);
            this.label41.Text = "Q值";
            // 
            // numericUpDown25
            // 
            this.numericUpDown25.Location = new System.Drawing.Point(95, 44);
            this.numericUpDown25.Name = "numericUpDown25";
            this.numericUpDown25.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown25.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown25.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            this.numericUpDown25.DecimalPlaces = 2;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(10, 71);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(80, 20);
            this.label40.Text = "深度选择";
            // 
            // numericUpDown24
            // 
            this.numericUpDown24.Location = new System.Drawing.Point(95, 68);
            this.numericUpDown24.Name = "numericUpDown24";
            this.numericUpDown24.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown24.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown24.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(10, 213);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(150, 20);
            this.label70.Text = "共振检测有效准位";
            // 
            // numericUpDown28
            // 
            this.numericUpDown28.Location = new System.Drawing.Point(165, 210);
            this.numericUpDown28.Name = "numericUpDown28";
            this.numericUpDown28.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown28.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown28.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            this.numericUpDown28.DecimalPlaces = 1;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(10, 241);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(150, 20);
            this.label71.Text = "共振检测模式设定";
            // 
            // comboBox6
            // 
            this.comboBox6.Location = new System.Drawing.Point(165, 238);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(150, 21);
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Items.AddRange(new object[] {"无效", "单次检测", "持续检测"});
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(10, 269);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(150, 20);
            this.label72.Text = "第1机械共振频率";
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new System.Drawing.Point(165, 266);
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown10.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown10.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(10, 297);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(150, 20);
            this.label73.Text = "第2机械共振频率";
            // 
            // numericUpDown17
            // 
            this.numericUpDown17.Location = new System.Drawing.Point(165, 294);
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown17.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown17.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.button18);
            this.groupBox18.Location = new System.Drawing.Point(10, 10);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(420, 60);
            this.groupBox18.Text = "写入";
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(10, 22);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(110, 28);
            this.button18.Text = "写入参数";
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.progressBar4);
            this.groupBox17.Location = new System.Drawing.Point(10, 80);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(420, 60);
            this.groupBox17.Text = "进度";
            // 
            // progressBar4
            // 
            this.progressBar4.Location = new System.Drawing.Point(10, 22);
            this.progressBar4.Name = "progressBar4";
            this.progressBar4.Size = new System.Drawing.Size(400, 22);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label49);
            this.groupBox20.Controls.Add(this.comboBox1);
            this.groupBox20.Location = new System.Drawing.Point(10, 10);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(420, 60);
            this.groupBox20.Text = "电机相序";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(10, 25);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(150, 20);
            this.label49.Text = "电机相序";
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(165, 22);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(150, 21);
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label25);
            this.groupBox23.Controls.Add(this.numericUpDown35);
            this.groupBox23.Location = new System.Drawing.Point(10, 80);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(420, 60);
            this.groupBox23.Text = "编码器";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 25);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(150, 20);
            this.label25.Text = "编码器偏置角";
            // 
            // numericUpDown35
            // 
            this.numericUpDown35.Location = new System.Drawing.Point(165, 22);
            this.numericUpDown35.Name = "numericUpDown35";
            this.numericUpDown35.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown35.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDown35.Minimum = new decimal(new int[] {2147483647, 0, 0, -2147483648});
            this.numericUpDown35.DecimalPlaces = 1;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(10, 150);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(400, 20);
            this.label79.Text = "";
            // 
            // ParamenWriterConfirmTimer
            // 
            this.ParamenWriterConfirmTimer.Interval = 500;
            this.ParamenWriterConfirmTimer.Tick += new System.EventHandler(this.ParamenWriterConfirmTimer_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // RotateTimer
            // 
            this.RotateTimer.Interval = 100;
            this.RotateTimer.Tick += new System.EventHandler(this.RotateTimer_Tick);
            // 
            // AppCtrlForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.Controls.Add(this.splitContainer1);
            this.Name = "AppCtrlForm";
            this.Text = "应用控制";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppCtrlForm_FormClosing);
            this.Load += new System.EventHandler(this.AppCtrlForm_Load);
            this.VisibleChanged += new System.EventHandler(this.AppCtrlForm_VisibleChanged);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
