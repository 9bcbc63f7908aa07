using System;
using System.IO.Ports;
using System.Windows.Forms;
using CommunateManager;
using DA100.UserClass;
using DB100;
using GeneralObject;

namespace DA100
{
    /// <summary>
    /// The main window: an MDI container that every form finds as Application.OpenForms["MainMDI"].
    /// It reads MSizing.ini and the config workbook, runs the settings wizard on the first run and
    /// starts the link the INI names.
    /// </summary>
    public partial class MainMDI : Form
    {
        public Document doc = new Document();
        /// <summary>The help file beside the program.</summary>
        public string sCHMName = "DA100.chm";
        /// <summary>The drive applies STOP parameters without a restart while its power stage is off.</summary>
        public bool IGBTStop;
        /// <summary>The scope's enable parameter, rewritten by the scope until the drive echoes it.</summary>
        public CommunicateObject WaveEnableComobj;
        /// <summary>The drive's node id as text (INI NodeId) and as number.</summary>
        public string nodeId = "1";
        public byte nodeid = 1;
        /// <summary>Serial port and its baud rate (INI com, BoradCom) for Modbus.</summary>
        public string comPortName = "";
        public string bordrateName = "9600";
        /// <summary>Index of the CAN bit rate in GeneralObject.Baurate (INI Borad).</summary>
        public int bordrateIndex = (int)Baurate.kbps500;
        public string MSizingfilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MSizing.ini");
        /// <summary>The designer names of windowsMenu's items, by position.</summary>
        public string[] FormName;
        /// <summary>The settings wizard.</summary>
        public InitForm initform;
        /// <summary>The digital scope (an MDI child, hidden until opened).</summary>
        public WaveForm waveform;
        /// <summary>Analog IO and alarms (MDI children, hidden until opened).</summary>
        public AnalogForm analogform;
        public AlarmForm alarmform;
        /// <summary>Bulk read/write/compare and its group choice (where FuctionTable.BulkOperate allows).</summary>
        public BulkReadWriteForm bulkReadWriteForm;
        public Forms.BulkGroupSelectForm BulkGroupselect;
        /// <summary>Re-sends the values of a saved parameter file.</summary>
        public Forms.HistoryResendForm historyResendForm;
        /// <summary>The scope's gain bases.</summary>
        public GainCalculateform GainCalculateform = new GainCalculateform();
        /// <summary>Application control (wizards for tuning, jog, notch filters, PTP, homing).</summary>
        public Forms.AppCtrlForm appCtrlForm;
        /// <summary>The parameter editor and the status monitor (MDI children, made once the link exists).</summary>
        public EditoParaForm editorparaform;
        public StateForm stateform;
        /// <summary>The log of parameter writes and warnings.</summary>
        public ParameterHistoryForm parameterHistoryForm;
        /// <summary>The tuning assistant and the motor tables (made with the editor, whose writes they follow).</summary>
        public ModeSetForm Modesetform;
        public MotorForm motorform;

        private OperateFile MyReadFile = new OperateFile();
        private Form splash;
        private int lastHeartbeats, silentSeconds;

        public MainMDI()
        {
            InitializeComponent();
            FormName = new string[windowsMenu.DropDownItems.Count];
            for (int i = 0; i < FormName.Length; i++)
                FormName[i] = windowsMenu.DropDownItems[i].Name;
        }

        /// <summary>"中文|English" → the current language's half; text without '|' stays as it is.</summary>
        public string LanguageTranslater(string text)
        {
            return LanguageTranslater(text, doc.bChinese);
        }

        public string LanguageTranslater(string text, bool chinese)
        {
            if (text == null || !text.Contains("|"))
                return text;
            string[] parts = text.Split('|');
            return chinese ? parts[0] : parts[1];
        }

        /// <summary>
        /// The start: INI, config workbook, wizard texts and language; then the wizard on the first
        /// run (or when the INI asks for it at every start), else the link of the INI.
        /// </summary>
        private void MainMDI_Load(object sender, EventArgs e)
        {
            bool showWizard = ReadIni();
            splash = new Form { Text = "DA100", FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, Width = 360, Height = 90 };
            splash.Controls.Add(new Label { Text = LanguageTranslater("正在读取配置文件…|Loading the config file…"), Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            splash.Show();
            Application.DoEvents();
            string path = Environment.GetEnvironmentVariable("DA100_CONFIG");
            if (string.IsNullOrEmpty(path))
                path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "DA100.xls");
            if (!doc.ReadConfig(path))
            {
                DisposeSplash();
                MessageBox.Show(LanguageTranslater("配置文件读取失败|The config file could not be loaded") + ": " + path);
            }
            DisposeSplash();
            bulkMenu.Visible = doc.FuctionTable.BulkOperate;

            waveform = new WaveForm { MdiParent = this };
            waveform.InitialObjects(doc.MyComm);
            parameterHistoryForm = new ParameterHistoryForm { MdiParent = this };
            initform = new InitForm();
            initform.radioChinese.Checked = doc.bChinese;
            initform.radioEnglish.Checked = !doc.bChinese;
            string comm = MyReadFile.IniReadValue("ALL", "comm", MSizingfilePath);
            initform.CommUSB.Checked = comm == "USB";
            initform.CommCAN.Checked = comm == "CAN";
            initform.CommEthernet.Checked = comm == "Ethernet";
            initform.radioButton1.Checked = comm == "Modbus";
            if (bordrateIndex < initform.BaudRateBox.Items.Count)
                initform.BaudRateBox.SelectedIndex = bordrateIndex;
            initform.ShowBox.Checked = MyReadFile.IniReadValue("ALL", "Show", MSizingfilePath) == "True";
            initform.EnableErrorRecover(MyReadFile.IniReadValue("ALL", "RestoreError", MSizingfilePath) == "True");
            ChineseChange(doc.bChinese);
            linkTimer.Enabled = true;
            if (showWizard)
            {
                StopMenu(true);
                initform.Show();
            }
            else
                initform.ChangeCom();
        }

        /// <summary>Reads MSizing.ini, section ALL; true when the wizard is to be shown (FirstRun, Show).</summary>
        private bool ReadIni()
        {
            doc.bChinese = MyReadFile.IniReadValue("ALL", "Lag", MSizingfilePath) != "english";
            string id = MyReadFile.IniReadValue("ALL", "NodeId", MSizingfilePath);
            byte b;
            if (byte.TryParse(id, out b))
            {
                nodeId = id;
                nodeid = b;
            }
            int baud;
            if (int.TryParse(MyReadFile.IniReadValue("ALL", "Borad", MSizingfilePath), out baud) && baud >= 0)
                bordrateIndex = baud;
            bordrateName = MyReadFile.IniReadValue("ALL", "BoradCom", MSizingfilePath);
            comPortName = MyReadFile.IniReadValue("ALL", "com", MSizingfilePath);
            return MyReadFile.IniReadValue("ALL", "FirstRun", MSizingfilePath) != "false"
                || MyReadFile.IniReadValue("ALL", "Show", MSizingfilePath) == "True";
        }

        /// <summary>Closes the loading window, so that a message box is not hidden behind it.</summary>
        public void DisposeSplash()
        {
            if (splash != null)
            {
                splash.Dispose();
                splash = null;
            }
        }

        /// <summary>Switches every text to Chinese or English: parameters, faults, menus, the wizard.</summary>
        public void ChineseChange(bool chinese)
        {
            doc.bChinese = chinese;
            foreach (CommunicateObject co in doc.MyComm)
                co.bChinese = chinese;
            foreach (ErrorObject eo in doc.MyErrors)
                eo.bChinese = chinese;
            中文ToolStripMenuItem.Checked = chinese;
            英语ToolStripMenuItem.Checked = !chinese;
            foreach (ToolStripMenuItem top in menuStrip.Items)
            {
                top.Text = LanguageTranslater(top.Tag as string);
                foreach (ToolStripItem item in top.DropDownItems)
                    if (item.Tag is string)
                        item.Text = LanguageTranslater((string)item.Tag);
            }
            if (initform != null)
                initform.ChangeShow(chinese);
            if (analogform != null)
                analogform.ChangeLanguage(chinese);
            if (editorparaform != null)
            {
                editorparaform.ChangeLanguage(chinese);
                stateform.ChangeLanguage(chinese);
                Modesetform.ChangeLanguage(chinese);
            }
            if (bulkReadWriteForm != null)
                bulkReadWriteForm.ChangeLanguage(chinese);
            toolStripStatusLabel1.Text = doc.Comminicatetype + LanguageTranslater("通讯| Com");
        }

        private void 中文ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyReadFile.IniWriteValue("ALL", "Lag", "chinese", MSizingfilePath);
            ChineseChange(true);
        }

        private void 英语ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyReadFile.IniWriteValue("ALL", "Lag", "english", MSizingfilePath);
            ChineseChange(false);
        }

        /// <summary>
        /// (Re)starts the link doc.ChangeComMode chose: CAN at the wizard's bit rate and the node, USB, Ethernet
        /// at the INI's IP and Port, Modbus on the wizard's port, baud rate, parity and stop bits (read
        /// from the INI into it at the start) at the slave id; the status bar tells how it went.
        /// </summary>
        public void IntialManager()
        {
            if (editorparaform == null && doc.COMManager != null)
                InitialForms();
            CANopenCommunateManager can = doc.COMManager as CANopenCommunateManager;
            ModbusCommunateManager modbus = doc.COMManager as ModbusCommunateManager;
            string where = "";
            int result, port, baud;
            if (can != null)
            {
                if (initform.BaudRateBox.SelectedIndex >= 0)
                    bordrateIndex = initform.BaudRateBox.SelectedIndex;
                result = can.Start((Baurate)bordrateIndex, nodeid);
                where = (Baurate)bordrateIndex + ", node " + nodeid;
            }
            else if (modbus != null)
            {
                where = initform.lstPorts.Text + ", " + initform.lstBaudrate.Text + ", " + initform.checks.Text + ", " + initform.stiop.Text + ", slave " + nodeid;
                result = int.TryParse(initform.lstBaudrate.Text, out baud) ? modbus.Start(initform.lstPorts.Text, baud, (Parity)initform.checks.SelectedIndex, (StopBits)initform.stiop.SelectedIndex, nodeid) : -1;
            }
            else if (doc.COMManager == doc.MyEthernetManager)
            {
                where = MyReadFile.IniReadValue("ALL", "IP", MSizingfilePath) + ":" + MyReadFile.IniReadValue("ALL", "Port", MSizingfilePath);
                result = int.TryParse(MyReadFile.IniReadValue("ALL", "Port", MSizingfilePath), out port) ? doc.MyEthernetManager.Start(MyReadFile.IniReadValue("ALL", "IP", MSizingfilePath), port) : -1;
            }
            else
            {
                result = doc.MyUSBManager.Start();
                where = "USB";
            }
            lastHeartbeats = doc.heartbeatTimes;
            silentSeconds = 0;
            doc.bCommunateError = result != 0;
            Status.Text = doc.Comminicatetype + (result == 0 ? LanguageTranslater(" 已连接| connected") + " (" + where + ")"
                : LanguageTranslater(" 连接失败| connection failed") + " (" + where + ": " + result + ")");
        }

        /// <summary>
        /// Makes the editor (pages of doc.MyPages plus the differences page) and the monitor (doc.MyMonitorPages),
        /// with the favourites of record.xml and MonitorRecord.xml. Their page changes set the poll lists of the link.
        /// </summary>
        private void InitialForms()
        {
            doc.MyPages.Add(new ShowPage { PageName = "不同参数", bUseForCompare = true });
            editorparaform = new EditoParaForm { MdiParent = this };
            editorparaform.FillTable(doc.MyComm, 0);
            editorparaform.Intial(doc.MyPages.Count + 1);
            editorparaform.InitialPage(doc.MyPages);
            editorparaform.ReadCommonList();
            stateform = new StateForm { MdiParent = this };
            stateform.FillTable(doc.MyComm, 0);
            stateform.Intial(doc.MyMonitorPages.Count + 1);
            stateform.InitialPage(doc.MyMonitorPages);
            stateform.ReadCommonList();
            Modesetform = new ModeSetForm { MdiParent = this };
            motorform = new MotorForm { MdiParent = this };
            motorform.LoadTable(doc.Drivers, doc.Encorders, doc.rasterdoor, doc.Burders, doc.Resistants);
            motorform.LoadTable(doc.MyMotos);
            ChineseChange(doc.bChinese);
        }

        /// <summary>Confirms a write: reads the parameter back and logs a warning when the drive holds another value.</summary>
        public void BeginWatchSend(CommunicateObject co)
        {
            co.bReaded = false;
            doc.COMManager.Readparameter(co);
            Timer watch = new Timer { Interval = 300 };
            watch.Tick += (s, e) =>
            {
                watch.Dispose();
                co.bFailed = !co.bReaded || new DisplayHelper(co).ToDouble() != co.dDataTransmit;
                if (co.bFailed)
                    parameterHistoryForm.AddInfo(co.sFuncCode + " " + co.Name + LanguageTranslater(": 写入未确认| : write not confirmed"), LanguageTranslater("警告|Warning"), "");
            };
            watch.Start();
        }

        private void editorMenu_Click(object sender, EventArgs e)
        {
            if (editorparaform == null)
                return;
            editorparaform.Show();
            editorparaform.Activate();
        }

        private void StateMenu_Click(object sender, EventArgs e)
        {
            if (stateform == null)
                return;
            StateMenu.Checked = true;
            stateform.Show();
            stateform.Activate();
        }

        private void historyMenu_Click(object sender, EventArgs e)
        {
            parameterHistoryForm.Show();
            parameterHistoryForm.Activate();
        }

        /// <summary>True while a link is open and the drive answers; else says so in the status bar.</summary>
        public bool IsCommunicateStateOK()
        {
            if (doc.COMManager != null && doc.COMManager.open == 0 && !doc.bCommunateError)
                return true;
            Status.Text = LanguageTranslater("通讯未连接|Not connected");
            return false;
        }

        /// <summary>
        /// The drive's heartbeat watchdog (three seconds without one mark the link as failed) and
        /// the polled system state, both shown in the status bar.
        /// </summary>
        private void linkTimer_Tick(object sender, EventArgs e)
        {
            if (doc.COMManager == null || doc.COMManager.open != 0)
                return;
            silentSeconds = doc.heartbeatTimes == lastHeartbeats ? silentSeconds + 1 : 0;
            lastHeartbeats = doc.heartbeatTimes;
            doc.bCommunateError = silentSeconds >= 3;
            toolStripStatusLabel1.Text = doc.Comminicatetype + LanguageTranslater("通讯| Com")
                + LanguageTranslater(doc.bCommunateError ? " 无应答| no answer" : " 在线| online") + " " + doc.heartbeatTimes;
            CommunicateObject state = doc.COMManager.SystemState;
            if (state != null && state.bReaded)
                toolStripStatusLabel1.Text += "  " + state.Name + ": " + new DisplayHelper(state).ToStr();
        }

        /// <summary>Stores the drive's parameters in its EEPROM.</summary>
        public void SaveToEpromEx()
        {
            if (!IsCommunicateStateOK())
                return;
            doc.COMManager.WriteTxtCmd("参数保存", "使能");
            foreach (CommunicateObject co in doc.MyComm)
                co.bModified = false;
            editorparaform?.UpdateModified();
            Modesetform?.UpdateModified();
            motorform?.UpdateModified();
            Status.Text = LanguageTranslater("参数已保存|Parameters saved");
        }

        /// <summary>Restarts the drive's software, so that RST/STOP parameters take effect.</summary>
        public void RestartEx()
        {
            if (!IsCommunicateStateOK())
                return;
            doc.COMManager.WriteTxtCmd("软件复位", "使能");
            doc.RestartFlg = true;
            foreach (CommunicateObject co in doc.MyComm)
                co.bModifiedUnRestart = false;
            editorparaform?.UpdateModified();
            Modesetform?.UpdateModified();
            motorform?.UpdateModified();
            Status.Text = LanguageTranslater("驱动器已复位|Drive restarted");
        }

        /// <summary>Locks (true) or frees the menus that need the link, e.g. while the wizard runs.</summary>
        public void StopMenu(bool stop)
        {
            functionMenu.Enabled = !stop;
            saveMenu.Enabled = !stop;
            restartMenu.Enabled = !stop;
        }

        /// <summary>
        /// Runs on the window's thread when the drive reports a fault (EMCY): the fault parameters
        /// are polled again on every pass, and the alarm window comes up to list the fault.
        /// </summary>
        public void SpecialLoadArlamFunc()
        {
            doc.COMManager.AskForErrorTimes = -1;
            AlarmMenu_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Shows a function window and ticks its menu item. The windows poll the drive, so they
        /// are made on first use, once the link is up.
        /// </summary>
        private void ShowChild(Form form, ToolStripMenuItem menu)
        {
            if (form == null || !IsCommunicateStateOK())
                return;
            menu.Checked = true;
            form.Show();
            form.Activate();
        }

        private void analogMenu_Click(object sender, EventArgs e)
        {
            if (analogform == null && IsCommunicateStateOK())
            {
                analogform = new AnalogForm { MdiParent = this };
                analogform.ChangeLanguage(doc.bChinese);
            }
            ShowChild(analogform, analogMenu);
        }

        private void modeSetMenu_Click(object sender, EventArgs e)
        {
            ShowChild(Modesetform, modeSetMenu);
        }

        private void motorMenu_Click(object sender, EventArgs e)
        {
            ShowChild(motorform, motorMenu);
        }

        /// <summary>Back from the tuning assistant to the parameter editor.</summary>
        public void ShowEdit()
        {
            editorMenu_Click(null, EventArgs.Empty);
        }

        private void AlarmMenu_Click(object sender, EventArgs e)
        {
            if (alarmform == null && IsCommunicateStateOK())
                alarmform = new AlarmForm { MdiParent = this };
            ShowChild(alarmform, AlarmMenu);
        }

        /// <summary>Lets the user pick part of the screen and saves it as a picture.</summary>
        public void ScreenCapture()
        {
            using (CSharpWin.CaptureImageTool capture = new CSharpWin.CaptureImageTool())
            {
                if (capture.ShowDialog() != DialogResult.OK || capture.Image == null)
                    return;
                using (SaveFileDialog save = new SaveFileDialog { Filter = "PNG|*.png", FileName = "scope.png" })
                    if (save.ShowDialog() == DialogResult.OK)
                        capture.Image.Save(save.FileName, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        private void waveMenu_Click(object sender, EventArgs e)
        {
            // Hiding the scope turned its sampling off (WaveForm_VisibleChanged); showing it turns it on again.
            if (doc.COMManager != null)
                doc.COMManager.WriteTxtCmd("示波器通讯指令", "使能");
            waveform.Show();
            waveform.Activate();
        }

        private void appCtrlMenu_Click(object sender, EventArgs e)
        {
            if (appCtrlForm == null)
            {
                appCtrlForm = new Forms.AppCtrlForm { MdiParent = this };
                appCtrlForm.ChangeLanguage(doc.bChinese);
                appCtrlForm.ChangeUserLevel(doc.CurrentUserLevel);
            }
            appCtrlForm.Show();
            appCtrlForm.Activate();
        }

        private void initMenu_Click(object sender, EventArgs e)
        {
            initform.Show();
            initform.Activate();
        }

        /// <summary>Opens the bulk form; the first time its candidates come from all parameters.</summary>
        private void bulkMenu_Click(object sender, EventArgs e)
        {
            if (bulkReadWriteForm == null)
            {
                BulkGroupselect = new Forms.BulkGroupSelectForm();
                bulkReadWriteForm = new BulkReadWriteForm { MdiParent = this };
                bulkReadWriteForm.ChangeLanguage(doc.bChinese);
                bulkReadWriteForm.FilterObjects(doc.MyComm);
            }
            bulkReadWriteForm.Show();
            bulkReadWriteForm.Activate();
        }

        private void resendMenu_Click(object sender, EventArgs e)
        {
            if (historyResendForm == null)
                historyResendForm = new Forms.HistoryResendForm { MdiParent = this };
            historyResendForm.Show();
            historyResendForm.Activate();
        }

        private void saveMenu_Click(object sender, EventArgs e)
        {
            SaveToEpromEx();
        }

        private void restartMenu_Click(object sender, EventArgs e)
        {
            RestartEx();
        }

        private void exitMenu_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void tileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void tileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void closeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form child in MdiChildren)
                child.Hide();
        }

        /// <summary>Closes the link before the window goes.</summary>
        private void MainMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The function windows only hide when closed; the program's end closes them all the same.
            e.Cancel = false;
            linkTimer.Enabled = false;
            if (doc.COMManager != null)
                doc.COMManager.Stop();
        }
    }
}
