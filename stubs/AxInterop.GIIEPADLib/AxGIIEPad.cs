// Stand-in for the ePad signature-tablet ActiveX control (AxGIIEPADLib.AxGIIEPad), which no
// package registry serves and which needs the vendor's COM driver. A tablet is a device: this
// plain stand-in is a control with no tablet provider installed, so it reports no devices and
// raises no pen data. Only the members part 003 calls are here.
using System;
using System.ComponentModel;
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
        private static readonly string[] installedProviders = new string[0];
        private string openProvider;
        private bool connected;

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
        public void CloseProvider() { openProvider = null; connected = false; }

        /// <summary>Tablets attached through the open provider: none without a provider.</summary>
        public short GetNumDevices() { return 0; }

        public void OpenConnection(short device)
        {
            if (string.IsNullOrEmpty(openProvider) || device >= GetNumDevices())
                throw new InvalidOperationException("No ePad tablet is attached.");
            connected = true;
        }

        public void CloseConnection() { connected = false; }

        private void RequireConnection()
        {
            if (!connected) throw new InvalidOperationException("No ePad connection is open.");
        }

        public int ConnGetDataRangeMinX() { RequireConnection(); return 0; }
        public int ConnGetDataRangeMaxX() { RequireConnection(); return 0; }
        public int ConnGetDataRangeMinY() { RequireConnection(); return 0; }
        public int ConnGetDataRangeMaxY() { RequireConnection(); return 0; }
        public double ConnGetPhysicalX() { RequireConnection(); return 0; }
        public double ConnGetPhysicalY() { RequireConnection(); return 0; }
    }
}
