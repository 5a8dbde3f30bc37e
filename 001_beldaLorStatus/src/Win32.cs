using System;
using System.Runtime.InteropServices;

namespace beldaLor.Status
{
    /// <summary>
    /// The user32 calls that reach the hidden message window of a running instance.
    /// </summary>
    internal static class Win32
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        internal static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        internal static extern IntPtr SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);
    }
}
