/*
 * Declares Win32 GDI entry points for making an off-screen device context and a compatible bitmap,
 * choosing the bitmap into it with SelectObject, and copying pixels between device contexts with
 * BitBlt. Per the Win32 API, a handle from CreateCompatibleDC is released with DeleteDC and one
 * from CreateCompatibleBitmap with DeleteObject.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace MyVerticalColorPicker.Operations
{
    public class PlatformInvokeGDI32
    {
        [DllImport("gdi32.dll", EntryPoint = "BitBlt")]
        public static extern bool   BitBlt(IntPtr hdcDest, int xDest, int yDest, int wDest,int hDest, IntPtr hdcSource, int xSrc, int ySrc, int RasterOp);
        [DllImport("gdi32.dll", EntryPoint = "CreateCompatibleBitmap")]
        public static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);
        [DllImport("gdi32.dll", EntryPoint = "CreateCompatibleDC")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);
        [DllImport("gdi32.dll", EntryPoint = "DeleteDC")]
        public static extern IntPtr DeleteDC(IntPtr hDc);
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern IntPtr DeleteObject(IntPtr hDc);
        [DllImport("gdi32.dll", EntryPoint = "SelectObject")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr bmp);

        /// <summary>
        /// Raster operation code passed to BitBlt to copy source pixels directly onto the
        /// destination.
        /// </summary>
        public const int SRCCOPY = 0x00CC0020;    
    }   
}
