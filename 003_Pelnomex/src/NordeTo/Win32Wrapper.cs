/*
 * Declares user32 functions and Win32 constants for sending and posting window messages, showing
 * windows, peeking at the message queue, converting coordinates and synthesizing mouse clicks.
 * Each constant carries the value of the Win32 name it copies.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NordeTo
{
    partial class Win32Wrapper
    {
        [DllImport("user32.dll", SetLastError = false)]
        public static extern nint SendMessage(nint hWnd, Int32 Msg, nint wParam, nint lParam);

        /// <summary>
        /// SendMessage waits for the target window to process the message, whereas PostMessage
        /// queues it and returns at once.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern nint PostMessage(nint hWnd, Int32 Msg, nint wParam, nint lParam);

        public const Int32 WM_SYSCOMMAND = 274;
        public const Int32 SC_NEXTWINDOW = 61504;
        public const Int32 SC_PREVWINDOW = 61520;
        public const uint SW_RESTORE = 9;

        [DllImport("user32.dll")]
        public static extern int ShowWindow(nint hWnd, uint Msg);

        public const UInt32 WM_KEYFIRST = 0x0100;
        public const UInt32 WM_KEYLAST = 0x0109;
        public const int PM_REMOVE = 0x0001;
        /// <summary>
        /// With PM_REMOVE, matched messages are taken out of the queue. The FIRST/LAST pairs give
        /// the filter ranges, for example WM_KEYFIRST..WM_KEYLAST for keyboard input.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern Boolean PeekMessage(out NativeMessage message, nint handle, UInt32 filterMin, UInt32 filterMax, UInt32 flags);

        /// <summary>
        /// Field order and sizes mirror the Win32 MSG structure; reordering them breaks marshalling
        /// of PeekMessage results.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct NativeMessage
        {
            public nint handle;
            public uint msg;
            public nint wParam;
            public nint lParam;
            public uint time;
            public System.Drawing.Point p;
        }

        /// <summary>
        /// Converts the point in place from screen coordinates to the window's client coordinates.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ScreenToClient(nint hWnd, ref System.Drawing.Point p);

        public const UInt32 WM_MOUSEFIRST = 0x0200;
        public const UInt32 WM_MOUSELAST = 0x020D;
        /// <summary>
        /// Flags for mouse_event; a click is a LEFTDOWN call followed by a LEFTUP call.
        /// </summary>
        public const int MOUSEEVENTF_LEFTDOWN = 0x0002; // left button down 
        public const int MOUSEEVENTF_LEFTUP = 0x0004; // left button up

        [DllImport("user32.dll")]
        public static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo);

        /// <summary>
        /// Windows message to force Windows to display a context menu
        /// </summary>
        public const UInt32 WM_CONTEXTMENU = 0x007B;
    }
}
