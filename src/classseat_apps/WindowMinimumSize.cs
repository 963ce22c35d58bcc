/*
 * Enforces a minimum window size by installing a Comctl32 subclass procedure on the window's
 * native handle. The constructor installs it and throws if that fails, and Dispose removes it. The
 * procedure answers WM_GETMINMAXINFO with a DPI-scaled minimum and passes every other message to
 * DefSubclassProc.
 */
using Microsoft.UI.Xaml;
using System;
using System.Runtime.InteropServices;
using WinRT.Interop;

namespace classseat_apps
{
    internal sealed class WindowMinimumSize : IDisposable
    {
        private delegate IntPtr SubclassProc(
            IntPtr hWnd,
            uint message,
            IntPtr wParam,
            IntPtr lParam,
            nuint subclassId,
            IntPtr referenceData);

        private readonly IntPtr _windowHandle;
        private readonly int _minimumWidth;
        private readonly int _minimumHeight;
        /// <summary>
        /// The delegate stays referenced for the object's lifetime so its native function pointer
        /// stays valid, and the same instance is passed to removal.
        /// </summary>
        private readonly SubclassProc _subclassProc;
        private bool _disposed;

        public WindowMinimumSize(Window window, int minimumWidth, int minimumHeight)
        {
            _windowHandle = WindowNative.GetWindowHandle(window);
            _minimumWidth = minimumWidth;
            _minimumHeight = minimumHeight;
            _subclassProc = WindowSubclassProc;

            if (!SetWindowSubclass(_windowHandle, _subclassProc, SubclassId, IntPtr.Zero))
            {
                throw new InvalidOperationException("Failed to set the window minimum size.");
            }
        }

        public void Dispose()
        {
            // The flag is set only after removal, so repeated Dispose calls do nothing.
            if (_disposed)
            {
                return;
            }

            RemoveWindowSubclass(_windowHandle, _subclassProc, SubclassId);
            _disposed = true;
        }

        private IntPtr WindowSubclassProc(
            IntPtr hWnd,
            uint message,
            IntPtr wParam,
            IntPtr lParam,
            nuint subclassId,
            IntPtr referenceData)
        {
            if (message == WmGetMinMaxInfo)
            {
                // Minimums are in 96-DPI units, so a width of 900 at 144 DPI scales by 1.5 to 1350
                // pixels.
                var scale = GetDpiForWindow(hWnd) / 96d;
                // The structure is copied out, only MinTrackSize is edited, and the whole
                // structure is written back in place.
                var minMaxInfo = Marshal.PtrToStructure<MinMaxInfo>(lParam);
                minMaxInfo.MinTrackSize.X = (int)Math.Round(_minimumWidth * scale);
                minMaxInfo.MinTrackSize.Y = (int)Math.Round(_minimumHeight * scale);
                Marshal.StructureToPtr(minMaxInfo, lParam, fDeleteOld: false);
                // Returning zero without calling DefSubclassProc ends handling of this message
                // here.
                return IntPtr.Zero;
            }

            return DefSubclassProc(hWnd, message, wParam, lParam);
        }

        private const uint WmGetMinMaxInfo = 0x0024;
        /// <summary>
        /// The same identifier is used when installing and when removing, so removal targets this
        /// entry.
        /// </summary>
        private static readonly nuint SubclassId = new nuint(0x4D4C4B43);

        /// <summary>
        /// Field order follows the Win32 MINMAXINFO layout of five points, each made of two 32-bit
        /// integers.
        /// </summary>
        private struct MinMaxInfo
        {
            public Point Reserved;
            public Point MaxSize;
            public Point MaxPosition;
            public Point MinTrackSize;
            public Point MaxTrackSize;
        }

        private struct Point
        {
            public int X;
            public int Y;
        }

        [DllImport("Comctl32.dll", SetLastError = true)]
        private static extern bool SetWindowSubclass(
            IntPtr hWnd,
            SubclassProc subclassProc,
            nuint subclassId,
            IntPtr referenceData);

        [DllImport("Comctl32.dll", SetLastError = true)]
        private static extern bool RemoveWindowSubclass(
            IntPtr hWnd,
            SubclassProc subclassProc,
            nuint subclassId);

        [DllImport("Comctl32.dll")]
        private static extern IntPtr DefSubclassProc(
            IntPtr hWnd,
            uint message,
            IntPtr wParam,
            IntPtr lParam);

        [DllImport("User32.dll")]
        private static extern uint GetDpiForWindow(IntPtr hWnd);
    }
}
