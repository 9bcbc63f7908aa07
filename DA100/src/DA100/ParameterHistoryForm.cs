using System;
using System.Windows.Forms;
using DA100.UserClass;
using GeneralObject;

namespace DA100
{
    /// <summary>The log of parameter changes and warnings (MainMDI.parameterHistoryForm), newest last.</summary>
    public class ParameterHistoryForm : Form
    {
        MainMDI mymdi;
        ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public ParameterHistoryForm()
        {
            mymdi = (MainMDI)Application.OpenForms["MainMDI"];
            Name = "ParameterHistoryForm";
            Text = mymdi.LanguageTranslater("参数修改记录|Parameter history");
            Width = 700;
            list.Columns.Add(mymdi.LanguageTranslater("时间|Time"), 130);
            list.Columns.Add(mymdi.LanguageTranslater("类别|Kind"), 80);
            list.Columns.Add(mymdi.LanguageTranslater("内容|Content"), 360);
            list.Columns.Add(mymdi.LanguageTranslater("备注|Note"), 100);
            Controls.Add(list);
            FormClosing += (s, e) => { e.Cancel = e.CloseReason == CloseReason.UserClosing; Hide(); };
        }

        /// <summary>Logs a message of a level ("Warning" …) with a note.</summary>
        public void AddInfo(string msg, string level, string extra)
        {
            ListViewItem item = list.Items.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            item.SubItems.Add(level);
            item.SubItems.Add(msg);
            item.SubItems.Add(extra);
            item.EnsureVisible();
        }

        /// <summary>Logs a write: the value before it (dDataBeforeTransmit, kept as oldStr) and the one sent (newStr).</summary>
        public void Addparameter(CommunicateObject co)
        {
            co.oldStr = new DisplayHelper(co).ToStrEx(co.dDataBeforeTransmit);
            AddInfo(co.sFuncCode + " " + co.Name + ": " + co.oldStr + "→" + co.newStr, mymdi.LanguageTranslater("参数修改|Modified"), co.Unit);
        }
    }
}
