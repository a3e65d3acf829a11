/*
 * Registers and removes system-wide keyboard shortcuts through the user32 RegisterHotKey and
 * UnregisterHotKey calls, and records each registered ID in a list. hotkeyAdd first looks for the
 * ID in that list. If it is found, hotkeyAdd passes its index to hotkeyDel, so the old binding is
 * dropped before the new one is made. hotkeyClear unregisters every recorded ID at once. Each call
 * must pass the same window handle that the hotkey was registered with, because Windows identifies
 * a registration by its handle and ID together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValvoTra
{
    class HotKey
    {
        /// <summary>
        /// 定义键盘监控基本的定义
        /// </summary>
        [Flags()]
        public enum KeyModifiers
        {
            /// <summary>
            /// These flags combine with bitwise OR, so Ctrl | Shift gives 0x0006 and registers a
            /// shortcut that needs both keys held.
            /// </summary>
            None = 0x0000,
            Alt = 0x0001,
            Ctrl = 0x0002,
            Shift = 0x0004,
            WindowsKey = 0x0008
        }

        /// <summary>
        /// 监控存储列表，用于组合定义监控了哪些热键信息
        /// </summary>
        private List<int> lstHotkey;

        /// <summary>
        /// 注册快捷键
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="id"></param>
        /// <param name="fsModifiers"></param>
        /// <param name="vk"></param>
        /// <returns></returns>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        /// <summary>
        /// 取消快捷键
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// 注册监控快捷键
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="hotkeyID"></param>
        /// <param name="keyModi"></param>
        /// <param name="vk"></param>
        public void hotkeyAdd(IntPtr handle, int hotkeyID, KeyModifiers keyModi, Keys vk)
        {
            foreach (int i in lstHotkey)
            {
                if (hotkeyID == i)
                {
                    this.hotkeyDel(handle, lstHotkey.IndexOf(hotkeyID));
                    // The break is required because hotkeyDel removes the entry from lstHotkey,
                    // and letting foreach continue over the changed list would throw
                    // InvalidOperationException.
                    break;
                }
            }

            if (!RegisterHotKey(handle, hotkeyID, keyModi, vk))
            {
                throw new System.ComponentModel.Win32Exception();
            }
            this.lstHotkey.Add(hotkeyID);
        }

        /// <summary>
        /// 删除监控快捷键
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="hotkeyIDIndex"></param>
        public void hotkeyDel(IntPtr handle, int hotkeyIDIndex)
        {
            // This method takes a list index, not a hotkey ID. An index outside 0..Count-1 makes
            // the list indexer throw ArgumentOutOfRangeException before anything is unregistered.
            UnregisterHotKey(handle, lstHotkey[hotkeyIDIndex]);
            lstHotkey.RemoveAt(hotkeyIDIndex);
        }

        /// <summary>
        /// 清除所有监控快捷键
        /// </summary>
        /// <param name="handle"></param>
        public void hotkeyClear(IntPtr handle)
        {
            if (lstHotkey.Count > 0)
            {
                foreach (int id in this.lstHotkey)
                {
                    UnregisterHotKey(handle, id);
                }
                this.lstHotkey.Clear();
            }
        }

        public HotKey()
        {
            this.lstHotkey = new List<int>();
        }
    }
}
