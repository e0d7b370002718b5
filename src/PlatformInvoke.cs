/*
 * Declares the Win32 entry points used to copy the screen into a bitmap. Every handle crosses as a
 * raw IntPtr, so the caller must release each DC and delete each bitmap and memory DC itself.
 */
using System;
using System.Runtime.InteropServices;

namespace Logodesignfinal
{
    /// <summary>
    /// The user32.dll calls of CaptureScreen. Under Mono on Linux, Logodesignfinal.exe.config maps
    /// user32.dll to libuser32gdi32.so (stubs/native), which implements them on X11.
    /// </summary>
    public class PlatformInvokeUSER32
    {
        /// <summary>
        /// These are GetSystemMetrics indexes: 0 returns the primary screen's width in pixels and 1
        /// returns its height.
        /// </summary>
        public const int SM_CXSCREEN = 0;
        public const int SM_CYSCREEN = 1;

        [DllImport("user32.dll", EntryPoint = "GetDesktopWindow")]
        public static extern IntPtr GetDesktopWindow();

        [DllImport("user32.dll", EntryPoint = "GetDC")]
        public static extern IntPtr GetDC(IntPtr ptr);

        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
        public static extern int GetSystemMetrics(int abc);

        /// <summary>
        /// Releases a DC obtained from GetDC. DCs made by CreateCompatibleDC go to DeleteDC
        /// instead.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDc);
    }

    /// <summary>
    /// The gdi32.dll calls of CaptureScreen; mapped to libuser32gdi32.so under Mono like
    /// PlatformInvokeUSER32.
    /// </summary>
    public class PlatformInvokeGDI32
    {
        /// <summary>
        /// This BitBlt raster operation copies the source pixels unchanged to the destination.
        /// </summary>
        public const int SRCCOPY = 0x00CC0020;

        [DllImport("gdi32.dll", EntryPoint = "DeleteDC")]
        public static extern bool DeleteDC(IntPtr hDc);

        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hDc);

        [DllImport("gdi32.dll", EntryPoint = "BitBlt")]
        public static extern bool BitBlt(IntPtr hdcDest, int xDest, int yDest, int wDest, int hDest, IntPtr hdcSource, int xSrc, int ySrc, int rop);

        [DllImport("gdi32.dll", EntryPoint = "CreateCompatibleBitmap")]
        public static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);

        [DllImport("gdi32.dll", EntryPoint = "CreateCompatibleDC")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        /// <summary>
        /// Returns the object that was selected into the DC before, which GDI expects to be
        /// selected back before the bitmap is passed to DeleteObject.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "SelectObject")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr bmp);
    }
}
