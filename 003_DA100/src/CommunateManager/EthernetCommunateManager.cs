namespace CommunateManager
{
    /// <summary>
    /// The Ethernet link's request for the recorded data (the fault history on DA100). This build
    /// talks to the drive over CAN only, so nothing collects it.
    /// </summary>
    public class EthernetCommunateManager
    {
        public bool WaveRead;

        public void AskForWave() { WaveRead = true; }
    }
}
