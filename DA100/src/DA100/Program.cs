using System;
using System.Windows.Forms;

namespace DA100
{
    static class Program
    {
        /// <summary>
        /// The program's start: the main window MainMDI.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainMDI());
        }
    }
}
