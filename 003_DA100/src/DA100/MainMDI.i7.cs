namespace DA100
{
    // TEMPORARY, until the tuning-assistant and motor issue (branch i7) lands: the editor's write calls
    // mymdi.motorform.UpdateModified() and mymdi.Modesetform.UpdateModified(). Delete this file when i7's
    // MainMDI.motorform (DB100.MotorForm) and MainMDI.Modesetform (ModeSetForm) are merged.
    public partial class MainMDI
    {
        public PendingForm motorform = new PendingForm(), Modesetform = new PendingForm();
    }

    public class PendingForm : System.Windows.Forms.Form
    {
        public void UpdateModified() { }
    }
}
