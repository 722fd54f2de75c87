/*
 * Wraps the user32 calls that register and release system-wide hotkeys for a window. A hotkey
 * registered with a window handle and id is released by calling UnregisterHotKey with that same
 * handle and id. SetLastError is set on both, so after a false return the Win32 error code can be
 * read through Marshal.GetLastWin32Error.
 */
using System;

using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace braletec.Util
{
    public static class HotKey
    {
        /// <summary>
        /// 该函数定义了一个系统范围内的热键
        /// </summary>
        /// <param name="hWnd">与热键相关的窗口的句柄，该窗口接受由热键产生的WM_HOTKEY消息</param>
        /// <param name="id">定义热键ID</param>
        /// <param name="fsModifiers">按键修饰符</param>
        /// <param name="vk">所定义的热键的虚拟键键码</param>
        /// <returns></returns>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);
        /// <summary>
        /// 该函数来释放由RegisterHotKey函数定义的热键
        /// </summary>
        /// <param name="hWnd">与热键相关的窗口的句柄</param>
        /// <param name="id">要释放的热键的ID</param>
        /// <returns></returns>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
        /// <summary>
        /// Values are bit flags meant to be combined with bitwise OR, e.g. Control | Shift gives 6,
        /// and passed as fsModifiers.
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Control = 2,
            Shift = 4,
            Windows = 8
        }
    }
}
