/*
 * Registers Ctrl+Alt+D with no window handle, shows that a second id cannot take the same
 * combination, then shows that unregistering id 1 succeeds only the first time.
 */
using System;
using System.Windows.Forms;
using braletec.Util;
using Xunit;

namespace braletec.Tests
{
    public class HotKeyTests
    {
        [Fact]
        public void RegistersRefusesTakenKeysAndUnregistersOnce()
        {
            HotKey.KeyModifiers modifiers = HotKey.KeyModifiers.Control | HotKey.KeyModifiers.Alt;
            Assert.True(HotKey.RegisterHotKey(IntPtr.Zero, 1, modifiers, Keys.D));
            Assert.False(HotKey.RegisterHotKey(IntPtr.Zero, 2, modifiers, Keys.D));
            Assert.True(HotKey.UnregisterHotKey(IntPtr.Zero, 1));
            Assert.False(HotKey.UnregisterHotKey(IntPtr.Zero, 1));
        }
    }
}
