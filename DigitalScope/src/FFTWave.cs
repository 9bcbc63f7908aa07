/*
 * Shows the amplitude spectrum of a block of samples in its own window. FFT or FFT2 picks the
 * block. Analyse removes the mean, applies a Hann window, runs the in-place Transform and turns
 * the bins into sine amplitudes held in amplitude. The plot's Paint handler then redraws those
 * amplitudes as bars, and Transform needs a power-of-two length.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DigitalScope
{
    /// <summary>
    /// The spectrum window opened from the channel tree: the amplitude of each frequency bin of a block of samples
    /// (radix-2 FFT, Hann window). Bins are in cycles per block, since the samples come without their times.
    /// </summary>
    public class FFTWave : Form
    {
        /// <summary>
        /// Stays empty until the first Analyse, and DrawSpectrum draws nothing while it is empty.
        /// </summary>
        double[] amplitude = new double[0];
        readonly PictureBox plot = new PictureBox { Dock = DockStyle.Fill, BackColor = Color.Black };

        public FFTWave()
        {
            Text = "FFT";
            ClientSize = new Size(640, 360);
            plot.Paint += (s, e) => DrawSpectrum(e.Graphics);
            plot.Resize += (s, e) => plot.Invalidate();
            Controls.Add(plot);
        }

        /// <summary>Spectrum of the first 1024 samples.</summary>
        public void FFT(double[] data)
        {
            Analyse(data.Take(1024).ToArray());
        }

        /// <summary>Spectrum of the largest power-of-two count of samples the data holds.</summary>
        public void FFT2(double[] data)
        {
            int n = 1;
            while (n * 2 <= data.Length) n *= 2;
            Analyse(data.Take(n).ToArray());
        }

        void Analyse(double[] samples)
        {
            int n = samples.Length;
            double[] re = new double[n], im = new double[n];
            double mean = samples.Average();
            // Subtracting the mean keeps the DC level out of the low bins, and the Hann weight
            // runs from 0 at both ends up to 1 in the middle.
            for (int i = 0; i < n; i++) re[i] = (samples[i] - mean) * (0.5 - 0.5 * Math.Cos(2 * Math.PI * i / (n - 1)));
            Transform(re, im);
            // Amplitude of a sine: twice the bin magnitude over n, and twice again for the Hann window's loss.
            amplitude = new double[n / 2];
            // Worked example: a sine of amplitude 3 centred on a bin has magnitude 3n/2 without a
            // window and 3n/4 after Hann, and 4·(3n/4)/n gives back 3.
            for (int k = 0; k < n / 2; k++) amplitude[k] = 4 * Math.Sqrt(re[k] * re[k] + im[k] * im[k]) / n;
            // Removing the mean left bin 0 near zero, so bin 0 holds the size of the mean instead.
            amplitude[0] = Math.Abs(mean);
            // The peak search skips bin 0, so a large offset cannot hide the strongest
            // oscillation.
            int peak = amplitude.Length > 1 ? Array.IndexOf(amplitude, amplitude.Skip(1).Max()) : 0;
            Text = "FFT " + n + "  peak: bin " + peak + ", " + amplitude[peak].ToString("0.###");
            plot.Invalidate();
        }

        static void Transform(double[] re, double[] im)
        {
            int n = re.Length;
            // This loop reorders the data by bit reversal: j counts in reversed bit order, so with
            // n = 8, i = 1 gives j = 4. Swapping only when i < j exchanges each pair once.
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1) j ^= bit;
                j ^= bit;
                if (i < j)
                {
                    double t = re[i]; re[i] = re[j]; re[j] = t;
                    t = im[i]; im[i] = im[j]; im[j] = t;
                }
            }
            // Butterfly passes run over blocks of 2, 4 and so on up to n, each joining two
            // half-block results with the twiddle e^(-2πik/len), until re and im hold the DFT.
            for (int len = 2; len <= n; len <<= 1)
            {
                double ang = -2 * Math.PI / len;
                for (int i = 0; i < n; i += len)
                {
                    for (int k = 0; k < len / 2; k++)
                    {
                        double wr = Math.Cos(ang * k), wi = Math.Sin(ang * k);
                        int a = i + k, b = i + k + len / 2;
                        double xr = re[b] * wr - im[b] * wi, xi = re[b] * wi + im[b] * wr;
                        re[b] = re[a] - xr; im[b] = im[a] - xi;
                        re[a] += xr; im[a] += xi;
                    }
                }
            }
        }

        void DrawSpectrum(Graphics g)
        {
            int w = plot.Width - 50, h = plot.Height - 30;
            if (amplitude.Length == 0 || w < 10 || h < 10) return;
            // Bars are scaled to the tallest bin, and the 1e-12 floor avoids a division by zero
            // when every amplitude is zero.
            double max = Math.Max(amplitude.Max(), 1e-12);
            using (var axis = new Pen(Color.Gray))
            using (var bar = new Pen(Color.Lime))
            using (var text = new SolidBrush(Color.White))
            {
                g.DrawRectangle(axis, 40, 5, w, h);
                for (int k = 0; k < amplitude.Length; k++)
                {
                    float x = 40 + (float)k * w / amplitude.Length;
                    g.DrawLine(bar, x, 5 + h, x, 5 + h - (float)(amplitude[k] / max * h));
                }
                g.DrawString(max.ToString("0.###"), Font, text, 0, 5);
                g.DrawString("0", Font, text, 40, h + 8);
                g.DrawString((amplitude.Length).ToString() + " (bin)", Font, text, 40 + w - 60, h + 8);
            }
        }
    }
}
