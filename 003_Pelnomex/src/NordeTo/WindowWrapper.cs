/*
 * Wraps a raw window handle as an IWin32Window so Windows Forms can use it as an owner window.
 */
using System;
using System.Windows.Forms;

namespace NordeTo
{
    public class WindowWrapper : IWin32Window
    {
        private IntPtr _hwnd;
        public WindowWrapper(IntPtr handle) { _hwnd = handle; }

        public IntPtr Handle => _hwnd;
    }
}
