/*
 * Static helpers that copy a file from the install folder into another folder and draw a sort
 * arrow on a ListView column header through Win32 messages. The copy helper swallows every
 * exception, so callers get no failure signal. The sort-mark helper reads the header item's format
 * flags, changes only the sort bits and writes them back.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace QuaroRo.Classes
{
    public class Util
    {
        public static void MovePlace(string filename, string newFolder)
        {
            // Overwrite defaults to true, so a differing existing file is replaced.
            MovePlace(filename, newFolder, true);
        }

        public static void MovePlace(string filename, string newFolder, bool overwrite)
        {
            try
            {
                if (!System.IO.Directory.Exists(newFolder))
                {
                    System.IO.Directory.CreateDirectory(newFolder);
                }

                // filename is combined with both folders, so it acts as a path relative to the
                // install folder and keeps that relative path under newFolder.
                var newPlace = System.IO.Path.Combine(newFolder, filename);
                var oldPlace = System.IO.Path.Combine(Folders.InstallFolder, filename);
                if (!System.IO.File.Exists(newPlace))
                {
                    System.IO.File.Copy(oldPlace, newPlace);
                }
                else if(overwrite)
                {
                    // Any difference in last write time, newer or older, triggers the copy; equal
                    // times leave the existing file untouched, so a copy saved later in newFolder
                    // is also replaced.
                    if (System.IO.File.GetLastWriteTime(oldPlace) != System.IO.File.GetLastWriteTime(newPlace))
                    {
                        System.IO.File.Copy(oldPlace, newPlace, overwrite);
                    }
                }

            }
            catch
            {

            }
        }

        public static void InfoMsgBox(string msg)
        {
        }

        public static void WarnMsgBox(string msg)
        {
        }

        public static void ErrMsgBox(string msg)
        {
        }



        #region ListView Sort Mark
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr Handle, int msg, IntPtr wParam, ref HDITEM lParam);
        const int LVM_GETHEADER = 0x1000 + 31;
        const int HDI_FORMAT = 0x0004;
        const int HDF_LEFT = 0x0000;
        const int HDM_GETITEM = (0x1200 + 11);
        const int HDM_SETITEM = (0x1200 + 12);
        const int HDF_STRING = 0x4000;
        const int HDF_SORTUP = 0x0400;
        const int HDF_SORTDOWN = 0x0200;

        /// <summary>
        /// ListView ColumnHeader Item struct
        /// </summary>
        public struct HDITEM
        {
            /// <summary>
            /// Fields marshal in declaration order, so this order must match the native header item
            /// layout.
            /// </summary>
            public Int32 mask;
            public Int32 cxy;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string pszText;
            public IntPtr hbm;
            public Int32 cchTextMax;
            public Int32 fmt;
            public Int32 lParam;
            public Int32 iImage;
            public Int32 iOrder;
        };

        /// <summary>
        /// 정렬 상태 표시 
        /// </summary>
        /// <param name="listViewHandle">대상 ListView의 핸들</param>
        /// <param name="colIdx">정렬된 ColumnIndex</param>
        /// <param name="order">정렬 오더</param>
        public static void ListView_SetSortMark(IntPtr listViewHandle, int colIdx, SortOrder order)
        {
            HDITEM hdItem = new HDITEM();
            // Only the format flags are requested, so HDM_GETITEM fills fmt alone.
            hdItem.mask = HDI_FORMAT;

            IntPtr columnIndex = new IntPtr(colIdx);
            IntPtr hr = SendMessage(listViewHandle, LVM_GETHEADER, IntPtr.Zero, ref hdItem);
            IntPtr ir = SendMessage(hr, HDM_GETITEM, columnIndex, ref hdItem);

            // Setting one arrow clears the other so at most one shows; for example, fmt 0x4200
            // becomes 0x4400 for Ascending.
            if (order == SortOrder.Ascending)
            {
                hdItem.fmt &= ~HDF_SORTDOWN;
                hdItem.fmt |= HDF_SORTUP;
            }
            else if (order == SortOrder.Descending)
            {
                hdItem.fmt &= ~HDF_SORTUP;
                hdItem.fmt |= HDF_SORTDOWN;
            }
            else if (order == SortOrder.None)
            {
                hdItem.fmt &= ~HDF_SORTDOWN;
                hdItem.fmt &= ~HDF_SORTUP;
            }

            // Because the value was read, modified and written back, alignment and text bits
            // already in fmt are kept.
            ir = SendMessage(hr, HDM_SETITEM, columnIndex, ref hdItem);
        }
        #endregion
    }
}
