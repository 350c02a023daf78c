/*
 * Drives a ProScript signature pad and mirrors the pen strokes into a WinForms PictureBox. Init
 * takes the first attached device, hides regions 3 and 4, keeps region 5 for a prompt, prepares
 * the picture box and then starts a background thread that calls the device's Read in a loop.
 * Coordinate events are marshalled onto the picture box's UI thread, added to a shared Signature
 * only while the ready-to-save flag is set, and redrawn. Button presses in regions 3 and 4 become
 * BN_CLICKED messages sent to window handles the host supplies, and Save renders the strokes to
 * BMP bytes. Init must succeed before Clear, Save, GetImage or device events can use the device
 * and picture box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using ProScript;

namespace Pelnomex.Controls
{
    public class ScriptelNetSigPad : IDeviceNotificationListener, IInputListener
    {
        /// <summary>
        /// Background thread that runs ReadDevice; StartReadWorker replaces it each time it runs.
        /// </summary>
        Thread readWorker = null;

        #region Fields
        /// <summary>
        /// Handler delegates are created in Init, so the listener callbacks below rely on Init
        /// having run.
        /// </summary>
        private delegate void ButtonDelegate(ProScript.ButtonEvent be);
        private delegate void CoordinateDelegate(ProScript.Coordinate c);
        private delegate void DeviceAttachedDelegate(string path, ProScript.Device device);
        private delegate void DeviceDetachedDelegate(string path, ProScript.Device device);

        private IntPtr m_hParent = IntPtr.Zero;
        /// <summary>
        /// Window handle that gets BN_CLICKED when region 3 on the pad is pressed; m_hClearButton
        /// does the same for region 4.
        /// </summary>
        private IntPtr m_hOkButton;
        private IntPtr m_hClearButton;
        private Device _scriptelDevice = null;

        public PictureBox picSignature = null;
        private Image m_Image = null;
        /// <summary>
        /// Set by the first accepted coordinate and reset by Init and by a Clear that reaches the
        /// device.
        /// </summary>
        private bool m_bIsModified = false;
        /// <summary>
        /// BMP file bytes from the last Save; stays null until Save runs, so GetSigBytes and
        /// GetSigByteCount depend on Save having been called.
        /// </summary>
        private byte[] m_bytes = null;
        /// <summary>
        /// Gates CoordinateReceived: while false, incoming points are dropped and the signature
        /// stays unchanged.
        /// </summary>
        private bool m_readyToSave = false;
        /// <summary>
        /// Region numbered 5, found in Init; SetText draws the prompt at its top-left corner.
        /// </summary>
        private ProScript.Region Region5Line = null;
        private string m_SigTitle = "";

        private DeviceAttachedDelegate deviceAttached = null;
        private DeviceDetachedDelegate deviceDetached = null;
        private CoordinateDelegate coordinateDelegate = null;
        private ButtonDelegate buttonDelegate = null;

        private const int BN_CLICKED = 245;
        #endregion

        #region External Communication Calls
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(int hWnd, int msg, int wParam, IntPtr lParam);
        #endregion

        #region Construct/Destruct
        private string m_ErrString = "";
        /// <summary>
        /// Accumulates the points shown in the picture box; it is emptied by Clear, Close and
        /// detaching the active device.
        /// </summary>
        private Signature currentSignature = new Signature();
        private bool done = false;

        public ScriptelNetSigPad()
        {
        }
        ~ScriptelNetSigPad()
        {
        }
        #endregion

        /// <summary>
        /// Asks the device manager afresh on each call; Clear and Close use it to check that a pad
        /// is still attached.
        /// </summary>
        public int DevicesCount()
        {
            List<Device> devices = ProScript.DeviceManager.GetAttachedDevices();

            return devices.Count;
        }

        /// <summary>
        /// Returns true without doing any setup if a device is already held, false if none is
        /// attached, and otherwise opens and configures the first device. Exceptions are rethrown
        /// to the caller.
        /// </summary>
        public bool Init()
        {
            m_bIsModified = false;

            try
            {
                if (_scriptelDevice == null)
                {
                    List<Device> devices = DeviceManager.GetAttachedDevices();
                    if (devices.Count > 0)
                    {
                        _scriptelDevice = devices[0];


                        // Opens the device only when it is not already open, so a device left open
                        // elsewhere is reused.
                        if (!_scriptelDevice.IsOpen())
                            _scriptelDevice.Open();



                        _scriptelDevice.RegisterInputListener(this);

                        //remove the outlines below and around buttons and caption at top
                        ProScript.Region[] regions = _scriptelDevice.GetRegions();
                        foreach (ProScript.Region region in regions)
                        {
                            // Regions 3 and 4 are the areas ButtonReceived maps to OK and Clear;
                            // here they lose visibility and frame.
                            if (region != null && (region.GetNumber() == 3 || region.GetNumber() == 4))
                            {
                                region.SetVisible(false);
                                region.SetHasFrame(false);
                                // SetRegion writes the changed region back to the device so the
                                // change takes effect on the pad.
                                _scriptelDevice.SetRegion(region);
                            }
                            else if (region != null && region.GetNumber() == 5)
                            {
                                Region5Line = region;
                            }
                        }


                        deviceAttached = new DeviceAttachedDelegate(this.DeviceAttached);
                        deviceDetached = new DeviceDetachedDelegate(this.DeviceDetached);

                        coordinateDelegate = new CoordinateDelegate(this.CoordinateReceived);
                        buttonDelegate = new ButtonDelegate(this.ButtonReceived);

                        // A host can assign its own PictureBox to the public field before Init;
                        // only when none is given is a 400 by 145 box at (60, 180) built here.
                        if (picSignature == null)
                        {
                            picSignature = new System.Windows.Forms.PictureBox();
                            ((System.ComponentModel.ISupportInitialize)(this.picSignature)).BeginInit();

                            picSignature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                            picSignature.Location = new System.Drawing.Point(60, 180);
                            picSignature.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
                            picSignature.Name = "picSignature";
                            picSignature.Size = new System.Drawing.Size(400, 145);
                            picSignature.TabIndex = 0;
                            picSignature.TabStop = false;
                            picSignature.BackColor = Color.White;
                            // Creating the handle now lets picSignature.Invoke work in
                            // ReceiveCoordinateEvent, which needs a window handle.
                            picSignature.CreateControl();

                            ((System.ComponentModel.ISupportInitialize)(this.picSignature)).EndInit();
                        }

                        // Starts with a blank 24-bit bitmap sized to the box, replacing any image
                        // a supplied box already had.
                        picSignature.Image = new System.Drawing.Bitmap(picSignature.Width, picSignature.Height,
                            System.Drawing.Imaging.PixelFormat.Format24bppRgb);

                        // Started last, after the listener and delegates exist, because reading
                        // may deliver events that use them.
                        StartReadWorker(); // Thread to support reading device

                        return true;

                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SetPrompt(string SigTitle)
        {
            m_SigTitle = SigTitle;
        }

        public void Clear()
        {
            try
            {
                // Does nothing when no pad is attached, leaving m_bIsModified as it was.
                if (currentSignature != null && DevicesCount() > 0)
                {
                    currentSignature.Clear();
                    // Clearing the pad screen also wipes the prompt, so SetText redraws it
                    // afterwards.
                    _scriptelDevice.ClearScreen();
                    RedrawSignature();
                    SetText();


                    m_bIsModified = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void SetText()
        {
            try
            {
                // An empty or whitespace title draws nothing; Region5Line must have been found by
                // Init.
                if (!String.IsNullOrWhiteSpace(m_SigTitle))
                {
                    // Text goes at region 5's X1, two units below its Y1.
                    _scriptelDevice.DrawText(m_SigTitle, (UInt32)Region5Line.GetX1(), (uint)Region5Line.GetY1() + 2, 0, false);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Close()
        {
            try
            {
                // The stored strokes are cleared even when no device is held.
                if (currentSignature != null)
                    currentSignature.Clear();

                if (_scriptelDevice != null && DevicesCount() > 0)
                {
                    // Undoes the region changes made in Init before the device is released;
                    // nulling the field also ends the ReadDevice loop at its next check.
                    _scriptelDevice.RestoreDefaultRegions();
                    _scriptelDevice.UnregisterInputListener((ProScript.IInputListener)this);

                    _scriptelDevice.Close();
                    _scriptelDevice = null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SetParent(IntPtr hParent)
        {
            // Errors from these setters are kept in m_ErrString rather than thrown.
            try
            {
                m_hParent = hParent;
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
            }
        }

        public void SetOkButton(IntPtr hOkButton)
        {
            try
            {
                m_hOkButton = hOkButton;
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
            }
        }

        public void SetClearButton(IntPtr hClearButton)
        {
            try
            {
                m_hClearButton = hClearButton;
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
            }
        }

        public void SetReadyToSavePad(bool readySave)
        {
            try
            {
                m_readyToSave = readySave;
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
            }
        }

        public void Show()
        {
            try
            {
                if (picSignature != null)
                    picSignature.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Hide()
        {
            try
            {
                if (picSignature != null)
                    picSignature.Hide();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool IsModified()
        {
            return m_bIsModified;
        }

        /// <summary>
        /// Moves and resizes the box, then ResizePictureBox swaps in a blank bitmap, so existing
        /// strokes disappear until the next RedrawSignature.
        /// </summary>
        public void Size(int x, int y, int w, int h)
        {
            try
            {
                if (picSignature != null)
                {
                    picSignature.Left = x;
                    picSignature.Top = y;
                    picSignature.Width = w;
                    picSignature.Height = h;
                    ResizePictureBox();
                }
            }
            catch (Exception e)
            {
                m_ErrString = e.ToString();
            }
        }

        private void ResizePictureBox()
        {
            picSignature.Image = new Bitmap(picSignature.Width, picSignature.Height);
        }

        public PictureBox GetPicBox()
        {
            return picSignature;
        }

        /// <summary>
        /// Renders the strokes at the box's current size, black on white, then saves them as a BMP
        /// into memory; a 400 by 145 box yields a 400 by 145 BMP in m_bytes.
        /// </summary>
        public void Save()
        {
            m_Image = currentSignature.RenderSignature(picSignature.Width, picSignature.Height, Color.Black, Color.White, 3);
            Bitmap bmp = new Bitmap(m_Image);

            MemoryStream ms = new MemoryStream();
            ms.Seek(0, System.IO.SeekOrigin.Begin);

            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            // Rewinds after writing so the reader copies the whole stream from its first byte.
            ms.Seek(0, System.IO.SeekOrigin.Begin);

            BinaryReader br = new BinaryReader(ms);
            this.m_bytes = br.ReadBytes((int)ms.Length);
        }

        /// <summary>
        /// Renders a fresh image on each call without touching m_bytes.
        /// </summary>
        public Image GetImage()
        {
            m_Image = currentSignature.RenderSignature(picSignature.Width, picSignature.Height, Color.Black, Color.White, 3);

            return m_Image;
        }

        public int GetSigByteCount()
        {
            return m_bytes.Length;
        }


        public byte[] GetSigBytes()
        {
            return m_bytes;
        }

        private void StartReadWorker()
        {
            // Any earlier reader thread is aborted so only one loop calls Read at a time.
            if (readWorker != null)
            {
                readWorker.Abort();
            }

            readWorker = new Thread(ReadDevice);
            // Background status keeps the thread from holding the process open on exit.
            readWorker.IsBackground = true;
            readWorker.Start();
        }

        // device read function
        private void ReadDevice()
        {
            // Loops until the device is released or closed; an STException from Read also ends the
            // thread.
            while (_scriptelDevice != null && _scriptelDevice.IsOpen())
            {
                try
                {
                    _scriptelDevice.Read();
                }
                catch (STException)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Replaces the displayed image with a new render and requests a repaint; it touches the
        /// control, so it belongs on the UI thread.
        /// </summary>
        private void RedrawSignature()
        {
            picSignature.Image = currentSignature.RenderSignature(
                picSignature.Width, picSignature.Height, Color.Black, Color.White, 3);
            picSignature.Invalidate();
        }

        #region IInputListener Implementation

        public void ReceiveButtonEvent(ButtonEvent be)
        {
            // Runs ButtonReceived on the calling thread directly, without marshalling.
            buttonDelegate(be);
        }

        public void ReceiveCoordinateEvent(Coordinate c)
        {
            // Invoke blocks this thread until CoordinateReceived has run on the picture box's UI
            // thread.
            picSignature.Invoke(coordinateDelegate, c);
        }

        private void CoordinateReceived(Coordinate c)
        {
            if (_scriptelDevice != null)
            {
                // Points that arrive while not ready to save are discarded.
                if (m_readyToSave == true)
                {
                    m_bIsModified = true;      //new change coming in

                    currentSignature.AddPoint(c);
                    RedrawSignature();
                }
            }
        }

        public void ReceiveDebugCoordinateEvent(DebugCoordinate c)
        {

        }

        public void ReceiveMagneticStripEvent(MagneticCardSwipe c)
        {

        }

        public void ReceiveADCScanValues(ADCScanValues c)
        {

        }

        public void ReceiveADCChannelValues(ADCChannelValues c)
        {

        }

        #endregion


        #region Implementation of IDeviceNotificationListener

        /**
        * Called when a device has been attached to the system.
        * @param path The system path to the device.
        * @param device The device instance.
        */
        public void ReceiveDeviceAttachedNotification(String path, Device device)
        {
            deviceAttached.Invoke(path, device);
        }

        /**
        * Called when a device has been detached from the system.
        * @param path The system path to the device.
        * @param device The device instance.
        */
        public void ReceiveDeviceDetachedNotification(String path, Device device)
        {
            deviceDetached.Invoke(path, device);
        }

        private void DeviceAttached(String path, Device device)
        {
            //do nothing
        }

        private void DeviceDetached(String path, Device device)
        {
            // Reacts only to the device this object opened; other pads detaching are ignored.
            if (device == _scriptelDevice)
            {
                currentSignature.Clear();
                RedrawSignature();
                _scriptelDevice.UnregisterInputListener(this);
                _scriptelDevice.Close();
                _scriptelDevice = null;
            }
        }


        private void OkClicked()
        {
            // The IntPtr handle is passed as an int to match the SendMessage declaration above.
            SendMessage((int)m_hOkButton, BN_CLICKED, 0, IntPtr.Zero);
        }

        private void ClearClicked()
        {
            SendMessage((int)m_hClearButton, BN_CLICKED, 0, IntPtr.Zero);
        }
   
        private void ButtonReceived(ButtonEvent be)
        {

            // Only presses count; other button event types are ignored, as are presses in regions
            // other than 3 and 4.
            if (be is ButtonPress)
            {
                if (be.GetRegion() == 3)
                {
                    OkClicked();
                }
                else if (be.GetRegion() == 4)
                {
                    ClearClicked();

                }
            }
        }


        #endregion
    }
}
