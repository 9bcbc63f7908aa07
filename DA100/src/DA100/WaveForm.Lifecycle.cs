using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GeneralObject;

namespace DA100
{
    /// <summary>
    /// The fields the designer parts create, the scope's signals, the constructor and the handlers
    /// the designer wires that the other parts lack.
    /// </summary>
    public partial class WaveForm : Form
    {
        public DigitalScope.Scope scope1;
        private SplitContainer splitContainer1;
        private GroupBox groupBox1, groupBox2, groupBox3, groupBox4, groupBox5;
        private CheckBox checkBox1, checkBox2, checkBox3, checkBox4;
        private CheckBox SignedCheck1, SignedCheck2, SignedCheck3, SignedCheck4;
        private CheckBox bit32check1, bit32check2, bit32check3, bit32check4;
        private CheckBox Addrcheck1, Addrcheck2, Addrcheck3, Addrcheck4;
        private LabelControl labelControl1, labelControl2, labelControl3, labelControl4, labelControl5;
        private TextEdit textEdit1, textEdit2, textEdit3, textEdit4;
        private SearchLookUpEdit searchLookUpEdit1, searchLookUpEdit2, searchLookUpEdit3, searchLookUpEdit4;
        private SearchLookUpEdit searchLookUpEdit5, searchLookUpEdit6, searchLookUpEdit7, searchLookUpEdit8;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View, gridView1, gridView2, gridView3, gridView4, gridView5, gridView6, gridView7;
        private Button button1, button2, button3, button4, button5, button6, button7;
        private ComboBox comboBox1;
        private System.Windows.Forms.Timer timer1, timer2;

        private MainMDI mymdi;
        /// <summary>The scope's signals the link polls while the form is shown; NullObjects stops it.</summary>
        private List<CommunicateObject> AskCommunicateObjects = new List<CommunicateObject>(), NullObjects = new List<CommunicateObject>();
        /// <summary>Per channel (entry i is channel i+1): source function code, raw address, data width, address mode.</summary>
        private List<CommunicateObject> FuncStrs, Adresses, Bit32s, Modes;
        private CommunicateObject HighSpeedChannel, HighSpeedTriggleMode, HighSpeedEffect, HighSpeedSamplePointCnt;
        private CommunicateObject ChannelNumber, WaveCmd, SpeedCmd, SampleModeCmd, WaveCom, SampleSourceCmd, HighSpeedCmd;
        /// <summary>The parameter each channel shows (the trigger level is scaled by its decimals).</summary>
        private CommunicateObject[] ChannelObjects = new CommunicateObject[4];
        /// <summary>StartTime: real-time mode. Auto: the form is being filled from drive values, gains are not taken.</summary>
        private bool StartTime, Auto, AskSelf, Realtime, timeInuse;
        private int channelCnt, WaveQuanityDataReceive, QuanityAsktimes, lastMode = -1;
        /// <summary>The high-speed trigger level in display units (WaveTriggleSet), -1 while none is set.</summary>
        internal double LastHighlevelValue = -1;
        private System.Windows.Forms.Timer Disposetimer, timerElapse;
        private string[] channelnamesTemp = new string[4], channelNames = new string[4];
        private CheckBox[] SignedBoxes, floats, AdressesBoxes, Bit32Boxes;
        private SearchLookUpEdit[] lookupSelectEdits, lookupBaseEdits;
        private LabelControl[] labelcontrls;
        private TextEdit[] textEdits;
        private GroupBox[] ChannelBoxes;

        public WaveForm()
        {
            InitializeComponent();
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            SignedBoxes = new CheckBox[] { SignedCheck1, SignedCheck2, SignedCheck3, SignedCheck4 };
            floats = new CheckBox[] { checkBox1, checkBox2, checkBox3, checkBox4 };
            AdressesBoxes = new CheckBox[] { Addrcheck1, Addrcheck2, Addrcheck3, Addrcheck4 };
            Bit32Boxes = new CheckBox[] { bit32check1, bit32check2, bit32check3, bit32check4 };
            lookupSelectEdits = new SearchLookUpEdit[] { searchLookUpEdit1, searchLookUpEdit2, searchLookUpEdit4, searchLookUpEdit7 };
            lookupBaseEdits = new SearchLookUpEdit[] { searchLookUpEdit5, searchLookUpEdit3, searchLookUpEdit6, searchLookUpEdit8 };
            labelcontrls = new LabelControl[] { labelControl1, labelControl2, labelControl3, labelControl4 };
            textEdits = new TextEdit[] { textEdit1, textEdit2, textEdit3, textEdit4 };
            ChannelBoxes = new GroupBox[] { groupBox1, groupBox2, groupBox3, groupBox4 };
            // After a channel's source is written, timer2 leaves the selectors alone for a second
            // so that the drive's old function code does not turn them back.
            timerElapse = new System.Windows.Forms.Timer(components);
            timerElapse.Interval = 1000;
            timerElapse.Tick += new EventHandler(timerElapse_Tick);
        }

        /// <summary>
        /// Fills the selectors (the parameters with a CAN object, the gain bases), turns the drive's
        /// scope sampling on (timer1 rewrites it until the drive echoes it) and starts the refresh.
        /// </summary>
        private void WaveForm_Load(object sender, EventArgs e)
        {
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            List<CommunicateObject> signals = mymdi.doc.MyComm.FindAll(x => x.CANOpenData != null && x.CANOpenData.bEnable);
            foreach (SearchLookUpEdit edit in lookupSelectEdits)
            {
                edit.Properties.DataSource = signals;
                edit.Properties.DisplayMember = "Name";
                edit.Properties.ValueMember = "Name";
            }
            foreach (SearchLookUpEdit edit in lookupBaseEdits)
            {
                edit.Properties.DataSource = mymdi.GainCalculateform.BasesStruct;
                edit.Properties.DisplayMember = "Text";
                edit.Properties.ValueMember = "Index";
            }
            if (mymdi.doc.COMManager == null || WaveCom == null)
            {
                return;
            }
            mymdi.doc.COMManager.WriteTxtCmd("示波器通讯指令", "使能");
            mymdi.WaveEnableComobj = WaveCom;
            timer1.Enabled = true;
            timer2.Enabled = true;
        }

        /// <summary>Closing only hides the form: the main window keeps it and shows it again.</summary>
        private void WaveForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.MdiFormClosing)
            {
                return;
            }
            e.Cancel = true;
            Hide();
        }

        /// <summary>Opens the gain bases that the base selectors pick from.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            mymdi.GainCalculateform.Show(this);
        }

        /// <summary>Screenshot.</summary>
        private void button2_Click(object sender, EventArgs e)
        {
            toolStripMenuItem2_Click(sender, e);
        }

        /// <summary>Signed boxes: the sign of the raw samples of a channel in address mode.</summary>
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            int i = Convert.ToInt32(((CheckBox)sender).Name.Replace("SignedCheck", "")) - 1;
            mymdi.doc.ChannelGains[i].Signed = SignedBoxes[i].Checked;
        }

        private void searchLookUpEdit5_EditValueChanged(object sender, EventArgs e)
        {
            if (Auto)
            {
                return;
            }
            int index = Convert.ToInt32(searchLookUpEdit5.EditValue);
            double channelgain = Math.Pow(2, mymdi.GainCalculateform.BasesStruct[index - 1].Qformat) / mymdi.GainCalculateform.BasesStruct[index - 1].dBase;
            mymdi.doc.ChannelGains[0].Gain = channelgain;
        }

        /// <summary>
        /// Stops what feeds the scope before the speed mode changes: the capture handshake's timers
        /// and the fetch of a recorded capture.
        /// </summary>
        private void stopWaveThread()
        {
            SampleConfirmtimer.Enabled = false;
            if (Disposetimer != null)
            {
                Disposetimer.Dispose();
            }
            mymdi.doc.MyUSBManager.startWaveQuanity(false);
        }
    }
}
