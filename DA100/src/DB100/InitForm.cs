/*
 * Runs a setup wizard: a language page, a communication-mode page with a serial group for Modbus,
 * an optional CAN page and a completion page. The constructor finds the main window and fills the
 * serial lists from the ports present and the values it holds. Next and Prev show or hide the CAN
 * page, so the wizard visits it only when CAN is chosen. Finish checks the slave ID, writes the
 * choices to the settings file, then switches the communication mode, the auto-reset flag and the
 * language on the main window, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using DA100.UserClass;
using DA100;

namespace DB100
{
    /// <summary>
    /// Setup wizard with language, communication mode, serial and CAN pages. On Finish it writes
    /// the settings file and applies the choices to the main window.
    /// </summary>
    public class InitForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Used only by WriteIni, which writes each key into the "ALL" section of the file at
        /// mymdi.MSizingfilePath.
        /// </summary>
        OperateFile MyReadFile = new OperateFile();

        /// <summary>
        /// Main window reference read by every handler that touches menus, status text or the
        /// document; the constructor sets it and ChangeCom sets it again.
        /// </summary>
        MainMDI mymdi;
        #region VAR

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
        

       

        public InitForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The main window is looked up by its form name. If no open form is called "MainMDI",
            // mymdi is null and LoadListboxes throws, so this form must be created after the main
            // window is open.
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];           
          
            // Must follow InitializeComponent, because it fills the combo boxes created there and
            // reads comPortName, bordrateName, nodeId and doc.bChinese from the main window.
            LoadListboxes();

        }

        /// <summary>
        /// Keeps the checkbox and doc.bAutoResert in step.
        /// </summary>
        public void EnableErrorRecover(bool flg)
        {
            checkBox1.Checked = flg;
            mymdi.doc.bAutoResert = flg;
        }

      

        private void radioEnglish_Click(object sender, EventArgs e)
        {
            // This only updates the main menu checks. The language itself is applied on Finish.
            mymdi.英语ToolStripMenuItem.Checked = true;
            mymdi.中文ToolStripMenuItem.Checked = false;
            // The status bar shows this form's title while the wizard is in use.
            mymdi.StatusLabel.Text = this.Text;
        }

        /// <summary>
        /// Only the CommMode and CANSet page descriptions and the three wizard button captions
        /// change here; the other page texts keep their resource values.
        /// </summary>
        public void ChangeShow(bool chinese)
        {
            if (chinese)
            {
                this.CommMode.DescriptionText = "请选择通讯类型";
                this.CANSet.DescriptionText = "CANOpen设定";

                this.InitSet.NextText = "&下一步>";
                this.InitSet.FinishText = "&完成";
                this.InitSet.CancelText = "&取消";
            }
            else
            {
                this.CANSet.DescriptionText = "CANOpen Setting";
                this.CommMode.DescriptionText = "Please Select Communication Mode";
                
                this.InitSet.NextText = "&Next>";
                this.InitSet.FinishText = "&Finish";
                this.InitSet.CancelText = "&Cancel";
            }
            
        }

        /// <summary>
        /// Same as the English handler with the two menu checks reversed.
        /// </summary>
        private void radioChinese_Click(object sender, EventArgs e)
        {
            mymdi.中文ToolStripMenuItem.Checked = true;
            mymdi.英语ToolStripMenuItem.Checked = false;
            mymdi.StatusLabel.Text = this.Text;
        }

        private void InitForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled and the form only hidden, so this instance and its selections
            // are reused the next time it is shown.
            e.Cancel = true;
            this.Hide();
        }

       

        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            // Cancel hides the form without writing or applying anything.
            this.Hide();
        }

        private void LoadListboxes()
        {
            // The list keeps the order GetPortNames returns; nothing is sorted.
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
                lstPorts.Items.Add(port);

            if (lstPorts.Items.Count != 0)
            {
                lstPorts.SelectedIndex = 0;
                lstPorts.SelectedItem = lstPorts.Items[0];
            }

            // A saved port name overrides the first-port default. If no ports exist, nothing is
            // selected and ComStr returns "".
            for (int i = 0; i < lstPorts.Items.Count; i++)
            {
               
                // Exact string match, so a saved "COM3" selects COM3 only if that port is present
                // now; otherwise the first port stays selected.
                if (lstPorts.Items[i].ToString() == mymdi.comPortName)
                {
                    lstPorts.SelectedIndex = i;
                    lstPorts.SelectedItem = lstPorts.Items[i];
                    break;
                }
            }

            // Entries are kept as text, and Baudrate later returns the selected one unchanged for
            // the "BoradCom" key.
            string[] baudRates = { "230400", "115200", "57600", "38400", "19200", "9600", "4800", "2400", };

            foreach (string port in baudRates)
                lstBaudrate.Items.Add(port);

            // Index 5 is "9600" in the array above. Reordering the array changes this default.
            lstBaudrate.SelectedIndex = 5;


           

            for (int i = 0; i < lstBaudrate.Items.Count; i++)
            {
                // For example, a saved "115200" moves the selection to index 1; a value not in the
                // array leaves 9600.
                if (lstBaudrate.Items[i].ToString() == mymdi.bordrateName)
                {
                    lstBaudrate.SelectedIndex = i;
                    lstBaudrate.SelectedItem = lstBaudrate.Items[i];
                    break;
                }
            }

            

            // Copied as text and not checked here; it is validated only when Finish is clicked.
            txtSlaveID.Text = mymdi.nodeId;

            

            // The stop-bit texts follow the language at construction and are not rebuilt when the
            // language changes later.
            if (!mymdi.doc.bChinese)
            {
                string[] stiops = { "none", "1 stop bit", "2 stop bit", "1.5 stop bit" };
                foreach (string stiop1 in stiops)
                    stiop.Items.Add(stiop1);

            }
            else
            {
                string[] stiops = { "无", "1停止位", "2停止位", "1.5停止位" };
                foreach (string stiop1 in stiops)
                    stiop.Items.Add(stiop1);
            }
           

            // Index 1 is the one-stop-bit entry in either language.
            stiop.SelectedIndex = 1;


            // Index 0, "None", is the default parity.
            string[] check = { "None", "Odd", "Even", "Mark", "Space" };
            foreach (string checks1 in check)
                checks.Items.Add(checks1);

            checks.SelectedIndex = 0;
        }

        /// <summary>
        /// Load fires on the first show only, because closing hides the form instead of disposing
        /// it.
        /// </summary>
        private void InitForm_Load(object sender, EventArgs e)
        {
            mymdi.StatusLabel.Text = this.Text;
        }

     
        /// <summary>
        /// Returns true only for Chinese. If neither button is checked it returns false, while
        /// LangugaeStr returns "".
        /// </summary>
        private bool Langugae()
        {
            // Starts as false, so with no language button checked the result is English.
            bool language = false;

            if (radioChinese.Checked)
            {

                language = true;
            }
            else if (radioEnglish.Checked)
            {
                language = false;
            }

            return language;

        }

        /// <summary>
        /// Gives the text stored under the "Lag" key.
        /// </summary>
        private string LangugaeStr()
        {
            string language = "";

            if (radioChinese.Checked)
            {

                language = "chinese";
            }
            else if (radioEnglish.Checked)
            {
                language = "english";
            }

            return language;
        }

        /// <summary>
        /// Checks the options in the order USB, CAN, Ethernet, Modbus. All four buttons share the
        /// CommMode page, so normally only one of them is checked. Returns "" when none is.
        /// </summary>
        private string Communication()
        {
            string comm = "";
            if (CommUSB.Checked)
            {
                comm = "USB";
            }
            else if (CommCAN.Checked)
            {
                comm = "CAN";
            }
            else if (CommEthernet.Checked)
            {
                comm = "Ethernet";
            }
            else if (radioButton1.Checked)
            {
                comm = "Modbus";
            }
            return comm.ToString();
        }



        public void ChangeCom()
        {

            // Looked up again on each call, so the method uses whichever open form is named
            // "MainMDI" at that moment.
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];           
 
            string comm = Communication();

            // If no mode is checked, fall back to USB. WriteIni runs before this, so the file
            // still gets an empty "comm" value.
            if (comm == "")
            {
                comm = "USB";
                CommUSB.Checked = false;
                CommCAN.Checked = false;
                CommEthernet.Checked = false;

            }

            // Any string not matched below, "Ethernet" included, ends up as Ethernet.
            CommunateManager.CommunateType Comminicatetype = CommunateManager.CommunateType.USB; 

            if(comm=="USB")
            {
                  Comminicatetype  = CommunateManager.CommunateType.USB;
            }
            else if(comm=="CAN")
            {
                  Comminicatetype  = CommunateManager.CommunateType.CANOpen;
            }
            else if (comm == "Modbus")
            {
                Comminicatetype = CommunateManager.CommunateType.Modbus;
            }
            else
            {
                  Comminicatetype  = CommunateManager.CommunateType.Ethernet;
            }


            // The order matters: the document switches mode first, then the waveform and the
            // manager. The status text reads doc.Comminicatetype, so it must come last.
            mymdi.doc.ChangeComMode(Comminicatetype);


            mymdi.waveform.ChangeCom(Comminicatetype);
            mymdi.IntialManager();

            // The text is the enum name of the new mode followed by the translated suffix, for
            // example "USB" plus the text for "Com".
            mymdi.toolStripStatusLabel1.Text = mymdi.doc.Comminicatetype + mymdi.LanguageTranslater("通讯| Com");

        }




        /// <summary>
        /// Gives "" when no port is selected, for instance when no serial ports were found.
        /// </summary>
        private string ComStr()
        {
            if (lstPorts.SelectedItem == null)
                return "";
            string com = lstPorts.SelectedItem.ToString();

            return com;
        }

        /// <summary>
        /// Needs a selection to exist. LoadListboxes always selects 9600, so a value is present
        /// unless the selection is cleared later.
        /// </summary>
        private string Baudrate()
        {
            string baudrate = lstBaudrate.SelectedItem.ToString();

            return baudrate;
        }


        /// <summary>
        /// 写INI文件
        /// </summary>
        public void WriteIni()
        {
            // Each call writes one key on its own. The language is stored as "chinese", "english"
            // or "" when neither button is checked.
            MyReadFile.IniWriteValue("ALL", "Lag", LangugaeStr(), mymdi.MSizingfilePath);

            MyReadFile.IniWriteValue("ALL", "comm", Communication(), mymdi.MSizingfilePath);

            // Saves the CAN baud rate as its list index, or -1 if nothing is picked. BoradCom
            // below saves the serial baud rate as text.
            MyReadFile.IniWriteValue("ALL", "Borad", this.BaudRateBox.SelectedIndex.ToString(), mymdi.MSizingfilePath);

            MyReadFile.IniWriteValue("ALL", "NodeId", mymdi.nodeId, mymdi.MSizingfilePath);

            // bool.ToString writes "True" or "False".
            MyReadFile.IniWriteValue("ALL", "Show", this.ShowBox.Checked.ToString(), mymdi.MSizingfilePath);

            MyReadFile.IniWriteValue("ALL", "RestoreError", this.checkBox1.Checked.ToString(), mymdi.MSizingfilePath);

            // Every Finish marks the first run as done.
            MyReadFile.IniWriteValue("ALL", "FirstRun", "false", mymdi.MSizingfilePath);

            // Writes the serial baud rate as text, for example "9600".
            MyReadFile.IniWriteValue("ALL", "BoradCom", Baudrate(), mymdi.MSizingfilePath);

            MyReadFile.IniWriteValue("ALL", "com", ComStr(), mymdi.MSizingfilePath);


        }
      

        public void InitSet_FinishClick(object sender, CancelEventArgs e)
        {
            // A slave ID that is not a number from 0 to 255 keeps the wizard open, with nothing set.
            byte nodeid;
            if (!byte.TryParse(txtSlaveID.Text, out nodeid))
            {
                MessageBox.Show(mymdi.LanguageTranslater("站号须为0-255的整数|The slave ID must be a whole number from 0 to 255"));
                e.Cancel = true;
                return;
            }
            mymdi.nodeId = txtSlaveID.Text;
            // The text form and the byte form are both kept. For example, "12" gives nodeid 12,
            // while "256", "-1" or "abc" fail TryParse and are caught above.
            mymdi.nodeid = nodeid;

            mymdi.StopMenu(false);



            // WriteIni saves mymdi.nodeId, so the assignment above must come first or the file
            // keeps the old slave ID.
            WriteIni();
            ChangeCom();
            // Set directly here instead of through EnableErrorRecover, since the checkbox already
            // holds the value.
            mymdi.doc.bAutoResert = checkBox1.Checked;
            // If neither language button is checked, this is false, so English is applied.
            bool chinese = Langugae();
            // The language switch runs only when the choice differs from the current one.
            if (mymdi.doc.bChinese != chinese)
                mymdi.ChineseChange(chinese);

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the help file from the application's base folder at the settings topic page.
            Help.ShowHelp(this, AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "ServoPlorer help.chm", HelpNavigator.Topic, "设置.htm");

        }

        private void InitSet_PrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // The CAN page sits between CommMode and the completion page. Visibility is set on
            // both paths into it, so it shows only when CAN is chosen.
            if (this.InitSet.SelectedPage == this.completionWizardPage1)
            {
                // SelectedPage is still the completion page when Prev is handled, so the
                // visibility set here decides whether Prev lands on CANSet or goes back to
                // CommMode.
                if (this.Communication() != "CAN")
                {
                    this.CANSet.Visible = false;
                }
                else
                {
                    this.CANSet.Visible = true;

                }

            }
        }

        private void InitSet_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // Handled while CommMode is still selected, so hiding CANSet makes Next go straight to
            // the completion page.
            if (this.InitSet.SelectedPage == this.CommMode)
            {
                if (this.Communication() != "CAN")
                {
                    this.CANSet.Visible = false;
                }
                else
                {
                    this.CANSet.Visible = true;
                }
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The serial settings group is shown only while Modbus (radioButton1) is checked.
            groupBox1.Visible = radioButton1.Checked;
        }

        #region WindowsFormDesigner generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components in the designer container are disposed only when disposing is true;
            // base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
                base.Dispose(disposing);
           

        }
		
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InitForm));
            this.InitSet = new DevExpress.XtraWizard.WizardControl();
            this.button1 = new System.Windows.Forms.Button();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.radioChinese = new System.Windows.Forms.RadioButton();
            this.radioEnglish = new System.Windows.Forms.RadioButton();
            this.CommMode = new DevExpress.XtraWizard.WizardPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.stiop = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.checks = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lstBaudrate = new System.Windows.Forms.ComboBox();
            this.lstPorts = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSlaveID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.CommEthernet = new System.Windows.Forms.RadioButton();
            this.CommUSB = new System.Windows.Forms.RadioButton();
            this.CommCAN = new System.Windows.Forms.RadioButton();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.ShowBox = new System.Windows.Forms.CheckBox();
            this.CANSet = new DevExpress.XtraWizard.WizardPage();
            this.NoteNumeric = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.BaudRateBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.InitSet)).BeginInit();
            this.InitSet.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            this.CommMode.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            this.CANSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NoteNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // InitSet
            // 
            resources.ApplyResources(this.InitSet, "InitSet");
            this.InitSet.Controls.Add(this.button1);
            this.InitSet.Controls.Add(this.welcomeWizardPage1);
            this.InitSet.Controls.Add(this.CommMode);
            this.InitSet.Controls.Add(this.completionWizardPage1);
            this.InitSet.Controls.Add(this.CANSet);
            this.InitSet.Name = "InitSet";
            this.InitSet.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.CommMode,
            this.CANSet,
            this.completionWizardPage1});
            this.InitSet.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            this.InitSet.FinishClick += new System.ComponentModel.CancelEventHandler(this.InitSet_FinishClick);
            this.InitSet.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.InitSet_NextClick);
            this.InitSet.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.InitSet_PrevClick);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // welcomeWizardPage1
            // 
            resources.ApplyResources(this.welcomeWizardPage1, "welcomeWizardPage1");
            this.welcomeWizardPage1.Controls.Add(this.radioChinese);
            this.welcomeWizardPage1.Controls.Add(this.radioEnglish);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Tag = "5";
            // 
            // radioChinese
            // 
            resources.ApplyResources(this.radioChinese, "radioChinese");
            this.radioChinese.BackColor = System.Drawing.Color.White;
            this.radioChinese.Checked = true;
            this.radioChinese.Name = "radioChinese";
            this.radioChinese.TabStop = true;
            this.radioChinese.UseVisualStyleBackColor = false;
            this.radioChinese.Click += new System.EventHandler(this.radioChinese_Click);
            // 
            // radioEnglish
            // 
            resources.ApplyResources(this.radioEnglish, "radioEnglish");
            this.radioEnglish.BackColor = System.Drawing.Color.White;
            this.radioEnglish.Name = "radioEnglish";
            this.radioEnglish.UseVisualStyleBackColor = false;
            this.radioEnglish.Click += new System.EventHandler(this.radioEnglish_Click);
            // 
            // CommMode
            // 
            resources.ApplyResources(this.CommMode, "CommMode");
            this.CommMode.Controls.Add(this.groupBox1);
            this.CommMode.Controls.Add(this.radioButton1);
            this.CommMode.Controls.Add(this.checkBox1);
            this.CommMode.Controls.Add(this.CommEthernet);
            this.CommMode.Controls.Add(this.CommUSB);
            this.CommMode.Controls.Add(this.CommCAN);
            this.CommMode.Name = "CommMode";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.stiop);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.checks);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.lstBaudrate);
            this.groupBox1.Controls.Add(this.lstPorts);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtSlaveID);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // stiop
            // 
            resources.ApplyResources(this.stiop, "stiop");
            this.stiop.FormattingEnabled = true;
            this.stiop.Name = "stiop";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // checks
            // 
            resources.ApplyResources(this.checks, "checks");
            this.checks.FormattingEnabled = true;
            this.checks.Name = "checks";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // lstBaudrate
            // 
            resources.ApplyResources(this.lstBaudrate, "lstBaudrate");
            this.lstBaudrate.FormattingEnabled = true;
            this.lstBaudrate.Name = "lstBaudrate";
            // 
            // lstPorts
            // 
            resources.ApplyResources(this.lstPorts, "lstPorts");
            this.lstPorts.FormattingEnabled = true;
            this.lstPorts.Name = "lstPorts";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtSlaveID
            // 
            resources.ApplyResources(this.txtSlaveID, "txtSlaveID");
            this.txtSlaveID.Name = "txtSlaveID";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Checked = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // CommEthernet
            // 
            resources.ApplyResources(this.CommEthernet, "CommEthernet");
            this.CommEthernet.Name = "CommEthernet";
            this.CommEthernet.UseVisualStyleBackColor = true;
            // 
            // CommUSB
            // 
            resources.ApplyResources(this.CommUSB, "CommUSB");
            this.CommUSB.Name = "CommUSB";
            this.CommUSB.UseVisualStyleBackColor = true;
            // 
            // CommCAN
            // 
            resources.ApplyResources(this.CommCAN, "CommCAN");
            this.CommCAN.Name = "CommCAN";
            this.CommCAN.UseVisualStyleBackColor = true;
            // 
            // completionWizardPage1
            // 
            resources.ApplyResources(this.completionWizardPage1, "completionWizardPage1");
            this.completionWizardPage1.Controls.Add(this.ShowBox);
            this.completionWizardPage1.Name = "completionWizardPage1";
            // 
            // ShowBox
            // 
            resources.ApplyResources(this.ShowBox, "ShowBox");
            this.ShowBox.BackColor = System.Drawing.Color.White;
            this.ShowBox.Name = "ShowBox";
            this.ShowBox.UseVisualStyleBackColor = false;
            // 
            // CANSet
            // 
            resources.ApplyResources(this.CANSet, "CANSet");
            this.CANSet.Controls.Add(this.NoteNumeric);
            this.CANSet.Controls.Add(this.label5);
            this.CANSet.Controls.Add(this.Label4);
            this.CANSet.Controls.Add(this.BaudRateBox);
            this.CANSet.Name = "CANSet";
            // 
            // NoteNumeric
            // 
            resources.ApplyResources(this.NoteNumeric, "NoteNumeric");
            this.NoteNumeric.Name = "NoteNumeric";
            this.NoteNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.Name = "label5";
            // 
            // Label4
            // 
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Name = "Label4";
            // 
            // BaudRateBox
            // 
            resources.ApplyResources(this.BaudRateBox, "BaudRateBox");
            this.BaudRateBox.FormattingEnabled = true;
            this.BaudRateBox.Items.AddRange(new object[] {
            resources.GetString("BaudRateBox.Items"),
            resources.GetString("BaudRateBox.Items1"),
            resources.GetString("BaudRateBox.Items2"),
            resources.GetString("BaudRateBox.Items3"),
            resources.GetString("BaudRateBox.Items4"),
            resources.GetString("BaudRateBox.Items5"),
            resources.GetString("BaudRateBox.Items6"),
            resources.GetString("BaudRateBox.Items7"),
            resources.GetString("BaudRateBox.Items8"),
            resources.GetString("BaudRateBox.Items9")});
            this.BaudRateBox.Name = "BaudRateBox";
            // 
            // InitForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InitSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InitForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InitForm_FormClosing);
            this.Load += new System.EventHandler(this.InitForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.InitSet)).EndInit();
            this.InitSet.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.welcomeWizardPage1.PerformLayout();
            this.CommMode.ResumeLayout(false);
            this.CommMode.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            this.CANSet.ResumeLayout(false);
            this.CANSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NoteNumeric)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion


        /// <summary>
        /// Compared with SelectedPage in NextClick to decide whether the CAN page is shown.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage CommMode;
        /// <summary>
        /// Compared with SelectedPage in PrevClick for the same decision when going back.
        /// </summary>
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;

        public System.Windows.Forms.RadioButton radioChinese;
        public System.Windows.Forms.RadioButton radioEnglish;
       
        
        public DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        public DevExpress.XtraWizard.WizardControl InitSet;
     

     
        public System.Windows.Forms.RadioButton CommEthernet;
        public System.Windows.Forms.RadioButton CommUSB;
        public System.Windows.Forms.RadioButton CommCAN;

        /// <summary>
        /// Its Visible flag is set in NextClick and PrevClick depending on whether CAN is the
        /// chosen mode.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage CANSet;
        private Label label5;
        private Label Label4;
        public NumericUpDown NoteNumeric;
        /// <summary>
        /// The items come from resources, and only the selected index is saved, under the "Borad"
        /// key.
        /// </summary>
        public ComboBox BaudRateBox;
        public CheckBox ShowBox;
        /// <summary>
        /// The auto-reset option, copied to doc.bAutoResert on Finish and saved as "RestoreError".
        /// </summary>
        public CheckBox checkBox1;
        private Button button1;
        /// <summary>
        /// The Modbus option; it is checked by the designer and also controls whether the serial
        /// group is visible.
        /// </summary>
        public RadioButton radioButton1;
        private GroupBox groupBox1;
        private Label label17;
        private Label label16;
        private Label label2;
        private Label label1;
        private Label label3;
        /// <summary>
        /// Stop-bit choices filled in LoadListboxes in the language current at construction.
        /// </summary>
        public ComboBox stiop;
        public ComboBox checks;
        public ComboBox lstBaudrate;
        /// <summary>
        /// Holds the serial port names found at construction; ComStr reads its selection for the
        /// "com" key.
        /// </summary>
        public ComboBox lstPorts;
        /// <summary>
        /// Slave ID text, parsed as a byte on Finish before it is copied to the main window.
        /// </summary>
        public TextBox txtSlaveID;
    }

}
