/*
 * Exposes managed grid controls to native callers through static functions that take a raw wrapper
 * pointer. Each wrapper holds, 4 bytes past its start, a 32-bit slot containing a GCHandle value.
 * The GridEx and GridEkg functions read that slot through GetExGrid or GetEkgGrid to reach the
 * managed grid, pass any sbyte* text through dmb, and forward the call, returning the grid's
 * result. The Init, Assign, Get and Free helpers manage the slot: an Init overload must fill it
 * before Assign or Get touch it, and Free releases the handle and zeroes the slot, so the slot
 * must be initialised again before further use.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using Pelnomex.ControlsInterface;
using Pelnomex.Controls;


internal unsafe partial class Module1
{
    /// <summary>
    /// The wrapper pointer is moved 4 bytes forward to reach the handle slot; every GridEx function
    /// here relies on that same offset, so changing the wrapper layout means changing every call
    /// site. The cell value is cast to int before it goes back to the native caller.
    /// </summary>
    internal static int GridExGetCellValue(DataGridViewWrapperEx* c, int iColIndex, int iRowIndex) { return (int)GetExGrid((mh*)((nint)c + 4)).GetCellValue(iColIndex, iRowIndex); }
    /// <summary>
    /// Both sbyte* arguments go through dmb before the call, and the five flags and
    /// bAppendTextToTooltip are passed through in the same order. The grid decides what its boolean
    /// result means.
    /// </summary>
    internal static bool GridExSetCellText(DataGridViewWrapperEx* c, int iColIndex, int iRowIndex, sbyte* szText, bool bError, bool bArtifact, bool bOverMax, bool bNearMax, sbyte* szTooltipExtra, bool bAppendTextToTooltip) { Pelnomex.Controls.DataGridViewEx grid = GetExGrid((mh*)((nint)c + 4)); string tooltipExtra = dmb(szTooltipExtra); string text = dmb(szText); return grid.SetCellText(iColIndex, iRowIndex, text, bError, bArtifact, bOverMax, bNearMax, tooltipExtra, bAppendTextToTooltip); }
    /// <summary>
    /// rgbColor packs red in the low byte, green in the next byte and blue in the third, and the
    /// top byte is ignored. For example, 0x00FF8000 gives red 0x00, green 0x80 and blue 0xFF.
    /// Color.FromArgb with three arguments makes the color fully opaque. The grid is viewed as
    /// Pelnomex.Controls.DataGridView to reach SetCellColor.
    /// </summary>
    internal static bool GridExSetCellColor(DataGridViewWrapperEx* c, int iColIndex, int iRowIndex, uint rgbColor) { int red = (byte)(rgbColor & 255u); int green = (byte)(rgbColor >> 8 & 255u); int blue = (byte)(rgbColor >> 16 & 255u); Color color = Color.FromArgb(red, green, blue); Pelnomex.Controls.DataGridViewEx grid = GetExGrid((mh*)((nint)c + 4)); return ((Pelnomex.Controls.DataGridView)grid).SetCellColor(iColIndex, iRowIndex, color); }
    /// <summary>
    /// The colour is unpacked as in GridExSetCellColor, so 0x000000FF becomes pure red. It is
    /// passed as the cell's background instead of its foreground.
    /// </summary>
    internal static bool GridExSetCellBackColor(DataGridViewWrapperEx* c, int iColIndex, int iRowIndex, uint rgbColor) { int red = (byte)(rgbColor & 255u); int green = (byte)(rgbColor >> 8 & 255u); int blue = (byte)(rgbColor >> 16 & 255u); Color backColor = Color.FromArgb(red, green, blue); return GetExGrid((mh*)((nint)c + 4)).SetCellBackColor(iColIndex, iRowIndex, backColor); }
    internal static bool GridExSetHeaderCellColor(DataGridViewWrapperEx* c, int iColIndex, int mode) { return GetExGrid((mh*)((nint)c + 4)).SetHeaderCellColor(iColIndex, mode); }
    internal static bool GridExSetFrozenColumn(DataGridViewWrapperEx* c, int iColIndex, bool bFrozen) { return GetExGrid((mh*)((nint)c + 4)).SetFrozenColumn(iColIndex, bFrozen); }
    internal static bool GridExSetCellReadOnly(DataGridViewWrapperEx* c, int iColIndex, int iRowIndex, bool bReadOnly) { return GetExGrid((mh*)((nint)c + 4)).SetCellReadOnly(iColIndex, iRowIndex, bReadOnly); }
    internal static bool GridExSetCellBold(DataGridViewWrapperEx* c, int iColIndex, int iRowIndex, bool bBold) { return GetExGrid((mh*)((nint)c + 4)).SetCellBold(iColIndex, iRowIndex, bBold); }
    internal static bool GridExScrollToLastCol(DataGridViewWrapperEx* c) { return GetExGrid((mh*)((nint)c + 4)).ScrollToLastCol(); }
    /// <summary>
    /// This overload takes a column index. The overload further down takes header text instead.
    /// </summary>
    internal static bool GridExScrollToCol(DataGridViewWrapperEx* c, int col) { return GetExGrid((mh*)((nint)c + 4)).ScrollToCol(col); }
    internal static bool GridExSetFirstDisplayScrollCol(DataGridViewWrapperEx* c, int col) { return GetExGrid((mh*)((nint)c + 4)).SetFirstDisplayScrollCol(col); }
    internal static bool GridExSetDisplayScrollPos(DataGridViewWrapperEx* c, int pos) { return GetExGrid((mh*)((nint)c + 4)).SetDisplayScrollPos(pos); }
    internal static int GridExGetDisplayScrollPos(DataGridViewWrapperEx* c) { return GetExGrid((mh*)((nint)c + 4)).GetDisplayScrollPos(); }
    internal static bool GridExSetChartDisplayScrollPos(DataGridViewWrapperEx* c, double dpos) { return GetExGrid((mh*)((nint)c + 4)).SetChartDisplayScrollPos(dpos); }
    internal static double GridExGetChartDisplayScrollPos(DataGridViewWrapperEx* c) { return GetExGrid((mh*)((nint)c + 4)).GetChartDisplayScrollPos(); }
    internal static bool GridExIsInEditMode(DataGridViewWrapperEx* c) { return GetExGrid((mh*)((nint)c + 4)).IsInEditMode(); }
    internal static bool GridExIsVScrollVisible(DataGridViewWrapperEx* c) { return GetExGrid((mh*)((nint)c + 4)).IsVScrollVisible(); }
    internal static void GridExSetRowHeadersWidth(DataGridViewWrapperEx* c, int width) { GetExGrid((mh*)((nint)c + 4)).SetRowHeadersWidth(width); }
    internal static void GridExFlashNewColumn(DataGridViewWrapperEx* c, int col) { GetExGrid((mh*)((nint)c + 4)).FlashNewColumn(col); }
    internal static void GridExSetSelection(DataGridViewWrapperEx* c, int iColIndex, int iRowIndex) { GetExGrid((mh*)((nint)c + 4)).SetSelection(iColIndex, iRowIndex); }
    /// <summary>
    /// The icon name is converted first, then AddIcon is reached through the
    /// Pelnomex.Controls.DataGridView type with the row index unchanged.
    /// </summary>
    internal static void GridExAddIcon(DataGridViewWrapperEx* c, sbyte* szIconName, int iRowIndex) { Pelnomex.Controls.DataGridViewEx grid = GetExGrid((mh*)((nint)c + 4)); string iconName = dmb(szIconName); ((Pelnomex.Controls.DataGridView)grid).AddIcon(iconName, iRowIndex); }
    internal static int GridExGetIdealGridHeight(DataGridViewWrapperEx* c) { return GetExGrid((mh*)((nint)c + 4)).GetIdealGridHeight(); }
    internal static void GridExReset(DataGridViewWrapperEx* c) { GetExGrid((mh*)((nint)c + 4)).Reset(); }
    /// <summary>
    /// Show and Hide are reached through the Pelnomex.Controls.DataGridView type instead of the
    /// grid's own type.
    /// </summary>
    internal static void GridExShow(DataGridViewWrapperEx* c) { ((Pelnomex.Controls.DataGridView)GetExGrid((mh*)((nint)c + 4))).Show(); }
    internal static void GridExHide(DataGridViewWrapperEx* c) { ((Pelnomex.Controls.DataGridView)GetExGrid((mh*)((nint)c + 4))).Hide(); }
    internal static void GridExInvalidate(DataGridViewWrapperEx* c) { GetExGrid((mh*)((nint)c + 4)).Invalidate(); }
    internal static int GridExColumnCount(DataGridViewWrapperEx* c) { return GetExGrid((mh*)((nint)c + 4)).ColumnCount(); }
    internal static int GridExHeight(DataGridViewWrapperEx* c) { return GetExGrid((mh*)((nint)c + 4)).Height(); }
    internal static void GridExSetTopLeftHeaderCell(DataGridViewWrapperEx* c, sbyte* buf) { Pelnomex.Controls.DataGridViewEx grid = GetExGrid((mh*)((nint)c + 4)); string text = dmb(buf); grid.SetTopLeftHeaderCell(text); }
    /// <summary>
    /// Whatever InsertColumn returns for the new column is handed back to the caller unchanged.
    /// </summary>
    internal static int GridExInsertColumn(DataGridViewWrapperEx* c, sbyte* sHeaderText, int iColumn, int iColumnSize) { Pelnomex.Controls.DataGridViewEx grid = GetExGrid((mh*)((nint)c + 4)); string headerText = dmb(sHeaderText); return grid.InsertColumn(headerText, iColumn, iColumnSize); }
    internal static void GridExShowGrid(DataGridViewWrapperEx* c) { GetExGrid((mh*)((nint)c + 4)).ShowGrid(); }
    internal static void GridExShowChart(DataGridViewWrapperEx* c) { GetExGrid((mh*)((nint)c + 4)).ShowChart(); }
    internal static void GridExEnableChart(DataGridViewWrapperEx* c, bool bEnable) { GetExGrid((mh*)((nint)c + 4)).EnableChart(bEnable); }
    internal static void GridExSetAnestheticsProperty(DataGridViewWrapperEx* c) { GetExGrid((mh*)((nint)c + 4)).SetAnestheticsProperty(); }
    /// <summary>
    /// The header text is converted and searched for through the Pelnomex.Controls.DataGridView
    /// type. The grid decides what index comes back when nothing matches.
    /// </summary>
    internal static int GridExFindColumnByHeaderText(DataGridViewWrapperEx* c, sbyte* sHeaderText) { Pelnomex.Controls.DataGridViewEx grid = GetExGrid((mh*)((nint)c + 4)); string headerText = dmb(sHeaderText); return ((Pelnomex.Controls.DataGridView)grid).FindColumnByHeaderText(headerText); }
    internal static void GridExSetLockedColumnColor(DataGridViewWrapperEx* c, int col) { GetExGrid((mh*)((nint)c + 4)).SetLockedColumnColor(col); }
    internal static void GridExSet24TimeFormat(DataGridViewWrapperEx* c, bool is24) { GetExGrid((mh*)((nint)c + 4)).Set24TimeFormat(is24); }
    internal static void GridExSetReadOnlyMode(DataGridViewWrapperEx* c, int iReadOnly) { GetExGrid((mh*)((nint)c + 4)).SetReadOnlyMode(iReadOnly); }
    /// <summary>
    /// stageColor uses the same byte order as the cell colours: red in the low byte, then green,
    /// then blue. The four strings are converted and then passed as name, code, start time, colour
    /// and description, which is not the order the native arguments arrive in.
    /// </summary>
    internal static void GridExAddStage(DataGridViewWrapperEx* c, sbyte* stageName, sbyte* code, sbyte* stageStartTime, uint stageColor, sbyte* description) { int red = (byte)(stageColor & 255u); int green = (byte)(stageColor >> 8 & 255u); int blue = (byte)(stageColor >> 16 & 255u); Color color = Color.FromArgb(red, green, blue); Pelnomex.Controls.DataGridViewEx grid = GetExGrid((mh*)((nint)c + 4)); string descriptionText = dmb(description); string startTime = dmb(stageStartTime); string codeText = dmb(code); string name = dmb(stageName); grid.AddStage(name, codeText, startTime, color, descriptionText); }
    internal static void GridExSetAppointmentDate(DataGridViewWrapperEx* c, sbyte* sDate) { Pelnomex.Controls.DataGridViewEx grid = GetExGrid((mh*)((nint)c + 4)); string date = dmb(sDate); grid.SetAppointmentDate(date); }
    /// <summary>
    /// The minimum and maximum strings are converted separately and passed in min-then-max order,
    /// whatever order they were converted in.
    /// </summary>
    internal static void GridExSetMinMaxDatTime(DataGridViewWrapperEx* c, sbyte* sMinDatTime, sbyte* sMaxDatTime) { Pelnomex.Controls.DataGridViewEx grid = GetExGrid((mh*)((nint)c + 4)); string maxDatTime = dmb(sMaxDatTime); string minDatTime = dmb(sMinDatTime); grid.SetMinMaxDatTime(minDatTime, maxDatTime); }
    internal static void GridExMoveColumn(DataGridViewWrapperEx* c, int src, int dest) { GetExGrid((mh*)((nint)c + 4)).MoveColumn(src, dest); }
    /// <summary>
    /// This overload scrolls by header text instead of column index, and it discards any result the
    /// grid might produce.
    /// </summary>
    internal static void GridExScrollToCol(DataGridViewWrapperEx* c, sbyte* sHeaderText) { Pelnomex.Controls.DataGridViewEx grid = GetExGrid((mh*)((nint)c + 4)); string headerText = dmb(sHeaderText); grid.ScrollToCol(headerText); }
    internal static void GridExEndEdit(DataGridViewWrapperEx* c) { GetExGrid((mh*)((nint)c + 4)).EndEdit(); }
    internal static bool GridExCanClose(DataGridViewWrapperEx* c) { return GetExGrid((mh*)((nint)c + 4)).CanClose(); }
    /// <summary>
    /// StoreCurrentCell and RestoreCurrentCell form a pair. The stored position can be read back
    /// through GridExGetStoredCurrentColumn and GridExGetStoredCurrentRow.
    /// </summary>
    internal static void GridExStoreCurrentCell(DataGridViewWrapperEx* c) { GetExGrid((mh*)((nint)c + 4)).StoreCurrentCell(); }
    internal static void GridExRestoreCurrentCell(DataGridViewWrapperEx* c) { GetExGrid((mh*)((nint)c + 4)).RestoreCurrentCell(); }
    internal static void GridExSetSelectionWithoutEdit(DataGridViewWrapperEx* c, int iColIndex, int iRowIndex) { GetExGrid((mh*)((nint)c + 4)).SetSelectionWithoutEdit(iColIndex, iRowIndex); }
    internal static bool GridExRevertWasteColumnReadOnly(DataGridViewWrapperEx* c) { return GetExGrid((mh*)((nint)c + 4)).RevertWasteColumnReadOnly(); }
    /// <summary>
    /// The start time is converted from sbyte* and passed with iMode. The grid's success flag is
    /// returned as-is.
    /// </summary>
    internal static bool GridExAddEKGMarkerPoint(DataGridViewWrapperEx* c, sbyte* StartTime, int iMode) { Pelnomex.Controls.DataGridViewEx grid = GetExGrid((mh*)((nint)c + 4)); string startTime = dmb(StartTime); return grid.AddEKGMarkerPoint(startTime, iMode); }
    internal static void GridExClearEKGMarkerPoints(DataGridViewWrapperEx* c) { GetExGrid((mh*)((nint)c + 4)).ClearEKGMarkerPoints(); }
    internal static void GridExSetEKGMarker(DataGridViewWrapperEx* c, sbyte* StartTime) { Pelnomex.Controls.DataGridViewEx grid = GetExGrid((mh*)((nint)c + 4)); string startTime = dmb(StartTime); grid.SetEKGMarker(startTime); }
    /// <summary>
    /// The marker comes back as a double. It is not the string form that GridExSetEKGMarker takes.
    /// </summary>
    internal static double GridExGetEKGMarker(DataGridViewWrapperEx* c) { return GetExGrid((mh*)((nint)c + 4)).GetEKGMarker(); }
    internal static void GridExRestoreEKGMarker(DataGridViewWrapperEx* c) { GetExGrid((mh*)((nint)c + 4)).RestoreEKGMarker(); }
    internal static void GridExResetEKGMarker(DataGridViewWrapperEx* c) { GetExGrid((mh*)((nint)c + 4)).ResetEKGMarker(); }
    internal static void GridExProcessCtrlKey(DataGridViewWrapperEx* c, int key) { GetExGrid((mh*)((nint)c + 4)).ProcessCtrlKey(key); }
    internal static void GridExScrollToTime(DataGridViewWrapperEx* c, sbyte* StartTime) { Pelnomex.Controls.DataGridViewEx grid = GetExGrid((mh*)((nint)c + 4)); string startTime = dmb(StartTime); grid.ScrollToTime(startTime); }
    internal static void GridExClearSelection(DataGridViewWrapperEx* c) { GetExGrid((mh*)((nint)c + 4)).ClearSelection(); }
    internal static int GridExGetStoredCurrentColumn(DataGridViewWrapperEx* c) { return GetExGrid((mh*)((nint)c + 4)).GetStoredCurrentColumn(); }
    internal static int GridExGetStoredCurrentRow(DataGridViewWrapperEx* c) { return GetExGrid((mh*)((nint)c + 4)).GetStoredCurrentRow(); }
    /// <summary>
    /// A null instance is skipped. Otherwise the call always passes flag 1, so the destructor both
    /// runs bgr and frees the wrapper's memory.
    /// </summary>
    internal static void GridEkgDelete(IDataGridViewWrapperEKG* instance) { DataGridViewWrapperEKG* c = ((DataGridViewWrapperEKG*)instance); if (c != null) { GridEkgDeletingDestructor(c, 1u); } }
    /// <summary>
    /// bgr runs on every call. The 12-byte block is freed only when bit 0 of flags is set, so flags
    /// 0 leaves the memory in place. The pointer is returned either way, and after a freeing call
    /// it must not be dereferenced.
    /// </summary>
    internal static void* GridEkgDeletingDestructor(DataGridViewWrapperEKG* c, uint flags) { bgr(c); if ((flags & 1u) != 0u) { delete((void*)(c), 12u); } return (void*)(c); }
    internal static void GridEkgInit(DataGridViewWrapperEKG* c) { GetEkgGrid((mg*)((nint)c + 4)).Init(); }
    internal static void GridEkgClose(DataGridViewWrapperEKG* c) { ((Pelnomex.Controls.DataGridView)GetEkgGrid((mg*)((nint)c + 4))).Close(); }
    /// <summary>
    /// The chart's native window is reparented with the Win32 SetParent only when the grid has a
    /// chart, and only that case makes the result true. The grid itself is always reparented and
    /// shown, so a false result still leaves the grid attached and visible.
    /// </summary>
    internal static bool GridEkgSetParent(DataGridViewWrapperEKG* c, HWND__* hParent) { System.Windows.Forms.DataVisualization.Charting.Chart chartView = null; chartView = GetEkgGrid((mg*)((nint)c + 4)).GetChartView(); bool attached = false; if ((object)chartView != null) { IntPtr chartHandle = chartView.Handle; SetParent((HWND__*)chartHandle.ToPointer(), hParent); attached = true; } Pelnomex.Controls.DataGridViewEKG grid = GetEkgGrid((mg*)((nint)c + 4)); ((Pelnomex.Controls.DataGridView)grid).SetParent(new IntPtr((void*)hParent)); ((Pelnomex.Controls.DataGridView)GetEkgGrid((mg*)((nint)c + 4))).Show(); return attached; }
    /// <summary>
    /// Reading Handle on a WinForms control creates its native window if none exists yet. The
    /// result is null only when the grid has no inner DataGridView.
    /// </summary>
    internal static HWND__* GridEkgGetGridHandle(DataGridViewWrapperEKG* c) { System.Windows.Forms.DataGridView dataGridView = null; HWND__* handle = null; dataGridView = ((Pelnomex.Controls.DataGridView)GetEkgGrid((mg*)((nint)c + 4))).GetDataGridView(); if (dataGridView != null) { IntPtr gridHandle = dataGridView.Handle; handle = (HWND__*)gridHandle.ToPointer(); } return handle; }
    internal static void GridEkgSize(DataGridViewWrapperEKG* c, int X, int Y, int W, int H) { GetEkgGrid((mg*)((nint)c + 4)).Size(X, Y, W, H); }
    internal static void GridEkgReset(DataGridViewWrapperEKG* c) { GetEkgGrid((mg*)((nint)c + 4)).Reset(); }
    internal static void GridEkgShowChart(DataGridViewWrapperEKG* c) { GetEkgGrid((mg*)((nint)c + 4)).ShowChart(); }
    internal static void GridEkgEnableChart(DataGridViewWrapperEKG* c, bool bEnable) { GetEkgGrid((mg*)((nint)c + 4)).EnableChart(bEnable); }
    internal static void GridEkgSet24TimeFormat(DataGridViewWrapperEKG* c, bool is24) { GetEkgGrid((mg*)((nint)c + 4)).Set24TimeFormat(is24); }
    /// <summary>
    /// The scale is forwarded unchanged, and the grid decides what range is valid.
    /// </summary>
    internal static void GridEkgSetEKGChartScale(DataGridViewWrapperEKG* c, double dScale) { GetEkgGrid((mg*)((nint)c + 4)).SetEKGChartScale(dScale); }
    /// <summary>
    /// The entry time is converted from sbyte* and passed with the millisecond part and the sample
    /// value. The grid's success flag is returned.
    /// </summary>
    internal static bool GridEkgAddEKGDataPoint(DataGridViewWrapperEKG* c, sbyte* EntryTime, int iMillisec, int iValue) { Pelnomex.Controls.DataGridViewEKG grid = GetEkgGrid((mg*)((nint)c + 4)); string entryTime = dmb(EntryTime); return grid.AddEKGDataPoint(entryTime, iMillisec, iValue); }
    internal static void GridEkgClearEKGDataPoints(DataGridViewWrapperEKG* c) { GetEkgGrid((mg*)((nint)c + 4)).ClearEKGDataPoints(); }
    internal static void GridEkgInvalidate(DataGridViewWrapperEKG* c) { GetEkgGrid((mg*)((nint)c + 4)).Invalidate(); }
    internal static void GridEkgScrollToLastCol(DataGridViewWrapperEKG* c) { GetEkgGrid((mg*)((nint)c + 4)).ScrollToLastCol(); }
    internal static void GridEkgScrollToTime(DataGridViewWrapperEKG* c, sbyte* StartTime) { Pelnomex.Controls.DataGridViewEKG grid = GetEkgGrid((mg*)((nint)c + 4)); string startTime = dmb(StartTime); grid.ScrollToTime(startTime); }
    internal static void GridEkgScrollToFirstCol(DataGridViewWrapperEKG* c) { GetEkgGrid((mg*)((nint)c + 4)).ScrollToFirstCol(); }
    internal static double GridEkgGetEKGScrollPos(DataGridViewWrapperEKG* c) { return GetEkgGrid((mg*)((nint)c + 4)).GetEKGScrollPos(); }
    /// <summary>
    /// The position is a double, in the same units that GridEkgGetEKGScrollPos returns.
    /// </summary>
    internal static void GridEkgSetEKGScrollPos(DataGridViewWrapperEKG* c, double dPos) { GetEkgGrid((mg*)((nint)c + 4)).SetEKGScrollPos(dPos); }
    /// <summary>
    /// The slot's 32-bit value is turned back into a GCHandle, and its Target is cast to
    /// DataGridViewEKG. A zeroed slot makes the GCHandle conversion throw, and a target of another
    /// type makes the cast throw.
    /// </summary>
    [SecuritySafeCritical()]
    internal static Pelnomex.Controls.DataGridViewEKG GetEkgGrid(mg* c) { IntPtr handle = new IntPtr(*(int*)c); GCHandle gcHandle = (GCHandle)handle; return (Pelnomex.Controls.DataGridViewEKG)gcHandle.Target; }
    /// <summary>
    /// The target is read from r and stored into c's existing handle. c and r keep separate handles
    /// that point at the same grid, so freeing one leaves the other usable.
    /// </summary>
    internal static mg* AssignEkgGrid(mg* c, mg* r) { Pelnomex.Controls.DataGridViewEKG grid = null; grid = GetEkgGridTarget(r); GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)c); gcHandle.Target = grid; return c; }
    /// <summary>
    /// The existing handle in c is retargeted to t without allocating anything. An Init overload
    /// must have filled c beforehand.
    /// </summary>
    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal static mg* AssignEkgGrid(mg* c, Pelnomex.Controls.DataGridViewEKG t) { GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)c); gcHandle.Target = t; return c; }
    /// <summary>
    /// The handle is released and the slot zeroed. Calling this a second time on the same slot, or
    /// calling Get afterwards, fails on the zero value.
    /// </summary>
    [SecurityCritical()]
    [DebuggerStepThrough()]
    internal static void FreeEkgGridHandle(mg* c) { GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)c); gcHandle.Free(); *(int*)c = 0; }
    /// <summary>
    /// A new handle is allocated to r's current target and written into c, so c ends up owning its
    /// own handle. A later change to r's target does not follow into c.
    /// </summary>
    internal static mg* InitEkgGridHandle(mg* c, mg* r) { GCHandle source = (GCHandle)new IntPtr(*(int*)r); IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(source.Target)); *(int*)c = (int)handle.ToPointer(); return c; }
    /// <summary>
    /// A handle with a null target is allocated, so Get returns null until an Assign overload sets
    /// a grid. The handle still has to be released with FreeEkgGridHandle.
    /// </summary>
    [SecuritySafeCritical()]
    [DebuggerStepThrough()]
    internal static mg* InitEkgGridHandle(mg* c) { IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)); *(int*)c = (int)handle.ToPointer(); return c; }
    /// <summary>
    /// The slot is resolved the same way as GetEkgGrid, but the target is cast to DataGridViewEx.
    /// The GridEx functions reach their grid only through this method.
    /// </summary>
    [SecuritySafeCritical()]
    internal static Pelnomex.Controls.DataGridViewEx GetExGrid(mh* c) { IntPtr handle = new IntPtr(*(int*)c); GCHandle gcHandle = (GCHandle)handle; return (Pelnomex.Controls.DataGridViewEx)gcHandle.Target; }
    /// <summary>
    /// The target is taken from r through bhx and stored into c's existing handle. c's own handle
    /// is reused, not reallocated.
    /// </summary>
    internal static mh* AssignExGrid(mh* c, mh* r) { Pelnomex.Controls.DataGridViewEx grid = null; grid = bhx(r); GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)c); gcHandle.Target = grid; return c; }
    /// <summary>
    /// The existing handle in c is retargeted to t, so c must already hold a handle from
    /// InitExGridHandle.
    /// </summary>
    [SecurityCritical()]
    [DebuggerStepThrough()]
    internal static mh* AssignExGrid(mh* c, Pelnomex.Controls.DataGridViewEx t) { GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)c); gcHandle.Target = t; return c; }
    /// <summary>
    /// The handle is released and the slot zeroed, and later GetExGrid calls on this slot throw
    /// until the slot is initialised again.
    /// </summary>
    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal static void FreeExGridHandle(mh* c) { GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)c); gcHandle.Free(); *(int*)c = 0; }
    internal static mh* InitExGridHandle(mh* c, mh* r) { GCHandle source = (GCHandle)new IntPtr(*(int*)r); IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(source.Target)); *(int*)c = (int)handle.ToPointer(); return c; }
    /// <summary>
    /// The slot is filled with a handle whose target is null, ready for AssignExGrid.
    /// </summary>
    [DebuggerStepThrough()]
    [SecuritySafeCritical()]
    internal static mh* InitExGridHandle(mh* c) { IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)); *(int*)c = (int)handle.ToPointer(); return c; }
    /// <summary>
    /// The slot is resolved the same way as GetExGrid, but the target is cast to
    /// Pelnomex.Controls.DataGridView.
    /// </summary>
    [SecuritySafeCritical()]
    internal static Pelnomex.Controls.DataGridView GetBaseGrid(mi* c) { IntPtr handle = new IntPtr(*(int*)c); GCHandle gcHandle = (GCHandle)handle; return (Pelnomex.Controls.DataGridView)gcHandle.Target; }
    internal static mi* AssignBaseGrid(mi* c, mi* r) { Pelnomex.Controls.DataGridView grid = null; grid = bhy(r); GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)c); gcHandle.Target = grid; return c; }
    /// <summary>
    /// The existing handle in c is retargeted to t. No handle is allocated or freed.
    /// </summary>
    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal static mi* AssignBaseGrid(mi* c, Pelnomex.Controls.DataGridView t) { GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)c); gcHandle.Target = t; return c; }
    /// <summary>
    /// After the handle is freed, the slot is set to zero so a stale handle value is not left
    /// behind.
    /// </summary>
    [SecurityCritical()]
    [DebuggerStepThrough()]
    internal static void FreeBaseGridHandle(mi* c) { GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)c); gcHandle.Free(); *(int*)c = 0; }
    internal static mi* InitBaseGridHandle(mi* c, mi* r) { GCHandle source = (GCHandle)new IntPtr(*(int*)r); IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(source.Target)); *(int*)c = (int)handle.ToPointer(); return c; }
    /// <summary>
    /// The new handle keeps its target reachable until it is freed. Here the target starts as null.
    /// </summary>
    [SecuritySafeCritical()]
    [DebuggerStepThrough()]
    internal static mi* InitBaseGridHandle(mi* c) { IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)); *(int*)c = (int)handle.ToPointer(); return c; }
    /// <summary>
    /// This does the same work as GetEkgGrid: it reads the slot and casts the target to
    /// DataGridViewEKG. AssignEkgGrid uses it to read the source handle.
    /// </summary>
    [SecuritySafeCritical()]
    internal static Pelnomex.Controls.DataGridViewEKG GetEkgGridTarget(mg* c) { IntPtr handle = new IntPtr(*(int*)c); GCHandle gcHandle = (GCHandle)handle; return (Pelnomex.Controls.DataGridViewEKG)gcHandle.Target; }
}
