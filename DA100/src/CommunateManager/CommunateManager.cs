using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DA100;
using GeneralObject;

namespace CommunateManager
{
    /// <summary>
    /// What every link to the drive shares: all parameters, the lists the forms want polled, the
    /// fault table, and writing a parameter by its Chinese name.
    /// </summary>
    public abstract partial class CommunateManager
    {
        public delegate void GoDelegate();

        public CommunateType communateType;
        public int NodeId;
        /// <summary>0 while the link is open, -1 when closed.</summary>
        public int open = -1;
        public Thread ReceiveThread;
        public Thread AskThread;
        /// <summary>Frames received since start.</summary>
        public int recenub;
        public MainMDI mainform;

        /// <summary>Every parameter; replies are matched against these.</summary>
        public List<CommunicateObject> MyCommucateObjs;
        public List<CommunicateObject> MainformComObjects = new List<CommunicateObject>();
        public List<CommunicateObject> AppformComObjects = new List<CommunicateObject>();
        public List<CommunicateObject> MyCommucateObjsCurrentPage = new List<CommunicateObject>();
        public List<CommunicateObject> MyCommucateObjsCurrentMonitorPage = new List<CommunicateObject>();
        public List<CommunicateObject> MyCommucateObjsWavePage = new List<CommunicateObject>();
        public List<CommunicateObject> MyCommucateObjsDigitalPage = new List<CommunicateObject>();
        public List<CommunicateObject> MyCommucateObjsAnalogPage = new List<CommunicateObject>();
        public List<CommunicateObject> MyCommucateObjsSpecialPage = new List<CommunicateObject>();
        public List<CommunicateObject> MyCommucateObjsModePage = new List<CommunicateObject>();

        public CommunicateObject SystemState;
        /// <summary>The scope's on/off command, polled so its write can be confirmed.</summary>
        public CommunicateObject StoCommobject;
        public CommunicateObject CurrentCommunicate;
        /// <summary>The fault parameters the fault table points to.</summary>
        public List<CommunicateObject> EMcyObjects;
        /// <summary>-1 polls the fault parameters on every pass, n &gt; 0 for n more passes, 0 not at all.</summary>
        public int AskForErrorTimes = -1;
        /// <summary>Per scope channel: its name, unit and range have been handed to the scope.</summary>
        public bool[] lastChanged = new bool[4];

        protected List<ErrorObject> MyErrorObjects;
        protected List<ErrorRecord> MyErrorRecords;

        protected CommunateManager(List<CommunicateObject> objs, List<ErrorObject> errobjects, List<ErrorRecord> erroRecords)
        {
            MyCommucateObjs = objs;
            MyErrorObjects = errobjects;
            MyErrorRecords = erroRecords;
            mainform = (MainMDI)Application.OpenForms["MainMDI"];
            SystemState = objs.Find(x => x.sChineseName == "系统状态");
            StoCommobject = objs.Find(x => x.sChineseName == "示波器通讯指令");
            CurrentCommunicate = objs.Find(x => x.sChineseName == "当前通讯方式");
            EMcyObjects = errobjects.Select(x => x.Communicateobject).Distinct().ToList();
        }

        public virtual void WrtieCurrentCommunicateWay(CommunateType type) { }

        public virtual int Stop() { return 0; }

        public virtual void Destroy() { }

        public abstract int WriteParement(CommunicateObject obj);

        public abstract int Readparameter(CommunicateObject obj);

        /// <summary>
        /// Writes the parameter named sChineseName: a LIST takes its item text (either language) or
        /// the key as a number, the others a number in display units. Returns WriteParement's
        /// result, -1 when no parameter has that name, -3 when the text is neither.
        /// </summary>
        public int WriteTxtCmd(string sChineseName, string text)
        {
            CommunicateObject co = MyCommucateObjs.Find(x => x.sChineseName == sChineseName);
            if (co == null)
                return -1;
            double value;
            if (co.DisMode == CommunicateObject.eDisMode.LIST
                && (co.ValueToListNameChinese.ContainsValue(text) || co.ValueToListNameEnglish.ContainsValue(text)))
                value = co.ValueToListNameChinese.Concat(co.ValueToListNameEnglish).First(x => x.Value == text).Key;
            else if (!double.TryParse(text, out value))
                return -3;
            co.dDataTransmit = value;
            return WriteParement(co);
        }

        /// <summary>
        /// Brings the active-fault list up to the fault parameters' last values: a fault is active
        /// while bit iSubCode of its parameter is set; a new one is stamped with the current time.
        /// </summary>
        public void UpdateErrorRecord()
        {
            lock (MyErrorRecords)
            {
                foreach (ErrorObject eo in MyErrorObjects)
                {
                    bool active = eo.Communicateobject != null && (((long)eo.Communicateobject.dDataReceive >> eo.iSubCode) & 1) == 1;
                    ErrorRecord er = MyErrorRecords.Find(x => x.error == eo);
                    if (active && er == null)
                        MyErrorRecords.Add(new ErrorRecord(eo, DateTime.Now));
                    else if (!active && er != null)
                        MyErrorRecords.Remove(er);
                }
            }
        }

        /// <summary>
        /// Hands scope channel ch's name, unit and range from doc.ChannelGains to the scope, on the
        /// window's thread.
        /// </summary>
        public void changeChannelAttribute(int ch)
        {
            ChannelGain g = mainform.doc.ChannelGains[ch];
            MethodInvoker change = () => mainform.waveform.scope1.ChangeChannelAttribute(ch, g.Name, g.Unit, g.Max, g.Min);
            if (mainform.InvokeRequired)
                mainform.BeginInvoke(change);
            else
                change();
        }

        /// <summary>The drive's last abort (code, name and time), kept for GetCANopenError.</summary>
        public DA100.UserClass.CANopenError LastCANopenError;

        /// <summary>Called with the kind of frame that carried an abort from the drive: shows the abort in the status bar.</summary>
        public void GetCANopenError(CanOpenDef.CanopenCommunateObject type)
        {
            string detail = " 0x" + LastCANopenError.ErrorCode.ToString("X8") + " " + LastCANopenError.Name;
            Report(type + "中止" + detail + "|" + type + " abort" + detail);
        }
    }
}
