using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Hotkeys
{
    /// <summary>
    /// A system-wide hotkey registered for a form's window: Windows posts WM_HOTKEY to that window
    /// with the id from GetHashCode in WParam. Modifiers as RegisterHotKey takes them: Alt 1,
    /// Ctrl 2, Shift 4, Win 8; the key is a virtual-key code.
    /// </summary>
    public class GlobalHotkey
    {
        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);
        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        private int modifier;
        private int key;
        private IntPtr hWnd;

        public GlobalHotkey(int modifier, int key, Form form)
        {
            this.modifier = modifier;
            this.key = key;
            this.hWnd = form.Handle;
        }

        // The same key on the same window gives the same id.
        public override int GetHashCode()
        {
            return modifier ^ key ^ hWnd.ToInt32();
        }

        public bool Register()
        {
            return RegisterHotKey(hWnd, GetHashCode(), modifier, key);
        }

        public bool Unregister()
        {
            return UnregisterHotKey(hWnd, GetHashCode());
        }
    }
}
