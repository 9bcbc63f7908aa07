// Stand-in for the CaptureImageTool library (CSharpWin.CaptureImageTool): a dialog that shows a grab of the
// screen; dragging a rectangle picks the part kept in Image (the whole screen when no rectangle is drawn).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CaptureImageTool
{
    public static class ScreenGrabber
    {
        /// <summary>A bitmap of the whole virtual screen.</summary>
        public static Bitmap Grab()
        {
            Rectangle r = SystemInformation.VirtualScreen;
            var bmp = new Bitmap(Math.Max(r.Width, 1), Math.Max(r.Height, 1));
            using (var g = Graphics.FromImage(bmp)) g.CopyFromScreen(r.Location, Point.Empty, r.Size);
            return bmp;
        }
    }
}

namespace CSharpWin
{
    public class CaptureImageTool : Form
    {
        readonly Bitmap screen;
        Point start;
        Rectangle pick;

        public CaptureImageTool()
        {
            screen = global::CaptureImageTool.ScreenGrabber.Grab();
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = SystemInformation.VirtualScreen;
            BackgroundImage = screen;
            DoubleBuffered = true;
            Cursor = Cursors.Cross;
            KeyPreview = true;
        }

        /// <summary>The picked part of the screen, after the dialog returned OK.</summary>
        public Image Image { get; private set; }

        protected override void OnMouseDown(MouseEventArgs e) { start = e.Location; pick = Rectangle.Empty; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            pick = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Rectangle r = pick.Width > 2 && pick.Height > 2 ? pick : new Rectangle(Point.Empty, screen.Size);
            Image = screen.Clone(r, screen.PixelFormat);
            DialogResult = DialogResult.OK;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) DialogResult = DialogResult.Cancel;
            if (e.KeyCode == Keys.Enter) OnMouseUp(null);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (pick.Width > 0) using (var pen = new Pen(Color.Red, 2)) e.Graphics.DrawRectangle(pen, pick);
        }
    }
}
