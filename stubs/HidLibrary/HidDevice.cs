// Stand-in for the HidLibrary package, which is not served here: only the members UsbDevice
// calls. The one device it can find is the stand-in logger (StandInLogger.cs).
using System;
using System.Collections.Generic;

namespace HidLibrary
{
    public static class HidDevices
    {
        public static IEnumerable<HidDevice> Enumerate(int vendorId, params int[] productIds)
        {
            StandInLogger logger = StandInLogger.Device;
            if (logger.Attached && logger.VendorId == vendorId && Array.IndexOf(productIds, logger.ProductId) >= 0)
            {
                yield return new HidDevice(logger);
            }
        }
    }

    public class HidDevice : IDisposable
    {
        private readonly StandInLogger logger;

        internal HidDevice(StandInLogger logger)
        {
            this.logger = logger;
        }

        public bool IsOpen { get; private set; }

        public bool IsConnected
        {
            get { return logger.Attached; }
        }

        public void OpenDevice()
        {
            IsOpen = logger.Attached;
        }

        public void CloseDevice()
        {
            IsOpen = false;
        }

        public bool Write(byte[] data)
        {
            if (!IsOpen || !logger.Attached)
            {
                return false;
            }
            logger.Receive(data);
            return true;
        }

        /// <summary>
        /// The timeout is ignored in this stub, which returns WaitTimedOut at once when no reply is
        /// queued, unlike HidLibrary, which waits up to timeout milliseconds for a report.
        /// </summary>
        public HidDeviceData Read(int timeout)
        {
            if (!IsOpen || !logger.Attached)
            {
                return new HidDeviceData(HidDeviceData.ReadStatus.NotConnected);
            }
            byte[] report = logger.NextReply();
            return report == null ? new HidDeviceData(HidDeviceData.ReadStatus.WaitTimedOut) : new HidDeviceData(report);
        }

        public void Dispose()
        {
            CloseDevice();
        }
    }

    public class HidDeviceData
    {
        public enum ReadStatus
        {
            Success,
            WaitTimedOut,
            WaitFail,
            NoDataRead,
            ReadError,
            NotConnected
        }

        public HidDeviceData(ReadStatus status)
        {
            Data = new byte[0];
            Status = status;
        }

        public HidDeviceData(byte[] data)
        {
            Data = data;
            Status = ReadStatus.Success;
        }

        public byte[] Data { get; private set; }

        public ReadStatus Status { get; private set; }
    }
}
