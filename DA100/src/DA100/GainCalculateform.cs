using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DA100
{
    /// <summary>
    /// One gain base of the scope: a raw sample in Q format Qformat that means dBase units in full,
    /// so a channel shows raw / (2^Qformat / dBase). Index is its 1-based number in the selectors.
    /// </summary>
    public class GainBase
    {
        public int Index { get; set; }
        public int Qformat { get; set; }
        public double dBase { get; set; }
        public string Text { get { return "Q" + Qformat + " / " + dBase; } }
    }

    /// <summary>
    /// The gain bases the scope's base selectors pick from (WaveForm.searchLookUpEdit3/5/6/8): a
    /// table to edit them and a button that adds one. Base 1 (Q0 / 1) leaves the samples as they are.
    /// </summary>
    public class GainCalculateform : Form
    {
        public BindingList<GainBase> BasesStruct = new BindingList<GainBase>();
        private DataGridView grid;
        private Button add;

        public GainCalculateform()
        {
            BasesStruct.Add(new GainBase { Index = 1, Qformat = 0, dBase = 1 });
            grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, DataSource = BasesStruct };
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Index", HeaderText = "No.", ReadOnly = true, Width = 50 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Qformat", HeaderText = "Q" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "dBase", HeaderText = "Base" });
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToAddRows = false;   // Mono's grid fails ending the edit of its new row over a BindingList
            add = new Button { Dock = DockStyle.Bottom };
            add.Click += (s, e) => BasesStruct.Add(new GainBase { Index = BasesStruct.Count + 1, Qformat = 15, dBase = 1 });
            Controls.Add(grid);
            Controls.Add(add);
            ClientSize = new System.Drawing.Size(320, 220);
            StartPosition = FormStartPosition.CenterParent;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            Text = ((MainMDI)Application.OpenForms["MainMDI"]).LanguageTranslater("增益基值|Gain bases");
            add.Text = ((MainMDI)Application.OpenForms["MainMDI"]).LanguageTranslater("添加|Add");
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
