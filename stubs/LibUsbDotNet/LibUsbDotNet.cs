// Stand-in for LibUsbDotNet (a USB library, not served) and the drive's USB port behind it: only
// the calls the USB link makes. The device found is the simulated drive (stubs/ZLG, the one behind
// its Ethernet and RS-485 ports); its bulk pipes carry the drive's link frames (SimulatedDrive.Links.cs).
using System.Collections.Generic;
using System.Threading;
using LibUsbDotNet.Main;
using ZLG;

namespace LibUsbDotNet.Main
{
    public enum ErrorCode { None = 0, IoTimedOut = -7, IoCancelled = -8 }
    public enum ReadEndpointID : byte { Ep01 = 0x81 }
    public enum WriteEndpointID : byte { Ep01 = 0x01 }

    /// <summary>Finds a device by its vendor and product id.</summary>
    public class UsbDeviceFinder
    {
        public int Vid, Pid;

        public UsbDeviceFinder(int vid, int pid)
        {
            Vid = vid;
            Pid = pid;
        }
    }
}

namespace LibUsbDotNet
{
    public class UsbDevice
    {
        /// <summary>The drive's USB ids.</summary>
        const int DriveVid = 0x1234, DrivePid = 0x0100;
        static readonly object sync = new object();
        static UsbDevice opened;

        SimulatedDrive drive = SimulatedDrive.Shared;
        /// <summary>Bytes the host sent not yet taken by the drive, and the drive's bytes waiting on the IN pipe.</summary>
        readonly List<byte> toDrive = new List<byte>(), fromDrive = new List<byte>();

        /// <summary>The matching device, opened; null when there is none or it is open already.</summary>
        public static UsbDevice OpenUsbDevice(UsbDeviceFinder finder)
        {
            lock (sync)
            {
                if (finder.Vid != DriveVid || finder.Pid != DrivePid || opened != null)
                    return null;
                return opened = new UsbDevice();
            }
        }

        public UsbEndpointReader OpenEndpointReader(ReadEndpointID id)
        {
            return new UsbEndpointReader(this);
        }

        public UsbEndpointWriter OpenEndpointWriter(WriteEndpointID id)
        {
            return new UsbEndpointWriter(this);
        }

        public bool Close()
        {
            lock (sync)
                lock (fromDrive)
                {
                    if (drive == null)
                        return false;
                    drive = null;
                    opened = null;
                    Monitor.PulseAll(fromDrive);
                    return true;
                }
        }

        internal ErrorCode Write(byte[] buffer, out int transferLength)
        {
            transferLength = 0;
            lock (fromDrive)
            {
                if (drive == null)
                    return ErrorCode.IoCancelled;
                toDrive.AddRange(buffer);
                drive.LinkFrames(toDrive, fromDrive);
                Monitor.PulseAll(fromDrive);
            }
            transferLength = buffer.Length;
            return ErrorCode.None;
        }

        internal ErrorCode Read(byte[] buffer, int timeout, out int transferLength)
        {
            transferLength = 0;
            lock (fromDrive)
            {
                if (fromDrive.Count == 0 && drive != null)
                    Monitor.Wait(fromDrive, timeout);
                if (drive == null)
                    return ErrorCode.IoCancelled;
                if (fromDrive.Count == 0)
                    return ErrorCode.IoTimedOut;
                transferLength = System.Math.Min(buffer.Length, fromDrive.Count);
                fromDrive.CopyTo(0, buffer, 0, transferLength);
                fromDrive.RemoveRange(0, transferLength);
            }
            return ErrorCode.None;
        }
    }

    /// <summary>The bulk IN pipe.</summary>
    public class UsbEndpointReader
    {
        readonly UsbDevice device;

        internal UsbEndpointReader(UsbDevice device)
        {
            this.device = device;
        }

        public ErrorCode Read(byte[] buffer, int timeout, out int transferLength)
        {
            return device.Read(buffer, timeout, out transferLength);
        }
    }

    /// <summary>The bulk OUT pipe.</summary>
    public class UsbEndpointWriter
    {
        readonly UsbDevice device;

        internal UsbEndpointWriter(UsbDevice device)
        {
            this.device = device;
        }

        public ErrorCode Write(byte[] buffer, int timeout, out int transferLength)
        {
            return device.Write(buffer, out transferLength);
        }
    }
}
