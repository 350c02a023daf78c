// Stand-in for the Topaz SigPlusNET signature-pad control (assembly SigPlusNET, class
// Topaz.SigPlusNET), which no package registry serves. A signature pad is a device: this plain
// stand-in is a control that takes the signature from the mouse while the tablet state is on, so
// the mouse is its pad; it reports no LCD (there is no vendor driver here). Only the members part
// 001 calls are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

namespace Topaz
{
    public class SigPlusNET : Control
    {
        private readonly List<List<Point>> strokes = new List<List<Point>>();
        private bool tabletOn;
        private int penWidth = 1, imageX = 0, imageY = 0;
        private bool drawing;

        public SigPlusNET()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        /// <summary>True when the pad answers: here the pad is the mouse.</summary>
        public bool TabletConnectQuery() { return SystemInformation.MousePresent; }

        public void SetVisible(bool visible) { Visible = visible; }

        /// <summary>1 turns capture on, 0 off.</summary>
        public void SetTabletState(int state) { tabletOn = state == 1; }

        public void SetImagePenWidth(int width) { penWidth = Math.Max(1, width); }

        /// <summary>The LCD size, width in the low 16 bits and height in the high 16; 0 for no LCD.</summary>
        public uint LCDGetLCDSize() { return 0; }

        public void LCDRefresh(int mode, int x, int y, int w, int h) { }
        public void SetLCDCaptureMode(int mode) { }
        public void LCDClear() { }
        public void LCDSetWindow(int x, int y, int w, int h) { }
        public void LCDSendGraphic(int dest, int mode, int x, int y, Bitmap graphic) { }
        public void LCDWriteString(int dest, int mode, int x, int y, Font font, string text) { }
        public void SetTabletYStart(int value) { }
        public void SetTabletYStop(int value) { }
        public void SetTabletLogicalYSize(int value) { }
        public void SetJustifyMode(int mode) { }

        public void ClearSigWindow(int inside) { Invalidate(); }

        public void ClearTablet()
        {
            strokes.Clear();
            Invalidate();
        }

        /// <summary>Ends capture on the pad.</summary>
        public void Close() { tabletOn = false; }

        public int NumberOfTabletPoints()
        {
            int n = 0;
            foreach (var s in strokes) n += s.Count;
            return n;
        }

        public void SetImageXSize(int x) { imageX = x; }
        public void SetImageYSize(int y) { imageY = y; }

        /// <summary>The strokes as text: points "x,y" joined by ';', strokes by '|'.</summary>
        public string GetSigString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (var s in strokes)
            {
                if (sb.Length > 0) sb.Append('|');
                for (int i = 0; i < s.Count; i++)
                    sb.Append(i == 0 ? "" : ";").Append(s[i].X).Append(',').Append(s[i].Y);
            }
            return sb.ToString();
        }

        /// <summary>The signature drawn black on white at the image size set (the control's size when unset).</summary>
        public Image GetSigImage()
        {
            int w = imageX > 0 ? imageX : Math.Max(Width, 1);
            int h = imageY > 0 ? imageY : Math.Max(Height, 1);
            Bitmap bmp = new Bitmap(w, h);
            float sx = (float)w / Math.Max(Width, 1), sy = (float)h / Math.Max(Height, 1);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.ScaleTransform(sx, sy);
                DrawStrokes(g);
            }
            return bmp;
        }

        private void DrawStrokes(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(Color.Black, penWidth / 4f + 1) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                foreach (var s in strokes)
                    if (s.Count > 1) g.DrawLines(pen, s.ToArray());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawStrokes(e.Graphics);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!tabletOn || e.Button != MouseButtons.Left) return;
            drawing = true;
            strokes.Add(new List<Point> { e.Location });
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!drawing) return;
            strokes[strokes.Count - 1].Add(e.Location);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            drawing = false;
        }
    }
}
