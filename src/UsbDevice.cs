/*
 * Opens the first attached HID device that matches the logger's vendor and product ids through
 * HidLibrary, exchanges fixed-size reports with it, and defines the byte images those reports
 * carry. usb_connect must return 1 before usb_write_cmd or usb_read_data can do anything, because
 * both return false while no connected device is held. A write packs a command header and at most
 * 50 data bytes into one report. A read copies one reply report into a caller buffer that matches
 * the hid_read layout. hid_config is the configuration image that the form code fills field by
 * field.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using HidLibrary;

namespace HID
{
    public enum CMD
    {
        C_CMD_READ_HW_DATA = 19
    }
}

namespace datalogger
{
    /// <summary>
    /// The logger's USB HID link: one 65-byte output report per command, one 65-byte input report
    /// per reply. HidHandle is 0 while no logger is open.
    /// </summary>
    public class UsbDevice
    {
        /// <summary>
        /// Enumerate filters on this pair; when several devices match, only the first one is
        /// opened.
        /// </summary>
        public const int VendorId = 0x0483;
        public const int ProductId = 0x5750;
        private const int ReportLength = 65;
        /// <summary>
        /// Report bytes: byte 0 stays 0, byte 1 is cmd, byte 2 is expand_id, bytes 3 to 6 hold the
        /// address and bytes 7 and 8 the length. Bytes 9 to 12 stay 0, and data fills bytes 13 to
        /// 62 at most.
        /// </summary>
        private const int PacketDataOffset = 13;
        private const int PacketDataMax = 50;

        private HidDevice device;
        /// <summary>
        /// Set to 1 by usb_connect after opening, and back to 0 by Dispose.
        /// </summary>
        public int HidHandle = 0;

        /// <summary>
        /// These are structs, so assigning one of these fields to another copies all of its bytes.
        /// </summary>
        public hid_config s_hid_config;
        public hid_config s_back_hid_config;
        public hid_read s_hid_read;

        /// <summary>
        /// Returns 1 when a logger is open, 0 when none is attached. An open logger is kept; one
        /// that has gone away is closed.
        /// </summary>
        public int usb_connect()
        {
            // A device still reported as connected is kept, so repeated calls do not reopen it.
            if (device != null && device.IsConnected)
            {
                return 1;
            }
            // Closing first releases a device that has gone away, so a logger plugged in again is
            // found afresh.
            Dispose();
            device = HidDevices.Enumerate(VendorId, ProductId).FirstOrDefault();
            if (device == null)
            {
                return 0;
            }
            device.OpenDevice();
            HidHandle = 1;
            return 1;
        }

        public void Dispose()
        {
            if (device != null)
            {
                device.CloseDevice();
                device = null;
            }
            HidHandle = 0;
        }

        public bool usb_write_cmd(byte cmd, byte expand_id, uint addr, ushort len, byte[] data, ref uint actual_len)
        {
            // actual_len stays 0 on every path that returns false.
            actual_len = 0;
            if (device == null || !device.IsConnected)
            {
                return false;
            }
            byte[] report = new byte[ReportLength];
            report[1] = cmd;
            report[2] = expand_id;
            // BitConverter writes in the machine's byte order, which is little-endian on x86 and
            // x64 PCs.
            BitConverter.GetBytes(addr).CopyTo(report, 3);
            BitConverter.GetBytes(len).CopyTo(report, 7);
            // The copy takes the smallest of len, 50 and data.Length. For example, len 120 with a
            // 64-byte array copies 50 bytes, ending at byte 62. data must not be null.
            Array.Copy(data, 0, report, PacketDataOffset, Math.Min(Math.Min((int)len, PacketDataMax), data.Length));
            if (!device.Write(report))
            {
                return false;
            }
            // actual_len counts the whole 65-byte report, not the data bytes.
            actual_len = ReportLength;
            return true;
        }

        public bool usb_read_data(byte[] buf, uint len, ref uint actual_len, int timeout_ms)
        {
            actual_len = 0;
            if (device == null || !device.IsConnected)
            {
                return false;
            }
            // Read waits up to timeout_ms; a timeout or any other status that is not Success
            // returns false.
            HidDeviceData reply = device.Read(timeout_ms);
            if (reply.Status != HidDeviceData.ReadStatus.Success)
            {
                return false;
            }
            // The copy never exceeds len or the size of buf. For example, a 65-byte reply with len
            // 64 copies 64 bytes.
            actual_len = (uint)Math.Min(Math.Min(reply.Data.Length, (int)len), buf.Length);
            Array.Copy(reply.Data, buf, actual_len);
            return true;
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct time_set
    {
        public byte year;
        public byte month;
        public byte day;
        public byte hour;
        public byte min;
        public byte sec;
    }

    /// <summary>
    /// Packed to 8 bytes (type, mode, a 16-bit threshold and a 32-bit delay), which is why
    /// hid_config places its four alarms 8 bytes apart, at 52, 60, 68 and 76.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct alarm_set
    {
        public byte alarm_type;
        public byte alarm_mode;
        public UInt16 alarm_temp;
        public UInt32 alarm_delay_sec;
    }

    /// <summary>The 192-byte configuration image; buf overlays the named fields.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public unsafe struct hid_config
    {
        /// <summary>
        /// The named fields end with zs_bytes at bytes 113 to 116; bytes 117 to 191 can be reached
        /// only through buf.
        /// </summary>
        [FieldOffset(0)] public fixed byte buf[192];
        [FieldOffset(0)] public byte head;
        [FieldOffset(1)] public fixed byte device_id[9];
        [FieldOffset(10)] public fixed byte eto_msg[4];
        [FieldOffset(14)] public UInt16 wakeup_interval_sec;
        [FieldOffset(16)] public UInt16 record_multi;
        [FieldOffset(18)] public UInt32 record_cycle_sec;
        [FieldOffset(22)] public UInt16 start_delay_multi;
        [FieldOffset(24)] public UInt16 record_points;
        [FieldOffset(26)] public fixed byte time_zone[8];
        [FieldOffset(34)] public time_set s_time_set;
        [FieldOffset(40)] public byte dataFormat;
        [FieldOffset(41)] public byte lan;
        [FieldOffset(42)] public byte start_type;
        [FieldOffset(43)] public byte temp_type;
        [FieldOffset(44)] public byte csv_symbol;
        [FieldOffset(45)] public byte manual_stop_disable;
        [FieldOffset(46)] public byte usb_stop_disable;
        [FieldOffset(47)] public byte restart_enable;
        [FieldOffset(48)] public byte shadowEnable;
        [FieldOffset(49)] public byte enableLastPoint;
        [FieldOffset(50)] public byte cycleEnable;
        [FieldOffset(51)] public byte alarm_sets;
        [FieldOffset(52)] public alarm_set alarm1;
        [FieldOffset(60)] public alarm_set alarm2;
        [FieldOffset(68)] public alarm_set alarm3;
        [FieldOffset(76)] public alarm_set alarm4;
        [FieldOffset(84)] public byte password_len;
        [FieldOffset(85)] public fixed byte a_password[8];
        [FieldOffset(93)] public byte adjust_enable;
        [FieldOffset(94)] public Int16 temp_adjust;
        [FieldOffset(96)] public Int16 hum_adjust;
        [FieldOffset(98)] public byte pdf_firstEnable;
        [FieldOffset(99)] public byte lcd_onSecs;
        [FieldOffset(100)] public byte display_alwaysOn;
        [FieldOffset(101)] public byte lcd_alwaysOn_16sInterval;
        [FieldOffset(102)] public byte hum_jzEnable;
        [FieldOffset(103)] public byte light_enable;
        [FieldOffset(104)] public byte isMulti;
        [FieldOffset(105)] public UInt16 msg_len;
        [FieldOffset(107)] public UInt16 msg_csvLen;
        [FieldOffset(109)] public UInt32 fontLen;
        [FieldOffset(113)] public UInt32 zs_bytes;
    }

    /// <summary>One 65-byte reply report (byte 0 is the report id); buf overlays the named fields.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public unsafe struct hid_read
    {
        [FieldOffset(0)] public fixed byte buf[65];
        [FieldOffset(9)] public byte error_code;
        /// <summary>
        /// serial_number names only byte 13; bytes 14 to 21 are read through buf.
        /// </summary>
        [FieldOffset(13)] public byte serial_number;
        [FieldOffset(22)] public byte mcu_soft_version;
        [FieldOffset(23)] public byte version;
        [FieldOffset(24)] public byte fuc_support;
        [FieldOffset(25)] public byte fuc_config;
        [FieldOffset(26)] public byte crystal;
        [FieldOffset(27)] public byte flash;
        [FieldOffset(28)] public byte light_state;
        [FieldOffset(29)] public UInt16 light_data;
        [FieldOffset(31)] public UInt16 temp;
        [FieldOffset(33)] public Int16 hum;
        [FieldOffset(35)] public UInt16 vol;
        [FieldOffset(37)] public byte rtd_type;
        [FieldOffset(38)] public byte rtd_error_code;
        [FieldOffset(39)] public byte adjust_enable;
        [FieldOffset(40)] public Int16 temp_adjust;
        [FieldOffset(42)] public Int16 hum_adjust;
        [FieldOffset(44)] public time_set s_rtc;
        [FieldOffset(50)] public byte factory_year;
        [FieldOffset(51)] public byte factory_month;
        [FieldOffset(52)] public byte factory_day;
        [FieldOffset(53)] public byte battery_mpdel;
        [FieldOffset(54)] public byte pdf_is_ok;
        [FieldOffset(55)] public byte error;
    }
}
