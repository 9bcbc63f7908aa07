using System.Collections.Generic;
using System.Data;
using CommunateManager;
using DA100.UserClass;
using GeneralObject;

namespace DA100
{
    /// <summary>The program's document: the drive's parameters and what the link and the scope share.</summary>
    public class Document
    {
        /// <summary>All parameters of the config workbook.</summary>
        public List<CommunicateObject> MyComm = new List<CommunicateObject>();
        /// <summary>Faults active on the drive.</summary>
        public List<ErrorRecord> MyErrorRecords = new List<ErrorRecord>();
        /// <summary>What each of the four scope channels shows.</summary>
        public ChannelGain[] ChannelGains = { new ChannelGain(), new ChannelGain(), new ChannelGain(), new ChannelGain() };
        /// <summary>Time of the last scope sample, from the adapter's time stamps.</summary>
        public double timestamp;
        /// <summary>Heartbeats received from the drive.</summary>
        public int heartbeatTimes;
        /// <summary>-1 when no form is maximised, else which form's list alone is polled (0..7).</summary>
        public int MaxSizeFormIndex = -1;
        public bool bCommunateError;
        /// <summary>Set when the drive was restarted (its written values may have been reloaded).</summary>
        public bool RestartFlg;

        /// <summary>The faults of the workbook's 故障表.</summary>
        public List<ErrorObject> MyErrors = new List<ErrorObject>();
        /// <summary>Editor tabs (parameters that can be written) and monitor tabs (read-only ones), one per function-code group.</summary>
        public List<ShowPage> MyPages = new List<ShowPage>();
        public List<ShowPage> MyMonitorPages = new List<ShowPage>();
        /// <summary>Tuning-assistant modes and their groups (sheet 调试助手).</summary>
        public Dictionary<string, List<CommonObject>> ModeSetComs = new Dictionary<string, List<CommonObject>>();
        /// <summary>Function codes named as related by some parameter.</summary>
        public List<string> sRelatedComms = new List<string>();
        /// <summary>Bulk operation: the groups of the loaded file and the groups chosen to read or write.</summary>
        public List<string> AllGroups = new List<string>();
        public List<string> SelectGroups = new List<string>();
        /// <summary>A bulk read or write is running; candidates are chosen by group (else from the favourites page).</summary>
        public bool bBulkRead, bBulkReadMode = true;
        /// <summary>Motor, driver, encoder, grating, load and brake-resistor tables (sheet 特殊功能配置).</summary>
        public List<Motor> MyMotos = new List<Motor>();
        public List<CommonObject> Drivers = new List<CommonObject>();
        public List<CommonObject> Encorders = new List<CommonObject>();
        public List<CommonObject> rasterdoor = new List<CommonObject>();
        public List<CommonObject> Burders = new List<CommonObject>();
        public List<CommonObject> Resistants = new List<CommonObject>();
        /// <summary>The analog channels: 3 inputs, then 2 outputs.</summary>
        public List<AnalogStruct> Alalogs = new List<AnalogStruct>();
        /// <summary>The fault-history group last received, and whether a history read is under way.</summary>
        public ErrorRecordUnits errorUnits = new ErrorRecordUnits();
        public bool ErrorReadEnable;
        public ProjectName MyprojectName;
        public string CsvVertion = "";
        public FunctionTable FuctionTable = new FunctionTable();
        public bool bChinese = true;
        /// <summary>Faults are reset on their own (the wizard's error-recovery box).</summary>
        public bool bAutoResert;
        /// <summary>Who works with the tool; decides which parameters are shown and may be changed.</summary>
        public UserLevel CurrentUserLevel = UserLevel.用户;

        public CommunateManager.CommunateManager COMManager;
        public CommunateType Comminicatetype = CommunateType.CANOpen;
        /// <summary>The USB and Ethernet links (the fault history, the high-speed scope); closed unless chosen.</summary>
        public USBCommunateManager MyUSBManager;
        public EthernetCommunateManager MyEthernetManager;

        public Document()
        {
            MyUSBManager = new USBCommunateManager(MyComm, MyErrors, MyErrorRecords);
            MyEthernetManager = new EthernetCommunateManager(MyComm, MyErrors, MyErrorRecords);
        }

        /// <summary>
        /// Loads the config workbook: parameters, faults, tuning-assistant modes and special pages,
        /// then the editor and monitor tabs. False when the workbook can't be read or a row is wrong.
        /// </summary>
        public bool ReadConfig(string path)
        {
            OperateFile file = new OperateFile();
            DataSet ds = null;
            string error;
            if (!file.ReadXlsFile(path, ref ds) || !file.DataSet2Struct(ds, MyComm, MyErrors, ModeSetComs, out error))
                return false;
            MyPages = Pages(false);
            MyMonitorPages = Pages(true);
            if (FuctionTable.AnalogIO)
                Alalogs = AnalogStruct.FromParameters(MyComm);
            return true;
        }

        private List<ShowPage> Pages(bool readOnly)
        {
            List<ShowPage> pages = new List<ShowPage>();
            foreach (CommunicateObject co in MyComm)
            {
                if ((co.ReadWrite == CommunicateObject.eReadWrite.RO) != readOnly || !DecideVisible(co))
                    continue;
                string name = co.sFuncCode.Split('.')[0];
                ShowPage page = pages.Find(x => x.PageName == name);
                if (page == null)
                {
                    page = new ShowPage { PageName = name };
                    pages.Add(page);
                }
                page.MyCommucateobjects.Add(co);
            }
            return pages;
        }

        /// <summary>The functions of the model the workbook names; every model has them all.</summary>
        public void GetFunctionTableList()
        {
            FuctionTable = new FunctionTable { AnalogIO = true, BulkOperate = true, ParamentAssistant = true, SystemSet = true };
        }

        /// <summary>Shown from the parameter's user level up.</summary>
        public bool DecideVisible(CommunicateObject co)
        {
            return (int)co.bVisible <= (int)CurrentUserLevel;
        }

        /// <summary>May be changed: visible to this user and not read-only.</summary>
        public bool DecideEditableRight(CommunicateObject co)
        {
            return co.ReadWrite != CommunicateObject.eReadWrite.RO && DecideVisible(co);
        }

        /// <summary>
        /// Closes the current link and makes the one of this type (CANOpen: the ZLG adapter); the
        /// main window's IntialManager starts it.
        /// </summary>
        public void ChangeComMode(CommunateType type)
        {
            if (COMManager != null)
                COMManager.Stop();
            Comminicatetype = type;
            if (type == CommunateType.USB)
                COMManager = MyUSBManager = new USBCommunateManager(MyComm, MyErrors, MyErrorRecords);
            else if (type == CommunateType.Ethernet)
                COMManager = MyEthernetManager = new EthernetCommunateManager(MyComm, MyErrors, MyErrorRecords);
            else if (type == CommunateType.Modbus)
                COMManager = new ModbusCommunateManager(MyComm, MyErrors, MyErrorRecords);
            else
                COMManager = new CANopenCommunateManager(MyComm, MyErrors, MyErrorRecords);
        }
    }
}
