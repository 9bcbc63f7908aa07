// Stand-in for the ZLG USB-CAN adapter driver's calls (ZLG.ZLGCAN.VCI_*), a Windows DLL that cannot
// be had here. The adapter's bus is wired to one SimulatedDrive, which comes up when the device is
// opened; frames the program sends go to the drive, and the drive's frames wait in the receive buffer.
using System.Collections.Concurrent;

namespace ZLG
{
    public static class ZLGCAN
    {
        static readonly object sync = new object();
        static bool opened, started;
        static SimulatedDrive drive;
        static BlockingCollection<VCI_CAN_OBJ> received = new BlockingCollection<VCI_CAN_OBJ>();

        /// <summary>1 when the device opened; 0 when it is open already.</summary>
        public static uint VCI_OpenDevice(uint DevType, uint DevIndex, uint Reserved)
        {
            lock (sync)
            {
                if (opened)
                    return 0;
                opened = true;
                drive = new SimulatedDrive(frame => { if (started) received.Add(frame); });
                return 1;
            }
        }

        public static uint VCI_CloseDevice(uint DevType, uint DevIndex)
        {
            lock (sync)
            {
                if (!opened)
                    return 0;
                opened = started = false;
                drive.Dispose();
                drive = null;
                return 1;
            }
        }

        public static uint VCI_InitCAN(uint DevType, uint DevIndex, uint CANIndex, ref VCI_INIT_CONFIG config)
        {
            return opened ? 1u : 0u;
        }

        public static uint VCI_ClearBuffer(uint DevType, uint DevIndex, uint CANIndex)
        {
            if (!opened)
                return 0;
            VCI_CAN_OBJ frame;
            while (received.TryTake(out frame)) { }
            return 1;
        }

        public static uint VCI_StartCAN(uint DevType, uint DevIndex, uint CANIndex)
        {
            started = opened;
            return started ? 1u : 0u;
        }

        /// <summary>Puts Len frames on the bus; returns how many went out.</summary>
        public static uint VCI_Transmit(uint DevType, uint DevIndex, uint CANIndex, ref VCI_CAN_OBJ pSend, uint Len)
        {
            lock (sync)
            {
                if (!started || Len < 1)
                    return 0;
                drive.Receive(pSend);
                return 1;
            }
        }

        /// <summary>Takes at most one frame from the receive buffer, waiting up to WaitTime ms for it.</summary>
        public static uint VCI_Receive(uint DevType, uint DevIndex, uint CANIndex, ref VCI_CAN_OBJ pReceive, uint Len, int WaitTime)
        {
            VCI_CAN_OBJ frame;
            if (!started || Len < 1 || !received.TryTake(out frame, WaitTime))
                return 0;
            pReceive = frame;
            return 1;
        }
    }
}
