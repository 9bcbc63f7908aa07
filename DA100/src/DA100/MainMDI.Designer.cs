namespace DA100
{
    partial class MainMDI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.systemMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.initMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.restartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.functionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.editorMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.StateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.historyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.analogMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.modeSetMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.motorMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AlarmMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.waveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.appCtrlMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.bulkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.resendMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.languageMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.中文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.英语ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.linkTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemMenu,
            this.functionMenu,
            this.languageMenu,
            this.windowsMenu});
            this.menuStrip.Name = "menuStrip";
            // 
            // systemMenu
            // 
            this.systemMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.initMenu,
            this.saveMenu,
            this.restartMenu,
            this.exitMenu});
            this.systemMenu.Name = "systemMenu";
            this.systemMenu.Tag = "系统|System";
            // 
            // initMenu
            // 
            this.initMenu.Name = "initMenu";
            this.initMenu.Tag = "设置向导|Setup wizard";
            this.initMenu.Click += new System.EventHandler(this.initMenu_Click);
            // 
            // saveMenu
            // 
            this.saveMenu.Name = "saveMenu";
            this.saveMenu.Tag = "保存到EEPROM|Save to EEPROM";
            this.saveMenu.Click += new System.EventHandler(this.saveMenu_Click);
            // 
            // restartMenu
            // 
            this.restartMenu.Name = "restartMenu";
            this.restartMenu.Tag = "软件复位|Restart";
            this.restartMenu.Click += new System.EventHandler(this.restartMenu_Click);
            // 
            // exitMenu
            // 
            this.exitMenu.Name = "exitMenu";
            this.exitMenu.Tag = "退出|Exit";
            this.exitMenu.Click += new System.EventHandler(this.exitMenu_Click);
            // 
            // functionMenu
            // 
            this.functionMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editorMenu,
            this.StateMenu,
            this.historyMenu,
            this.modeSetMenu,
            this.motorMenu,
            this.analogMenu,
            this.AlarmMenu,
            this.waveMenu,
            this.appCtrlMenu,
            this.bulkMenu,
            this.resendMenu});
            this.functionMenu.Name = "functionMenu";
            this.functionMenu.Tag = "功能|Functions";
            // 
            // StateMenu
            // 
            this.StateMenu.Name = "StateMenu";
            this.StateMenu.Tag = "状态监控|Status monitor";
            this.StateMenu.Click += new System.EventHandler(this.StateMenu_Click);
            // 
            // editorMenu
            // 
            this.editorMenu.Name = "editorMenu";
            this.editorMenu.Tag = "参数设置|Parameters";
            this.editorMenu.Click += new System.EventHandler(this.editorMenu_Click);
            // 
            // historyMenu
            // 
            this.historyMenu.Name = "historyMenu";
            this.historyMenu.Tag = "参数修改记录|Parameter history";
            this.historyMenu.Click += new System.EventHandler(this.historyMenu_Click);
            // 
            // analogMenu
            // 
            this.analogMenu.Name = "analogMenu";
            this.analogMenu.Tag = "模拟量|Analog IO";
            this.analogMenu.Click += new System.EventHandler(this.analogMenu_Click);
            // 
            // modeSetMenu
            // 
            this.modeSetMenu.Name = "modeSetMenu";
            this.modeSetMenu.Tag = "调试助手|Tuning assistant";
            this.modeSetMenu.Click += new System.EventHandler(this.modeSetMenu_Click);
            // 
            // motorMenu
            // 
            this.motorMenu.Name = "motorMenu";
            this.motorMenu.Tag = "电机参数|Motor tables";
            this.motorMenu.Click += new System.EventHandler(this.motorMenu_Click);
            // 
            // AlarmMenu
            // 
            this.AlarmMenu.Name = "AlarmMenu";
            this.AlarmMenu.Tag = "故障信息|Alarms";
            this.AlarmMenu.Click += new System.EventHandler(this.AlarmMenu_Click);
            // 
            // waveMenu
            // 
            this.waveMenu.Name = "waveMenu";
            this.waveMenu.Tag = "示波器|Digital scope";
            this.waveMenu.Click += new System.EventHandler(this.waveMenu_Click);
            // 
            // appCtrlMenu
            // 
            this.appCtrlMenu.Name = "appCtrlMenu";
            this.appCtrlMenu.Tag = "应用控制|Application control";
            this.appCtrlMenu.Click += new System.EventHandler(this.appCtrlMenu_Click);
            // 
            // bulkMenu
            // 
            this.bulkMenu.Name = "bulkMenu";
            this.bulkMenu.Tag = "批量操作|Bulk operation";
            this.bulkMenu.Click += new System.EventHandler(this.bulkMenu_Click);
            // 
            // resendMenu
            // 
            this.resendMenu.Name = "resendMenu";
            this.resendMenu.Tag = "历史参数重发|Re-send history";
            this.resendMenu.Click += new System.EventHandler(this.resendMenu_Click);
            // 
            // languageMenu
            // 
            this.languageMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.中文ToolStripMenuItem,
            this.英语ToolStripMenuItem});
            this.languageMenu.Name = "languageMenu";
            this.languageMenu.Tag = "语言|Language";
            // 
            // 中文ToolStripMenuItem
            // 
            this.中文ToolStripMenuItem.Name = "中文ToolStripMenuItem";
            this.中文ToolStripMenuItem.Text = "中文";
            this.中文ToolStripMenuItem.Click += new System.EventHandler(this.中文ToolStripMenuItem_Click);
            // 
            // 英语ToolStripMenuItem
            // 
            this.英语ToolStripMenuItem.Name = "英语ToolStripMenuItem";
            this.英语ToolStripMenuItem.Text = "English";
            this.英语ToolStripMenuItem.Click += new System.EventHandler(this.英语ToolStripMenuItem_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.tileHorizontalToolStripMenuItem,
            this.closeAllToolStripMenuItem});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Tag = "窗口|Window";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Tag = "层叠|Cascade";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.cascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Tag = "垂直平铺|Tile vertical";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.tileVerticalToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Tag = "水平平铺|Tile horizontal";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.tileHorizontalToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Tag = "全部关闭|Close all";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.closeAllToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.Status,
            this.toolStripStatusLabel1});
            this.statusStrip.Name = "statusStrip";
            // 
            // StatusLabel: the form in front
            // 
            this.StatusLabel.Name = "StatusLabel";
            // 
            // Status: messages
            // 
            this.Status.Name = "Status";
            this.Status.Spring = true;
            this.Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1: the link
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // linkTimer
            // 
            this.linkTimer.Interval = 1000;
            this.linkTimer.Tick += new System.EventHandler(this.linkTimer_Tick);
            // 
            // MainMDI
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainMDI";
            this.Text = "DA100";
            this.Load += new System.EventHandler(this.MainMDI_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainMDI_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem systemMenu;
        private System.Windows.Forms.ToolStripMenuItem initMenu;
        private System.Windows.Forms.ToolStripMenuItem saveMenu;
        private System.Windows.Forms.ToolStripMenuItem restartMenu;
        private System.Windows.Forms.ToolStripMenuItem exitMenu;
        private System.Windows.Forms.ToolStripMenuItem functionMenu;
        public System.Windows.Forms.ToolStripMenuItem StateMenu;
        private System.Windows.Forms.ToolStripMenuItem editorMenu;
        private System.Windows.Forms.ToolStripMenuItem historyMenu;
        public System.Windows.Forms.ToolStripMenuItem analogMenu;
        public System.Windows.Forms.ToolStripMenuItem modeSetMenu;
        public System.Windows.Forms.ToolStripMenuItem motorMenu;
        public System.Windows.Forms.ToolStripMenuItem AlarmMenu;
        private System.Windows.Forms.ToolStripMenuItem waveMenu;
        private System.Windows.Forms.ToolStripMenuItem appCtrlMenu;
        private System.Windows.Forms.ToolStripMenuItem bulkMenu;
        private System.Windows.Forms.ToolStripMenuItem resendMenu;
        private System.Windows.Forms.ToolStripMenuItem languageMenu;
        public System.Windows.Forms.ToolStripMenuItem 中文ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 英语ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        public System.Windows.Forms.ToolStripStatusLabel Status;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Timer linkTimer;
    }
}
