using System;
using System.Runtime.InteropServices;

namespace MyVerticalColorPicker.Operations
{
    /// <summary>
    /// Thin user32 bindings for reaching the desktop. A DC from GetDC must be released with
    /// ReleaseDC. GetSystemMetrics(0) and GetSystemMetrics(1) give the screen width and height.
    /// </summary>
    public class PlatformInvokeUSER32
    {
        [DllImport("user32.dll", EntryPoint = "GetDesktopWindow")]
        public static extern IntPtr GetDesktopWindow();
        [DllImport("user32.dll", EntryPoint = "GetDC")]
        public static extern IntPtr GetDC(IntPtr hWnd);
        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
        public static extern int    GetSystemMetrics(int nIndex);
        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        public static extern int    ReleaseDC(IntPtr hWnd, IntPtr hDc);
    }
}
