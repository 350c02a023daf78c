/*
 * Wraps a hidden FormatToolbar for a host that is reached through a parent window handle. The host
 * calls Init, SetParent, Update, ToggleButton and SetSecurity, and user actions on the toolbar go
 * back to that handle as window messages. Each button can be named by its format flag bit or by a
 * control id, and GetToolStripItem maps both to the same item. SetSecurity records an access level
 * per key in Access, and EnableWindow and IsWindowEnabled then act only on the keys whose level is
 * 0. A button change is sent as four ints, and opening the colour drop-down is sent as three ints
 * under a second message.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.IO.Compression;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Pelnomex.Controls;
using NordeTo;
using NordeTo.Properties;

namespace Pelnomex.Controls
{
	public class FormatTextToolBar
	{
		#region Enums

		/// <summary>
		/// Bit flags shared with the host; several may be combined in the flags given to Update.
		/// </summary>
		private const int FormatNone = 0;
		private const int FormatTextBold = 0x00000001;
		private const int FormatTextItalic = 0x00000002;
		private const int FormatTextUnderline = 0x00000004;
		private const int FormatTextColour = 0x00000008;
		private const int FormatPickerTextColour = 0x00000010;
		/// <summary>
		/// Control ids, accepted by GetToolStripItem and SetSecurity in place of the flag bits.
		/// </summary>
		private const int BoldCtrlId = 564;
		private const int ItalicCtrlId = 565;
		private const int UnderlineCtrlId = 566;
		private const int TextColorCtrlId = 567;
		private const int FontFaceCtrlId = 568;
		private const int FontSizeCtrlId = 569;
		/// <summary>
		/// Access levels that make SetSecurity disable an item.
		/// </summary>
		private const int AF_READONLY = 0x0020;
		private const int AF_RESTRICT = 0x0040;
		/// <summary>
		/// Message numbers sent to Parent; the receiver gets a pointer to a block of ints.
		/// </summary>
		private const int WM_TXTB = 2324;
		private const int WM_TXTBCLRPICK = 2325;

		#endregion End Enums

		#region Properties

		/// <summary>
		/// Handle that receives the messages; it stays zero until SetParent is called.
		/// </summary>
		protected IntPtr Parent
		{
			get;
			set;
		}

		public bool Unicode
		{
			get;
			set;
		}

		#endregion End Properties

		#region Fields

		protected FormatToolbar m_FormatToolbar = null;
		/// <summary>
		/// Access level per key as given to SetSecurity; a repeat call for the same key overwrites
		/// the earlier level.
		/// </summary>
		Dictionary<int, int> Access = new Dictionary<int, int>();

		#endregion End Fields

		#region Constructor & destructor

		public FormatTextToolBar()
		{
		}

		~FormatTextToolBar()
		{

		}

		#endregion

		#region Calls from Delphi

		/// <summary>
		/// Creates a hidden toolbar for rich text formatting and hooks up its event handlers.
		/// </summary>
		public void Init(bool unicode)
		{
			try
			{
				// Only the first call creates the toolbar; after Close clears the field, Init
				// builds a new one.
				if (m_FormatToolbar == null)
				{
					Unicode = unicode;
					m_FormatToolbar = new FormatToolbar(unicode);
					m_FormatToolbar.Hide();
					m_FormatToolbar.ToolBarButtonChanged += new FormatToolbar.ToolBarButtonHandler(ToolBarButtonChanged);
					m_FormatToolbar.ChooseColor += ChooseColor;
				}
			}
			catch(Exception)
			{

			}		
		}

		#endregion End Calls from Delphi

		#region Calls with no return type

		#region Close

		public void Close()
		{
			try
			{
				if (m_FormatToolbar != null)
				{
					m_FormatToolbar.Dispose();
					m_FormatToolbar = null;
				}
				GC.Collect();
			}
			catch (Exception)
			{

			}
		}

		#endregion End Close

		#region SetParent

		public void SetParent(IntPtr hParent)
		{
			Parent = hParent;
		}

		#endregion End SetParent

		#region Get formatting toolbar

		public FormatToolbar GetFormatTextToolBar()
		{
			try
			{
				return m_FormatToolbar;
			}
			catch (Exception)
			{
				return null;
			}
		}

		#endregion End Get formatting toolbar

		#region Update

		public void Update(int flags, Color colour)
		{
			// A style shows as on only when its bit is set and its button is enabled, so a
			// disabled button always shows as off.
			m_FormatToolbar.Bold = (flags & FormatTextBold) == FormatTextBold && GetToolStripItem(BoldCtrlId).Enabled;
			m_FormatToolbar.Italic = (flags & FormatTextItalic) == FormatTextItalic && GetToolStripItem(ItalicCtrlId).Enabled;
			m_FormatToolbar.Underline = (flags & FormatTextUnderline) == FormatTextUnderline && GetToolStripItem(UnderlineCtrlId).Enabled;
			if ((flags & FormatTextColour) == FormatTextColour || (flags & FormatPickerTextColour) == FormatPickerTextColour)
			{
				// Black and Color.Empty both count as no colour: the button is deselected and
				// falls back to PickedColor instead of showing that colour.
				if (m_FormatToolbar.ColorButton.Enabled && (colour != Color.Black && colour != Color.Empty))
				{
					m_FormatToolbar.Color = colour;
					m_FormatToolbar.ColorButton.ButtonSelected = true;
				}
				else
				{
					m_FormatToolbar.ResetColor();
					m_FormatToolbar.ColorButton.ButtonSelected = false;
				}

				if (m_FormatToolbar.ColorButton.Enabled)
				{
					// PickedColor, the fallback that ResetColor uses, changes only when the picker
					// bit comes with a real colour.
					if ((flags & FormatPickerTextColour) == FormatPickerTextColour && colour != Color.Empty)
						m_FormatToolbar.PickedColor = colour;
					m_FormatToolbar.ColorButton.Invalidate();
				}
			}
		}

		#endregion End Update

		#region ToggleButton

		/// <summary>
		/// Takes a format flag bit, not a control id. The colour bit acts as a click on the colour
		/// button and so raises its change event, while the style buttons are flipped without
		/// raising one.
		/// </summary>
		public void ToggleButton(int ctrlid)
		{
			switch (ctrlid)
			{
				case FormatTextBold:
					ToolStripButton bold = m_FormatToolbar.BoldButton;
					bold.Checked = !bold.Checked;
					break;
				case FormatTextItalic:
					ToolStripButton italic = m_FormatToolbar.ItalicButton;
					italic.Checked = !italic.Checked;
					break;
				case FormatTextUnderline:
					ToolStripButton underline = m_FormatToolbar.UnderlineButton;
					underline.Checked = !underline.Checked;
					break;
				case FormatTextColour:
					m_FormatToolbar.ToggleColor();
					break;
				default:
					break;
			}
		}

		#endregion End ToggleButton

		#region Show

		public void Show()
		{
			try
			{
				m_FormatToolbar.Show();
			}
			catch (Exception)
			{

			}
		}

		#endregion End Show

		#region Hide

		public void Hide()
		{
			try
			{
				m_FormatToolbar.Hide();
			}
			catch (Exception)
			{

			}
		}

		#endregion End Hide

		#region GetToolStripItem

		public ToolStripItem GetToolStripItem(int ctrlid)
		{
			ToolStripItem toolstrip_item = null;
			// Both numbering schemes lead to the same button; any other value returns null.
			switch (ctrlid)
			{
				case FormatTextBold:
				case BoldCtrlId:
					toolstrip_item = m_FormatToolbar.BoldButton;
					break;
				case FormatTextItalic:
				case ItalicCtrlId:
					toolstrip_item = m_FormatToolbar.ItalicButton;
					break;
				case FormatTextUnderline:
				case UnderlineCtrlId:
					toolstrip_item = m_FormatToolbar.UnderlineButton;
					break;
				case FormatTextColour:
				case TextColorCtrlId:
					toolstrip_item = m_FormatToolbar.ColorButton;
					break;
			}
			return toolstrip_item;
		}

		#endregion End GetToolStripItem

		#region SetSecurity

		public void SetSecurity(int ctrlid, int access)
		{
			Access[ctrlid] = access;
			ToolStripItem item = GetToolStripItem(ctrlid);
			// Only the two restricting levels disable the item; any other level leaves it as it
			// is, and nothing here enables it again.
			if ((access == AF_READONLY || access == AF_RESTRICT) && item != null)
				item.Enabled = false;
		}

		#endregion End SetSecurity

		#endregion End Calls with no return type

		#region Calls with Returns

		#region EnableWindow

		public bool EnableWindow(bool enable)
		{
			// Only level-0 entries follow the argument, so restricted items stay disabled, and
			// keys never given to SetSecurity are not touched; the result is always true.
			foreach (KeyValuePair<int, int> ctrlids in Access)
			{
				ToolStripItem item = GetToolStripItem(ctrlids.Key);
				if (ctrlids.Value == 0 && item != null)
					item.Enabled = enable;
			}
			return true;
		}

		#endregion End Enable Window

		#region EnabledWindow

		public bool IsWindowEnabled()
		{
			bool enabled = true;
			// True when every level-0 item is enabled, and also when Access is empty.
			foreach (KeyValuePair<int, int> ctrlids in Access)
			{
				ToolStripItem item = GetToolStripItem(ctrlids.Key);
				if (ctrlids.Value == 0 && item != null)
				{
					if (!item.Enabled)
						enabled = false;
				}
			}
			return enabled;
		}

		#endregion End EnableWindow

		#region GetColorButtonPositionX

		public int GetColorButtonPositionX()
		{
			int result = 0;
			// The three style-button widths add up to the colour button's left edge; with the
			// designer's 24-pixel buttons this is 72, the same offset the colour button uses to
			// hit-test the mouse.
			result += GetToolStripItem(BoldCtrlId).Width;
			result += GetToolStripItem(ItalicCtrlId).Width;
			result += GetToolStripItem(UnderlineCtrlId).Width;
			return result;
		}

		#endregion End GetColorButtonPositionX

		#endregion Calls with Returns

		#region Message Handlers

		#region Message handler to notify CaseStudio text formats are updated

		private void ToolBarButtonChanged(object sender, ToolBarButtonEventArgs e)
		{
			// The colour bit is always set. Only one style bit is added, tested in the order bold,
			// italic, underline, so a bold click with Color.Empty sends {9, 0, 0, 0}.
			int flags = FormatTextColour, red = 0, green = 0, blue = 0;
			if (e.Bold)
				flags |= FormatTextBold;
			else if (e.Italic)
				flags |= FormatTextItalic;
			else if (e.Underline)
				flags |= FormatTextUnderline;
			if (e.Color != Color.Empty)
			{
				red = e.Color.R;
				green = e.Color.G;
				blue = e.Color.B;
			}

			int[] iDataInfo = { flags, red, green, blue };
			// Four ints, 16 bytes, are copied to unmanaged memory and passed as wParam; the block
			// is freed as soon as SendMessage returns, so the receiver may read it only while it
			// handles the message.
			IntPtr unmanagedPointer = Marshal.AllocHGlobal(Marshal.SizeOf(iDataInfo[0]) * iDataInfo.Length);
			Marshal.Copy(iDataInfo, 0, unmanagedPointer, 4);
			try
			{
				Win32Wrapper.SendMessage(Parent, WM_TXTB, unmanagedPointer, new IntPtr(0));
			}
			finally
			{
				Marshal.FreeHGlobal(unmanagedPointer);
			}
		}

		#endregion End Message handler to notify CaseStudio text formats are updated

		#region Message handler to notify CaseStudio choose color is being invoked

		private void ChooseColor(object sender, EventArgs e)
		{
			// Sends the colour now on the button as {R, G, B}, 12 bytes, under the same lifetime
			// rule as ToolBarButtonChanged.
			int[] iDataInfo = { m_FormatToolbar.Color.R, m_FormatToolbar.Color.G, m_FormatToolbar.Color.B };
			IntPtr unmanagedPointer = Marshal.AllocHGlobal(Marshal.SizeOf(iDataInfo[0]) * iDataInfo.Length);
			Marshal.Copy(iDataInfo, 0, unmanagedPointer, 3);
			try
			{
				Win32Wrapper.SendMessage(Parent, WM_TXTBCLRPICK, unmanagedPointer, new IntPtr(0));
			}
			finally
			{
				Marshal.FreeHGlobal(unmanagedPointer);
			}
		}

		#endregion End Message handler to notify CaseStudio chooes color is being invoked

		#endregion End Message Handlers
	}
}
