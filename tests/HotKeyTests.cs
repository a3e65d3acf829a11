/*
 * Checks HotKey's registrations by probing whether a Ctrl combination can still be registered for
 * another window handle. The first test adds, replaces, deletes and clears keys and checks after
 * each step which combinations are free. The second test checks that a combination already held
 * elsewhere makes hotkeyAdd throw.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace ValvoTra.Tests
{
    public class HotKeyTests
    {
        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, int mods, Keys vk);

        [Fact]
        public void HotkeyAddHoldsTheCombinationUntilDelOrClear()
        {
            var hotKey = new HotKey();
            var ctrl = HotKey.KeyModifiers.Ctrl;
            // A probe that succeeds means no one holds the combination; modifier 2 is MOD_CONTROL,
            // matching KeyModifiers.Ctrl.
            Func<Keys, bool> free = vk => RegisterHotKey((IntPtr)2, (int)vk, 2, vk);
            hotKey.hotkeyAdd((IntPtr)1, 1, ctrl, Keys.F1);
            Assert.False(free(Keys.F1));
            // Adding under the same id 1 again must let go of Ctrl+F1.
            hotKey.hotkeyAdd((IntPtr)1, 1, ctrl, Keys.F2);
            Assert.True(free(Keys.F1));
            hotKey.hotkeyDel((IntPtr)1, 0);
            Assert.True(free(Keys.F2));
            hotKey.hotkeyAdd((IntPtr)1, 2, ctrl, Keys.F3);
            hotKey.hotkeyClear((IntPtr)1);
            Assert.True(free(Keys.F3));
        }

        [Fact]
        public void HotkeyAddThrowsWhenAnotherWindowHoldsTheCombination()
        {
            // The combination is taken first by handle 2, so the add for handle 1 has to fail.
            RegisterHotKey((IntPtr)2, 4, 2, Keys.F4);
            Assert.Throws<System.ComponentModel.Win32Exception>(() => new HotKey().hotkeyAdd((IntPtr)1, 4, HotKey.KeyModifiers.Ctrl, Keys.F4));
        }
    }
}
