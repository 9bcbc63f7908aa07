/*
 * Checks standalone helpers: a threaded file copier, a tridiagonal solver and clamped spline, sign
 * extension of CANopen values, and a point queue's lookups. Floating results go through
 * ToleranceComparer.
 */
using System.IO;
using System.Threading;
using DigitalScope;
using Xunit;

namespace Tests
{
    public class FirstClassesTests
    {
        [Fact]
        public void DownloadClassCopiesOverAnExistingFile()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string source = Path.Combine(dir, "new.bin"), target = Path.Combine(dir, "old.bin");
            File.WriteAllText(source, "update");
            File.WriteAllText(target, "old");
            new OneKeyUpdate.DownloadClass().Start(source, target);
            // The copy runs on its own thread and may replace the target while it is read here.
            for (int i = 0; i < 100 && Read(target) != "update"; i++) Thread.Sleep(20);
            // After up to 100 polls of 20 ms, about two seconds, the final read must show the new
            // text.
            Assert.Equal("update", File.ReadAllText(target));
        }

        /// <summary>
        /// Returns null while the copier holds the file, so a locked target counts as not yet
        /// updated.
        /// </summary>
        static string Read(string path)
        {
            try { return File.ReadAllText(path); }
            catch (IOException) { return null; }
        }

        [Fact]
        public void TdmaSolvesAKnownTridiagonalSystem()
        {
            // 2x + y = 3; x + 2y + z = 4; y + 2z = 3 has the solution 1, 1, 1.
            double[] x = new double[3];
            // Arguments are sub-diagonal, diagonal, super-diagonal and right side; the end zeros
            // fill slots the first and last rows lack.
            DA100.MyTrip.TDMA(ref x, 3, new double[] { 0, 1, 1 }, new double[] { 2, 2, 2 }, new double[] { 1, 1, 0 }, new double[] { 3, 4, 3 });
            Assert.Equal(new[] { 1.0, 1.0, 1.0 }, x, new ToleranceComparer());
        }

        [Fact]
        public void TrippleGivesTheClampedSplineSecondDerivatives()
        {
            // y = x^3 has y'' = 6x; its end slopes at 0 and 3 are 0 and 27.
            double[] m = DA100.MyTrip.Tripple(new double[] { 0, 1, 2, 3 }, new double[] { 0, 1, 8, 27 }, 0, 27);
            // A clamped cubic spline reproduces a cubic exactly, so 6x is expected up to rounding.
            Assert.Equal(new[] { 0.0, 6.0, 12.0, 18.0 }, m, new ToleranceComparer());
        }

        [Fact]
        public void SignedDictionaryValuesAreSignExtended()
        {
            // Bytes are little-endian: 0xFE, 0xFF is 0xFFFE, which as int16 is -2.
            Assert.Equal((short)-2, new CanOpenDef.ComplexData(CanOpenDef.eDataType.int16, new byte[] { 0xFE, 0xFF }).Value);
            Assert.Equal((sbyte)-1, new CanOpenDef.ComplexData(CanOpenDef.eDataType.int8, new byte[] { 0xFF }).Value);
            // An int32 built from received bytes converts back to them, also a second time.
            var int32 = new CanOpenDef.ComplexData(CanOpenDef.eDataType.int32, new byte[] { 0xFE, 0xFF, 0xFF, 0xFF });
            Assert.Equal(new byte[] { 0xFE, 0xFF, 0xFF, 0xFF }, int32.ConvertToBytes());
            Assert.Equal(new byte[] { 0xFE, 0xFF, 0xFF, 0xFF }, int32.ConvertToBytes());
        }

        [Fact]
        public void SeqQueueKeepsPointsInOrderAndFindsTheIntervalOfATime()
        {
            CSeqQueue q = new CSeqQueue(10);
            for (int i = 1; i <= 3; i++) q.Add(new PointD(i, 10 * i));
            Assert.Equal(1, q.GetFirst().X);
            Assert.Equal(30, q.GetLast().Y);
            Assert.Equal(20, q.GetLastSecond().Y);
            // 2.5 lies between indices 1 (x = 2) and 2 (x = 3); findGraphPoint gives the lower
            // index, findGraphPoint2 the upper.
            Assert.Equal(1, q.findGraphPoint(2.5));
            Assert.Equal(2, q.findGraphPoint2(2.5));
        }

        class ToleranceComparer : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double a, double b) { return System.Math.Abs(a - b) < 1e-9; }
            /// <summary>
            /// Every value hashes to 0, so only Equals decides whether two values match.
            /// </summary>
            public int GetHashCode(double d) { return 0; }
        }
    }
}
