// Stand-in for the ePad signature-tablet ActiveX control (AxGIIEPADLib.AxGIIEPad), which no
// package registry serves and which needs the vendor's COM driver. A tablet is a device: this
// plain stand-in has one tablet provider installed, whose one tablet is the mouse. The tablet's
// surface is a window titled "ePad tablet", open while a connection is; each mouse move over it
// raises pen data in tablet units (its pixels), touching while the left button is down. Only the
// members part 003 calls are here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxGIIEPADLib
{
    /// <summary>One pen sample: position in tablet units and whether the pen touches.</summary>
    public class _DGIIEPadEvents_PadDataEvent
    {
        public _DGIIEPadEvents_PadDataEvent(int absX, int absY, bool touch) { abs_x = absX; abs_y = absY; fTouch = touch; }
        public int abs_x;
        public int abs_y;
        public bool fTouch;
    }

    public delegate void _DGIIEPadEvents_PadDataEventHandler(object sender, _DGIIEPadEvents_PadDataEvent e);

    public class AxGIIEPad : Control, ISupportInitialize
    {
        private static readonly string[] installedProviders = { "GIIEPad.MouseTablet" };
        private string openProvider;
        private bool connected;
        private Form tablet;

        public event _DGIIEPadEvents_PadDataEventHandler PadData;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The class id of the installed provider at the index, or "" when there is none.</summary>
        public string GetProviderClassID(short index)
        {
            return index >= 0 && index < installedProviders.Length ? installedProviders[index] : "";
        }

        public string GetProviderDescription(ref string classId)
        {
            return string.IsNullOrEmpty(classId) ? "" : classId;
        }

        public void OpenProvider(ref string classId) { openProvider = classId; }
        public void CloseProvider() { openProvider = null; CloseConnection(); }

        /// <summary>Tablets attached through the open provider: the mouse, for the installed provider.</summary>
        public short GetNumDevices()
        {
            return (short)(Array.IndexOf(installedProviders, openProvider) >= 0 && SystemInformation.MousePresent ? 1 : 0);
        }

        public void OpenConnection(short device)
        {
            if (string.IsNullOrEmpty(openProvider) || device >= GetNumDevices())
                throw new InvalidOperationException("No ePad tablet is attached.");
            tablet = new Form { Text = "ePad tablet", ClientSize = new Size(400, 200), BackColor = Color.White, ShowInTaskbar = false,
                                FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.Manual, Location = Point.Empty };
            tablet.MouseMove += (s, e) => Pen(e, e.Button == MouseButtons.Left);
            tablet.MouseDown += (s, e) => Pen(e, e.Button == MouseButtons.Left);
            tablet.MouseUp += (s, e) => Pen(e, false);
            tablet.Show();
            connected = true;
        }

        private void Pen(MouseEventArgs e, bool touch)
        {
            PadData?.Invoke(this, new _DGIIEPadEvents_PadDataEvent(e.X, e.Y, touch));
        }

        public void CloseConnection()
        {
            connected = false;
            if (tablet != null && !tablet.IsDisposed) tablet.Close();
            tablet = null;
        }

        private void RequireConnection()
        {
            if (!connected) throw new InvalidOperationException("No ePad connection is open.");
        }

        public int ConnGetDataRangeMinX() { RequireConnection(); return 0; }
        public int ConnGetDataRangeMaxX() { RequireConnection(); return tablet.ClientSize.Width; }
        public int ConnGetDataRangeMinY() { RequireConnection(); return 0; }
        public int ConnGetDataRangeMaxY() { RequireConnection(); return tablet.ClientSize.Height; }

        /// <summary>The tablet's width in inches, from the screen's resolution.</summary>
        public double ConnGetPhysicalX()
        {
            RequireConnection();
            using (Graphics g = tablet.CreateGraphics()) return tablet.ClientSize.Width / g.DpiX;
        }

        public double ConnGetPhysicalY()
        {
            RequireConnection();
            using (Graphics g = tablet.CreateGraphics()) return tablet.ClientSize.Height / g.DpiY;
        }
    }
}
