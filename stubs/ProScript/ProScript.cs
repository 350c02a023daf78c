// Stand-in for the Scriptel ProScript .NET SDK (assembly ProScript), which no package registry
// serves. A signature pad is a device: this plain stand-in reports one attached pad whose pen is
// the mouse (there is no vendor driver here). The pad's screen is a window titled "Scriptel pad":
// a drag there gives pen samples and a click in region 3 or 4 a button press, which Read hands to
// the listeners; it shows the pad's text and ink. It keeps a pad's regions and listeners, and
// renders the points of a signature. Only the members that parts 001 and 002 call are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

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
        private bool visible = true, hasFrame = true;

        public Region(int number, int x1, int y1, int x2, int y2)
        {
            this.number = number;
            Bounds = Rectangle.FromLTRB(x1, y1, x2, y2);
        }
        public int GetNumber() { return number; }
        public int GetX1() { return Bounds.X; }
        public int GetY1() { return Bounds.Y; }
        public void SetVisible(bool value) { visible = value; }
        public void SetHasFrame(bool value) { hasFrame = value; }

        internal Rectangle Bounds { get; }
        internal bool Framed { get { return visible && hasFrame; } }
    }

    /// <summary>One pad: its regions and listeners, and its screen, a window where the mouse is the pen.</summary>
    public class Device
    {
        private readonly List<IInputListener> listeners = new List<IInputListener>();
        private readonly Queue<object> events = new Queue<object>();
        private readonly List<KeyValuePair<Point, string>> texts = new List<KeyValuePair<Point, string>>();
        private readonly Signature ink = new Signature();
        private readonly object gate = new object();
        private Region[] regions;
        private bool open, pressing;
        private Form screen;

        public Device() { RestoreDefaultRegions(); }

        public bool IsOpen() { return open; }

        /// <summary>Shows the pad's screen; its mouse events queue up for Read.</summary>
        public void Open()
        {
            screen = new Form { Text = "Scriptel pad", ClientSize = new Size(320, 240), BackColor = Color.White, ShowInTaskbar = false,
                                FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.Manual, Location = Point.Empty };
            screen.Paint += (s, e) => PaintScreen(e.Graphics);
            screen.MouseDown += (s, e) => Pen(e, true);
            screen.MouseMove += (s, e) => { if (e.Button == MouseButtons.Left) Pen(e, true); };
            screen.MouseUp += (s, e) => Pen(e, false);
            open = true;
            screen.Show();
        }

        public void Close()
        {
            lock (gate) { open = false; events.Clear(); Monitor.PulseAll(gate); }
            Form closing = screen;
            screen = null;
            if (closing != null && !closing.IsDisposed)
            {
                if (closing.InvokeRequired) closing.BeginInvoke(new Action(closing.Close));
                else closing.Close();
            }
        }

        /// <summary>A press in region 3 or 4 is that button; elsewhere the mouse draws.</summary>
        private void Pen(MouseEventArgs e, bool down)
        {
            if (e.Button != MouseButtons.Left) return;
            object input = null;
            if (down && !pressing && e.Clicks > 0)
            {
                foreach (Region r in regions)
                    if ((r.GetNumber() == 3 || r.GetNumber() == 4) && r.Bounds.Contains(e.Location)) input = new ButtonPress(r.GetNumber());
                pressing = input != null;
            }
            if (input == null && !pressing)
            {
                Coordinate c = new Coordinate(e.X, e.Y, down);
                ink.AddPoint(c);
                screen?.Invalidate();
                input = c;
            }
            if (!down) pressing = false;
            if (input != null)
                lock (gate) { events.Enqueue(input); Monitor.PulseAll(gate); }
        }

        private void PaintScreen(Graphics g)
        {
            foreach (Region r in regions)
                if (r.Framed) g.DrawRectangle(Pens.Gray, r.Bounds.X, r.Bounds.Y, r.Bounds.Width - 1, r.Bounds.Height - 1);
            foreach (var text in texts)
                g.DrawString(text.Value, SystemFonts.DefaultFont, Brushes.Black, text.Key);
            using (Pen pen = new Pen(Color.Black, 2))
                ink.Draw(g, pen, 1);
        }

        public void RegisterInputListener(IInputListener listener) { lock (gate) listeners.Add(listener); }
        public void UnregisterInputListener(IInputListener listener) { lock (gate) listeners.Remove(listener); }

        public Region[] GetRegions() { return (Region[])regions.Clone(); }

        public void SetRegion(Region region)
        {
            for (int i = 0; i < regions.Length; i++)
                if (regions[i].GetNumber() == region.GetNumber()) regions[i] = region;
            screen?.Invalidate();
        }

        /// <summary>Regions 1 signature, 2 caption, 3 OK, 4 Clear, 5 prompt line, on a 320x240 screen.</summary>
        public void RestoreDefaultRegions()
        {
            regions = new[] { new Region(1, 0, 20, 320, 180), new Region(2, 0, 0, 320, 20), new Region(3, 0, 200, 120, 240),
                              new Region(4, 120, 200, 240, 240), new Region(5, 0, 180, 320, 200) };
            screen?.Invalidate();
        }

        public void ClearScreen()
        {
            texts.Clear();
            ink.Clear();
            screen?.Invalidate();
        }

        public void DrawText(string text, uint x, uint y, int font, bool inverted)
        {
            texts.Add(new KeyValuePair<Point, string>(new Point((int)x, (int)y), text));
            screen?.Invalidate();
        }

        /// <summary>Waits for the pad's next event and hands it to the listeners; throws once the pad is closed.</summary>
        public void Read()
        {
            object input;
            IInputListener[] targets;
            lock (gate)
            {
                while (open && events.Count == 0) Monitor.Wait(gate);
                if (!open) throw new STException("The pad is closed.");
                input = events.Dequeue();
                targets = listeners.ToArray();
            }
            foreach (IInputListener listener in targets)
            {
                if (input is ButtonEvent button) listener.ReceiveButtonEvent(button);
                else listener.ReceiveCoordinateEvent((Coordinate)input);
            }
        }
    }

    public static class DeviceManager
    {
        /// <summary>The pads attached to this machine: one, whose pen is the mouse, when there is a mouse.</summary>
        public static List<Device> GetAttachedDevices()
        {
            List<Device> devices = new List<Device>();
            if (SystemInformation.MousePresent) devices.Add(new Device());
            return devices;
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
                Draw(g, pen, scale);
            }
            return bmp;
        }

        internal void Draw(Graphics g, Pen pen, float scale)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (var s in strokes)
            {
                if (s.Count == 1) g.FillEllipse(new SolidBrush(pen.Color), s[0].X * scale, s[0].Y * scale, pen.Width, pen.Width);
                for (int i = 1; i < s.Count; i++)
                    g.DrawLine(pen, s[i - 1].X * scale, s[i - 1].Y * scale, s[i].X * scale, s[i].Y * scale);
            }
        }
    }
}
