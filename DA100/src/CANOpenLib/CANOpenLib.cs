/*
 * Builds a fixed in-memory CANopen object dictionary for node 2 and then wires the protocol
 * services around it. The constructor casts the supplied manager to CANopenCommunateManager and
 * calls InitialOB. InitialOB fills objdic with entries, records index ranges and runtime tables,
 * and only then constructs ObjectDictionary, Emergency, Timer, SyncTimer, Pdo, SDO, States and NMT
 * around the same objdic and communication manager. SyncTimer and Pdo refer to each other, as do
 * States and NMT, so one of each pair is built first and given its partner afterwards through a
 * public field.
 */
using System.Collections.Generic;
using CanOpenDef;
using CommunateManager;
using GeneralObject;
namespace CANOpenLib
{
    /// <summary>
    /// Exposes the shared dictionary data and every service object as public fields, all of which
    /// are set during construction.
    /// </summary>
    public class CANOpenLib
    {
        /// <summary>
        /// Shared data handed to every service; all dictionary entries below are appended to its
        /// dictionaries list.
        /// </summary>
        public Object_Data objdic;
        /// <summary>
        /// Scratch field reused for each subindex in InitialOB; after construction it holds the
        /// last subindex built, the zero-valued second mapped object of 0x1A01.
        /// </summary>
        public Dic_Subindex subindex;
        /// <summary>
        /// Scratch field reused for each entry in InitialOB; after construction it refers to the
        /// 0x1A01 entry.
        /// </summary>
        public Dictionary dictionary;
        public Emergency emergency;
        public ObjectDictionary OB;
        public SyncTimer sync;
        public Pdo pdo;
        public SDO sdo;
        public States state;
        public NMT nmt;
        public Timer timer;
        private CANopenCommunateManager communate;
        public CANOpenLib(CommunateManager.CommunateManager manager) 
        {
            // An explicit cast, so a manager of another CommunateManager type throws
            // InvalidCastException here, while a null manager passes and is stored as null.
            communate = (CANopenCommunateManager)manager;
            InitialOB();
        }
        private void InitialOB()
        {
            Quick_Index q=new Quick_Index();
            Quick_Index q1 = new Quick_Index();
            // The data starts in Initialisation and is switched to Operational further down,
            // before any service is created.
            eNodeState eNode=eNodeState.Initialisation;
            s_state_communication s_state = new s_state_communication(1, 1, 1, 1, 1, 1, 1);
            objdic = new Object_Data(0, q, q1, false, eNode, s_state);
            // Single-subindex entries follow at 4096, 4097, 4098, 4101, 4102 and 4114, that is
            // 0x1000, 0x1001, 0x1002, 0x1005, 0x1006 and 0x1012.
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "Device type", 32767, 0, true, 0);
            dictionary = new Dictionary("Device type", (byte)1, 4096);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "Error register", 32767, 0, true, 0);
            dictionary = new Dictionary("Error register", (byte)1, 4097);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "Manufacturer status register", 32767, 0, true, 0);            
            dictionary = new Dictionary("Manufacturer status register", (byte)1, 4098);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RW, "COB-ID SYNC message", 32767, 0, true, 0);           
            dictionary = new Dictionary("COB-ID SYNC message", (byte)1, 4101);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RW, "Communication cycle period", 32767, 0, true, 0);
            dictionary = new Dictionary("Communication cycle period", (byte)1, 4102);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            // Unlike the entries above, this one passes 0xffffffff, 1 and a last argument of 256
            // (0x100).
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RW, "COB-ID TIME message", 0xffffffff, 1, true, 256);
            dictionary = new Dictionary("COB-ID TIME message", (byte)1, 4114);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            // 4120 is 0x1018. Subindex 0 holds the count of entries that follow, here 3.
            dictionary = new Dictionary("Identity object", (byte)3, 4120);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "Number of supported entries", 4, 1, true, 3);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "Vendor-ID", 0xffffffff, 0, true, 0);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "Product code", 0xffffffff, 0, true, 0);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, " Revision number", 0xffffffff, 0, true, 0);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            // 4608 is 0x1200, the same index stored in firstindex.SDO_SVR below; the two COB-IDs
            // are the SDO base values 0x600 and 0x580 with no node ID added.
            dictionary = new Dictionary("1. Server SDO parameter", (byte)2, 4608);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "Number of supported entries", 2, 2, true, 2);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "COB-ID Client -> Server (rx)", 0xffffffff, 0, true, 0x600);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "COB-ID Server -> Client (tx)", 0xffffffff, 0, true, 0x580);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            // 4736 is 0x1280, matching firstindex.SDO_CLT; the Node-ID subindex carries 2, the
            // same value later written to uDeviceId.
            dictionary = new Dictionary("1. Client SDO parameter",(byte)3, 4736);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "Number of supported entries", 3, 3, true, 3);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "COB-ID Client -> Server (rx)", 0xffffffff, 0, true, 0x600);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "COB-ID Server -> Client (tx)", 0xffffffff, 0, true, 0x580);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "Node-ID of the SDO Server", 127, 0, true, 2);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            // 5120 is 0x1400; the COB-ID 0x80000180 has bit 31 set on top of 0x180, and the second
            // receive entry at 5121 (0x1401) uses 0x280 the same way.
            dictionary = new Dictionary("1. receive PDO parameter", (byte)2, 5120);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "Number of supported entries", 2, 5, true, 2);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "COB-ID used by PDO", 0xffffffff, 0, true, (uint)0x80000180);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "transmission type", 0xffffffff, 0, true, 2);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            dictionary = new Dictionary("2. receive PDO parameter", (byte)2, 5121);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "Number of supported entries", 2, 5, true, 2);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "COB-ID used by PDO", 0xffffffff, 0, true, (uint)0x80000280);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "transmission type", 0xffffffff, 0, true, 2);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            dictionary = new Dictionary("1. receive PDO mapping", (byte)2, 5632); //0x1600
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "Number of supported entries", 2, 5, true, 2);
            dictionary.SubIndex.Add(subindex);
            // A mapping word packs index, subindex and bit length: 0x05000120 is index 0x0500,
            // subindex 1, 0x20 = 32 bits, which points at the 0x500 entry added further down with
            // uint32 subindices.
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "1. mapped object", 0xffffffff, 0, true, 0x05000120);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "2. mapped object", 0xffffffff, 0, true, 0x05000220);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            // Maps the same two objects as 0x1600 but in the opposite order, subindex 2 first.
            dictionary = new Dictionary("2. receive PDO mapping", (byte)2, (uint)0x1601);//0x1601
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "Number of supported entries", 2, 5, true, 2);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "1. mapped object", 0xffffffff, 0, true, 0x05000220);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "2. mapped object", 0xffffffff, 0, true, 0x05000120);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            // 6144 is 0x1800, with COB-ID 0x200 plus bit 31 and transmission type 20.
            dictionary = new Dictionary("1. transmit PDO parameter", (byte)2, 6144);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "Number of supported entries", 2, 5, true, 2);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "COB-ID used by PDO", 0xffffffff, 0, true, (uint)0x80000200);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "transmission type", 0xffffffff, 0, true, 20);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            // Entry at 0x500 that the mapping words 0x05000120 and 0x05000220 point to; subindices
            // 1 and 2 are uint32 to match the 32-bit length in those words.
            dictionary = new Dictionary("fagagagag",(byte)2,0x500);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, " number of mapped objects", 2, 5, true, 2);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "Number of supported entries", 2, 5, true, 0x12345678);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "COB-ID used by PDO", 0xffffffff, 0, true, 0x57576666);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            // The last constructor argument takes ulong and bool values here as well as integers,
            // so entries of uint64 and boolean type can be stored.
            dictionary = new Dictionary("fagagagag",(byte)2,(uint)0x550);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, " number of mapped objects", 2, 5, true, 2);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint64, eAccessType.RO, "Number of supported entries", 2, 5, true, ulong.MaxValue);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.boolean, eAccessType.RO, "COB-ID used by PDO", 0xffffffff, 0, true, true);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            // Entry at 0x600 that the 0x1A01 mapping word 0x06000120 points to, subindex 1 with 32
            // bits.
            dictionary = new Dictionary("fagagagag",(byte)2,(uint)0x600);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, " number of mapped objects", 2, 5, true, 0x00000001);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "Number of supported entries", 2, 5, true, 0x00000001ffffffff);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            // 6145 is 0x1801, COB-ID 0x300 plus bit 31, transmission type 0xa (10).
            dictionary = new Dictionary("2. transmit PDO parameter", (byte)2, 6145);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "Number of supported entries", 2, 5, true, 2);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "COB-ID used by PDO", 0xffffffff, 0, true, (uint)0x80000300);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, "transmission type", 0xffffffff, 0, true, 0xa);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            // Maps the same two 32-bit objects as 0x1600, in the same order.
            dictionary = new Dictionary("1. transmit PDO mapping", (byte)2, 0x1a00);
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, " number of mapped objects", 2, 5, true, 2);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "1. mapped object", 0xffffffff, 0, true, 0x05000120);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "2. mapped object", 0xffffffff, 0, true, 0x05000220);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            dictionary = new Dictionary("1. transmit PDO mapping", (byte)2, (uint)0x1A01);//0x1a01
            // Subindex 0 holds 1 here, so this entry declares one mapped object, 0x06000120; the
            // second slot is zero.
            subindex = new Dic_Subindex(eDataType.uint8, eAccessType.RO, " number of mapped objects", 2, 5, true, 1);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "1. mapped object", 0xffffffff, 0, true, 0x06000120);
            dictionary.SubIndex.Add(subindex);
            subindex = new Dic_Subindex(eDataType.uint32, eAccessType.RO, "2. mapped object", 0xffffffff, 0, true, 0x00000000);
            dictionary.SubIndex.Add(subindex);
            objdic.dictionaries.Add(dictionary);
            // Node ID 2, consistent with the Node-ID subindex of the client SDO entry at 0x1280.
            objdic.uDeviceId = 0x02;
            // First and last indices bound each block of entries added above: receive and transmit
            // PDO parameters span 0x1400–0x1401 and 0x1800–0x1801, their mappings 0x1600–0x1601
            // and 0x1A00–0x1A01, and the SDO server and client each span a single index.
            objdic.firstindex.SDO_SVR = 0x1200;
            objdic.firstindex.SDO_CLT = 0x1280;
            objdic.firstindex.PDO_RCV = 0x1400;
            objdic.firstindex.PDO_RCV_MAP = 0x1600; 
            objdic.firstindex.PDO_TRS = 0x1800;
            objdic.firstindex.PDO_TRS_MAP = 0x1A00;
            objdic.lastindex.SDO_SVR = 0x1200;
            objdic.lastindex.SDO_CLT = 0x1280;
            objdic.lastindex.PDO_RCV = 0x1401;
            objdic.lastindex.PDO_RCV_MAP = 0x1601;
            objdic.lastindex.PDO_TRS = 0x1801;
            objdic.lastindex.PDO_TRS_MAP = 0x1A01;
            // These are set directly on objdic and are independent of the 0x1005 and 0x1006
            // entries added above.
            objdic.COB_ID_Sync = 0x10000080;
            objdic.Sync_Cycle_Period = 1;
            // Adds four PDO_status slots, each with transmit_type_parameter 1, and four
            // SDO_Transfer slots, so both lists hold indices 0 to 3.
            for (int i = 0; i < 4; i++)
            {
                PDO_status pdostatues = new PDO_status();
                pdostatues.transmit_type_parameter = 1;
                objdic.pdostatuses.Add(pdostatues);
                SDO_Transfer transfer = new SDO_Transfer();
                objdic.transfers.Add(transfer);
            }
            // Indexed writes, so both arrays must already be allocated by Object_Data or these
            // throw; slot 0 is the only slot set here.
            objdic.ConsumerHeartbeatEntries[0] = 0x207D0;
            objdic.ConsumerHeartBeatTimers[0] = -1;
            // Set before the services are constructed, so none of them sees Initialisation when
            // created.
            objdic.nodeState = eNodeState.Operational;
            
            // Built only after all entries are added; OB is later passed by ref to SDO, which lets
            // the SDO constructor replace this field during that call.
            OB = new ObjectDictionary(objdic);
            emergency = new Emergency(objdic, communate);
            // One Timer instance shared by SyncTimer, Pdo, SDO and NMT.
            timer = new Timer(1);
            // The pdo field is still null at this point because Pdo needs sync to exist; sync.pdo
            // is filled in once Pdo is constructed.
            sync = new SyncTimer(objdic, communate, pdo, timer);
            pdo = new Pdo(objdic, communate, sync,timer);
            sync.pdo = pdo;
            sdo = new SDO(objdic, sync, ref OB, communate,timer);
            // The nmt field is still null here because NMT needs state; state.nmt is assigned
            // after NMT is created.
            state = new States(objdic, pdo, sdo, sync, nmt, emergency);
            nmt = new NMT(communate, objdic, state,timer);
            state.nmt = nmt;
        }
    }
}
