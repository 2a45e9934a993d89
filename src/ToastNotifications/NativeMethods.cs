/*
 * Platform-invoke declarations for user32 and GDI32. They read and set the foreground window,
 * animate a window's show or hide, and create rounded-rectangle regions.
 */
using System;
using System.Runtime.InteropServices;

namespace ToastNotifications
{
    /// <summary>
    /// Interop methods.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("user32")]
        internal static extern IntPtr GetForegroundWindow();

        [DllImport("user32")]
        internal static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32")]
        internal static extern bool AnimateWindow(IntPtr hWnd, int dwTime, int dwFlags);

        /// <summary>
        /// The last two parameters are the width and height of the ellipse that rounds the corners;
        /// the returned value is a GDI region handle.
        /// </summary>
        [DllImport("Gdi32.dll")]
        internal static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

    }
}
