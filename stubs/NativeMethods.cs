// Stand-in for the user32 SetWindowPos call, which does not exist under Mono: it does the same to
// the window in managed code. Only what the program calls is here: HWND_TOP with SWP_NOSIZE and
// SWP_NOMOVE, which brings the window to the front without moving or sizing it.
using System;
using System.Windows.Forms;

internal static class NativeMethods
{
    public static readonly IntPtr HWND_TOP = IntPtr.Zero;

    public static bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags)
    {
        Control window = Control.FromHandle(hWnd);
        if (window == null)
        {
            return false;
        }
        window.BringToFront();
        return true;
    }
}
