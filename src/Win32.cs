/*
 * Declares the Windows API pieces needed to ask for device-interface arrival and removal messages:
 * the filter structure, the GUID named for HID interfaces and the two imported functions.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaroRo
{
    /// <summary>
    /// Windows calls used to register for device arrival and removal notices.
    /// </summary>
    public static class Win32
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct DEV_BROADCAST_DEVICEINTERFACE
        {
            /// <summary>
            /// Windows requires this to hold the byte size of the filled structure.
            /// </summary>
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            public short dbcc_name;
        }

        public static readonly Guid GUID_DEVINTERFACE_HID = new Guid("4D1E55B2-F16F-11CF-88CB-001111000030");

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, int Flags);

        [DllImport("kernel32.dll")]
        public static extern uint GetLastError();
    }
}
