/*
 * Hosts a signature-tablet ActiveX control without a form and draws its pen samples into an
 * off-screen 24-bit bitmap that a PictureBox shows, then exports that bitmap as BMP bytes. Init
 * must run first: it creates both controls, opens a provider and its first device, reads the
 * tablet's coordinate range and allocates the drawing surface. After that, each PadData event
 * scales the raw tablet point into picture-box pixels and draws from the previous point. The last
 * point and the first-touch flag carry over from one event to the next. Save copies the image into
 * m_bytes, which GetSigByteCount and GetSigBytes then read.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using AxGIIEPADLib;
using System.IO.Compression;

namespace Pelnomex.Controls
{
	public class EPadNet
	{
		#region Fields

		/// <summary>
		/// Created by Init; once non-null, later Init calls skip all setup and return true.
		/// </summary>
		private AxGIIEPad axGIIEPad1 = null;
		private IntPtr m_hParent = default(IntPtr);

		Graphics g_PicGraphics;
		PictureBox picSignature;
		byte[] m_bytes;
		string m_ErrString = "";

		/// <summary>
		/// Raw tablet coordinate range read in Init; the pen handlers divide by max minus min on
		/// each axis, so this range must be loaded before any sample is scaled.
		/// </summary>
		long g_xMin = 0, g_xMax = 0, g_yMin = 0, g_yMax = 0;
		/// <summary>
		/// True between strokes, so the next touching sample draws a dot instead of a line from a
		/// stale point.
		/// </summary>
		bool g_fFirstTouch = true;
		/// <summary>
		/// Last point in picture-box pixels, not tablet units, so it can be used directly as the
		/// start of the next line.
		/// </summary>
		long g_lastX = 0, g_lastY = 0;
		int m_width = 0;
		/// <summary>
		/// Set on the first touch of a stroke in the PadData handler and reset only by Clear.
		/// </summary>
		bool m_bIsModified = false;
		#endregion End fields

		#region Constructor & destructor

		public EPadNet()
		{

		}

		~EPadNet()
		{

		}

		#endregion End Constructor & destructor

		/// <summary>
		/// Entry function
		/// </summary>
		/// <returns></returns>
		public bool Init()
		{
			try
			{
				if (axGIIEPad1 == null)
				{
					axGIIEPad1 = new AxGIIEPad();
					picSignature = new PictureBox();
					((System.ComponentModel.ISupportInitialize)(this.axGIIEPad1)).BeginInit();				
					((System.ComponentModel.ISupportInitialize)(this.picSignature)).BeginInit();
					// 
					// axGIIEPad1
					// 
					this.axGIIEPad1.Enabled = true;
					this.axGIIEPad1.Location = new System.Drawing.Point(64, 336);
					this.axGIIEPad1.Name = "axGIIEPad1";
					this.axGIIEPad1.Size = new System.Drawing.Size(16, 15);
					this.axGIIEPad1.TabIndex = 0;
					this.axGIIEPad1.PadData += new AxGIIEPADLib._DGIIEPadEvents_PadDataEventHandler(this.axGIIEPad1_PadData);
					// Neither control is added to a parent here, so their handles are created
					// explicitly before any tablet method is called.
					this.axGIIEPad1.CreateControl();
					// 
					// picSignature
					// 
					this.picSignature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
					this.picSignature.Location = new System.Drawing.Point(40, 160);
					this.picSignature.Name = "picSignature";
					this.picSignature.Size = new System.Drawing.Size(201, 145);
					this.picSignature.TabIndex = 0;
					this.picSignature.TabStop = false;
					this.picSignature.BackColor = Color.White;
					this.picSignature.CreateControl();
					((System.ComponentModel.ISupportInitialize)(this.axGIIEPad1)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.picSignature)).EndInit();

					// Set provider (ID = 2); fall back to provider 0 if it has no devices.
					String strClassID = axGIIEPad1.GetProviderClassID(Convert.ToInt16(2));
					String strDescription = axGIIEPad1.GetProviderDescription(ref strClassID);
					axGIIEPad1.OpenProvider(ref strClassID);

					// Check for tablet
					Int16 nDeviceCount = axGIIEPad1.GetNumDevices();
					// If provider 0 also reports no devices, it is closed and Init returns false
					// without opening a connection.
					if (nDeviceCount == 0)
					{
						axGIIEPad1.CloseProvider();
						strClassID = axGIIEPad1.GetProviderClassID(Convert.ToInt16(0));
						strDescription = axGIIEPad1.GetProviderDescription(ref strClassID);
						axGIIEPad1.OpenProvider(ref strClassID);
						nDeviceCount = axGIIEPad1.GetNumDevices();
						if (nDeviceCount == 0)
						{
							axGIIEPad1.CloseProvider();
							return false;
						}
					}

					// Open the first device
					axGIIEPad1.OpenConnection(Convert.ToInt16(0));


					// Get the range of data
					g_xMin = axGIIEPad1.ConnGetDataRangeMinX();
					g_xMax = axGIIEPad1.ConnGetDataRangeMaxX();
					g_yMin = axGIIEPad1.ConnGetDataRangeMinY();
					g_yMax = axGIIEPad1.ConnGetDataRangeMaxY();
					double physicalX = axGIIEPad1.ConnGetPhysicalX();
					double physicalY = axGIIEPad1.ConnGetPhysicalY();
					// --- Preparing Display ---
					// Prepare the image on Picture box.

					// Keep in-memory bitmap for drawing
					picSignature.Image = new Bitmap(picSignature.Width, picSignature.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
					// g_PicGraphics draws into this bitmap, not onto the screen; each Invalidate
					// after a stroke makes the PictureBox repaint from it.
					g_PicGraphics = Graphics.FromImage(picSignature.Image);
					g_PicGraphics.Clear(this.picSignature.BackColor);
				}
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		
		private void axGIIEPad1_PadData(object sender, AxGIIEPADLib._DGIIEPadEvents_PadDataEvent e)
		{
			long y = e.abs_y;
			long x = e.abs_x;

			Pen g_pBlackPen = new Pen(Color.Black, 3);

			//modified x position
			long modified_x;
			// Linear map from tablet range to pixels with integer division, which truncates: with
			// width 201, range 0..2000 and x = 1000, 201*1000/2000 gives 100.
			modified_x = (picSignature.Width * (x - g_xMin)) / (g_xMax - g_xMin);
			//modified y position
			long modified_y;
			modified_y = (picSignature.Height * (y - g_yMin)) / (g_yMax - g_yMin);

			// In pressure sensitive device, we offten check for fTouch and not 
			// the pressure.
			if (e.fTouch == true)
			{
				// A touching sample after a lift starts a new stroke: a zero-length line marks a
				// dot and the modified flag is set.
				if (g_fFirstTouch)
				{
					g_PicGraphics.DrawLine(g_pBlackPen, modified_x, modified_y, modified_x, modified_y);
					g_fFirstTouch = false;
					m_bIsModified = true;
					picSignature.Invalidate();
				}
				else
				{
					// Continues the stroke from the previous sample; the long arguments convert
					// implicitly to float, so the float DrawLine overload is used.
					g_PicGraphics.DrawLine(g_pBlackPen, g_lastX, g_lastY, modified_x, modified_y);
					picSignature.Invalidate();
				}
			}
			else // we are not touching the tablet.
			{
				g_fFirstTouch = true;
			}
			// Last (x, y) position
			g_lastX = modified_x;
			// Stored even for samples that are not touching, so the point stays current while
			// hovering, and the first-touch flag keeps the next stroke from joining to it.
			g_lastY = modified_y;
		}

		/// <summary>
		/// Same scaling and stroke logic as the PadData handler, but any nonzero pressure counts as
		/// touching, and it neither sets the modified flag nor invalidates the picture box.
		/// </summary>
		private void SignatureDataHandler(int xAxis, int yAxis, int pressure, int timeStamp)
		{
			long y = yAxis;
			long x = xAxis;

			Pen g_pBlackPen = new Pen(Color.Black, 3);

			//modified x position
			long modified_x;
			modified_x = (picSignature.Width * (x - g_xMin)) / (g_xMax - g_xMin);
			//modified y position
			long modified_y;
			modified_y = (picSignature.Height * (y - g_yMin)) / (g_yMax - g_yMin);

			// In pressure sensitive device, we offten check for fTouch and not 
			// the pressure.
			if (pressure != 0)
			{
				if (g_fFirstTouch)
				{
					g_PicGraphics.DrawLine(g_pBlackPen, modified_x, modified_y, modified_x, modified_y);
					g_fFirstTouch = false;
				}
				else
				{
					g_PicGraphics.DrawLine(g_pBlackPen, g_lastX, g_lastY, modified_x, modified_y);
				}
			}
			else // we are not touching the tablet.
			{
				g_fFirstTouch = true;
			}
			// Last (x, y) position
			g_lastX = modified_x;
			g_lastY = modified_y;
		}
		
		public void SetWidth(int iWidth)
		{
			m_width = iWidth;
		}

		public void SetParent(IntPtr hParent)
		{
			try
			{
				m_hParent = hParent;
			}
			catch (Exception ex)
			{
				m_ErrString = ex.ToString();
			}			
		}

		/// <summary>
		/// Moves and resizes the picture box, then lets ResizePictureBox replace its bitmap, which
		/// drops the strokes drawn so far; exceptions are stored in m_ErrString, not thrown.
		/// </summary>
		public void Size(int X, int Y, int W, int H)
		{
			try
			{
				picSignature.Left = X;
				picSignature.Top = Y;
				picSignature.Width = W;
				picSignature.Height = H;
				ResizePictureBox();
			}
			catch (Exception ex)
			{
				m_ErrString = ex.ToString();
			}
		}

		private void ResizePictureBox()
		{
			Double physicalX = axGIIEPad1.ConnGetPhysicalX();
			Double physicalY = axGIIEPad1.ConnGetPhysicalY();
			// A blank bitmap of the new size is made only when the tablet reports nonzero physical
			// dimensions; otherwise the old bitmap is kept.
			if (physicalX * physicalY != 0)
			{
				picSignature.Image = new System.Drawing.Bitmap(picSignature.Width, picSignature.Height);
				g_PicGraphics = System.Drawing.Graphics.FromImage(picSignature.Image);
				g_PicGraphics.Clear(this.picSignature.BackColor);
			}
		}

		public PictureBox GetPicBox()
		{
			return picSignature;
		}

		public void Show()
		{
			picSignature.Show();
		}

		public void Hide()
		{
			picSignature.Hide();
		}

		/// <summary>
		/// Blanks the bitmap to the background colour and clears the modified flag; the stroke
		/// state and last point are left unchanged.
		/// </summary>
		public void Clear()
		{
			if (g_PicGraphics != null)
				g_PicGraphics.Clear(this.picSignature.BackColor);
			picSignature.Invalidate();
			m_bIsModified = false;
		}

		public void Close()
		{
			axGIIEPad1.CloseConnection();
			axGIIEPad1.CloseProvider();
		}

		public bool IsModified()
		{
			return m_bIsModified;
		}

		public void Save()
		{
			// Needs picSignature and its image, so Init must have succeeded; a copy is encoded as
			// BMP and the whole stream is read back into m_bytes.
			Bitmap bitmap = new Bitmap(picSignature.Image);

			// Convert the buffered image to byte array
			Image image = bitmap;
			MemoryStream ms = new MemoryStream();
			ms.Seek(0, SeekOrigin.Begin);
			image.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
			// Rewinds after writing so the reader starts at byte 0 and ReadBytes returns the full
			// length.
			ms.Seek(0, SeekOrigin.Begin);
			BinaryReader br = new BinaryReader(ms);
			m_bytes = br.ReadBytes((Int32)ms.Length);
		}

		/// <summary>
		/// m_bytes stays null until Save has run.
		/// </summary>
		public int GetSigByteCount()
		{
			return m_bytes.Length;
		}

		public byte[] GetSigBytes()
		{
			return m_bytes;
		}
	}
}
