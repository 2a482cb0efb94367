/*
 * Copies screen pixels into managed bitmaps through raw GDI calls, taking either the whole desktop
 * or a rectangle around a point. Both methods follow the same sequence: take the desktop window's
 * device context, make a compatible memory context and bitmap, blit into it, restore and free the
 * handles, then wrap the result as a Bitmap. Each returns null when the GDI bitmap cannot be
 * created. The caller owns the returned Bitmap and disposes it.
 */
using System;
using System.Drawing;


namespace MyVerticalColorPicker.Operations
{
    public class AppCaptureScreen
    {
        public static Bitmap GetDesktopImage()
        {
            IntPtr hdc = PlatformInvokeUSER32.GetDC(PlatformInvokeUSER32.GetDesktopWindow());
            IntPtr hMem = PlatformInvokeGDI32.CreateCompatibleDC(hdc);
            SIZE size = new SIZE();
            // The two metrics read here set the bitmap's width and height, and the blit copies
            // from the desktop origin.
            size.cx = PlatformInvokeUSER32.GetSystemMetrics(0);
            size.cy = PlatformInvokeUSER32.GetSystemMetrics(1);
            IntPtr hBitmap = PlatformInvokeGDI32.CreateCompatibleBitmap(hdc, size.cx, size.cy);

            if (hBitmap != IntPtr.Zero)
            {
                IntPtr hOld = PlatformInvokeGDI32.SelectObject(hMem, hBitmap);
                PlatformInvokeGDI32.BitBlt(hMem, 0, 0, size.cx, size.cy, hdc, 0, 0, PlatformInvokeGDI32.SRCCOPY);
                // The original object is selected back before DeleteDC, so the memory context no
                // longer holds the bitmap when it is converted and deleted.
                PlatformInvokeGDI32.SelectObject(hMem, hOld);
                PlatformInvokeGDI32.DeleteDC(hMem);
                PlatformInvokeUSER32.ReleaseDC(PlatformInvokeUSER32.GetDesktopWindow(), hdc);
                Bitmap bitmap = System.Drawing.Image.FromHbitmap(hBitmap);
                // FromHbitmap builds its own copy, so the GDI bitmap can be deleted straight away.
                PlatformInvokeGDI32.DeleteObject(hBitmap);
                return bitmap;
            }
            PlatformInvokeGDI32.DeleteDC(hMem);
            PlatformInvokeUSER32.ReleaseDC(PlatformInvokeUSER32.GetDesktopWindow(), hdc);
            return null;
        }

        public static Bitmap GetDesktopImageXY(int x, int y, int offsetX, int offsetY, Size mySizeToCut)
        {
            IntPtr hdc = PlatformInvokeUSER32.GetDC(PlatformInvokeUSER32.GetDesktopWindow());
            IntPtr hMem = PlatformInvokeGDI32.CreateCompatibleDC(hdc);
            SIZE size = new SIZE();
            size.cx = mySizeToCut.Width;
            size.cy = mySizeToCut.Height;
            IntPtr hBitmap = PlatformInvokeGDI32.CreateCompatibleBitmap(hdc, size.cx, size.cy);

            if (hBitmap != IntPtr.Zero)
            {
                IntPtr hOld = PlatformInvokeGDI32.SelectObject(hMem, hBitmap);
                // The source origin is the point minus the offsets. With x 500, y 300, offsets 20
                // and 20 and a 40 by 40 size, the blit copies the square from (480, 280) to (520,
                // 320), which is centred on the point.
                PlatformInvokeGDI32.BitBlt(hMem, 0, 0, size.cx, size.cy, hdc, x-offsetX, y-offsetY, PlatformInvokeGDI32.SRCCOPY);
                PlatformInvokeGDI32.SelectObject(hMem, hOld);
                PlatformInvokeGDI32.DeleteDC(hMem);
                PlatformInvokeUSER32.ReleaseDC(PlatformInvokeUSER32.GetDesktopWindow(), hdc);
                Bitmap bitmap = System.Drawing.Image.FromHbitmap(hBitmap);
                PlatformInvokeGDI32.DeleteObject(hBitmap);
                return bitmap;
            }
            PlatformInvokeGDI32.DeleteDC(hMem);
            PlatformInvokeUSER32.ReleaseDC(PlatformInvokeUSER32.GetDesktopWindow(), hdc);
            return null;
        }
    }
}
