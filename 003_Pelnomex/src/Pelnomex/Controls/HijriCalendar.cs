/*
 * Wraps a hidden HijriDatePicker for a host reached through a parent window handle: the host calls
 * Init, SetParent and the date setters, and each DateChanged from the picker goes back as a window
 * message. The message carries whether a day was selected in wParam and a pointer to the picker's
 * day, month and year in lParam.
 */
using System;
using System.Security;
using System.Globalization;
using System.Security.Policy;
using Pelnomex.Controls;
using NordeTo;

namespace Pelnomex.Controls
{
	public class HijriCalendar
	{
		#region Fields

		/// <summary>
		/// Message number sent to m_hParent on every date change.
		/// </summary>
		private const int WM_HTMC = 2320;

		protected IntPtr m_hParent;
		protected HijriDatePicker m_HijriCalendar = null;

		#endregion End Fields

		#region Constructor & destructor

		public HijriCalendar()
		{
		}

		~HijriCalendar()
		{

		}

		#endregion

		#region Calls from Delphi
		/// <summary>
		/// Creates a hidden calendar for Islamic date picking and hooks up its date change handler.
		/// </summary>
		public void Init()
		{
			try
			{
				if (m_HijriCalendar == null)
				{
					m_HijriCalendar = new HijriDatePicker();
					m_HijriCalendar.Hide();
					m_HijriCalendar.DateChanged += new HijriDatePicker.DateChangedHandler(m_HijriCalendar_DateChanged);
				}
			}
			catch(Exception)
			{

			}		
		}

		#endregion End Calls from Delphi

		#region Calls with no Returns

		public void SetDate(int d, int m, int y)
		{
			try
			{
				// set today
				if (y == 1 || y > 2300)
				{
					// Year 1 or any year above 2300 is replaced by today's day, month and year
					// from DateTime.Now before the date goes to the picker.
					d = DateTime.Now.Day;
					m = DateTime.Now.Month;
					y = DateTime.Now.Year;
				}
				m_HijriCalendar.SetDate(d, m, y);
			}
			catch (Exception)
			{

			}			
		}

		public void SetHijriToday(int d, int m, int y)
		{
			m_HijriCalendar.SetHijriToday(d, m, y);
		}

		private void m_HijriCalendar_DateChanged(object sender, DateChangeEventArgs e)
		{
			int[] iDataInfo = { m_HijriCalendar.Day, m_HijriCalendar.Month, m_HijriCalendar.Year };
			IntPtr unmanagedPointer = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(iDataInfo[0]) * iDataInfo.Length);
			System.Runtime.InteropServices.Marshal.Copy(iDataInfo, 0, unmanagedPointer, 3);
			try
			{
				// wParam is 1 or 0 from DaySelected, and lParam points to {day, month, year}, 12
				// bytes, which are freed once SendMessage returns. Unlike the toolbar messages,
				// the pointer travels in lParam.
				Win32Wrapper.SendMessage(m_hParent, WM_HTMC, new IntPtr(Convert.ToInt32(e.DaySelected)), unmanagedPointer);
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(unmanagedPointer);
			}
		}

		/// <summary>
		/// Disposes the picker and clears the field, so a later Init builds a new one.
		/// </summary>
		public void Close()
		{
			try
			{
				if (m_HijriCalendar != null)
				{
					m_HijriCalendar.Dispose();
					m_HijriCalendar = null;
				}
				GC.Collect();
			}
			catch (Exception)
			{

			}
		}

		public void SetParent(IntPtr hParent)
		{
			try
			{
				m_hParent = hParent;
			}
			catch (Exception)
			{

			}
		}
	
		public HijriDatePicker GetHijriCalendar()
		{
			try
			{
				return m_HijriCalendar;
			}
			catch (Exception)
			{
				return null;
			}
		}

		public void Show()
		{
			try
			{
				m_HijriCalendar.Show();
			}
			catch (Exception)
			{

			}
		}

		public void Hide()
		{
			try
			{
				m_HijriCalendar.Hide();
			}
			catch (Exception)
			{

			}
		}

		#endregion End Calls with no returns
	}

	public class DateChangeEventArgs : EventArgs
	{
		#region Properties

		public bool DaySelected
		{
			get;
			set;
		}

		#endregion End Properties

		#region Constructor

		/// <summary>
		/// A day counts as selected unless whoever raises the event sets this to false.
		/// </summary>
		public DateChangeEventArgs()
		{
			DaySelected = true;
		}
		#endregion End Constructor
	}
}
