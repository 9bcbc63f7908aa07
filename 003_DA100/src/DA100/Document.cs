using System.Collections.Generic;
using GeneralObject;

namespace DA100
{
    /// <summary>The program's document: the drive's parameters and what the link and the scope share.</summary>
    public class Document
    {
        /// <summary>All parameters of the config workbook.</summary>
        public List<CommunicateObject> MyComm = new List<CommunicateObject>();
        /// <summary>Faults active on the drive.</summary>
        public List<ErrorRecord> MyErrorRecords = new List<ErrorRecord>();
        /// <summary>What each of the four scope channels shows.</summary>
        public ChannelGain[] ChannelGains = { new ChannelGain(), new ChannelGain(), new ChannelGain(), new ChannelGain() };
        /// <summary>Time of the last scope sample, from the adapter's time stamps.</summary>
        public double timestamp;
        /// <summary>Heartbeats received from the drive.</summary>
        public int heartbeatTimes;
        /// <summary>-1 when no form is maximised, else which form's list alone is polled (0..7).</summary>
        public int MaxSizeFormIndex = -1;
        public bool bCommunateError;
    }
}
