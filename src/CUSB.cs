/*
 * Wraps a native USB driver library. The constructor scans for devices and stores each path,
 * decoded from a 128-byte slot in one shared block, for up to 12 devices. Open connects to one
 * path by 1-based index and keeps the handle, which Read, Write and Close use. CheckUSBDevice asks
 * the driver whether the selected device is still present. If it is not, the form stops debug
 * recording and clicks its port button.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace QuaroRo
{
    public class CUSB
    {
        [DllImport("Usb_Interface.dll", CharSet = CharSet.Ansi)]
        public static extern bool gGetDevicePath(IntPtr devicePath, ref int deviceNum);
        [DllImport("Usb_Interface.dll", CharSet = CharSet.Ansi)]
        public static extern uint gConnectToDriver(byte[] deviceName);
        [DllImport("Usb_Interface.dll", CharSet = CharSet.Ansi)]
        public static extern void gDisConToDriver(uint handle);
        [DllImport("Usb_Interface.dll", CharSet = CharSet.Ansi)]
        public static extern bool ReadFromDriver(uint hUsb, byte[] inbuff, ref uint nBytesRead, int nToRead);
        [DllImport("Usb_Interface.dll", CharSet = CharSet.Ansi)]
        public static extern bool WriteToDriver(uint hUsb, byte[] Outbuff, int len);
        [DllImport("Usb_Interface.dll", CharSet = CharSet.Ansi)]
        public static extern void CancelPacket(uint hUsb);
        [DllImport("Usb_Interface.dll", CharSet = CharSet.Ansi)]
        public static extern bool gCheckDevice(string conStr);

        public string Path;
        public int USBCount;
        public byte[] arr;
        private Queue<string> RecvQueue;
        /// <summary>
        /// Driver handle from gConnectToDriver; Close sets it back to 0.
        /// </summary>
        public uint handler;
        public byte[] inbuffer;
        private uint rec_buffer_count;
        private int dev_num = 0;
        public int deviceNum = 0;
        public int usbSelectNum = 0;

        public int nFWMode_Allystar = 0;
        private byte[] dev_path;
        private byte[] temp_byte;
        private string[] usb_path;
        private MainForm parentForm;
        private IntPtr dev_path_ptr;

        public CUSB(MainForm mainform)
        {
            parentForm = mainform;
            dev_num = 0;
            handler = 0;
            temp_byte = new byte[128];
            RecvQueue = new Queue<string>();
            usb_path = new string[12];
            // Twelve 128-byte slots; the native call fills them as one block.
            dev_path = new byte[128 * 12];

            Scan();
            // Each slot is decoded whole, so a path string keeps its trailing zero characters.
            for (int i = 0; i < deviceNum; i++)
            {
                Array.Clear(temp_byte, 0, 128);
                Array.Copy(dev_path, i * 128, temp_byte, 0, 128);
                usb_path[i] = Encoding.Default.GetString(temp_byte);
            }
        }

        public void Scan()
        {
            Array.Clear(dev_path, 0, dev_path.Length);
            // The cleared array is copied into unmanaged memory for the driver to fill, then
            // copied back after the call.
            dev_path_ptr = Marshal.AllocHGlobal(Marshal.SizeOf(dev_path[0]) * dev_path.Length);
            Marshal.Copy(dev_path, 0, dev_path_ptr, dev_path.Length);

            gGetDevicePath(dev_path_ptr, ref dev_num);

            Marshal.Copy(dev_path_ptr, dev_path, 0, dev_path.Length);

            deviceNum = dev_num;
        }

        /// <summary>
        /// The index is 1-based, so 1 selects usb_path[0]. An exception is written to the console,
        /// and handler keeps its previous value.
        /// </summary>
        public void Open(int USBSelectedNum)
        {
            usbSelectNum = USBSelectedNum;
            try
            {
                handler = gConnectToDriver(Encoding.Default.GetBytes(usb_path[USBSelectedNum - 1]));
            }
            catch (Exception e)
            {
                Console.WriteLine("USB Opening Err " + e);
            }
        }

        public void Close()
        {
            gDisConToDriver(handler);
            handler = 0;
        }

        /// <summary>
        /// Returns the rec_buffer_count bytes the driver read.
        /// </summary>
        public byte[] Read(int MAX_LENGTH)
        {
            inbuffer = new byte[MAX_LENGTH];
            rec_buffer_count = 0;
            ReadFromDriver(handler, inbuffer, ref rec_buffer_count, inbuffer.Length);
            // Shrinks to the reported count: 512 requested and 64 read gives 64 bytes, and 0 read
            // gives an empty array.
            Array.Resize(ref inbuffer, (int)rec_buffer_count);
            return inbuffer;
        }


        public void Write(byte[] cmd)
        {
            WriteToDriver(handler, cmd, cmd.Length);
        }
        /// <summary>
        /// Uses the form's usingUSB as the 1-based path index. When the device is gone, active
        /// debug recording is stopped first, then the port button is clicked.
        /// </summary>
        public void CheckUSBDevice()
        {
            try
            {
                if (gCheckDevice(usb_path[parentForm.usingUSB - 1]) == false)
                {
                    if (parentForm.GetSWPort().GetDebugStatus())
                        parentForm.toolStripBtnRecordDebugMsg.PerformClick();
                    parentForm.toolStripBtnPort.PerformClick();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("USB num: " + usb_path.Length + ", USB Checking Err " + e);
            }
        }
    }
}
