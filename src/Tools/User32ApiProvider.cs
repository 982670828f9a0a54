/*
 * Declares the four user32 functions that WindowIconsProvider calls. GetClassLong and
 * GetClassLongPtr are separate entry points because 32-bit user32 exports only GetClassLong, while
 * 64-bit code needs the pointer-sized GetClassLongPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace BA.Tools
{
    internal class User32ApiProvider
    {
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr LoadIcon(IntPtr hInstance, IntPtr lpIconName);

        [DllImport("user32.dll", EntryPoint = "GetClassLong")]
        public static extern uint GetClassLong32(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "GetClassLongPtr")]
        public static extern IntPtr GetClassLong64(IntPtr hWnd, int nIndex);
    }
}
