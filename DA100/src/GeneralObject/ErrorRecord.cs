using System;

namespace GeneralObject
{
    /// <summary>A fault that is active on the drive, and when it was first seen.</summary>
    public class ErrorRecord
    {
        public ErrorObject error;
        public DateTime time;

        public ErrorRecord(ErrorObject error, DateTime time)
        {
            this.error = error;
            this.time = time;
        }
    }
}
