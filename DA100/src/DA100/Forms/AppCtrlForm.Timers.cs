using System;
using System.Windows.Forms;

namespace DA100.Forms
{
    public partial class AppCtrlForm : System.Windows.Forms.Form
    {
        /// <summary>While the form is shown, the program JOG page shows the drive's feedback speed (unless its refresh box is cleared).</summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            bMonitor = checkBox1.Checked;
            if (bMonitor)
            {
                textBox2.Text = GetCurrentValue2("反馈转速");
            }
        }

        /// <summary>
        /// Jog while held: as long as the left mouse button stays down on the jog button, the jog
        /// command of the direction in Tag ("顺时针"/"逆时针") is renewed; on release the drive is
        /// told to stop and the timer ends.
        /// </summary>
        private void RotateTimer_Tick(object sender, EventArgs e)
        {
            if (checkBox2.Checked && (Control.MouseButtons & MouseButtons.Left) != 0)
            {
                mainform.doc.COMManager.WriteTxtCmd("点动命令", (string)RotateTimer.Tag);
                return;
            }
            RotateTimer.Enabled = false;
            mainform.doc.COMManager.WriteTxtCmd("点动命令", "停止");
        }
    }
}
