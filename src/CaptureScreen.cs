/*
 * Copies the primary screen into a managed Bitmap through GDI. It blits the desktop device context
 * into a compatible bitmap held in a memory context, converts that bitmap to a System.Drawing
 * image and frees the native handles. Returns null when the native bitmap cannot be created.
 */
using System;

using System.Drawing;

namespace Logodesignfinal
{
    public class CaptureScreen
    {
        public static Bitmap GetDesktopImage()
        {
            IntPtr desktopWindow = Logodesignfinal.PlatformInvokeUSER32.GetDesktopWindow();
            IntPtr desktopDC = Logodesignfinal.PlatformInvokeUSER32.GetDC(desktopWindow);
            IntPtr memoryDC = Logodesignfinal.PlatformInvokeGDI32.CreateCompatibleDC(desktopDC);
            SIZE desktopSize;
            // Indexes 0 and 1 ask for the primary screen's width and height in pixels, so
            // secondary monitors fall outside the capture.
            desktopSize.cx = Logodesignfinal.PlatformInvokeUSER32.GetSystemMetrics(0);
            desktopSize.cy = Logodesignfinal.PlatformInvokeUSER32.GetSystemMetrics(1);
            IntPtr bitmap = Logodesignfinal.PlatformInvokeGDI32.CreateCompatibleBitmap(desktopDC, desktopSize.cx, desktopSize.cy);
            if (bitmap != System.IntPtr.Zero)
            {
                IntPtr oldBitmap = Logodesignfinal.PlatformInvokeGDI32.SelectObject(memoryDC, bitmap);
                Logodesignfinal.PlatformInvokeGDI32.BitBlt(memoryDC, 0, 0, desktopSize.cx, desktopSize.cy, desktopDC, 0, 0, 0x00CC0020);
                // The original bitmap is selected back before the memory context is deleted, so
                // the captured bitmap is free of any context when it is converted and deleted.
                Logodesignfinal.PlatformInvokeGDI32.SelectObject(memoryDC, oldBitmap);
                Logodesignfinal.PlatformInvokeGDI32.DeleteDC(memoryDC);
                Logodesignfinal.PlatformInvokeUSER32.ReleaseDC(desktopWindow, desktopDC);
                Bitmap bmp = System.Drawing.Image.FromHbitmap(bitmap);
                Logodesignfinal.PlatformInvokeGDI32.DeleteObject(bitmap);
                GC.Collect();
                return bmp;
            }
            return null;
        }
    }
}
