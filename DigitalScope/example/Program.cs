/*
 * Runs a demo window in which a Timer feeds four synthetic channels of a Scope, kept in step with
 * a Stopwatch. Each 20 ms tick catches the sample clock up to the wall clock at 1000 samples per
 * second, so each tick adds about 20 points per channel. The channels are renamed and given their
 * ranges in the Shown handler, and only then does the feed start.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace DigitalScope
{
    /// <summary>
    /// Example: a window hosting a Scope fed with a live signal at 1 kHz while the scope runs
    /// (CH1 5 Hz sine, CH2 5 Hz cosine, CH3 2 Hz square, CH4 1 Hz sawtooth). The menu switches the language.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var form = new Form { Text = "DigitalScope example", Width = 1100, Height = 680 };
            var scope = new Scope { Dock = DockStyle.Fill };
            var menu = new MenuStrip();
            var language = new ToolStripMenuItem("语言/Language");
            language.DropDownItems.Add("中文", null, (s, e) => scope.ChangeLanguage(true));
            language.DropDownItems.Add("English", null, (s, e) => scope.ChangeLanguage(false));
            menu.Items.Add(language);
            form.Controls.Add(scope);
            form.Controls.Add(menu);
            form.MainMenuStrip = menu;

            var clock = Stopwatch.StartNew();
            // fed is the time of the next sample in seconds, and each sample moves it on by
            // 1/rate, which is 1 ms.
            double fed = 0, rate = 1000;
            var feed = new Timer { Interval = 20 };
            feed.Tick += (s, e) =>
            {
                double now = clock.Elapsed.TotalSeconds;
                for (; fed < now; fed += 1 / rate)
                {
                    // While the scope is stopped or has fewer than four channels, samples are
                    // dropped but fed still advances, so no backlog builds up to be added when the
                    // scope restarts.
                    if (!scope.startWave || scope.Channels.Count < 4) continue;
                    scope.Channels[0].AddData(fed, 8 * Math.Sin(2 * Math.PI * 5 * fed));
                    scope.Channels[1].AddData(fed, 5 * Math.Cos(2 * Math.PI * 5 * fed));
                    scope.Channels[2].AddData(fed, Math.Sin(2 * Math.PI * 2 * fed) >= 0 ? 3 : -3);
                    scope.Channels[3].AddData(fed, 1500 * (fed % 1.0));
                }
            };
            form.Shown += (s, e) =>
            {
                scope.ChangeChannelAttribute(0, "sine", "V", 10, -10);
                scope.ChangeChannelAttribute(1, "cosine", "A", 10, -10);
                scope.ChangeChannelAttribute(2, "square", "V", 5, -5);
                scope.ChangeChannelAttribute(3, "sawtooth", "rpm", 2000, 0);
                feed.Start();
            };
            Application.Run(form);
        }
    }
}
