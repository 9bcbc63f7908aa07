namespace DA100
{
    partial class MainMDI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.IsMdiContainer = true;
            this.Name = "MainMDI";
            this.Text = "DA100";
            this.ResumeLayout(false);
        }
    }
}
