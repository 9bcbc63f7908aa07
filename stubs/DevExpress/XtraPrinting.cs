// Stands in for DevExpress's WinForms controls (DevExpress.XtraPrinting), which are not to be had:
// print preview of a grid drawn as a table on pages; a System.Windows.Forms PrintPreviewDialog where a
// printer is installed, else the same pages drawn to images in a preview window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>A control that can be printed (the grid).</summary>
    public interface IPrintable { }

    public class DynamicPrintHelper
    {
        public PageSettings PageSettings { get; set; } = new PageSettings();
        public bool IsPrintingAvailable => true;

        /// <summary>Shows a preview of the printable control's rows, paged, header on every page.</summary>
        public void ShowPreview(IPrintable printable, bool modeless)
        {
            var rows = (printable as XtraGrid.GridControl)?.PrintRows().ToList() ?? new List<string[]>();
            var doc = new PrintDocument { DefaultPageSettings = PageSettings };
            int next = 1;
            doc.BeginPrint += (s, e) => next = 1;
            doc.PrintPage += (s, e) => { next = DrawPage(e.Graphics, e.MarginBounds, rows, next); e.HasMorePages = next < rows.Count; };
            Form preview;
            if (PrinterSettings.InstalledPrinters.Count > 0)
                preview = new PrintPreviewDialog { Document = doc };
            else
            {
                // Without a printer the printing system cannot preview: the pages are drawn to images.
                var size = Landscape() ? new Size(1169, 827) : new Size(827, 1169);
                var pages = new List<Image>();
                for (next = 1; pages.Count == 0 || next < rows.Count;)
                {
                    var page = new Bitmap(size.Width, size.Height);
                    using (var g = Graphics.FromImage(page)) { g.Clear(Color.White); next = DrawPage(g, new Rectangle(50, 50, size.Width - 100, size.Height - 100), rows, next); }
                    pages.Add(page);
                }
                preview = new Form { Text = "Print preview" };
                var box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Gray, Image = pages[0] };
                var nav = new NumericUpDown { Dock = DockStyle.Top, Minimum = 1, Maximum = pages.Count };
                nav.ValueChanged += (s, e) => box.Image = pages[(int)nav.Value - 1];
                preview.Controls.Add(box);
                preview.Controls.Add(nav);
                preview.Tag = pages;
            }
            preview.Size = new Size(900, 700);
            if (modeless) preview.Show(); else preview.ShowDialog();
        }

        /// <summary>The orientation set; without a printer the getter throws, so the value set is read from its field.</summary>
        bool Landscape()
        {
            try { return PageSettings.Landscape; }
            catch (InvalidPrinterException)
            {
                return typeof(PageSettings).GetField("landscape", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(PageSettings) as bool? ?? false;
            }
        }

        /// <summary>Draws the header row and the rows from <paramref name="next"/> that fit; returns the next row.</summary>
        static int DrawPage(Graphics g, Rectangle area, List<string[]> rows, int next)
        {
            if (rows.Count == 0) return next;
            using (var font = new Font(FontFamily.GenericSansSerif, 8f))
            using (var bold = new Font(font, FontStyle.Bold))
            {
                int cols = rows[0].Length;
                float lineH = font.GetHeight(g) + 4;
                // Column widths in proportion to the longest text of each column.
                var widths = Enumerable.Range(0, cols).Select(c => (float)Math.Max(4, rows.Max(r => c < r.Length ? r[c].Length : 0))).ToArray();
                float scale = area.Width / Math.Max(1f, widths.Sum());
                float y = area.Top;
                for (int i = 0; i == 0 || (next < rows.Count && y + lineH <= area.Bottom); i++)
                {
                    var r = i == 0 ? rows[0] : rows[next++];
                    float x = area.Left;
                    for (int c = 0; c < cols; c++)
                    {
                        var cell = new RectangleF(x, y, widths[c] * scale, lineH);
                        g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                        g.DrawString(c < r.Length ? r[c] : "", i == 0 ? bold : font, Brushes.Black, RectangleF.Inflate(cell, -2, -2));
                        x += cell.Width;
                    }
                    y += lineH;
                }
            }
            return next;
        }
    }
}
