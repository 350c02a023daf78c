// Stand-in for the Scriptel ProScript .NET SDK (assembly ProScript), which no package registry
// serves. A signature pad is a device: this plain stand-in reports the pads attached to this
// machine (none, as there is no vendor driver), keeps a pad's regions and listeners, and renders
// the points of a signature. Only the members that parts 001 and 002 call are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;

namespace ProScript
{
    /// <summary>Error raised by a pad, e.g. a read on a closed pad.</summary>
    public class STException : Exception
    {
        public STException(string message) : base(message) { }
    }

    /// <summary>A pen sample in pad coordinates.</summary>
    public class Coordinate
    {
        public Coordinate(int x, int y, bool penDown) { X = x; Y = y; PenDown = penDown; }
        public int X { get; }
        public int Y { get; }
        public bool PenDown { get; }
    }

    public class DebugCoordinate : Coordinate
    {
        public DebugCoordinate(int x, int y, bool penDown) : base(x, y, penDown) { }
    }

    public class MagneticCardSwipe { }
    public class ADCScanValues { }
    public class ADCChannelValues { }

    /// <summary>A button event in one of the pad's numbered regions.</summary>
    public class ButtonEvent
    {
        private readonly int region;
        public ButtonEvent(int region) { this.region = region; }
        public int GetRegion() { return region; }
    }

    public class ButtonPress : ButtonEvent
    {
        public ButtonPress(int region) : base(region) { }
    }

    public interface IInputListener
    {
        void ReceiveButtonEvent(ButtonEvent be);
        void ReceiveCoordinateEvent(Coordinate c);
        void ReceiveDebugCoordinateEvent(DebugCoordinate c);
        void ReceiveMagneticStripEvent(MagneticCardSwipe c);
        void ReceiveADCScanValues(ADCScanValues c);
        void ReceiveADCChannelValues(ADCChannelValues c);
    }

    public interface IDeviceNotificationListener
    {
        void ReceiveDeviceAttachedNotification(string path, Device device);
        void ReceiveDeviceDetachedNotification(string path, Device device);
    }

    /// <summary>A rectangular area of the pad's screen.</summary>
    public class Region
    {
        private readonly int number;
        private readonly int x1, y1;
        private bool visible = true, hasFrame = true;

        public Region(int number, int x1, int y1) { this.number = number; this.x1 = x1; this.y1 = y1; }
        public int GetNumber() { return number; }
        public int GetX1() { return x1; }
        public int GetY1() { return y1; }
        public void SetVisible(bool value) { visible = value; }
        public void SetHasFrame(bool value) { hasFrame = value; }
    }

    /// <summary>One pad: its regions and listeners. Pen and button events come from the driver.</summary>
    public class Device
    {
        private readonly List<IInputListener> listeners = new List<IInputListener>();
        private readonly object gate = new object();
        private Region[] regions;
        private bool open;

        public Device() { RestoreDefaultRegions(); }

        public bool IsOpen() { return open; }
        public void Open() { open = true; }

        public void Close()
        {
            lock (gate) { open = false; Monitor.PulseAll(gate); }
        }

        public void RegisterInputListener(IInputListener listener) { listeners.Add(listener); }
        public void UnregisterInputListener(IInputListener listener) { listeners.Remove(listener); }

        public Region[] GetRegions() { return (Region[])regions.Clone(); }

        public void SetRegion(Region region)
        {
            for (int i = 0; i < regions.Length; i++)
                if (regions[i].GetNumber() == region.GetNumber()) regions[i] = region;
        }

        /// <summary>Regions 1 signature, 2 caption, 3 OK, 4 Clear, 5 prompt line.</summary>
        public void RestoreDefaultRegions()
        {
            regions = new[] { new Region(1, 0, 0), new Region(2, 0, 0), new Region(3, 0, 200),
                              new Region(4, 120, 200), new Region(5, 0, 180) };
        }

        public void ClearScreen() { }
        public void DrawText(string text, uint x, uint y, int font, bool inverted) { }

        /// <summary>Waits for the driver's next event; without a driver, until the pad is closed.</summary>
        public void Read()
        {
            lock (gate)
            {
                while (open) Monitor.Wait(gate);
            }
            throw new STException("The pad is closed.");
        }
    }

    public static class DeviceManager
    {
        /// <summary>The pads attached to this machine: none, as there is no vendor driver here.</summary>
        public static List<Device> GetAttachedDevices()
        {
            return new List<Device>();
        }
    }

    /// <summary>The strokes of one signature.</summary>
    public class Signature
    {
        private readonly List<List<Point>> strokes = new List<List<Point>>();
        private bool penWasDown;

        public void Clear() { strokes.Clear(); penWasDown = false; }

        public void AddPoint(Coordinate c)
        {
            if (!c.PenDown) { penWasDown = false; return; }
            if (!penWasDown) strokes.Add(new List<Point>());
            strokes[strokes.Count - 1].Add(new Point(c.X, c.Y));
            penWasDown = true;
        }

        /// <summary>Draws the strokes scaled to fit width x height.</summary>
        public Image RenderSignature(int width, int height, Color fore, Color back, int penWidth)
        {
            Bitmap bmp = new Bitmap(Math.Max(width, 1), Math.Max(height, 1));
            int maxX = 1, maxY = 1;
            foreach (var s in strokes) foreach (var p in s) { maxX = Math.Max(maxX, p.X); maxY = Math.Max(maxY, p.Y); }
            float scale = Math.Min((float)width / maxX, (float)height / maxY);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(fore, penWidth) { StartCap = LineCap.Round, EndCap = LineCap.Round })
            {
                g.Clear(back);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                foreach (var s in strokes)
                {
                    if (s.Count == 1) g.FillEllipse(new SolidBrush(fore), s[0].X * scale, s[0].Y * scale, penWidth, penWidth);
                    for (int i = 1; i < s.Count; i++)
                        g.DrawLine(pen, s[i - 1].X * scale, s[i - 1].Y * scale, s[i].X * scale, s[i].Y * scale);
                }
            }
            return bmp;
        }
    }
}
