/*
 * Bridges wrapper structs to managed objects. Each wrapper keeps a 4-byte slot at a fixed offset
 * whose value is a GCHandle. The FormatTextToolStrip and Hijri functions resolve that handle to a
 * FormatTextToolBar, HijriCalendar or HijriDates and forward the call. The Alloc, Assign, Get and
 * Free helpers manage those slots: a slot must be allocated before it is assigned or read, and it
 * is zeroed when freed. The rest copies CCDA record structs field by field at fixed byte offsets,
 * compares three ints of CQMForm, and provides interface assigns that return the destination
 * unchanged.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using System.Globalization;
using TalbeRelBrowser;
using NordeTo;
using Pelnomex.Controls;
using Pelnomex.ControlsInterface;
using System.Security.Cryptography;
using SigPlusNET;
using Pelnomex.SigInterface;
using CrystalDecisions;

namespace BrasaTra
{
    internal unsafe partial class Module1
    {
        /// <summary>
        /// Runs the cleanup call on the wrapper, then frees its 12 bytes only when bit 0 of A_0 is
        /// set. With A_0 = 0 the storage stays valid for the caller to reuse or release. With A_0 =
        /// 1 it is released, and the returned pointer must not be dereferenced afterwards.
        /// </summary>
        internal static void* DestroyFormatTextToolStripWrapper(FormatTextToolStripWrapper* c, uint A_0)
        {
            Module1.bzj(c);
            if ((A_0 & 1U) != 0U)
                Module1.delete((void*)c, 12U);
            return (void*)c;
        }

        internal static void FormatTextToolStripInit(FormatTextToolStripWrapper* c, [MarshalAs(UnmanagedType.U1)] bool unicode)
        {
            // Every FormatTextToolStrip function resolves the handle slot 4 bytes into the wrapper
            // and forwards to the managed tool bar. The slot must hold an allocated handle,
            // because GCHandle.FromIntPtr throws on a zero value.
            Module1.GetFormatTextToolBar((qo*)((byte*)c + 4)).Init(unicode);
        }

        internal static void FormatTextToolStripShow(FormatTextToolStripWrapper* c)
        {
            Module1.GetFormatTextToolBar((qo*)((byte*)c + 4)).Show();
        }

        internal static void FormatTextToolStripClose(FormatTextToolStripWrapper* c)
        {
            Module1.GetFormatTextToolBar((qo*)((byte*)c + 4)).Close();
        }

        internal static void FormatTextToolStripUpdate(FormatTextToolStripWrapper* c, int flags, uint colour)
        {
            // Color.Empty is the fallback, so a colour of 0 reaches Update as Empty rather than as
            // black.
            Color color = Color.Empty;
            // The low byte is red, the next byte green and the third blue; the top byte is
            // ignored. For example, 0x00FF8000 gives red 0x00, green 0x80 (the ushort cast keeps
            // 0x8000, shifted right by 8) and blue 0xFF.
            if (colour != 0U)
                color = Color.FromArgb((int)(byte)(colour & (uint)byte.MaxValue), (int)(byte)(((ushort)colour >> 8) & (int)byte.MaxValue), (int)(byte)((colour >> 16) & (uint)byte.MaxValue));
            Module1.GetFormatTextToolBar((qo*)((byte*)c + 4)).Update(flags, color);
        }

        internal static void FormatTextToolStripToggleButton(FormatTextToolStripWrapper* c, int ctrlid)
        {
            Module1.GetFormatTextToolBar((qo*)((byte*)c + 4)).ToggleButton(ctrlid);
        }

        internal static void FormatTextToolStripSetSecurity(FormatTextToolStripWrapper* c, int ctrlid, int access)
        {
            Module1.GetFormatTextToolBar((qo*)((byte*)c + 4)).SetSecurity(ctrlid, access);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool FormatTextToolStripEnableWindow(FormatTextToolStripWrapper* c, [MarshalAs(UnmanagedType.U1)] bool enable)
        {
            return Module1.GetFormatTextToolBar((qo*)((byte*)c + 4)).EnableWindow(enable);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool FormatTextToolStripIsWindowEnabled(FormatTextToolStripWrapper* c)
        {
            return Module1.GetFormatTextToolBar((qo*)((byte*)c + 4)).IsWindowEnabled();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool FormatTextToolStripSetParent(FormatTextToolStripWrapper* c, HWND__* A_0)
        {
            // The tool bar may return no control. In that case the native reparenting is skipped
            // and the result stays false.
            UserControl userControl = Module1.GetFormatTextToolBar((qo*)((byte*)c + 4)).GetFormatTextToolBar();
            bool flag = false;
            if ((Control)userControl != (Control)null)
            {
                // Reading Control.Handle creates the window handle if it does not exist yet, so
                // reparenting also works before the control has been shown.
                Module1.SetParent((HWND__*)((Control)userControl).Handle.ToPointer(), A_0);
                flag = true;
            }
            IntPtr num = new IntPtr((void*)A_0);
            // The managed SetParent and Show run even when no control was returned. The return
            // value reports only whether the native SetParent call was made.
            Module1.GetFormatTextToolBar((qo*)((byte*)c + 4)).SetParent(num);
            Module1.GetFormatTextToolBar((qo*)((byte*)c + 4)).Show();
            return flag;
        }

        internal static int FormatTextToolStripGetColorButtonPositionX(FormatTextToolStripWrapper* c)
        {
            return Module1.GetFormatTextToolBar((qo*)((byte*)c + 4)).GetColorButtonPositionX();
        }

        /// <summary>
        /// Reads the first 4 bytes at c as a GCHandle value and casts its target. A null target (as
        /// left by the one-argument Alloc) yields null. A target of another type throws
        /// InvalidCastException.
        /// </summary>
        [SecuritySafeCritical]
        internal static FormatTextToolBar GetFormatTextToolBar(qo* c)
        {
            return (FormatTextToolBar)System.Runtime.InteropServices.GCHandle.FromIntPtr(new IntPtr((int)*(uint*)c)).Target;
        }

        /// <summary>
        /// Makes c's existing handle point at the same object as r's handle. The two handles stay
        /// distinct, so each must still be freed on its own, and c must already be allocated.
        /// </summary>
        internal static qo* AssignFormatTextToolBar(qo* c, qo* r)
        {
            FormatTextToolBar toolBar = Module1.FormatTextToolBarTarget(r);
            // GCHandle is a struct, but setting Target on this local copy writes into the
            // runtime's handle entry. The change is therefore seen by every later read of c's
            // stored value.
            GCHandle handle = (GCHandle)new IntPtr((int)*(uint*)c);
            handle.Target = (object)toolBar;
            return c;
        }

        /// <summary>
        /// Replaces the target of c's already allocated handle with t; no new handle is created and
        /// the old target is simply released from this handle.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal static qo* AssignFormatTextToolBar(qo* c, FormatTextToolBar t)
        {
            GCHandle handle = (GCHandle)new IntPtr((int)*(uint*)c);
            handle.Target = (object)t;
            return c;
        }

        [SecurityCritical]
        [DebuggerStepThrough]
        internal static void FreeFormatTextToolBar(qo* c)
        {
            // GCHandle.Free throws InvalidOperationException on an unallocated handle. Zeroing the
            // slot afterwards means a second Free, or any Get, on this slot fails instead of
            // touching a reused handle.
            checked { ((GCHandle)new IntPtr((int)*(uint*)c)).Free(); }
            *(int*)c = 0;
        }

        /// <summary>
        /// Allocates a new normal handle to r's target and writes it into c without freeing what c
        /// held. c must be fresh storage, otherwise its previous handle is no longer reachable
        /// through c.
        /// </summary>
        [SpecialName]
        internal static qo* AllocFormatTextToolBar(qo* c, qo* r)
        {
            *(int*)c = (int)((IntPtr)GCHandle.Alloc(((GCHandle)new IntPtr((int)*(uint*)r)).Target)).ToPointer();
            return c;
        }

        /// <summary>
        /// Allocates a normal handle with a null target so the slot is valid for later Assign
        /// calls. Get returns null until a target is assigned.
        /// </summary>
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal static qo* AllocFormatTextToolBar(qo* c)
        {
            *(int*)c = (int)((IntPtr)GCHandle.Alloc(null)).ToPointer();
            return c;
        }

        /// <summary>
        /// Same read as GetFormatTextToolBar; the slot-to-slot Assign overload uses this one for
        /// its source.
        /// </summary>
        [SecuritySafeCritical]
        internal static FormatTextToolBar FormatTextToolBarTarget(qo* c)
        {
            return (FormatTextToolBar)System.Runtime.InteropServices.GCHandle.FromIntPtr(new IntPtr((int)*(uint*)c)).Target;
        }

        /// <summary>
        /// Placement form: allocates nothing and returns _Where, so the caller constructs in memory
        /// it already owns.
        /// </summary>
        internal static void* @new(uint __unnamed000, void* _Where, aq.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }

        /// <summary>
        /// Returns c without copying anything. The Hijri wrapper assigns still call it first,
        /// before copying their own fields.
        /// </summary>
        internal static IHijriCalendarWrapper* AssignHijriCalendarInterface(IHijriCalendarWrapper* c, IHijriCalendarWrapper* A_0)
        {
            return c;
        }

        internal static IHijriCalendarWrapper* CopyHijriCalendarInterface(IHijriCalendarWrapper* c, IHijriCalendarWrapper* A_0)
        {
            return c;
        }

        internal static IHijriValidationWrapper* AssignHijriValidationInterface(IHijriValidationWrapper* c, IHijriValidationWrapper* A_0)
        {
            return c;
        }

        internal static IHijriValidationWrapper* CopyHijriValidationInterface(IHijriValidationWrapper* c, IHijriValidationWrapper* A_0)
        {
            return c;
        }

        /// <summary>
        /// Copies in three steps: the interface part, which copies nothing; the managed target of
        /// the handle at offset 4, into c's own handle; and the plain int at offset 8. c's handle
        /// must already be allocated.
        /// </summary>
        internal static HijriCalendarWrapper* AssignHijriCalendarWrapper(HijriCalendarWrapper* c, HijriCalendarWrapper* A_0)
        {
            Module1.AssignHijriCalendarInterface((IHijriCalendarWrapper*)c, (IHijriCalendarWrapper*)A_0);
            Module1.AssignHijriCalendar((qy*)((byte*)c + 4), (qy*)((byte*)A_0 + 4));
            *(int*)((byte*)c + 8) = *(int*)((byte*)A_0 + 8);
            return c;
        }

        /// <summary>
        /// Same order as the calendar wrapper, but this wrapper has only the interface part and the
        /// handle slot at offset 4.
        /// </summary>
        internal static HijriValidationWrapper* AssignHijriValidationWrapper(HijriValidationWrapper* c, HijriValidationWrapper* A_0)
        {
            Module1.AssignHijriValidationInterface((IHijriValidationWrapper*)c, (IHijriValidationWrapper*)A_0);
            Module1.AssignHijriDates((qx*)((byte*)c + 4), (qx*)((byte*)A_0 + 4));
            return c;
        }

        /// <summary>
        /// Casts the interface pointer straight to the wrapper, so the interface part must sit at
        /// offset 0. A null pointer is ignored; otherwise the wrapper is cleaned up and its storage
        /// freed (flag 1).
        /// </summary>
        internal static void DeleteHijriCalendarWrapper(IHijriCalendarWrapper* A_0)
        {
            HijriCalendarWrapper* calendarWrapper = (HijriCalendarWrapper*)A_0;
            if (calendarWrapper != null)
                Module1.DestroyHijriCalendarWrapper(calendarWrapper, 1U);
        }

        /// <summary>
        /// Same pattern as the tool strip destroy: cleanup first, then release of 12 bytes only
        /// when bit 0 of A_0 is set.
        /// </summary>
        internal static void* DestroyHijriCalendarWrapper(HijriCalendarWrapper* c, uint A_0)
        {
            Module1.cal(c);
            if ((A_0 & 1U) != 0U)
                Module1.delete((void*)c, 12U);
            return (void*)c;
        }

        internal static void HijriCalendarInit(HijriCalendarWrapper* c)
        {
            Module1.GetHijriCalendar((qy*)((byte*)c + 4)).Init();
        }

        internal static void HijriCalendarShow(HijriCalendarWrapper* c)
        {
            Module1.GetHijriCalendar((qy*)((byte*)c + 4)).Show();
        }

        internal static void HijriCalendarClose(HijriCalendarWrapper* c)
        {
            Module1.GetHijriCalendar((qy*)((byte*)c + 4)).Close();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool HijriCalendarSetParent(HijriCalendarWrapper* c, HWND__* A_0)
        {
            // Same reparent sequence as the tool strip: native SetParent only when a control
            // exists, then the managed SetParent and Show in every case.
            UserControl userControl1 = Module1.GetHijriCalendar((qy*)((byte*)c + 4)).GetHijriCalendar();
            bool flag = false;
            if ((Control)userControl1 != (Control)null)
            {
                Module1.SetParent((HWND__*)((Control)userControl1).Handle.ToPointer(), A_0);
                flag = true;
            }
            IntPtr num = new IntPtr((void*)A_0);
            Module1.GetHijriCalendar((qy*)((byte*)c + 4)).SetParent(num);
            Module1.GetHijriCalendar((qy*)((byte*)c + 4)).Show();
            return flag;
        }

        internal static void HijriCalendarSetDate(HijriCalendarWrapper* c, int d, int m, int y)
        {
            // d, m and y are forwarded unchanged; any range checking happens in the managed
            // HijriCalendar.
            Module1.GetHijriCalendar((qy*)((byte*)c + 4)).SetDate(d, m, y);
        }

        internal static void HijriCalendarSetHijriToday(HijriCalendarWrapper* c, int d, int m, int y)
        {
            Module1.GetHijriCalendar((qy*)((byte*)c + 4)).SetHijriToday(d, m, y);
        }

        internal static void DeleteHijriValidationWrapper(IHijriValidationWrapper* A_0)
        {
            HijriValidationWrapper* validationWrapper = (HijriValidationWrapper*)A_0;
            if (validationWrapper != null)
                Module1.DestroyHijriValidationWrapper(validationWrapper, 1U);
        }

        /// <summary>
        /// This wrapper is released as 8 bytes, the interface part plus the handle slot, unlike the
        /// 12-byte calendar wrapper with its extra int.
        /// </summary>
        internal static void* DestroyHijriValidationWrapper(HijriValidationWrapper* c, uint A_0)
        {
            Module1.cav(c);
            if ((A_0 & 1U) != 0U)
                Module1.delete((void*)c, 8U);
            return (void*)c;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool HijriValidationIsValid(HijriValidationWrapper* c, sbyte* date)
        {
            // The raw date pointer is passed through dmb before HijriDates.IsValid sees it, so the
            // managed side never receives the sbyte pointer itself.
            return Module1.GetHijriDates((qx*)((byte*)c + 4)).IsValid(Module1.dmb(date));
        }

        internal static int HijriValidationGetDaysInMonth(HijriValidationWrapper* c, int month, int year, [MarshalAs(UnmanagedType.U1)] bool hijri)
        {
            // The hijri flag is forwarded as given; month and year are passed without any check
            // here.
            return Module1.GetHijriDates((qx*)((byte*)c + 4)).GetDaysInMonth(month, year, hijri);
        }

        /// <summary>
        /// Same handle read as GetFormatTextToolBar, cast to HijriDates.
        /// </summary>
        [SecuritySafeCritical]
        internal static HijriDates GetHijriDates(qx* c)
        {
            return (HijriDates)System.Runtime.InteropServices.GCHandle.FromIntPtr(new IntPtr((int)*(uint*)c)).Target;
        }

        /// <summary>
        /// Retargets c's existing handle to the object behind r. Both slots must be allocated.
        /// </summary>
        internal static qx* AssignHijriDates(qx* c, qx* r)
        {
            HijriDates dates = Module1.HijriDatesTarget(r);
            GCHandle handle = (GCHandle)new IntPtr((int)*(uint*)c);
            handle.Target = (object)dates;
            return c;
        }

        [DebuggerStepThrough]
        [SecurityCritical]
        internal static qx* AssignHijriDates(qx* c, HijriDates t)
        {
            GCHandle handle = (GCHandle)new IntPtr((int)*(uint*)c);
            handle.Target = (object)t;
            return c;
        }

        [DebuggerStepThrough]
        [SecurityCritical]
        internal static void FreeHijriDates(qx* c)
        {
            // After Free the slot is zero, so it has to be allocated again before any Get or
            // Assign on it.
            checked { ((GCHandle)new IntPtr((int)*(uint*)c)).Free(); }
            *(int*)c = 0;
        }

        /// <summary>
        /// Writes a new handle into c without freeing c's old one, so c must not currently own a
        /// handle.
        /// </summary>
        [SpecialName]
        internal static qx* AllocHijriDates(qx* c, qx* r)
        {
            *(int*)c = (int)((IntPtr)GCHandle.Alloc(((GCHandle)new IntPtr((int)*(uint*)r)).Target)).ToPointer();
            return c;
        }

        /// <summary>
        /// Creates a handle with a null target, so GetHijriDates returns null until an Assign sets
        /// one.
        /// </summary>
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal static qx* AllocHijriDates(qx* c)
        {
            *(int*)c = (int)((IntPtr)GCHandle.Alloc(null)).ToPointer();
            return c;
        }

        /// <summary>
        /// Handle read cast to HijriCalendar; the Hijri calendar functions reach it through the
        /// slot 4 bytes into the wrapper.
        /// </summary>
        [SecuritySafeCritical]
        internal static HijriCalendar GetHijriCalendar(qy* c)
        {
            return (HijriCalendar)System.Runtime.InteropServices.GCHandle.FromIntPtr(new IntPtr((int)*(uint*)c)).Target;
        }

        /// <summary>
        /// Retargets c's handle to r's object. The handles stay separate and each still needs its
        /// own Free.
        /// </summary>
        internal static qy* AssignHijriCalendar(qy* c, qy* r)
        {
            HijriCalendar calendar = Module1.HijriCalendarTarget(r);
            GCHandle handle = (GCHandle)new IntPtr((int)*(uint*)c);
            handle.Target = (object)calendar;
            return c;
        }

        [SecurityCritical]
        [DebuggerStepThrough]
        internal static qy* AssignHijriCalendar(qy* c, HijriCalendar t)
        {
            GCHandle handle = (GCHandle)new IntPtr((int)*(uint*)c);
            handle.Target = (object)t;
            return c;
        }

        [SecurityCritical]
        [DebuggerStepThrough]
        internal static void FreeHijriCalendar(qy* c)
        {
            // Frees the handle and zeroes the slot, which makes a repeated Free throw instead of
            // freeing a reused handle.
            checked { ((GCHandle)new IntPtr((int)*(uint*)c)).Free(); }
            *(int*)c = 0;
        }

        [SpecialName]
        internal static qy* AllocHijriCalendar(qy* c, qy* r)
        {
            *(int*)c = (int)((IntPtr)GCHandle.Alloc(((GCHandle)new IntPtr((int)*(uint*)r)).Target)).ToPointer();
            return c;
        }

        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal static qy* AllocHijriCalendar(qy* c)
        {
            *(int*)c = (int)((IntPtr)GCHandle.Alloc(null)).ToPointer();
            return c;
        }

        [SecuritySafeCritical]
        internal static HijriDates HijriDatesTarget(qx* c)
        {
            // Identical read to GetHijriDates, used as the source side of the slot-to-slot assign.
            return (HijriDates)System.Runtime.InteropServices.GCHandle.FromIntPtr(new IntPtr((int)*(uint*)c)).Target;
        }

        [SecuritySafeCritical]
        internal static HijriCalendar HijriCalendarTarget(qy* c)
        {
            return (HijriCalendar)System.Runtime.InteropServices.GCHandle.FromIntPtr(new IntPtr((int)*(uint*)c)).Target;
        }

        /// <summary>
        /// Placement form for a different tag type, with the same behaviour: returns _Where without
        /// allocating.
        /// </summary>
        internal static void* @new(uint __unnamed000, void* _Where, e.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }

        /// <summary>
        /// Fields spaced 24 bytes apart at offsets 0 to 96 go through dtl. Four ints at 120 to 132
        /// are then copied raw, so 136 bytes are covered. Offsets must stay in step with
        /// CopyCCDAAllergy.
        /// </summary>
        internal static CCDAAllergy* AssignCCDAAllergy(CCDAAllergy* c, CCDAAllergy* A_0)
        {
            Module1.dtl((std.ey*)c, (std.ey*)A_0);
            Module1.dtl((std.ey*)((byte*)c + 24), (std.ey*)((byte*)A_0 + 24));
            Module1.dtl((std.ey*)((byte*)c + 48), (std.ey*)((byte*)A_0 + 48));
            Module1.dtl((std.ey*)((byte*)c + 72), (std.ey*)((byte*)A_0 + 72));
            Module1.dtl((std.ey*)((byte*)c + 96), (std.ey*)((byte*)A_0 + 96));
            *(int*)((byte*)c + 120) = *(int*)((byte*)A_0 + 120);
            *(int*)((byte*)c + 124) = *(int*)((byte*)A_0 + 124);
            *(int*)((byte*)c + 128) = *(int*)((byte*)A_0 + 128);
            *(int*)((byte*)c + 132) = *(int*)((byte*)A_0 + 132);
            return c;
        }

        /// <summary>
        /// Same offsets as AssignCCDAAllergy, but the 24-byte-spaced fields use bjs instead of dtl.
        /// </summary>
        internal static CCDAAllergy* CopyCCDAAllergy(CCDAAllergy* c, CCDAAllergy* A_0)
        {
            Module1.bjs((std.ey*)c, (std.ey*)A_0);
            Module1.bjs((std.ey*)((byte*)c + 24), (std.ey*)((byte*)A_0 + 24));
            Module1.bjs((std.ey*)((byte*)c + 48), (std.ey*)((byte*)A_0 + 48));
            Module1.bjs((std.ey*)((byte*)c + 72), (std.ey*)((byte*)A_0 + 72));
            Module1.bjs((std.ey*)((byte*)c + 96), (std.ey*)((byte*)A_0 + 96));
            *(int*)((byte*)c + 120) = *(int*)((byte*)A_0 + 120);
            *(int*)((byte*)c + 124) = *(int*)((byte*)A_0 + 124);
            *(int*)((byte*)c + 128) = *(int*)((byte*)A_0 + 128);
            *(int*)((byte*)c + 132) = *(int*)((byte*)A_0 + 132);
            return c;
        }

        /// <summary>
        /// Six 24-byte-spaced fields (0 to 120) and no raw ints, so 144 bytes are handled;
        /// CCDAResult relies on that size.
        /// </summary>
        internal static CCDALaboratory* AssignCCDALaboratory(CCDALaboratory* c, CCDALaboratory* A_0)
        {
            Module1.dtl((std.ey*)c, (std.ey*)A_0);
            Module1.dtl((std.ey*)((byte*)c + 24), (std.ey*)((byte*)A_0 + 24));
            Module1.dtl((std.ey*)((byte*)c + 48), (std.ey*)((byte*)A_0 + 48));
            Module1.dtl((std.ey*)((byte*)c + 72), (std.ey*)((byte*)A_0 + 72));
            Module1.dtl((std.ey*)((byte*)c + 96), (std.ey*)((byte*)A_0 + 96));
            Module1.dtl((std.ey*)((byte*)c + 120), (std.ey*)((byte*)A_0 + 120));
            return c;
        }

        /// <summary>
        /// Copy counterpart using bjs at the same six offsets.
        /// </summary>
        internal static CCDALaboratory* CopyCCDALaboratory(CCDALaboratory* c, CCDALaboratory* A_0)
        {
            Module1.bjs((std.ey*)c, (std.ey*)A_0);
            Module1.bjs((std.ey*)((byte*)c + 24), (std.ey*)((byte*)A_0 + 24));
            Module1.bjs((std.ey*)((byte*)c + 48), (std.ey*)((byte*)A_0 + 48));
            Module1.bjs((std.ey*)((byte*)c + 72), (std.ey*)((byte*)A_0 + 72));
            Module1.bjs((std.ey*)((byte*)c + 96), (std.ey*)((byte*)A_0 + 96));
            Module1.bjs((std.ey*)((byte*)c + 120), (std.ey*)((byte*)A_0 + 120));
            return c;
        }

        /// <summary>
        /// Eight 24-byte-spaced fields (0 to 168), then six raw ints at 192 to 212, 216 bytes in
        /// all.
        /// </summary>
        internal static CCDAObservation* AssignCCDAObservation(CCDAObservation* c, CCDAObservation* A_0)
        {
            Module1.dtl((std.ey*)c, (std.ey*)A_0);
            Module1.dtl((std.ey*)((byte*)c + 24), (std.ey*)((byte*)A_0 + 24));
            Module1.dtl((std.ey*)((byte*)c + 48), (std.ey*)((byte*)A_0 + 48));
            Module1.dtl((std.ey*)((byte*)c + 72), (std.ey*)((byte*)A_0 + 72));
            Module1.dtl((std.ey*)((byte*)c + 96), (std.ey*)((byte*)A_0 + 96));
            Module1.dtl((std.ey*)((byte*)c + 120), (std.ey*)((byte*)A_0 + 120));
            Module1.dtl((std.ey*)((byte*)c + 144), (std.ey*)((byte*)A_0 + 144));
            Module1.dtl((std.ey*)((byte*)c + 168), (std.ey*)((byte*)A_0 + 168));
            *(int*)((byte*)c + 192) = *(int*)((byte*)A_0 + 192);
            *(int*)((byte*)c + 196) = *(int*)((byte*)A_0 + 196);
            *(int*)((byte*)c + 200) = *(int*)((byte*)A_0 + 200);
            *(int*)((byte*)c + 204) = *(int*)((byte*)A_0 + 204);
            *(int*)((byte*)c + 208) = *(int*)((byte*)A_0 + 208);
            *(int*)((byte*)c + 212) = *(int*)((byte*)A_0 + 212);
            return c;
        }

        /// <summary>
        /// Mirrors AssignCCDAObservation offset for offset, with bjs for the 24-byte-spaced fields.
        /// </summary>
        internal static CCDAObservation* CopyCCDAObservation(CCDAObservation* c, CCDAObservation* A_0)
        {
            Module1.bjs((std.ey*)c, (std.ey*)A_0);
            Module1.bjs((std.ey*)((byte*)c + 24), (std.ey*)((byte*)A_0 + 24));
            Module1.bjs((std.ey*)((byte*)c + 48), (std.ey*)((byte*)A_0 + 48));
            Module1.bjs((std.ey*)((byte*)c + 72), (std.ey*)((byte*)A_0 + 72));
            Module1.bjs((std.ey*)((byte*)c + 96), (std.ey*)((byte*)A_0 + 96));
            Module1.bjs((std.ey*)((byte*)c + 120), (std.ey*)((byte*)A_0 + 120));
            Module1.bjs((std.ey*)((byte*)c + 144), (std.ey*)((byte*)A_0 + 144));
            Module1.bjs((std.ey*)((byte*)c + 168), (std.ey*)((byte*)A_0 + 168));
            *(int*)((byte*)c + 192) = *(int*)((byte*)A_0 + 192);
            *(int*)((byte*)c + 196) = *(int*)((byte*)A_0 + 196);
            *(int*)((byte*)c + 200) = *(int*)((byte*)A_0 + 200);
            *(int*)((byte*)c + 204) = *(int*)((byte*)A_0 + 204);
            *(int*)((byte*)c + 208) = *(int*)((byte*)A_0 + 208);
            *(int*)((byte*)c + 212) = *(int*)((byte*)A_0 + 212);
            return c;
        }

        /// <summary>
        /// Three 24-byte-spaced fields, then ints at 72, 76 and 80, ending at 84 bytes.
        /// </summary>
        internal static CCDARequest* AssignCCDARequest(CCDARequest* c, CCDARequest* A_0)
        {
            Module1.dtl((std.ey*)c, (std.ey*)A_0);
            Module1.dtl((std.ey*)((byte*)c + 24), (std.ey*)((byte*)A_0 + 24));
            Module1.dtl((std.ey*)((byte*)c + 48), (std.ey*)((byte*)A_0 + 48));
            *(int*)((byte*)c + 72) = *(int*)((byte*)A_0 + 72);
            *(int*)((byte*)c + 76) = *(int*)((byte*)A_0 + 76);
            *(int*)((byte*)c + 80) = *(int*)((byte*)A_0 + 80);
            return c;
        }

        /// <summary>
        /// Copy counterpart of AssignCCDARequest with the same 84-byte layout.
        /// </summary>
        internal static CCDARequest* CopyCCDARequest(CCDARequest* c, CCDARequest* A_0)
        {
            Module1.bjs((std.ey*)c, (std.ey*)A_0);
            Module1.bjs((std.ey*)((byte*)c + 24), (std.ey*)((byte*)A_0 + 24));
            Module1.bjs((std.ey*)((byte*)c + 48), (std.ey*)((byte*)A_0 + 48));
            *(int*)((byte*)c + 72) = *(int*)((byte*)A_0 + 72);
            *(int*)((byte*)c + 76) = *(int*)((byte*)A_0 + 76);
            *(int*)((byte*)c + 80) = *(int*)((byte*)A_0 + 80);
            return c;
        }

        /// <summary>
        /// Composes the layout: a laboratory part at 0 (144 bytes), a request part at 144 (84
        /// bytes), and the field at 228, where 144 + 84 = 228. Changing either part's size moves
        /// these offsets.
        /// </summary>
        internal static CCDAResult* AssignCCDAResult(CCDAResult* c, CCDAResult* A_0)
        {
            Module1.AssignCCDALaboratory((CCDALaboratory*)c, (CCDALaboratory*)A_0);
            Module1.AssignCCDARequest((CCDARequest*)((byte*)c + 144), (CCDARequest*)((byte*)A_0 + 144));
            Module1.cgn((std.rq*)((byte*)c + 228), (std.rq*)((byte*)A_0 + 228));
            return c;
        }

        /// <summary>
        /// Same composition as AssignCCDAResult, using the copy routines and dvo for the field at
        /// 228.
        /// </summary>
        internal static CCDAResult* CopyCCDAResult(CCDAResult* c, CCDAResult* A_0)
        {
            Module1.CopyCCDALaboratory((CCDALaboratory*)c, (CCDALaboratory*)A_0);
            Module1.CopyCCDARequest((CCDARequest*)((byte*)c + 144), (CCDARequest*)((byte*)A_0 + 144));
            Module1.dvo((std.rq*)((byte*)c + 228), (std.rq*)((byte*)A_0 + 228));
            return c;
        }

        /// <summary>
        /// After five 24-byte-spaced fields, a single byte sits at 120 and six ints follow at
        /// unaligned offsets 121 to 141. The layout is packed with no padding, covering bytes up to
        /// 145.
        /// </summary>
        internal static CCDAMedication* AssignCCDAMedication(CCDAMedication* c, CCDAMedication* A_0)
        {
            Module1.dtl((std.ey*)c, (std.ey*)A_0);
            Module1.dtl((std.ey*)((byte*)c + 24), (std.ey*)((byte*)A_0 + 24));
            Module1.dtl((std.ey*)((byte*)c + 48), (std.ey*)((byte*)A_0 + 48));
            Module1.dtl((std.ey*)((byte*)c + 72), (std.ey*)((byte*)A_0 + 72));
            Module1.dtl((std.ey*)((byte*)c + 96), (std.ey*)((byte*)A_0 + 96));
            *((byte*)c + 120) = *((byte*)A_0 + 120);
            *(int*)((byte*)c + 121) = *(int*)((byte*)A_0 + 121);
            *(int*)((byte*)c + 125) = *(int*)((byte*)A_0 + 125);
            *(int*)((byte*)c + 129) = *(int*)((byte*)A_0 + 129);
            *(int*)((byte*)c + 133) = *(int*)((byte*)A_0 + 133);
            *(int*)((byte*)c + 137) = *(int*)((byte*)A_0 + 137);
            *(int*)((byte*)c + 141) = *(int*)((byte*)A_0 + 141);
            return c;
        }

        /// <summary>
        /// Copy counterpart with the same packed offsets, including the lone byte at 120.
        /// </summary>
        internal static CCDAMedication* CopyCCDAMedication(CCDAMedication* c, CCDAMedication* A_0)
        {
            Module1.bjs((std.ey*)c, (std.ey*)A_0);
            Module1.bjs((std.ey*)((byte*)c + 24), (std.ey*)((byte*)A_0 + 24));
            Module1.bjs((std.ey*)((byte*)c + 48), (std.ey*)((byte*)A_0 + 48));
            Module1.bjs((std.ey*)((byte*)c + 72), (std.ey*)((byte*)A_0 + 72));
            Module1.bjs((std.ey*)((byte*)c + 96), (std.ey*)((byte*)A_0 + 96));
            *((byte*)c + 120) = *((byte*)A_0 + 120);
            *(int*)((byte*)c + 121) = *(int*)((byte*)A_0 + 121);
            *(int*)((byte*)c + 125) = *(int*)((byte*)A_0 + 125);
            *(int*)((byte*)c + 129) = *(int*)((byte*)A_0 + 129);
            *(int*)((byte*)c + 133) = *(int*)((byte*)A_0 + 133);
            *(int*)((byte*)c + 137) = *(int*)((byte*)A_0 + 137);
            *(int*)((byte*)c + 141) = *(int*)((byte*)A_0 + 141);
            return c;
        }

        /// <summary>
        /// Two 24-byte-spaced fields, then four raw ints at 48 to 60, 64 bytes in all.
        /// </summary>
        internal static CCDAProblem* AssignCCDAProblem(CCDAProblem* c, CCDAProblem* A_0)
        {
            Module1.dtl((std.ey*)c, (std.ey*)A_0);
            Module1.dtl((std.ey*)((byte*)c + 24), (std.ey*)((byte*)A_0 + 24));
            *(int*)((byte*)c + 48) = *(int*)((byte*)A_0 + 48);
            *(int*)((byte*)c + 52) = *(int*)((byte*)A_0 + 52);
            *(int*)((byte*)c + 56) = *(int*)((byte*)A_0 + 56);
            *(int*)((byte*)c + 60) = *(int*)((byte*)A_0 + 60);
            return c;
        }

        /// <summary>
        /// Copy counterpart of AssignCCDAProblem at the same offsets.
        /// </summary>
        internal static CCDAProblem* CopyCCDAProblem(CCDAProblem* c, CCDAProblem* A_0)
        {
            Module1.bjs((std.ey*)c, (std.ey*)A_0);
            Module1.bjs((std.ey*)((byte*)c + 24), (std.ey*)((byte*)A_0 + 24));
            *(int*)((byte*)c + 48) = *(int*)((byte*)A_0 + 48);
            *(int*)((byte*)c + 52) = *(int*)((byte*)A_0 + 52);
            *(int*)((byte*)c + 56) = *(int*)((byte*)A_0 + 56);
            *(int*)((byte*)c + 60) = *(int*)((byte*)A_0 + 60);
            return c;
        }

        /// <summary>
        /// Zeroes all three ints of the 12-byte date.
        /// </summary>
        internal static CCDADate* InitCCDADate(CCDADate* c)
        {
            *(int*)c = 0;
            *(int*)((byte*)c + 4) = 0;
            *(int*)((byte*)c + 8) = 0;
            return c;
        }

        /// <summary>
        /// Plain 12-byte copy, one int at a time.
        /// </summary>
        internal static CCDADate* CopyCCDADate(CCDADate* c, CCDADate* A_0)
        {
            *(int*)c = *(int*)A_0;
            *(int*)((byte*)c + 4) = *(int*)((byte*)A_0 + 4);
            *(int*)((byte*)c + 8) = *(int*)((byte*)A_0 + 8);
            return c;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool CQMFormIsLater(CQMForm* c, CQMForm* form)
        {
            // The three ints at offsets 140, 136 and 132 are compared in that order; the first
            // one that differs decides. The result is true only when c is strictly later than form.
            if (*(int*)((byte*)c + 140) != *(int*)((byte*)form + 140))
                return *(int*)((byte*)c + 140) > *(int*)((byte*)form + 140);
            // Example: c has 3, 7, 1 and form has 3, 2, 9 at offsets 140, 136, 132. Offset 140
            // ties and 7 > 2 at 136 decides true, even though c's value at 132 is smaller. Fully
            // equal forms give false.
            if (*(int*)((byte*)c + 136) != *(int*)((byte*)form + 136))
                return *(int*)((byte*)c + 136) > *(int*)((byte*)form + 136);
            return *(int*)((byte*)c + 132) > *(int*)((byte*)form + 132);
        }

        /// <summary>
        /// Returns c unchanged; nothing is copied from A_0.
        /// </summary>
        internal static IHTTPBridgeWrapper* AssignHTTPBridgeInterface(IHTTPBridgeWrapper* c, IHTTPBridgeWrapper* A_0)
        {
            return c;
        }

        internal static IHTTPBridgeWrapper* CopyHTTPBridgeInterface(IHTTPBridgeWrapper* c, IHTTPBridgeWrapper* A_0)
        {
            return c;
        }

        /// <summary>
        /// Returns c unchanged, like the other interface assign and copy routines.
        /// </summary>
        internal static IXMLWrapper* AssignXMLInterface(IXMLWrapper* c, IXMLWrapper* A_0)
        {
            return c;
        }

        internal static IXMLWrapper* CopyXMLInterface(IXMLWrapper* c, IXMLWrapper* A_0)
        {
            return c;
        }
    }
}
