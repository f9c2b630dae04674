// Stand-in for Gma.UserActivityMonitor.HookManager, whose system-wide keyboard hook can't be had here.
// KeyPress is raised for the characters typed into this program's own windows: while KeyPress has
// subscribers, a message filter registered with Application.AddMessageFilter watches for WM_CHAR.
using System;
using System.Windows.Forms;

namespace Gma.UserActivityMonitor
{
    public static class HookManager
    {
        private const int WM_CHAR = 0x0102;
        private static KeyPressEventHandler keyPress;
        private static CharFilter filter = new CharFilter();

        /// <summary>
        /// Setting Handled in a handler keeps the key from the window it was typed into.
        /// </summary>
        public static event KeyPressEventHandler KeyPress
        {
            add
            {
                if (keyPress == null)
                    Application.AddMessageFilter(filter);
                keyPress += value;
            }
            remove
            {
                keyPress -= value;
                if (keyPress == null)
                    Application.RemoveMessageFilter(filter);
            }
        }

        private class CharFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_CHAR || keyPress == null)
                    return false;
                KeyPressEventArgs e = new KeyPressEventArgs((char)m.WParam.ToInt32());
                keyPress(null, e);
                return e.Handled;
            }
        }
    }
}
