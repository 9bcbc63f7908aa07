using System.Drawing;

namespace DA100.Properties
{
    /// <summary>
    /// The program's images: the refresh marks Rotate1..8, the empty mark, and the upload/download
    /// buttons. They are blank placeholders of icon size.
    /// </summary>
    internal static class Resources
    {
        static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap Rotate1 { get { return Blank(); } }
        internal static Bitmap Rotate2 { get { return Blank(); } }
        internal static Bitmap Rotate3 { get { return Blank(); } }
        internal static Bitmap Rotate4 { get { return Blank(); } }
        internal static Bitmap Rotate5 { get { return Blank(); } }
        internal static Bitmap Rotate6 { get { return Blank(); } }
        internal static Bitmap Rotate7 { get { return Blank(); } }
        internal static Bitmap Rotate8 { get { return Blank(); } }
        internal static Bitmap transpant { get { return Blank(); } }
        internal static Bitmap Upload { get { return Blank(); } }
        internal static Bitmap Download { get { return Blank(); } }
    }
}
