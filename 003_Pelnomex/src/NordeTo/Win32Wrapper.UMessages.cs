namespace NordeTo
{
    partial class Win32Wrapper
    {
        /// <summary>
        /// The messages the flowsheet grid (DataGridViewEx) sends to the host window. The host's
        /// headers, which held the numbers, are not in the code: the block 2250-2265 (WSIM_BASE + 226
        /// to 241) lies among the host messages of 001's AppConstants and clear of those in use.
        /// </summary>
        public enum UMessages
        {
            WM_FRMGSETDEDIT_VALIDATETIME = 2250,
            WM_FRMGSETDEDIT_TIMECHANGED,
            WM_FRMGSETDEDIT_DATETIMEPICKERLOSEFOCUS,
            WM_FRMGSETDEDIT_SETFOCUS,
            WM_FRMGSETDEDIT_KILLFOCUS,
            WM_FRMGSETDEDIT_SCROLLCHANGED,
            WM_FRMGSETDEDIT_MARKERCHANGED,
            WM_FRMGSETDEDIT_GETCHARTTOOLTIP,
            WM_FRMGSETDEDIT_CHARTMOUSELEAVE,
            WM_FRMGSETDEDIT_LEFTMOUSEDOWN,
            WM_FRMGSETDEDIT_RIGHTMOUSEDOWN,
            WM_FRMGSETDEDIT_CELLLEAVE,
            WM_FRMGSETDEDIT_CELLMOUSELEAVE,
            WM_FRMGSETDEDIT_INITIALCELLVALUE,
            WM_FRMGSETDEDIT_GETENDTIME,
            WM_FRMGSETDEDIT_VALIDATECELL
        }
    }
}
