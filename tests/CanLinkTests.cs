/*
 * Tests the CAN link and its SDO layer. Each test uses a window whose parameter list is replaced
 * by seven rows of the test's own, a workbook of the same rows named in DA100_CONFIG, and a
 * CANopen manager built on them. The first tests start the link and check writes, read-backs, text
 * commands, the scope, the heartbeat, the node check, adapter release and abort reporting. The
 * last two feed hand-made CANopen SDO frames to proceedSDO and check the server's object
 * dictionary and the client's transfer lines byte by byte.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using CanOpenDef;
using CommunateManager;
using DA100;
using DA100.UserClass;
using GeneralObject;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

// The program has one main window (found by name) and one CAN adapter: tests that use them run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each test gets its own window, workbook and manager; Dispose stops the manager, closes the
    /// window and clears DA100_CONFIG.
    /// </summary>
    public class CanLinkTests : IDisposable
    {
        // Chinese name, data type, decimals, list, CAN index, subindex: the drive's workbook rows and the program's parameters.
        static readonly object[][] Rows =
        {
            new object[] { "CANopen心跳周期", eDataType.uint16, 0, "", 0x1017, 0 },
            new object[] { "内部伺服使能", eDataType.uint16, 0, "禁止|使能", 0x2001, 0 },
            new object[] { "速度指令", eDataType.int16, 1, "", 0x2002, 0 },
            new object[] { "位置指令", eDataType.int32, 0, "", 0x2003, 0 },
            new object[] { "转矩限制", eDataType.uint32, 0, "", 0x2004, 0 },
            new object[] { "示波器通讯指令", eDataType.uint16, 0, "禁止|使能", 0x2005, 0 },
            new object[] { "示波器通道1参数序号", eDataType.uint32, 0, "", 0x2006, 1 },
        };

        readonly MainMDI mdi;
        readonly CANopenCommunateManager manager;

        public CanLinkTests()
        {
            // A random .xls in the temp folder keeps runs from sharing a workbook.
            string book = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xls");
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("参数表");
            mdi = new MainMDI();
            mdi.Show();
            mdi.doc.MyComm.Clear();   // the start loaded the shipped workbook: these tests use their own rows
            for (int i = 0; i < Rows.Length; i++)
            {
                object[] r = Rows[i];
                // Sheet rows start at 2. Columns 1, 7, 8, 11, 20, 21 and 22 hold the name, data
                // type, decimals, a zero, 启用, and the index and subindex as hex text; for 速度指令 the
                // last two read 0x2002 and 0x00.
                IRow row = sheet.CreateRow(i + 2);
                row.CreateCell(1).SetCellValue((string)r[0]);
                row.CreateCell(7).SetCellValue(r[1].ToString());
                row.CreateCell(8).SetCellValue((int)r[2]);
                row.CreateCell(11).SetCellValue(0);
                row.CreateCell(20).SetCellValue("启用");
                row.CreateCell(21).SetCellValue("0x" + ((int)r[4]).ToString("X4"));
                row.CreateCell(22).SetCellValue("0x" + ((int)r[5]).ToString("X2"));
                // The matching in-memory parameter, with CAN access enabled at the same index and
                // subindex.
                CommunicateObject co = new CommunicateObject { sChineseName = (string)r[0], DataType = (eDataType)r[1], iDecimalPoint = (int)r[2] };
                co.CANOpenData.bEnable = true;
                co.CANOpenData.iIndex = (int)r[4];
                co.CANOpenData.iSubIndex = (int)r[5];
                // "禁止|使能" splits into keys 0 and 1, so WriteTxtCmd turns 使能 into 1. The loop stops
                // at the first empty item, and an empty list text leaves the parameter in its
                // default display mode.
                string[] list = ((string)r[3]).Split('|');
                for (int k = 0; k < list.Length && list[k] != ""; k++)
                    co.ValueToListName[k] = list[k];
                if (list[0] != "")
                {
                    co.DisMode = CommunicateObject.eDisMode.LIST;
                    // The Chinese map is the same dictionary object, because WriteTxtCmd looks
                    // texts up in ValueToListNameChinese.
                    co.ValueToListNameChinese = co.ValueToListName;
                }
                mdi.doc.MyComm.Add(co);
            }
            using (FileStream file = File.Create(book))
                workbook.Write(file);
            // The path is set before the manager is constructed.
            Environment.SetEnvironmentVariable("DA100_CONFIG", book);
            // The fault list is empty, so EMcyObjects is empty too.
            manager = new CANopenCommunateManager(mdi.doc.MyComm, new List<ErrorObject>(), mdi.doc.MyErrorRecords);
        }

        public void Dispose()
        {
            // Stopping releases the adapter for the next test; StopClosesTheAdapter shows that a
            // second Start fails until Stop.
            manager.Stop();
            mdi.Close();
            Environment.SetEnvironmentVariable("DA100_CONFIG", null);
        }

        CommunicateObject Param(string name)
        {
            return mdi.doc.MyComm.Find(x => x.sChineseName == name);
        }

        void ReadBack(CommunicateObject co)
        {
            // Clears bReaded, asks for a read and waits up to 100 × 10 ms for the reply to set it.
            co.bReaded = false;
            manager.Readparameter(co);
            for (int i = 0; i < 100 && !co.bReaded; i++) Thread.Sleep(10);
            Assert.True(co.bReaded);
        }

        [Fact]
        public void WrittenValuesReadBackIncludingNegativeAnd32Bit()
        {
            Assert.Equal(0, manager.Start(Baurate.kbps500, 1));
            CommunicateObject speed = Param("速度指令"), position = Param("位置指令"), torque = Param("转矩限制");
            // -12.5 with one decimal goes out as -125 in an int16. -100000 needs a signed int32,
            // and 4000000000 is above int32's maximum but fits a uint32.
            speed.dDataTransmit = -12.5;
            position.dDataTransmit = -100000;
            torque.dDataTransmit = 4000000000;
            foreach (CommunicateObject co in new[] { speed, position, torque })
            {
                manager.WriteParement(co);
                ReadBack(co);
            }
            // dDataReceive holds the raw -125; DisplayHelper scales it back to -12.5 and gives the
            // 32-bit values unchanged.
            Assert.Equal(-125, speed.dDataReceive);
            Assert.Equal(-12.5, new DisplayHelper(speed).ToDouble());
            Assert.Equal(-100000, new DisplayHelper(position).ToDouble());
            Assert.Equal(4000000000, new DisplayHelper(torque).ToDouble());
        }

        [Fact]
        public void WriteTxtCmdWritesListTextsAndNumbersByChineseName()
        {
            Assert.Equal(0, manager.Start(Baurate.kbps500, 1));
            // 使能 is a list text, found under key 1. 2500 has no list, so it is parsed as a number.
            // An unknown name returns -1 before anything is sent.
            Assert.Equal(0, manager.WriteTxtCmd("内部伺服使能", "使能"));
            ReadBack(Param("内部伺服使能"));
            Assert.Equal("使能", new DisplayHelper("内部伺服使能").ToStr());
            manager.WriteTxtCmd("位置指令", "2500");
            ReadBack(Param("位置指令"));
            Assert.Equal(2500, Param("位置指令").dDataReceive);
            Assert.Equal(-1, manager.WriteTxtCmd("没有这个参数", "1"));
        }

        [Fact]
        public void ScopeChannelPlotsTheParameterItWasSetTo()
        {
            // A bare WaveForm with a new Scope gives the samples a place to land without opening
            // the scope form.
            mdi.waveform = new WaveForm { scope1 = new DigitalScope.Scope() };
            // Channel 1, at index 0, is read as signed with one decimal, matching 速度指令.
            mdi.doc.ChannelGains[0].Signed = true;
            mdi.doc.ChannelGains[0].Demical = 1;
            Param("示波器通道1参数序号").DisMode = CommunicateObject.eDisMode.HEX;
            Assert.Equal(0, manager.Start(Baurate.kbps500, 1));
            manager.WriteTxtCmd("速度指令", "-3.5");
            // With 速度指令 at -3.5, channel 1's source is set to 0x200200 and the scope is turned on.
            // The channel is then expected to plot -3.5 once it holds ten samples, waited for up
            // to 1 s.
            new WriteparameterHelper("示波器通道1参数序号", mdi.doc.MyComm, manager).Write((uint)0x200200);
            manager.WriteTxtCmd("示波器通讯指令", "使能");
            DigitalScope.Scope.WaveChanel channel = mdi.waveform.scope1.Channels[0];
            for (int i = 0; i < 100 && channel.Length < 10; i++) Thread.Sleep(10);
            Assert.Equal(-3.5, channel.PreValue);
        }

        [Fact]
        public void StartSetsTheHeartbeatAndCountsIt()
        {
            Assert.Equal(0, manager.Start(Baurate.kbps500, 1));
            // heartbeatTimes counts the heartbeats the document has seen; up to 2 s is allowed for
            // the first one.
            for (int i = 0; i < 200 && mdi.doc.heartbeatTimes == 0; i++) Thread.Sleep(10);
            Assert.True(mdi.doc.heartbeatTimes > 0);
        }

        [Fact]
        public void StartWithNodeZeroReturnsMinusTwo()
        {
            Assert.Equal(-2, manager.Start(Baurate.kbps500, 0));
        }

        [Fact]
        public void StopClosesTheAdapter()
        {
            Assert.Equal(0, manager.Start(Baurate.kbps500, 1));
            // A second manager on the same parameters gets -1 while the first holds the adapter,
            // and 0 after the first stops.
            CANopenCommunateManager second = new CANopenCommunateManager(mdi.doc.MyComm, new List<ErrorObject>(), mdi.doc.MyErrorRecords);
            Assert.Equal(-1, second.Start(Baurate.kbps500, 1));
            Assert.Equal(0, manager.Stop());
            Assert.Equal(0, second.Start(Baurate.kbps500, 1));
            second.Stop();
        }

        [Fact]
        public void AnAbortFromTheDriveIsShownWithItsCode()
        {
            Assert.Equal(0, manager.Start(Baurate.kbps500, 1));
            // No row has index 0x2999, and the test expects the drive's abort code, which
            // GetCANopenError writes as eight hex digits (0x06020000), in the status bar.
            CommunicateObject missing = new CommunicateObject { sChineseName = "没有这个对象", DataType = eDataType.uint16 };
            missing.CANOpenData.bEnable = true;
            missing.CANOpenData.iIndex = 0x2999;
            manager.Readparameter(missing);
            for (int i = 0; i < 100 && !mdi.Status.Text.Contains("0x06020000"); i++)
            {
                Thread.Sleep(10);
                // DoEvents lets the window process the status update while the test thread waits.
                System.Windows.Forms.Application.DoEvents();
            }
            Assert.Contains("0x06020000", mdi.Status.Text);
        }

        static void Proceed(SDO sdo, uint id, params byte[] data)
        {
            // Builds an 8-byte CAN frame with the given identifier and hands it to proceedSDO as
            // if it had been received.
            ZLG.VCI_CAN_OBJ frame = new ZLG.VCI_CAN_OBJ();
            frame.Init();
            frame.ID = id;
            frame.DataLen = 8;
            data.CopyTo(frame.Data, 0);
            sdo.proceedSDO(ref frame);
        }

        [Fact]
        public void SdoServerStoresExpeditedAndSegmentedDownloadsAndUploadsTheValue()
        {
            // The manager is not started in this test; Proceed hands the frames in directly.
            SDO sdo = new CANOpenLib.CANOpenLib(manager).sdo;
            Dic_Subindex period = sdo.datastruct.dictionaries.Find(x => x.uID == 0x1006).SubIndex[0];
            // 0x602 is node 2's SDO request identifier (0x600 + 2). Command 0x23 is an expedited
            // four-byte download to index 0x1006 (bytes 06 10, little-endian), subindex 0, and E8
            // 03 is 1000.
            Proceed(sdo, 0x602, 0x23, 0x06, 0x10, 0, 0xE8, 0x03, 0, 0);
            Assert.Equal(1000u, Convert.ToUInt32(period.Value));
            Proceed(sdo, 0x602, 0x21, 0x06, 0x10, 0, 4, 0, 0, 0);     // size 4 announced, then one last segment of 4 bytes
            // Segment command 0x07 has toggle 0 and three of seven bytes unused, so it carries 4
            // data bytes and is the last segment; 10 27 00 00 is 10000.
            Proceed(sdo, 0x602, 0x07, 0x10, 0x27, 0, 0, 0, 0, 0);
            Assert.Equal(10000u, Convert.ToUInt32(period.Value));

            sdo.initSDOline(0, 0, 0x1006, 0, SDO.SDO_UPLOAD_IN_PROGRESS, null);
            Assert.Equal(0u, sdo.objdictToSDOline(0));
            byte[] reply = { 0x43, 0x06, 0x10, 0, 0, 0, 0, 0 };
            Assert.Equal(1, sdo.lineToSDO(0, 4, reply, 4));
            Assert.Equal(new byte[] { 0x43, 0x06, 0x10, 0, 0x10, 0x27, 0, 0 }, reply);
        }

        [Fact]
        public void SdoClientTransfersMatchTheirRepliesAndRecordAborts()
        {
            Assert.Equal(0, manager.Start(Baurate.kbps500, 1));
            SDO sdo = new CANOpenLib.CANOpenLib(manager).sdo;
            // transfers[0] is the line the following client requests are checked on.
            SDO_Transfer line = sdo.datastruct.transfers[0];
            Assert.Equal(1, sdo._readNetworkDict(2, 0x1017, 0, eDataType.uint16, null, 0));
            // The reply to node 2 comes on 0x582 (0x580 + 2). 0x4B is an expedited two-byte
            // upload, and D0 07 is 2000.
            Proceed(sdo, 0x582, 0x4B, 0x17, 0x10, 0, 0xD0, 0x07, 0, 0);
            Assert.Equal(new byte[] { 0xD0, 0x07 }, new[] { line.data[0], line.data[1] });

            Assert.Equal(1, sdo._readNetworkDict(2, 0x1018, 1, eDataType.uint32, null, 0));
            // 0x80 is an abort. Its last four bytes, 00 00 02 06 read little-endian, give
            // 0x06020000, which the line records with SDO_ABORTED_RCV.
            Proceed(sdo, 0x582, 0x80, 0x18, 0x10, 1, 0, 0, 0x02, 0x06);
            Assert.Equal(SDO.SDO_ABORTED_RCV, line.state);
            Assert.Equal(0x06020000u, line.abortCode);
            // The next read to the node takes a line of its own and its reply lands there.
            Assert.Equal(1, sdo._readNetworkDict(2, 0x1017, 0, eDataType.uint16, null, 0));
            // B8 0B is 3000.
            Proceed(sdo, 0x582, 0x4B, 0x17, 0x10, 0, 0xB8, 0x0B, 0, 0);
            Assert.Equal(new byte[] { 0xB8, 0x0B }, new[] { line.data[0], line.data[1] });
            Assert.All(sdo.datastruct.transfers, t => Assert.Equal(SDO.SDO_RESET, t.state));

            // Eight bytes go in two segments, toggles 0 and 1, each confirmed by the server.
            Assert.Equal(1, sdo._writeNetworkDict(2, 0x1018, 1, 8, new ComplexData(eDataType.uint64, 0x0807060504030201UL), null, 0));
            // Eight bytes are too many for an expedited transfer, so this download is segmented.
            // 0x60 confirms the initiate, then 0x20 and 0x30 confirm the segments with toggles 0
            // and 1.
            Proceed(sdo, 0x582, 0x60, 0x18, 0x10, 1, 0, 0, 0, 0);
            Proceed(sdo, 0x582, 0x20, 0, 0, 0, 0, 0, 0, 0);
            Proceed(sdo, 0x582, 0x30, 0, 0, 0, 0, 0, 0, 0);
            Assert.Equal(SDO.SDO_FINISHED, line.state);

            // A segmented upload of eight bytes: 7 in the first segment, 1 in the last.
            Assert.Equal(1, sdo._readNetworkDict(2, 0x1018, 1, eDataType.uint64, null, 0));
            // 0x41 starts a segmented upload of size 8. 0x00 is a segment with toggle 0 and all
            // seven bytes used, not the last. 0x1D has toggle 1 and six bytes unused, so it
            // carries one byte and is the last.
            Proceed(sdo, 0x582, 0x41, 0x18, 0x10, 1, 8, 0, 0, 0);
            Proceed(sdo, 0x582, 0x00, 1, 2, 3, 4, 5, 6, 7);
            Proceed(sdo, 0x582, 0x1D, 8, 0, 0, 0, 0, 0, 0);
            Assert.Equal(SDO.SDO_FINISHED, line.state);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, line.data.Take(8).ToArray());

            // A segment with the wrong toggle aborts the transfer and marks its line.
            Assert.Equal(1, sdo._readNetworkDict(2, 0x1018, 1, eDataType.uint64, null, 0));
            Proceed(sdo, 0x582, 0x41, 0x18, 0x10, 1, 8, 0, 0, 0);
            // 0x10 carries toggle 1 where the first segment must have toggle 0.
            Proceed(sdo, 0x582, 0x10, 1, 2, 3, 4, 5, 6, 7);
            Assert.Equal(SDO.SDO_ABORTED_INTERNAL, line.state);
        }
    }
}
