/*
 * Tests the scope's channel statistics, trigger, CSV, XML and INI persistence, and its zoom
 * handlers; each test builds its own Scope or WaveChanel. The persistence tests pass a null list
 * by ref, so the reader must create it. Zoom tests call private click handlers through Click.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DigitalScope;
using Xunit;
using static DigitalScope.Scope;

namespace Tests
{
    public class DigitalScopeTests
    {
        /// <summary>
        /// Finds a non-public instance method by name and invokes it with null sender and
        /// arguments; a misspelled name makes GetMethod return null and the call throw.
        /// </summary>
        static void Click(Scope scope, string handler)
        {
            typeof(Scope).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(scope, new object[] { null, null });
        }

        [Fact]
        public void AddDataLandsInTheChannelAndIsMeasured()
        {
            var scope = new Scope();
            WaveChanel ch = scope.Channels[0];
            for (int i = 0; i < 100; i++) ch.AddData(i * 0.01, i % 2 == 0 ? 3 : -1);
            // The statistics are read only after ComputeMaxMin(0). Alternating 3 and -1 give a
            // mean of (3 - 1) / 2 = 1 and an RMS of sqrt((9 + 1) / 2) = sqrt(5).
            scope.ComputeMaxMin(0);
            Assert.Equal(100, ch.Length);
            // The last X is 99 * 0.01, compared to nine decimals because the product is not exact
            // in binary.
            Assert.Equal(0.99, ch.orignQuene.ToList()[99].X, 9);
            Assert.Equal(3, ch.RealMax);
            Assert.Equal(-1, ch.RealMin);
            Assert.Equal(1, ch.Average, 9);
            Assert.Equal(Math.Sqrt(5), ch.Rms, 9);
        }

        [Fact]
        public void SavedWavesComeBackFromCsv()
        {
            var channels = new List<WaveChanel>();
            for (int c = 0; c < 4; c++)
            {
                var ch = new WaveChanel(DataType.None, "ch" + c, "V", 10, -10, 2, c);
                // The channels hold different numbers of points, the last one the fewest.
                for (int i = 0; i < 50 - 10 * c; i++) ch.AddData(i * 0.5, c * 100 + i * 0.25);
                channels.Add(ch);
            }
            // A random name in the temp folder keeps repeated or parallel runs from sharing a
            // file.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            Assert.True(new CsvHelper(file).WriteWaveDataToCsv(channels));
            List<WaveChanel> read = null;
            Assert.True(new CsvHelper(file).ReadWaveDataToCsv(ref read));
            Assert.Equal(4, read.Count);
            for (int c = 0; c < 4; c++)
            {
                Assert.Equal("ch" + c, read[c].Name);
                Assert.Equal(c, read[c].Offset);
                // Lengths 50, 40, 30 and 20 check that each channel gets back exactly its own
                // count even though the columns differ in length.
                Assert.Equal(50 - 10 * c, read[c].Length);
                for (int i = 0; i < 50 - 10 * c; i++)
                    Assert.Equal(channels[c].orignQuene.ToList()[i], read[c].orignQuene.ToList()[i]);
            }
        }

        [Fact]
        public void ChannelXmlRoundTrips()
        {
            var scope = new Scope();
            // Only channel 1 is changed, so a read-back that mixed up channel indices would show
            // here.
            scope.ChangeChannelAttribute(1, "speed", "rpm", 3000, -3000);
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            new XmlHelper(file).WriteXml(scope.Channels, scope);
            List<WaveChanel> read = null;
            Assert.True(new XmlHelper(file).ReadXml(ref read, scope));
            Assert.Equal(4, read.Count);
            Assert.Equal("speed", read[1].Name);
            Assert.Equal("rpm", read[1].Unit);
            Assert.Equal(3000, read[1].Max);
            Assert.Equal(-3000, read[1].Min);
            Assert.Equal(scope.Channels[1].Gain, read[1].Gain, 9);
        }

        [Fact]
        public void FilterCountIsWrittenToTheIniAndReadBack()
        {
            // The INI file sits in the application base directory, so its prior content is saved
            // here and restored in finally.
            string ini = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "MSizing.ini";
            byte[] before = File.Exists(ini) ? File.ReadAllBytes(ini) : null;
            try
            {
                var scope = new Scope();
                var form = new SetForm(scope);
                form.ApplyFilter(7);
                // Clearing FilterNumber first means a value of 7 after ReviveFilter can only have
                // come from the file.
                scope.FilterNumber = 0;
                form.ReviveFilter();
                Assert.Equal(7, scope.FilterNumber);
                Assert.Contains("FiterCount=7", File.ReadAllText(ini));
            }
            finally
            {
                if (before == null) File.Delete(ini); else File.WriteAllBytes(ini, before);
            }
        }

        [Fact]
        public void TriggerFiresOnARisingCrossingOnly()
        {
            // With threshold 1, the first point is already above and does not fire; the drop to 0
            // and rise to 2 form an upward crossing, which fires at 0.2.
            var ch = new WaveChanel(DataType.None, "a", "", 10, -10, 2, 0) { TriggleEnalbed = true, TriggleValue = 1 };
            ch.AddData(0, 2);
            ch.AddData(0.1, 0);
            Assert.False(ch.Triggled);
            ch.AddData(0.2, 2);
            Assert.True(ch.Triggled);
            Assert.Equal(0.2, ch.TriggleTime);
        }

        [Fact]
        public void ZoomThenUndoRestoresTheRange()
        {
            var scope = new Scope { ActiveChannelIndex = 0 };
            scope.DragInfo.Enabled = true;
            Click(scope, "barButtonItem12_ItemClick_1");
            Assert.True(scope.isScaledMode);
            // The first zoom halves the span around its centre: 0..1 becomes 0.25..0.75 and
            // TimeRange 1000 becomes 500.
            Assert.Equal(0.25, scope.xAxis.Range.Min);
            Assert.Equal(0.75, scope.xAxis.Range.Max);
            Assert.Equal(500, scope.TimeRange);
            Click(scope, "simpleButton11_Click");
            Assert.False(scope.isScaledMode);
            Assert.Equal(0, scope.xAxis.Range.Min);
            Assert.Equal(1, scope.xAxis.Range.Max);
            Assert.Equal(1000, scope.TimeRange);
        }

        [Fact]
        public void AZoomPastAGainOf1024IsRefusedAndLeavesTheAxes()
        {
            var scope = new Scope { ActiveChannelIndex = 0 };
            scope.DragInfo.Enabled = true;
            foreach (string zoom in new[] { "barButtonItem12_ItemClick_1", "barButtonItem13_ItemClick" })
            {
                // Ten zooms give a factor of 2^10 = 1024; the snapshot taken next must survive an
                // eleventh click unchanged.
                for (int i = 0; i < 10; i++) Click(scope, zoom);
                double xMin = scope.xAxis.Range.Min, xMax = scope.xAxis.Range.Max, yMin = scope.yAxis1.Range.Min, time = scope.TimeRange;
                Click(scope, zoom);
                Assert.Equal(new[] { xMin, xMax, yMin, time }, new[] { scope.xAxis.Range.Min, scope.xAxis.Range.Max, scope.yAxis1.Range.Min, scope.TimeRange });
                // Resetting inside the loop lets the second handler start again from 0..1 and
                // 1000.
                Click(scope, "simpleButton25_Click");
                Assert.Equal(new[] { 0.0, 1.0, 1000 }, new[] { scope.xAxis.Range.Min, scope.xAxis.Range.Max, scope.TimeRange });
            }
        }
    }
}
