/*
 * Drives a CANopen node over a USB CAN adapter through the ZLGCAN calls. Start opens and starts
 * the channel, builds the CANopenCW helper and launches a receive thread and a polling thread. The
 * polling thread keeps issuing SDO reads for the objects the open windows need, with 10 ms sleeps
 * between requests. The receive thread pulls one frame at a time, classifies it with canDispatch
 * and hands it to parameterDispatch, which matches replies back to objects by index and subindex.
 * Because of this, reads and writes return at once and their results arrive later on the receive
 * thread. Stop or Destroy aborts both threads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using GeneralObject;
using DA100.UserClass;
using ZLG;

namespace CommunateManager
{
    public class CANopenCommunateManager : CommunateManager
    {
        #region 参数定义

        private static System.Windows.Forms.Timer overTime = new System.Windows.Forms.Timer();

        /// <summary>
        /// CAN设备类型
        /// </summary>
        private const uint UsbCanDeviceType = 3;

        /// <summary>
        /// 标志位数据
        /// </summary>
        private CANopenCW CANopencw = null;

        public delegate void Teller(CanOpenDef.CanopenCommunateObject CanopenCommutetype);
        //事件：属性值被修改
        public TellerEventHandler valuechange;

        
        /// <summary>
        /// Signature shared by valuechange and by GetCANopenError, which parameterDispatch calls
        /// when an SDO abort arrives.
        /// </summary>
        public delegate void TellerEventHandler(CanOpenDef.CanopenCommunateObject CanopenCommutetype);

        /// <summary>
        /// Starts true and is cleared by parameterDispatch when an SDO reply matches a known
        /// object; no code in this class sets it back to true.
        /// </summary>
        public bool bCommunicateError = true;

        /// <summary>
        /// Holds the object handed to WriteParement so that WriteparameterFunc, which takes no
        /// argument, knows what to send; every write overwrites it.
        /// </summary>
        private CommunicateObject SendObject = null;

        /// <summary>
        /// Device timestamp of the first frame received after start-up; parameterDispatch subtracts
        /// it so the waveform time axis begins near zero.
        /// </summary>
        private uint timebeing;
        #endregion

        #region 构造函数
        /// <summary>
        /// Passes the object, error and error-record lists to the base class and marks this manager
        /// as the CANopen transport; no device is opened until Start is called.
        /// </summary>
        public CANopenCommunateManager( List<CommunicateObject> objs,
                                        List<ErrorObject> errobjects,
                                        List<ErrorRecord> erroRecords)
            : base(objs, errobjects, erroRecords)
        {
            communateType = CommunateType.CANOpen;

        }
        #endregion

        #region 覆盖方法
        /// <summary>
        /// Stores the chosen transport in CurrentCommunicate as the enum's numeric value plus one
        /// and sends it to the device; for example, an enum value of 2 is written as 3. Nothing is
        /// written when CurrentCommunicate is null.
        /// </summary>
        public override void WrtieCurrentCommunicateWay(CommunateType type)
        {
            if (CurrentCommunicate != null)
            {
                CurrentCommunicate.dDataTransmit = (int)type + 1;
                WriteParement(CurrentCommunicate);
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Returns 0 when the device opens and starts, and -1 when any of the open, init,
        /// clear-buffer or start calls fails. It returns -2 whenever nodeid is 0, even if the
        /// device was started and both threads were launched.
        /// </summary>
        public int Start(Baurate baurade , byte nodeid)
        {
            // NodeId is stored first because every SDO request and the waveform node filter in
            // parameterDispatch read it.
            NodeId = nodeid;
            VCI_INIT_CONFIG config = new VCI_INIT_CONFIG();
            // Acceptance code 0 with an all-ones mask lets the adapter pass frames with any
            // identifier; filtering by node is done in software in parameterDispatch.
            config.AccCode = 0x00000000;
            config.AccMask = 0xFFFFFFFF;

            // Each supported rate selects a fixed pair of timing register values for the adapter;
            // an unlisted rate leaves both at zero, as set by the new struct.
            switch (baurade)
            {
                case Baurate.kbps1000:
                    config.Timing0 = 0x00;
                    config.Timing1 = 0x14;
                    break;
                case Baurate.kbps800:
                    config.Timing0 = 0x00;
                    config.Timing1 = 0x16;
                    break;
                case Baurate.kbps500:
                    config.Timing0 = 0x00;
                    config.Timing1 = 0x1c;
                    break;
                case Baurate.kbps250:
                    config.Timing0 = 0x01;
                    config.Timing1 = 0x1c;
                    break;
                case Baurate.kbps125:
                    config.Timing0 = 0x03;
                    config.Timing1 = 0x1c;
                    break;
                case Baurate.kbps100:
                    config.Timing0 = 0x04;
                    config.Timing1 = 0x1c;
                    break;
                case Baurate.kbps50:
                    config.Timing0 = 0x09;
                    config.Timing1 = 0x1c;
                    break;
                case Baurate.kbps20:
                    config.Timing0 = 0x18;
                    config.Timing1 = 0x1c;
                    break;
                case Baurate.kbps10:
                    config.Timing0 = 0x31;
                    config.Timing1 = 0x1c;
                    break;
                case Baurate.kbps5:
                    config.Timing0 = 0xbf;
                    config.Timing1 = 0xff;
                    break;
                default:
                    break;
            }

            // The four device calls must succeed in this order. The first failure sets open to -1
            // and skips everything after it, so no threads start and CANopencw is not created.
            if (ZLGCAN.VCI_OpenDevice(UsbCanDeviceType, 0, 0) == 1)//打开设备
            {
                if (ZLGCAN.VCI_InitCAN(UsbCanDeviceType, 0, 0, ref config) == 1)
                {
                    if (ZLGCAN.VCI_ClearBuffer(UsbCanDeviceType, 0, 0) == 1)
                    {
                        if (ZLGCAN.VCI_StartCAN(UsbCanDeviceType, 0, 0) == 1)
                        {
                            // open becomes 0 only here; SendData and ReceiveData refuse to touch
                            // the device unless open is 0.
                            this.open = 0;
                            // CANopencw must exist before the receive thread starts, because that
                            // thread calls canDispatch on it for every frame. The heartbeat entry
                            // is also written before either thread runs.
                            CANopencw = new DA100.UserClass.CANopenCW(this);
                            WriteTxtCmd("CANopen心跳周期", "1000");
                            // Two threads share the adapter: one only receives and dispatches
                            // frames, the other only issues read requests, so the reply to a read
                            // is always handled asynchronously.
                            ReceiveThread = new Thread(CanOpenReceiveFunc);
                            ReceiveThread.Start();
                            AskThread = new Thread(CanOpenAskFunc);
                            AskThread.Start();
                        }
                        else
                        {
                            this.open = -1;
                        }
                    }
                    else
                        this.open = -1;
                }
                else
                    this.open = -1;
            }
            else
                this.open = -1;

            if (NodeId == 0)
                return -2;

            return open;
        }

        /// <summary>
        /// Closes the device and, only when the close call reports success, marks the manager
        /// closed and aborts both threads. If the close fails, it returns -1 and the threads keep
        /// running.
        /// </summary>
        public override int Stop()
        {
            if (ZLGCAN.VCI_CloseDevice(UsbCanDeviceType,  0) == 1)
            {
                // Setting open to -1 before the aborts makes any later SendData or ReceiveData
                // call return 1 instead of reaching the adapter.
                open = -1;
                if (ReceiveThread != null && ReceiveThread.IsAlive == true)
                    ReceiveThread.Abort();
                if (AskThread != null && AskThread.IsAlive == true)
                    AskThread.Abort();

                return 0;
            }
            else
                return -1;
        }

        /// <summary>
        /// Aborts the receive and polling threads without closing the device or changing open, so
        /// unlike Stop it leaves the adapter channel open.
        /// </summary>
        public override void Destroy()
        {
            if (ReceiveThread != null && ReceiveThread.IsAlive == true)
                ReceiveThread.Abort();
            if (AskThread != null && AskThread.IsAlive == true)
                AskThread.Abort();

        }

        /// <summary>
        /// Records the object for WriteparameterFunc, refreshes its display string and sends it
        /// synchronously. It returns 0 in every case, even when CANopencw is null and nothing is
        /// sent.
        /// </summary>
        public override int WriteParement(CommunicateObject WriteObject)
        {
            SendObject = WriteObject;
            DisplayHelper helper = new DisplayHelper(WriteObject);
            // The display string is built from the value scaled up by its decimal point count; for
            // example, dDataTransmit 1.5 with iDecimalPoint 2 gives 150 to format.
            WriteObject.newStr = helper.ToStrEx(WriteObject.dDataTransmit * Math.Pow(10, WriteObject.iDecimalPoint));
            WriteparameterFunc();
            return 0;
        }

        /// <summary>
        /// Sends whatever SendObject last held, so a call must follow an assignment made by
        /// WriteParement; while CANopencw is still null it returns silently.
        /// </summary>
        public void WriteparameterFunc()
        {
            
            if (CANopencw == null)
                return;
            CommunicateObject writeobj = SendObject;
            // A 64-bit value is split into two 32-bit SDO writes to the same index: the high word
            // to subindex 1, then the low word to subindex 0, with 10 ms after each. For example,
            // DataTransmit64 0x0000000500000007 sends 5 to subindex 1 and 7 to subindex 0.
            if (SendObject.DataType == CanOpenDef.eDataType.int64)
            {
                //W高位
                CommunicateObject cobj = new CommunicateObject();
                cobj.CANOpenData.iIndex = SendObject.CANOpenData.iIndex;//index
                cobj.DataType = CanOpenDef.eDataType.uint32;
                cobj.CANOpenData.iSubIndex = 1;//subindex
                cobj.CANOpenData.bEnable = true;//Bool
                // Shifting right by 32 and masking keeps the upper word; the mask alone, used
                // below, keeps the lower word.
                cobj.dDataTransmit = 0xFFFFFFFF & (SendObject.DataTransmit64 >> 32);
                // TransmitDeal runs after the value and type are set and before WriteSDO sends the
                // object, the same order the single-object branch uses.
                cobj.TransmitDeal();
                CANopencw.WriteSDO(NodeId, cobj);
                Thread.Sleep(10);
                //写低位
                cobj = new CommunicateObject();
                cobj.CANOpenData.iIndex = SendObject.CANOpenData.iIndex;
                cobj.CANOpenData.iSubIndex = 0;
                cobj.DataType = CanOpenDef.eDataType.uint32;
                cobj.CANOpenData.bEnable = true;
                cobj.dDataTransmit = 0xFFFFFFFF & SendObject.DataTransmit64;
                cobj.TransmitDeal();
                CANopencw.WriteSDO(NodeId, cobj);
                Thread.Sleep(10);
            }
            else
            {
                // Any other type goes out as a single SDO write of the caller's own object, with
                // no delay afterwards.
                writeobj.TransmitDeal();
                CANopencw.WriteSDO(NodeId, writeobj);
            }
        }
        /// <summary>
        /// Only sends SDO read requests and returns 0; the value arrives later on the receive
        /// thread, where parameterDispatch finds the object by index and subindex. Returns -1 until
        /// Start has created CANopencw.
        /// </summary>
        public override int Readparameter(CommunicateObject ReadObject)
        {
            if (CANopencw == null)
                return -1;

            // A 64-bit object is read as two 32-bit halves through temporary objects, first the
            // low word from subindex 0, then the high word from subindex 1. The temporaries are
            // not used again. For indexes 0x2000 to 0x2FFF, parameterDispatch applies both replies
            // to the subindex-0 int64 object in MyCommucateObjs.
            if (ReadObject.DataType == CanOpenDef.eDataType.int64)
            {
                //读取地位
                CommunicateObject cobj = new CommunicateObject();
                cobj.CANOpenData.iIndex = ReadObject.CANOpenData.iIndex;//index
                cobj.CANOpenData.iSubIndex = 0;//subindex
                cobj.DataType = CanOpenDef.eDataType.uint32;
                cobj.CANOpenData.bEnable = true;//Bool
                // The 10 ms pause keeps the two requests from going out back to back.
                CANopencw.ReadSDO(NodeId, cobj);
                Thread.Sleep(10);
                //读取高位
                cobj = new CommunicateObject();
                cobj.CANOpenData.iIndex = ReadObject.CANOpenData.iIndex;//index
                cobj.CANOpenData.iSubIndex = 1;//subindex
                cobj.CANOpenData.bEnable = true;//Bool
                cobj.DataType = CanOpenDef.eDataType.uint32;
                CANopencw.ReadSDO(NodeId, cobj);
                Thread.Sleep(10);
            }
            else
            {
                CANopencw.ReadSDO(NodeId, ReadObject);
            }

          
            return 0;
        }

        /// <summary>
        /// Transmits one frame. Returns 0 on success, 2 when the adapter call does not report one
        /// frame sent, and 1 when the channel is not open.
        /// </summary>
        public byte SendData(VCI_CAN_OBJ sendobj)
        {
            if (open == 0)
            {
                if (ZLGCAN.VCI_Transmit(UsbCanDeviceType, 0, 0, ref sendobj, (uint)1) == 1)
                    return 0;
                else
                    return 2;
            }
            else
                return 1;
            
        }
        /// <summary>
        /// Asks the adapter for at most one frame into recobj. Returns 0 only when exactly one
        /// frame was received, 2 otherwise, and 1 when the channel is not open.
        /// </summary>
        private byte ReceiveData(ref VCI_CAN_OBJ recobj)
        {
            if (open == 0)
            {
                if (ZLGCAN.VCI_Receive(UsbCanDeviceType, 0, 0, ref recobj, 1, 1) == 1)
                    return 0;
                else

                    return 2;
            }
            else
                return 1;
        }

        private void CanOpenReceiveFunc()
        {
            // The loop condition reads this thread's own IsAlive, which is true whenever this code
            // runs, so only the Abort in Stop or Destroy ends the loop. Each pass polls for one
            // frame and dispatches it if one arrived.
            while (ReceiveThread.IsAlive)
            {
                VCI_CAN_OBJ can = new VCI_CAN_OBJ();
                can.Init();
                if (ReceiveData(ref can) == 0)
                {
                    // The first frame's timestamp becomes the waveform time origin. recenub is
                    // only compared with 0 here, so the origin is taken again only if that count
                    // is reset to 0.
                    if (recenub==0)
                        timebeing = can.TimeStamp;
                    recenub++;
                    // canDispatch decides which CANopen service the frame belongs to;
                    // parameterDispatch then acts on that kind and on the raw frame.
                    CanOpenDef.CanopenCommunateObject obj = CANopencw.canDispatch(can);
                    parameterDispatch(obj , can);
                }
            }
        }

        /// <summary>
        /// 主动查询线程事件
        /// </summary>
        private void CanOpenAskFunc()
        {
            // Polling loop run on AskThread and, like the receive loop, ended only by Abort. Each
            // cycle reads the main form's eligible objects, SystemState and StoCommobject. It then
            // chooses further reads by mainform.doc.MaxSizeFormIndex: -1 reads the error objects
            // and all eight page lists, 0 to 7 each read one list, and any other value reads
            // nothing more. Each read is followed by a 10 ms sleep, so 30 eligible objects take at
            // least 300 ms per cycle.
            while (AskThread.IsAlive)
            {
                //主界面查询（可见的通讯变量）
                for (int i = 0; i < MainformComObjects.Count; i++)
                {
                    CommunicateObject obj4 = MainformComObjects[i];
                    // An object is read only when it is shown, is not write-only, has CANopen
                    // access enabled and is not flagged for special use. The same filter recurs in
                    // every loop below. For the wave, digital, analog, special and error lists, a
                    // null check replaces bShow, and AppformComObjects drops that test.
                    if (obj4.bShow)
                    {
                        if (obj4.ReadWrite != CommunicateObject.eReadWrite.WO)
                        {
                            if(obj4.CANOpenData.bEnable == true)
                            {
                                if(obj4.bSpecialUse == false)
                                {
                                    Readparameter(obj4);
                                    // A 64-bit object already sleeps 20 ms inside Readparameter,
                                    // so together with this sleep it costs 30 ms of the cycle.
                                    Thread.Sleep(10);
                                }
                            }
                        }
                    }
                }
                //系统状态
                if (SystemState != null)
                {
                    Readparameter(SystemState);
                    Thread.Sleep(10);
                }
                //osc 设置
                if (StoCommobject != null)
                {
                    Readparameter(StoCommobject);
                    Thread.Sleep(10);
                }
                // The window index is read once per cycle, so changing the window takes effect on
                // the next cycle.
                int maxsizeformindex = mainform.doc.MaxSizeFormIndex;
                if (maxsizeformindex == -1)
                {
                    // With no window index set (-1), error polling comes first, then every page
                    // list is read in the same cycle.
                    AskForError();
                    //AppForm通讯对象
                    for (int i = 0; i < AppformComObjects.Count; i++)
                    {
                        // AppForm objects have neither a bShow nor a null check, so every entry in
                        // this list must be non-null, and each readable one is polled.
                        CommunicateObject obj = AppformComObjects[i];
                        if (obj.ReadWrite != CommunicateObject.eReadWrite.WO)
                        {
                            if (obj.CANOpenData.bEnable == true)
                            {
                                if (obj.bSpecialUse == false)
                                {
                                    Readparameter(obj);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                    }
                    //当前参数Forms
                    for (int i = 0; i <MyCommucateObjsCurrentPage.Count; i++)
                    {
                        CommunicateObject obj2 = MyCommucateObjsCurrentPage[i];
                        if (obj2.bShow)
                        {
                            if (obj2.ReadWrite != CommunicateObject.eReadWrite.WO)
                            {
                                if (obj2.CANOpenData.bEnable == true)
                                {
                                    if (obj2.bSpecialUse == false)
                                    {
                                        Readparameter(obj2);
                                        Thread.Sleep(10);
                                    }
                                 }
                            }
                        }
                    }
                    //电压电流
                    for (int i = 0; i < MyCommucateObjsCurrentMonitorPage.Count; i++)
                    {
                        CommunicateObject obj2 = MyCommucateObjsCurrentMonitorPage[i];
                        if (obj2.bShow)
                        {
                            if (obj2.ReadWrite != CommunicateObject.eReadWrite.WO)
                            {
                                if (obj2.CANOpenData.bEnable == true)
                                {
                                    if (obj2.bSpecialUse == false)
                                    {
                                        Readparameter(obj2);
                                        Thread.Sleep(10);
                                    }
                              }
                            }
                        }
                    }
                    //波形曲线
                    for (int i = 0; i < MyCommucateObjsWavePage.Count; i++)
                    {
                        // The wave list is polled only in this -1 branch; no window index selects
                        // it on its own.
                        CommunicateObject obj2 = MyCommucateObjsWavePage[i];
                        if (obj2 != null)
                        {
                            if (obj2.ReadWrite != CommunicateObject.eReadWrite.WO)
                            {
                                if (obj2.CANOpenData.bEnable == true)
                                {
                                    if (obj2.bSpecialUse == false)
                                    {
                                        Readparameter(obj2);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                        }
                    }
                    //数字量
                    for (int i = 0; i < MyCommucateObjsDigitalPage.Count; i++)
                    {
                        CommunicateObject obj2 = MyCommucateObjsDigitalPage[i];
                        if (obj2 != null)
                        {
                            if (obj2.ReadWrite != CommunicateObject.eReadWrite.WO)
                            {
                                if (obj2.CANOpenData.bEnable == true)
                                {
                                    if (obj2.bSpecialUse == false)
                                    {
                                        Readparameter(obj2);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                        }
                    }
                    //模拟量
                    for (int i = 0; i < MyCommucateObjsAnalogPage.Count; i++)
                    {
                        CommunicateObject obj2 = MyCommucateObjsAnalogPage[i];
                        if (obj2 != null)
                        {
                            if (obj2.ReadWrite != CommunicateObject.eReadWrite.WO)
                            {
                                if (obj2.CANOpenData.bEnable == true)
                                {
                                    if (obj2.bSpecialUse == false)
                                    {
                                        Readparameter(obj2);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                        }
                    }
                    //特殊功能
                    for (int i = 0; i < MyCommucateObjsSpecialPage.Count; i++)
                    {
                        CommunicateObject obj2 = MyCommucateObjsSpecialPage[i];
                        if (obj2 != null)
                        {
                            if (obj2.ReadWrite != CommunicateObject.eReadWrite.WO)
                            {
                                if (obj2.CANOpenData.bEnable == true)
                                {
                                    if (obj2.bSpecialUse == false)
                                    {
                                        Readparameter(obj2);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                        }
                    }


                    //模式控制
                    for (int i = 0; i < MyCommucateObjsModePage.Count; i++)
                    {
                        CommunicateObject commucateobj = MyCommucateObjsModePage[i];
                        if (commucateobj.bShow)
                        {
                            if (commucateobj.ReadWrite != CommunicateObject.eReadWrite.WO)
                            {
                                if (commucateobj.CANOpenData.bEnable == true)
                                {
                                    if (commucateobj.bSpecialUse == false)
                                    {
                                        Readparameter(commucateobj);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A set window index narrows the cycle to that window's list: 0 current page,
                    // 1 monitor page, 2 error objects via AskForError, 3 analog, 4 digital, 5
                    // special, 6 mode and 7 AppForm objects. The main form list, SystemState and
                    // StoCommobject above are still read on every cycle.
                    switch (maxsizeformindex)
                    {
                        //主窗体
                        case 0:
                            for (int i = 0; i < MyCommucateObjsCurrentPage.Count; i++)
                            {
                                CommunicateObject obj2 = MyCommucateObjsCurrentPage[i];
                                if (obj2.bShow)
                                {
                                    if (obj2.ReadWrite != CommunicateObject.eReadWrite.WO)
                                    {
                                        if (obj2.CANOpenData.bEnable == true)
                                        {
                                            if (obj2.bSpecialUse == false)
                                            {
                                                Readparameter(obj2);
                                                Thread.Sleep(10);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 1:
                            for (int i = 0; i < MyCommucateObjsCurrentMonitorPage.Count; i++)
                            {
                                CommunicateObject obj2 = MyCommucateObjsCurrentMonitorPage[i];
                                if (obj2.bShow)
                                {
                                    if (obj2.ReadWrite != CommunicateObject.eReadWrite.WO)
                                    {
                                        if (obj2.CANOpenData.bEnable == true)
                                        {
                                            if (obj2.bSpecialUse == false)
                                            {
                                                Readparameter(obj2);
                                                Thread.Sleep(10);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 2:
                            // Error objects are polled here only when index 2 is selected; in the
                            // -1 branch, AskForError runs before the page lists.
                            AskForError();
                            break;
                        case 3:
                            for (int i = 0; i < MyCommucateObjsAnalogPage.Count; i++)
                            {
                                CommunicateObject obj2 = MyCommucateObjsAnalogPage[i];
                                if (obj2 != null)
                                {
                                    if (obj2.ReadWrite != CommunicateObject.eReadWrite.WO)
                                    {
                                        if (obj2.CANOpenData.bEnable == true)
                                        {
                                            if (obj2.bSpecialUse == false)
                                            {
                                                Readparameter(obj2);
                                                Thread.Sleep(10);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 4:
                            for (int i = 0; i < MyCommucateObjsDigitalPage.Count; i++)
                            {
                                CommunicateObject obj2 = MyCommucateObjsDigitalPage[i];
                                if (obj2 != null)
                                {
                                    if (obj2.ReadWrite != CommunicateObject.eReadWrite.WO)
                                    {
                                        if (obj2.CANOpenData.bEnable == true)
                                        {
                                            if (obj2.bSpecialUse == false)
                                            {
                                                Readparameter(obj2);
                                                Thread.Sleep(10);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 5:
                            for (int i = 0; i < MyCommucateObjsSpecialPage.Count; i++)
                            {
                                CommunicateObject obj2 = MyCommucateObjsSpecialPage[i];
                                if (obj2 != null)
                                {
                                    if (obj2.ReadWrite != CommunicateObject.eReadWrite.WO)
                                    {
                                        if (obj2.CANOpenData.bEnable == true)
                                        {
                                            if (obj2.bSpecialUse == false)
                                            {
                                                Readparameter(obj2);
                                                Thread.Sleep(10);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 6:
                            for (int i = 0; i < MyCommucateObjsModePage.Count; i++)
                            {
                                CommunicateObject commucateobj = MyCommucateObjsModePage[i];
                                if (commucateobj.bShow)
                                {
                                    if (commucateobj.ReadWrite != CommunicateObject.eReadWrite.WO)
                                    {
                                        if (commucateobj.CANOpenData.bEnable == true)
                                        {
                                            if (commucateobj.bSpecialUse == false)
                                            {
                                                Readparameter(commucateobj);
                                                Thread.Sleep(10);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 7:
                            //AppForm通讯对象
                            for (int i = 0; i < AppformComObjects.Count; i++)
                            {
                                CommunicateObject obj = AppformComObjects[i];
                                if (obj.ReadWrite != CommunicateObject.eReadWrite.WO)
                                {
                                    if (obj.CANOpenData.bEnable == true)
                                    {
                                        if (obj.bSpecialUse == false)
                                        {
                                            Readparameter(obj);
                                            Thread.Sleep(10);
                                        }
                                    }
                                }
                            }

                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the objects in EMcyObjects using the same filter as the page loops.
        /// AskForErrorTimes -1 means one pass on every call. A positive value runs that many passes
        /// back to back and counts the field down; for example, 3 gives three passes and leaves 0.
        /// At 0 or any other negative value, nothing is read.
        /// </summary>
        public void AskForError()
        {
            if (AskForErrorTimes == -1)
            {
                foreach (CommunicateObject obj in EMcyObjects)
                {
                    if (obj != null)
                    {
                        if (obj.ReadWrite != CommunicateObject.eReadWrite.WO)
                        {
                            if (obj.CANOpenData.bEnable == true)
                            {
                                if (obj.bSpecialUse == false)
                                {
                                    Readparameter(obj);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                    }
                }
            }
            else if (AskForErrorTimes > 0)
            {
                // The local copy i controls the loop, and the field is decremented in step so that
                // it reaches 0 when the passes end.
                int j = AskForErrorTimes;
                int i = j;
                while (i > 0)
                {
                    foreach (CommunicateObject obj in EMcyObjects)
                    {
                        if (obj != null)
                        {
                            if (obj.ReadWrite != CommunicateObject.eReadWrite.WO)
                            {
                                if (obj.CANOpenData.bEnable == true)
                                {
                                    if (obj.bSpecialUse == false)
                                    {
                                        Readparameter(obj);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                        }
                    }
                    i--;
                    AskForErrorTimes--;
                }
            }

        }

        #endregion

        #region 私有方法
        /// <summary>
        /// Called on the receive thread for every frame. It first feeds the oscilloscope from
        /// frames whose identifier carries the configured node id, then acts on the frame by the
        /// service kind from canDispatch. That second step runs for frames from any node.
        /// </summary>
        private void parameterDispatch(CanOpenDef.CanopenCommunateObject ce, VCI_CAN_OBJ obj)
        {
            // Takes the seven bits starting at bit 22 of the identifier as the node id; for
            // example, an ID holding 5 in those bits gives node 5.
            uint nodeid = (uint)((obj.ID >> 22) & 0x7F);//获取nodeid

            if(nodeid == NodeId)
            {
                // Elapsed device time since the first received frame, multiplied by a fixed
                // factor, becomes the x value for every sample added below.
                mainform.doc.timestamp = (obj.TimeStamp - timebeing) * 0.0000973;
                // Samples are plotted only when the scope has exactly four channels, because the
                // two branches write channels 0 to 3 by fixed index.
                if (mainform.waveform.scope1.Channels.Count == 4)
                {
                    double show = 0;
                    short adddata;
                    // Bit 16 of the identifier picks the channel pair: 0 routes the frame to
                    // channels 0 and 1, 1 routes it to channels 2 and 3, and each channel takes
                    // four data bytes.
                    if (((obj.ID >> 16) & 0x0001) == 0)//PDO1
                    {
  

                        // changeChannelAttribute runs once per channel, the first time that
                        // channel receives data; lastChanged records that this step is done.
                        for (int i = 0; i <= 1; i++)
                        {
                            if (lastChanged[0 + i] == false)
                            {
                                changeChannelAttribute(0 + i);
                                lastChanged[0 + i] = true;
                            }
                        }
                        // Bytes 0 to 3 are combined least significant first; for example, 0x10
                        // 0x27 0x00 0x00 gives 10000.
                        uint value2 = (uint)(obj.Data[0] + (uint)(obj.Data[1] << 8) + (uint)(obj.Data[2] << 16) + (uint)(obj.Data[3] << 24));
                        // An int16 channel shows the upper 16 bits as unsigned, with no gain
                        // applied. A 32-bit channel divides the whole word by Gain, reading it as
                        // int or uint according to Signed. Otherwise the lower 16 bits are taken
                        // as short or ushort and divided by Gain.
                        if (mainform.doc.ChannelGains[0].DataType == (int)CanOpenDef.eDataType.int16)
                            show = (ushort)((value2 >> 16) & 0xFFFF);
                        else
                        if (mainform.doc.ChannelGains[0].Bit32 == true)
                        {
                            if (mainform.doc.ChannelGains[0].Signed == true)
                                show = (int)value2 / mainform.doc.ChannelGains[0].Gain;
                            else
                                show = (uint)value2 / mainform.doc.ChannelGains[0].Gain;
                        }
                        else
                        {
                            adddata = (short)(value2 & 0xFFFF);
                            if (mainform.doc.ChannelGains[0].Signed == true)
                                show = (short)adddata / mainform.doc.ChannelGains[0].Gain;
                            else
                                show = (ushort)adddata / mainform.doc.ChannelGains[0].Gain;
                        }
                     
                        // The value is then divided by 10 to the power Demical; for example, raw
                        // 1234 with Gain 1 and Demical 2 plots 12.34.
                        mainform.waveform.scope1.Channels[0].AddData(mainform.doc.timestamp, show / Math.Pow(10, mainform.doc.ChannelGains[0].Demical));

                        // Bytes 4 to 7 carry the second channel of the pair, which is decoded the
                        // same way with its own gain settings.
                        value2 = (uint)(obj.Data[4] + (uint)(obj.Data[5] << 8) + (uint)(obj.Data[6] << 16) + (uint)(obj.Data[7] << 24));

                        if (mainform.doc.ChannelGains[1].DataType == (int)CanOpenDef.eDataType.int16)
                            show = (ushort)((value2 >> 16) & 0xFFFF);
                        else
                        if (mainform.doc.ChannelGains[1].Bit32 == true)
                        {
                            if (mainform.doc.ChannelGains[1].Signed == true)
                                show = (int)value2 / mainform.doc.ChannelGains[1].Gain;
                            else
                                show = (uint)value2 / mainform.doc.ChannelGains[1].Gain;
                        }
                        else
                        {
                            adddata = (short)(value2 & 0xFFFF);
                            if (mainform.doc.ChannelGains[1].Signed == true)
                                show = (short)adddata / mainform.doc.ChannelGains[1].Gain;
                            else
                                show = (ushort)adddata / mainform.doc.ChannelGains[1].Gain;
                        }
                       
                        mainform.waveform.scope1.Channels[1].AddData(mainform.doc.timestamp, show / Math.Pow(10, mainform.doc.ChannelGains[1].Demical));
                    }
                    else//PDO2
                    {
                        for (int i = 0; i <= 1; i++)
                        {
                            if (lastChanged[2 + i] == false)
                            {
                                changeChannelAttribute(2 + i);
                                lastChanged[2 + i] = true;
                            }
                        }

                        uint value2 = (uint)(obj.Data[0] + (uint)(obj.Data[1] << 8) + (uint)(obj.Data[2] << 16) + (uint)(obj.Data[3] << 24));
                        if (mainform.doc.ChannelGains[2].DataType == (int)CanOpenDef.eDataType.int16)
                            show = (ushort)((value2 >> 16) & 0xFFFF);
                        else
                        if (mainform.doc.ChannelGains[2].Bit32 == true)
                        {
                            if (mainform.doc.ChannelGains[2].Signed == true)
                                show = (int)value2 / mainform.doc.ChannelGains[2].Gain;
                            else
                                show = (uint)value2 / mainform.doc.ChannelGains[2].Gain;
                        }
                        else
                        {
                            adddata = (short)(value2 & 0xFFFF);
                            if (mainform.doc.ChannelGains[2].Signed == true)
                                show = (short)adddata / mainform.doc.ChannelGains[2].Gain;
                            else
                                show = (ushort)adddata / mainform.doc.ChannelGains[2].Gain;
                        }
                       
                        mainform.waveform.scope1.Channels[2].AddData(mainform.doc.timestamp, show / Math.Pow(10, mainform.doc.ChannelGains[2].Demical));

                        value2 = (uint)(obj.Data[4] + (uint)(obj.Data[5] << 8) + (uint)(obj.Data[6] << 16) + (uint)(obj.Data[7] << 24));

                        // For the fourth channel's 16-bit case, casting the word straight to short
                        // or ushort also keeps only the lower 16 bits.
                        if (mainform.doc.ChannelGains[3].DataType == (int)CanOpenDef.eDataType.int16)
                            show = (ushort)((value2 >> 16) & 0xFFFF);
                        else
                        if (mainform.doc.ChannelGains[3].Bit32 == true)
                        {
                            if (mainform.doc.ChannelGains[3].Signed == true)
                                show = (int)value2 / mainform.doc.ChannelGains[3].Gain;
                            else
                                show = (uint)value2 / mainform.doc.ChannelGains[3].Gain;
                        }
                        else if (mainform.doc.ChannelGains[3].Signed == true)
                            show = (short)value2 / mainform.doc.ChannelGains[3].Gain;
                        else
                            show = (ushort)value2 / mainform.doc.ChannelGains[3].Gain;
                        mainform.waveform.scope1.Channels[3].AddData(mainform.doc.timestamp, show / Math.Pow(10, mainform.doc.ChannelGains[3].Demical));
                    }
                }
            }
            switch (ce)
            {
                case CanOpenDef.CanopenCommunateObject.SDO:
                    {      
                        // Handles replies whose command byte is one of the listed upload or
                        // download responses, or 0x43. Bytes 1 and 2 form the object index least
                        // significant first, and byte 3 is the subindex; for example, 0x10 0x20
                        // 0x01 is index 0x2010, subindex 1.
                        if ((obj.Data[0] == (byte)CanOpenDef.cs.Initiate_Upload_Response) || (obj.Data[0] == (byte)CanOpenDef.cs.Initiate_Download_Reply) || (obj.Data[0] == (byte)CanOpenDef.cs.Upload_Segment_Response) || (obj.Data[0] == 0X43))
                        {
                            int index = (int)(obj.Data[1] + ((ushort)(obj.Data[2] << 8)));
                            int subindex = (int)obj.Data[3];

                            // A subindex 1 reply for an index from 0x2000 to 0x2FFF is treated as
                            // the high half of a 64-bit value and applied with ReceiveDealEx(true)
                            // to that index's subindex-0 int64 objects. The break then leaves the
                            // switch, so this frame skips the general matching and the abort check
                            // below.
                            if(subindex == 1) //扩展数据
                            {
                                if( (index>=0x2000) &&  (index<=0x2FFF))
                                {
                                    List<CommunicateObject> listCommunicateObject = MyCommucateObjs.FindAll(x => (x.CANOpenData.iIndex == index) && (x.CANOpenData.iSubIndex == 0));
                                    foreach (CommunicateObject obj3 in listCommunicateObject)
                                    {
                                        if(obj3!=null) 
                                        {

                                            //解析数据
                                            if (obj3.DataType == CanOpenDef.eDataType.int64)
                                            {
                                                obj3.CANOpenData.CANOpenDataReceive = obj;
                                                obj3.ReceiveDealEx(true);
                                                bCommunicateError = false;
                                                DisplayHelper helper = new DisplayHelper(obj3);
                                                // bReply becomes true once the value read back
                                                // equals dDataTransmit, the value last set for
                                                // writing.
                                                if (helper.ToDouble() == obj3.dDataTransmit)
                                                    obj3.bReply = true;
                                            }                              
                                        }
                                    }

                                    break;
                                }                                
                            }
                            // Every object with this exact index and subindex receives the raw
                            // frame: duplicates in MyCommucateObjs are all updated, and a reply
                            // with no match is dropped.
                            List<CommunicateObject> listCommunicateObject1 = MyCommucateObjs.FindAll(x => (x.CANOpenData.iIndex == index) && (x.CANOpenData.iSubIndex == subindex));
                            foreach (CommunicateObject obj3 in listCommunicateObject1)
                            {
                                if(obj3 != null) 
                                { 
                                    //解析数据
                                    obj3.CANOpenData.CANOpenDataReceive = obj;
                                    // ReceiveDeal decodes the frame first. For an int64 object,
                                    // ReceiveDealEx(false) then handles it as the low half,
                                    // matching the subindex-0 read in Readparameter.
                                    obj3.ReceiveDeal();

                                    if (obj3.DataType == CanOpenDef.eDataType.int64)
                                    {
                                        obj3.ReceiveDealEx(false);
                                    }
                                    bCommunicateError = false;

                                    DisplayHelper helper = new DisplayHelper(obj3);
                                    if (helper.ToDouble() == obj3.dDataTransmit)
                                        obj3.bReply = true;
                                    //属性值被修改
                                    if (valuechange != null)
                                    {
                                        // The event fires once per matched object, so an index and
                                        // subindex shared by two objects raise it twice for one
                                        // frame.
                                        valuechange(CanOpenDef.CanopenCommunateObject.SDO);
                                    }

                                }
                            }

                        }

                        // Command byte 0x80 is an SDO abort. Bytes 4 to 7 form the abort code,
                        // least significant first. The code is saved with the current time and a
                        // name from the table below, which is empty for codes not listed.
                        if (obj.Data[0] == 0x80)
                        {
                            int a = (int)obj.Data[1];
                            int b = (int)obj.Data[2];
                            int c = (int)obj.Data[3];
                            uint d = (uint)((obj.Data[7] << 24) + (obj.Data[6] << 16) + (obj.Data[5] << 8) + obj.Data[4]);
                            DA100.UserClass.CANopenError error = new DA100.UserClass.CANopenError();
                            error.type = CanOpenDef.CanopenCommunateObject.SDO;
                            error.time = DateTime.Now;
                            error.ErrorCode = d;
                            switch (d)
                            {
                                case 0X5030000:
                                    error.Name = "sdo触发位未变化";
                                    break;
                                case 0X5040000:
                                    error.Name = "sdo超时";
                                    break;
                                case 0X5040005:
                                    error.Name = "sdo内存溢出";
                                    break;
                                case 0X8000000:
                                    error.Name = "sdo一般故障";
                                    break;
                                case 0X8000021:
                                    error.Name = "sdo本地控制故障";
                                    break;
                                default:
                                    error.Name = "";
                                    break;
                            }
                            // LastCANopenError is set before GetCANopenError runs, and that call
                            // is made directly on the receive thread rather than through the UI
                            // thread.
                            LastCANopenError = error;
                            TellerEventHandler vh = new TellerEventHandler(GetCANopenError);
                            // 属性修改时触发事件 
                            if (vh != null)
                            {
                                vh(CanOpenDef.CanopenCommunateObject.SDO);
                            }
                        }
      
                        break;
                    }

                // PDO frames get no further handling here; the plotting above depends only on node
                // id and channel count, not on this kind.
                case CanOpenDef.CanopenCommunateObject.PDO:
                    {

                        break;
                    }


                case CanOpenDef.CanopenCommunateObject.EMCY:
                    {
                        // The error record is updated on the receive thread. Then mainform.Invoke
                        // runs SpecialLoadArlamFunc on the UI thread and blocks this thread until
                        // it returns.
                        UpdateErrorRecord();
                        CommunateManager.GoDelegate fun = new GoDelegate(mainform.SpecialLoadArlamFunc);
                        mainform.Invoke(fun);
                        break;
                    }
                case CanOpenDef.CanopenCommunateObject.NODEGUARD:
                    {
                        // Each heartbeat frame adds one to a counter on the document, from any
                        // node, since this switch does not check the node id.
                        mainform.doc.heartbeatTimes = mainform.doc.heartbeatTimes + 1;
                        break;
                    }

                default:
                    {
                        break;
                    }
            }

        }

        #endregion
    }
}
