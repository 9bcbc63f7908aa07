/*
 * Drives the communication links end to end through the main form, as the first-run wizard would,
 * against the simulated drive. Each test first calls `Connect` to pick the simulated serial port
 * and build `COMManager` for one link type. It then writes, reads or raises faults and checks what
 * comes back. The read helper clears `bReaded` and polls for it, so a test only passes on a fresh
 * reply. xUnit creates a new instance for every test, so each test gets its own `MainMDI`, and
 * `Dispose` closes it.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommunateManager;
using DA100;
using DA100.UserClass;
using GeneralObject;
using SimulatedDevices;
using Xunit;

namespace Tests
{
    /// <summary>The USB, Ethernet and Modbus links, started as the wizard starts them, on the simulated drive with the shipped workbook.</summary>
    public class LinkTests : IDisposable
    {
        readonly MainMDI m = StartTests.Start(StartTests.Ini(true));

        public void Dispose()
        {
            StartTests.Close(m);
        }

        void Connect(CommunateType type)
        {
            // The port must be selected before `IntialManager`, which builds the manager from the
            // current wizard settings. An `open` value of 0 means the link opened.
            m.initform.lstPorts.SelectedItem = SerialLine.PortName;
            m.doc.ChangeComMode(type);
            m.IntialManager();
            Assert.Equal(0, m.doc.COMManager.open);
        }

        CommunicateObject ReadBack(string name)
        {
            CommunicateObject co = m.doc.MyComm.Find(x => x.sChineseName == name);
            // Clearing the flag first means the loop below ends only on a new reply. It waits at
            // most about 100 × 10 ms.
            co.bReaded = false;
            m.doc.COMManager.Readparameter(co);
            for (int i = 0; i < 100 && !co.bReaded; i++) Thread.Sleep(10);
            Assert.True(co.bReaded);
            return co;
        }

        [Theory]
        [InlineData(CommunateType.USB)]
        [InlineData(CommunateType.Ethernet)]
        [InlineData(CommunateType.Modbus)]
        public void WrittenParametersReadBack(CommunateType type)
        {
            Connect(type);
            // A negative integer and a fractional value check both the sign handling and the
            // decimal scaling on the way out and back.
            Assert.Equal(0, m.doc.COMManager.WriteTxtCmd("程序JOG移动量设定", "-123456"));
            Assert.Equal(0, m.doc.COMManager.WriteTxtCmd("第1速度积分时间常数", "3.75"));
            Assert.Equal(-123456, new DisplayHelper(ReadBack("程序JOG移动量设定")).ToDouble());
            Assert.Equal(3.75, new DisplayHelper(ReadBack("第1速度积分时间常数")).ToDouble());
        }

        [Fact]
        public void FaultHistoryReadOverUsbFillsTheHistoryRows()
        {
            Connect(CommunateType.USB);
            // The simulated drive is given fault code 4 on the current-fault object. The history
            // tool button is then clicked through `Answering`, so any dialog it opens is answered.
            Assert.True(ZLG.SimulatedDrive.RaiseFault("当前故障码", 4));
            m.AlarmMenu.PerformClick();
            EditorTests.Answering(() => EditorTests.Click(m.alarmform, "toolStripButton3"));
            DataTable history = (DataTable)m.alarmform.ErrorView.GridControl.DataSource;
            Assert.Equal(110, history.Rows.Count);
            Assert.Equal("反馈转速", history.Rows[0]["Name"]);
            Assert.StartsWith("2-2 : 过压", (string)history.Rows[0]["ErrorName"]);
            Assert.Equal("No Error", history.Rows[109]["ErrorName"]);
            // Checks that the grid actually displays the row, not just that the backing
            // `DataTable` holds it.
            DataGridView shown = m.alarmform.ErrorView.GridControl.Controls.OfType<DataGridView>().Single();
            Assert.Contains("反馈转速", shown.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue));
        }

        [Fact]
        public void ModbusExceptionReplyIsReported()
        {
            Connect(CommunateType.Modbus);
            // This object does not come from the workbook, so the drive rejects it.
            // `Readparameter` returns the Modbus exception code 2, and the status text reports the
            // same code with the function code.
            CommunicateObject missing = new CommunicateObject { sFuncCode = "P99.99", iModubusAdress = 9999 };
            Assert.Equal(2, m.doc.COMManager.Readparameter(missing));
            // Lets the queued status update run before the label text is checked.
            Application.DoEvents();
            Assert.Contains("Modbus异常 2: P99.99", m.Status.Text);
            Assert.False(missing.bReaded);
        }
    }
}
