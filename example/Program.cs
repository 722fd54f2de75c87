/*
 * Wraps each command-line word in a DictInfo inside one DictInfoCollect and prints every entry's
 * word and four file locations by index. It then registers Ctrl+Alt+D under id 1, unregisters it
 * at once, and prints each call's boolean result.
 */
using System;
using System.Windows.Forms;
using braletec.Comm;
using braletec.Util;

namespace braletec.Example
{
    /// <summary>
    /// The library's example: lists the file locations of each word given, then registers and
    /// releases one system-wide hotkey.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            DictInfoCollect list = new DictInfoCollect();
            foreach (string word in args)
            {
                // An empty args array leaves the collection empty, so only the two hotkey lines
                // print.
                list.Add(new DictInfo(word));
            }

            #region 文件位置
            for (int i = 0; i < list.Count; i++)
            {
                DictInfo info = list[i];
                Console.WriteLine("En: " + info.En);
                Console.WriteLine("  SoundFile: " + info.SoundFile);
                Console.WriteLine("  SoundFilePath: " + info.SoundFilePath);
                Console.WriteLine("  DataFile: " + info.DataFile);
                Console.WriteLine("  DataFilePath: " + info.DataFilePath);
            }
            #endregion

            #region 热键
            HotKey.KeyModifiers modifiers = HotKey.KeyModifiers.Control | HotKey.KeyModifiers.Alt;
            // Id 1 identifies this registration, and the unregister call below passes the same
            // handle and id to release it.
            Console.WriteLine("RegisterHotKey(Control | Alt, D): " + HotKey.RegisterHotKey(IntPtr.Zero, 1, modifiers, Keys.D));
            Console.WriteLine("UnregisterHotKey: " + HotKey.UnregisterHotKey(IntPtr.Zero, 1));
            #endregion
        }
    }
}
