/*
 * Drives a running MainMDI through its alarm, analog and motor features and checks each result by
 * reading parameters back from the drive. The constructor writes an edited copy of DA100.xls,
 * points DA100_CONFIG at it, starts the program and waits for communication. Dispose closes the
 * program and clears the variable. Until keeps the message loop pumping while it polls, ReadBack
 * builds on it, and ClosingMessageBoxes stops modal message boxes from blocking a test.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DA100;
using DA100.UserClass;
using GeneralObject;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>Alarms, analog IO and motor tables, on a MainMDI started on the simulated drive as the program starts.</summary>
    public class AlarmAnalogMotorTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets its own
        /// freshly started MainMDI, which Dispose closes again.
        /// </summary>
        readonly MainMDI m;

        public AlarmAnalogMotorTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory, temp = Path.GetTempPath() + Path.GetRandomFileName();
            // The analog function lists name a unit as third part ("中文|English|unit"), as AnalogForm reads them.
            HSSFWorkbook book;
            using (FileStream f = File.OpenRead(Path.Combine(dir, "Config", "DA100.xls")))
                book = new HSSFWorkbook(f);
            ISheet sheet = book.GetSheet("参数表");
            // Data starts at row 2. In each matching row, every entry of the column-6 list gets
            // "|V" appended, so "a/b" becomes "a|V/b|V".
            for (int r = 2; r <= sheet.LastRowNum; r++)
            {
                ICell name = sheet.GetRow(r)?.GetCell(1), list = sheet.GetRow(r)?.GetCell(6);
                if (name != null && name.ToString().StartsWith("模拟量") && name.ToString().EndsWith("功能选择"))
                    list.SetCellValue(string.Join("/", list.ToString().Split('/').Select(x => x + "|V")));
            }
            using (FileStream f = File.Create(temp + ".xls"))
                book.Write(f);
            // Set before the program is started and cleared in Dispose, so the variable points at
            // the copy only while this instance lives.
            Environment.SetEnvironmentVariable("DA100_CONFIG", temp + ".xls");
            m = StartTests.Start(StartTests.Ini(false));
            // Tests begin only once communication is reported OK and at least one heartbeat has
            // been counted.
            Until(() => m.IsCommunicateStateOK() && m.doc.heartbeatTimes > 0);
        }

        public void Dispose()
        {
            StartTests.Close(m);
            Environment.SetEnvironmentVariable("DA100_CONFIG", null);
        }

        static void Until(Func<bool> done)
        {
            // At most 300 rounds with a 10 ms sleep each, about 3 s plus event handling. The final
            // Assert checks the condition again, so a timeout fails the test instead of returning
            // quietly.
            for (int i = 0; i < 300 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        CommunicateObject Param(string name)
        {
            return m.doc.MyComm.Find(x => x.sChineseName == name);
        }

        double ReadBack(string name)
        {
            CommunicateObject co = Param(name);
            // The flag is cleared first so that an earlier read cannot satisfy the wait below.
            co.bReaded = false;
            m.doc.COMManager.Readparameter(co);
            Until(() => co.bReaded);
            return co.dDataReceive;
        }

        static ToolStripItem Button(Control form, string text)
        {
            // Only ToolStrips sitting directly in the form's Controls are searched, and the text
            // must match exactly. First throws if no item matches.
            return form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(b => b.Text == text);
        }

        /// <summary>Runs act while any message box that comes up is closed; returns how many came up.</summary>
        static int ClosingMessageBoxes(Action act)
        {
            int shown = 0;
            // A WinForms timer ticks on the UI thread. A modal message box runs its own message
            // loop, so the ticks still arrive while act is blocked inside it.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    shown++;
                    f.Close();
                }
            };
            t.Start();
            try { act(); }
            finally { t.Dispose(); }
            return shown;
        }

        [Fact]
        public void AFaultTheDriveRaisesComesToTheAlarmListWithItsNameAndCause()
        {
            Assert.True(ZLG.SimulatedDrive.RaiseFault("当前故障码", 2));
            Until(() => m.alarmform != null && m.alarmform.Visible && m.doc.MyErrorRecords.Count == 1);
            ErrorRecord record = m.doc.MyErrorRecords[0];
            Assert.Equal("硬件过流", record.error.Name);
            Assert.Equal("功率模块过流", record.error.Casus);
            Assert.True(m.AlarmMenu.Checked);
        }

        [Fact]
        public void TheAnalogWriteSendsTheShownDirectionsParametersOnly()
        {
            m.analogMenu.PerformClick();
            AnalogForm form = m.analogform;
            // The form is edited only after all 21 analog-page parameters have been read, so it
            // holds the drive's values first.
            Until(() => m.doc.COMManager.MyCommucateObjsAnalogPage.Count == 21 && m.doc.COMManager.MyCommucateObjsAnalogPage.All(x => x.bReaded));
            Button(form, "编辑").PerformClick();
            form.lineEditGraph1.GainEdit.Value = 450;
            // Alalogs[3]'s offset is changed before the write. The second assert expects 模拟量输出1偏置
            // still to read 0, which checks that this change is left out.
            m.doc.Alalogs[3].OffsetObject.dDataTransmit = 1.5;
            Button(form, "写入").PerformClick();
            Assert.Equal(450, ReadBack("模拟量输入1增益"));
            Assert.Equal(0, ReadBack("模拟量输出1偏置"));
            // What was not edited goes back as it was read.
            Assert.Equal(2, ReadBack("模拟量输入2功能选择"));
        }

        [Fact]
        public void AMotorCsvLoadsIntoTheMotorListAndAMalformedOneIsRefused()
        {
            string csv = Path.GetTempFileName();
            System.Text.Encoding gb2312 = System.Text.Encoding.GetEncoding("gb2312");
            // Row 0 names motors M1 and M2 in columns 3 and 4. The following rows give a group in
            // column 0, a parameter name in column 1 and one value per motor, and the end row
            // closes the table.
            File.WriteAllText(csv, "电机型号,电机配置文件,,M1,M2\n基本参数|Basic,电机额定电流,,2.8,3.5\n,电机额定转速,,3000,2000\nend,,,,\n", gb2312);
            Assert.True(new CsvReader(csv).TableToMotorStruct(ref m.doc.MyMotos, m.doc.MyComm));
            Assert.Equal(2, m.doc.MyMotos.Count);
            // M2's current is given as 3.5 and expected back as "3.50". The speed row has an empty
            // group cell, yet it is expected to carry the group of the row above.
            Assert.Equal("3.50", m.doc.MyMotos[1].MotorMembers[0].SetValuestr);
            Assert.Equal("2000", m.doc.MyMotos[1].MotorMembers[1].SetValuestr);
            Assert.Equal("基本参数|Basic", m.doc.MyMotos[1].MotorMembers[1].GroupName);

            // This table has a motor column, but its parameter row has no values and there is no
            // end row. The load must raise one message box, return false and keep the two motors
            // loaded before.
            File.WriteAllText(csv, "电机型号,电机配置文件,,M1\n基本参数|Basic,电机额定电流\n", gb2312);
            bool loaded = true;
            Assert.Equal(1, ClosingMessageBoxes(() => loaded = new CsvReader(csv).TableToMotorStruct(ref m.doc.MyMotos, m.doc.MyComm)));
            Assert.False(loaded);
            Assert.Equal(2, m.doc.MyMotos.Count);
        }
        [Fact]
        public void WritingTheMotorsStoresEachOneThroughTheCommandSequence()
        {
            string csv = Path.GetTempFileName();
            File.WriteAllText(csv, "电机型号,电机配置文件,,M1,M2\n基本参数|Basic,电机额定电流,,2.8,3.5\n,电机额定转速,,3000,2000\nend,,,,\n", System.Text.Encoding.GetEncoding("gb2312"));
            Assert.True(new CsvReader(csv).TableToMotorStruct(ref m.doc.MyMotos, m.doc.MyComm));
            m.motorMenu.PerformClick();
            DB100.MotorForm form = m.motorform;
            form.LoadTable(m.doc.MyMotos);
            // Tab index 1 selects the second motor: the reads below expect M2's 3.5 back as 350
            // and its 2000 unchanged.
            form.Controls.OfType<TabControl>().First().SelectedIndex = 1;
            // The load button's file dialog sets this; the test loaded the file itself.
            typeof(DB100.MotorForm).GetField("csvFileLoad", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, true);
            Assert.Equal(1, ClosingMessageBoxes(() => form.Controls.OfType<ToolStrip>().First().Items.Cast<ToolStripItem>().First(b => b.Text == "烧写电机").PerformClick()));
            Assert.Equal(350, ReadBack("电机额定电流"));
            Assert.Equal(2000, ReadBack("电机额定转速"));
            Assert.Equal(1, ReadBack("电机参数存储组号"));
            Assert.Equal(3, ReadBack("电机参数存储状态"));
            Assert.Equal(1, ReadBack("软件复位"));
        }
    }
}
