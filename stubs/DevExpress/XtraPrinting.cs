// Stands in for DevExpress's WinForms controls (DevExpress.XtraPrinting), which are not to be had:
// print preview of a grid, drawn as a text table on pages, in a System.Windows.Forms PrintPreviewDialog.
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

        /// <summary>Shows a preview of the printable control's rows, paged.</summary>
        public void ShowPreview(IPrintable printable, bool modeless)
        {
            var grid = printable as XtraGrid.GridControl;
            List<string[]> rows = grid?.PrintRows().ToList() ?? new List<string[]>();
            var doc = new PrintDocument { DefaultPageSettings = PageSettings, DocumentName = grid?.Name ?? "" };
            int next = 0;
            var font = new Font(FontFamily.GenericSansSerif, 8f);
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                var area = e.MarginBounds;
                int cols = rows.Count > 0 ? rows[0].Length : 0;
                float lineH = font.GetHeight(e.Graphics) + 4;
                // Column widths in proportion to the longest text of each column.
                var widths = Enumerable.Range(0, cols).Select(c => (float)Math.Max(4, rows.Max(r => c < r.Length ? r[c].Length : 0))).ToArray();
                float scale = widths.Sum() > 0 ? area.Width / widths.Sum() : 0;
                float y = area.Top;
                bool first = true;
                while (y + lineH <= area.Bottom && (first || next < rows.Count))
                {
                    var r = first ? rows.FirstOrDefault() : rows[next++];
                    if (r == null) break;
                    float x = area.Left;
                    for (int c = 0; c < cols; c++)
                    {
                        var cell = new RectangleF(x, y, widths[c] * scale, lineH);
                        e.Graphics.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                        e.Graphics.DrawString(c < r.Length ? r[c] : "", first ? new Font(font, FontStyle.Bold) : font, Brushes.Black, RectangleF.Inflate(cell, -2, -2));
                        x += cell.Width;
                    }
                    if (first && next == 0) next = 1;
                    first = false;
                    y += lineH;
                }
                e.HasMorePages = next < rows.Count;
            };
            var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 700 };
            if (modeless) dlg.Show(); else dlg.ShowDialog();
        }
    }
}
