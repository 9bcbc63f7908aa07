namespace CommunateManager
{
    /// <summary>
    /// The requests the forms make of the USB link, which sends the fault history and the
    /// recorded scope data in bulk: each call marks what the link is to collect. This build talks
    /// to the drive over CAN only, so nothing collects them.
    /// </summary>
    public class USBCommunateManager
    {
        public bool ErrorRead, WaveRead;

        public void startError() { ErrorRead = true; }

        public void stopError() { ErrorRead = false; }

        public void startWave() { WaveRead = true; }
    }

    /// <summary>The Ethernet link's request for the recorded data (the fault history on DA100).</summary>
    public class EthernetCommunateManager
    {
        public bool WaveRead;

        public void AskForWave() { WaveRead = true; }
    }
}
