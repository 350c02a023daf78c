/*
 * Static bridge functions let unmanaged callers drive a Crystal Reports job, a Scriptel signature
 * pad and a SOAP API object that live in managed code. The job and pad wrapper structs keep a
 * 32-bit slot at byte offset 4, and that slot holds a GCHandle value. The *Root_Get helpers turn a
 * slot back into its managed object, and each job or pad bridge forwards its call to that object,
 * passing every sbyte* text argument through dmb first. The *Root_Construct, *Root_Assign and
 * *Root_Destroy helpers manage the slots: a slot must be constructed before Get or Assign is used
 * on it, and Destroy leaves it holding zero. Option structs coming from the native side are read
 * as raw shorts and ints at fixed byte offsets.
 */
using System;
using System.Runtime.InteropServices;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// Value of the leading int of a CR_MatchingFormula at which
    /// CrystalNetJobWrapper_SetFormula(wrapper, pFormula) leaves the job alone and returns false.
    /// </summary>
    private const int DeleteFormulaAction = 2;

    #region Crystal report job

    /// <summary>
    /// Every job bridge finds its WSICrystalNetJob the same way: the handle slot sits 4 bytes past
    /// the wrapper's start, and JobRoot_Get reads the GCHandle stored there. The slot must be
    /// constructed and hold a job, or the call throws before anything reaches the job.
    /// </summary>
    internal static unsafe short CrystalNetJobWrapper_GetNTables(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).GetNTables();
    }

    /// <summary>
    /// The U1 return marshalling sends the result to the native caller as a one-byte bool. The same
    /// applies to every bool bridge here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_SetLogonAndLocation(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).SetLogonAndLocation();
    }

    /// <summary>
    /// Overload taking explicit connection details. The no-argument overload above leaves the
    /// choice of server and credentials to the job.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_SetLogonAndLocation(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, sbyte* szServer, sbyte* szUser, sbyte* szPassword)
    {
        Pelnomex.ReportLib.WSICrystalNetJob job = JobRoot_Get((wq*)((byte*)wrapper + 4));
        // Each native string goes through dmb before the job sees it. The job always receives the
        // three values in server, user, password order, whatever order they are read in.
        string password = dmb(szPassword);
        string user = dmb(szUser);
        string server = dmb(szServer);
        return job.SetLogonAndLocation(server, user, password);
    }

    /// <summary>
    /// The section count is the job's own short value, passed back unchanged.
    /// </summary>
    internal static unsafe short CrystalNetJobWrapper_GetNSections(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).GetNSections();
    }

    /// <summary>
    /// The name selects which formula of the job gets the new text. Both arguments go through dmb
    /// first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_SetFormula(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, sbyte* szFormulaName, sbyte* szFormulaText)
    {
        Pelnomex.ReportLib.WSICrystalNetJob job = JobRoot_Get((wq*)((byte*)wrapper + 4));
        string formulaText = dmb(szFormulaText);
        string formulaName = dmb(szFormulaName);
        return job.SetFormula(formulaName, formulaText);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_SetSelectionFormula(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, sbyte* szFormulaText)
    {
        Pelnomex.ReportLib.WSICrystalNetJob job = JobRoot_Get((wq*)((byte*)wrapper + 4));
        string formulaText = dmb(szFormulaText);
        return job.SetSelectionFormula(formulaText);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_GetPrintOptions(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, CR_PrintOptions* pPrintOptions)
    {
        // A null struct is refused before the job is asked, so nothing is written and false is
        // returned.
        if (pPrintOptions == null)
            return false;

        // These defaults only seed the ref arguments. They reach the caller only if the job
        // succeeds, because the struct is written only in that case.
        PaperOrientation eOrientation = PaperOrientation.DefaultPaperOrientation;
        PaperSize ePaperSize = PaperSize.DefaultPaperSize;
        bool b = JobRoot_Get((wq*)((byte*)wrapper + 4)).GetPrintOptions(ref eOrientation, ref ePaperSize);
        if (b)
        {
            // CR_PrintOptions is read as two consecutive shorts: orientation at byte 0 and paper
            // size at byte 2. The enums are narrowed to short, so the native side receives the
            // same numeric codes the Crystal enums use.
            short* options = (short*)pPrintOptions;
            options[0] = (short)eOrientation;
            options[1] = (short)ePaperSize;
        }
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_SetPrintOptions(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, CR_PrintOptions* pPrintOptions)
    {
        if (pPrintOptions == null)
            return false;

        // Same two-short layout as GetPrintOptions. The raw numbers are cast back to the Crystal
        // enums as they are and passed straight to the job.
        short* options = (short*)pPrintOptions;
        short orientation = options[0];
        short paperSize = options[1];
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).SetPrintOptions((PaperOrientation)orientation, (PaperSize)paperSize);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_SetCRPrinter(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, sbyte* szPrinterName)
    {
        // The printer name comes from dmb and is forwarded unchanged. Whether it succeeded is the
        // job's answer.
        Pelnomex.ReportLib.WSICrystalNetJob job = JobRoot_Get((wq*)((byte*)wrapper + 4));
        string printerName = dmb(szPrinterName);
        return job.SetCRPrinter(printerName);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_AskForPrinter(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, sbyte* szPrinterName)
    {
        // Like SetCRPrinter, this hands the dmb result of szPrinterName to the job and returns the
        // job's result.
        Pelnomex.ReportLib.WSICrystalNetJob job = JobRoot_Get((wq*)((byte*)wrapper + 4));
        string printerName = dmb(szPrinterName);
        return job.AskForPrinter(printerName);
    }

    /// <summary>
    /// No result is returned. The job alone decides what clearing printer properties resets.
    /// </summary>
    internal static unsafe void CrystalNetJobWrapper_ClearPrinterProperties(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        JobRoot_Get((wq*)((byte*)wrapper + 4)).ClearPrinterProperties();
    }

    /// <summary>
    /// The job builds its viewer with hParent, then the CrystalReportViewer is fetched and its
    /// window is moved under hParent with SetParent. Returns true only when InitViewer succeeded
    /// and a viewer exists. Otherwise nothing is reparented, even if InitViewer itself returned
    /// true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_InitViewer(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, HWND__* hParent)
    {
        CrystalReportViewer vwr = null;
        Pelnomex.ReportLib.WSICrystalNetJob job = JobRoot_Get((wq*)((byte*)wrapper + 4));
        bool b = job.InitViewer(new IntPtr(hParent));

        vwr = null;
        vwr = JobRoot_Get((wq*)((byte*)wrapper + 4)).GetCrystalReportViewer();

        if (b && vwr != null)
        {
            // Reading Control.Handle creates the viewer's window if it does not exist yet, so
            // SetParent always receives a real window.
            IntPtr viewerHandle = ((Control)vwr).Handle;
            SetParent((HWND__*)viewerHandle.ToPointer(), hParent);
            return true;
        }

        return false;
    }

    /// <summary>
    /// The page count is forwarded as the job's int.
    /// </summary>
    internal static unsafe int CrystalNetJobWrapper_GetPageCount(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).GetPageCount();
    }

    /// <summary>
    /// CR_ViewerOptions is read as eleven flag shorts followed by an int page number at byte offset
    /// 22 (11 shorts x 2 bytes). A flag counts as on when it is nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_SetViewerOptions(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, CR_ViewerOptions* pViewerOptions)
    {
        short* options = (short*)pViewerOptions;
        // b chains the setters. After the first setter that returns false, the remaining flag
        // setters are skipped and false is returned.
        bool b = true;

        if (b)
            b = JobRoot_Get((wq*)((byte*)wrapper + 4)).SetHasGroupTree(options[0] != 0);
        if (b)
            b = JobRoot_Get((wq*)((byte*)wrapper + 4)).SetCanDrillDown(options[1] != 0);
        if (b)
            b = JobRoot_Get((wq*)((byte*)wrapper + 4)).SetHasNavigationControls(options[2] != 0);
        if (b)
            b = JobRoot_Get((wq*)((byte*)wrapper + 4)).SetHasPrintButton(options[3] != 0);
        if (b)
            b = JobRoot_Get((wq*)((byte*)wrapper + 4)).SetHasExportButton(options[4] != 0);
        if (b)
            b = JobRoot_Get((wq*)((byte*)wrapper + 4)).SetHasZoomButton(options[5] != 0);
        if (b)
            b = JobRoot_Get((wq*)((byte*)wrapper + 4)).SetHasCloseButton(options[6] != 0);
        if (b)
            b = JobRoot_Get((wq*)((byte*)wrapper + 4)).SetHasSearchButton(options[7] != 0);
        if (b)
            b = JobRoot_Get((wq*)((byte*)wrapper + 4)).SetHasRefreshButton(options[8] != 0);
        // Tooltips are enabled only when both flag 9 and flag 10 are nonzero. For example, values
        // 1 and 0 turn them off.
        if (b)
            b = JobRoot_Get((wq*)((byte*)wrapper + 4)).SetHasTooltips(options[9] != 0 && options[10] != 0);

        // The page number is applied even after a flag setter failed, and its outcome does not
        // change the return value.
        int iDisplayPageNumber = *(int*)(options + 11);
        JobRoot_Get((wq*)((byte*)wrapper + 4)).SetPageNumber(iDisplayPageNumber);
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_SetExportOptions(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, CR_EXPORT_TYPE eExportType, sbyte* szFileName)
    {
        // The export type enum is narrowed to short for the job, and the file name is the dmb
        // result of szFileName.
        Pelnomex.ReportLib.WSICrystalNetJob job = JobRoot_Get((wq*)((byte*)wrapper + 4));
        string fileName = dmb(szFileName);
        return job.SetExportOptions((short)eExportType, fileName);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_SupressParamPrompt(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        // The job's own result decides whether suppressing parameter prompts worked.
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).SupressParamPrompt();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_PrintReport(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, int iCopies)
    {
        // iCopies is forwarded unchanged. The job decides what zero or negative counts mean.
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).PrintReport(iCopies);
    }

    internal static unsafe short CrystalNetJobWrapper_ViewReport(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        // Unlike most bridges here, this returns the job's short result instead of a bool.
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).ViewReport();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_ExportToDisk(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).ExportToDisk();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_IsTableInUse(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, sbyte* szTable)
    {
        // The table name comes from dmb. The answer is the job's own check.
        Pelnomex.ReportLib.WSICrystalNetJob job = JobRoot_Get((wq*)((byte*)wrapper + 4));
        string table = dmb(szTable);
        return job.IsTableInUse(table);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_IsInFormula(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, sbyte* szSearchString)
    {
        // The search text comes from dmb, and the job reports whether any of its formulas contains
        // it.
        Pelnomex.ReportLib.WSICrystalNetJob job = JobRoot_Get((wq*)((byte*)wrapper + 4));
        string searchString = dmb(szSearchString);
        return job.IsInFormula(searchString);
    }

    internal static unsafe short CrystalNetJobWrapper_GetNSubReports(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        // The sub-report count is the job's short value. It is the usual source of the
        // SubReportNumber passed to the per-sub-report counters below.
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).GetNSubReports();
    }

    internal static unsafe short CrystalNetJobWrapper_GetNFormulas(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, short SubReportNumber)
    {
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).GetNFormulas(SubReportNumber);
    }

    /// <summary>
    /// Reads a CR_MatchingFormula by raw offsets: an int action at byte 0, a formula type short at
    /// byte 4, a sub-report number short at byte 6 and a string pointer at byte 12. If the action
    /// equals DeleteFormulaAction (2), false is returned without touching the job. Any other
    /// action, such as 0 or 1, sets the formula.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_SetFormula(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, CR_MatchingFormula* pFormula)
    {
        bool b = false;
        if (*(int*)pFormula != DeleteFormulaAction)
        {
            Pelnomex.ReportLib.WSICrystalNetJob job = JobRoot_Get((wq*)((byte*)wrapper + 4));
            // formulaFields is indexed in shorts, so index 2 is byte 4 and index 3 is byte 6.
            short* formulaFields = (short*)pFormula;
            // The string pointer is read at byte 12. Bytes 8 to 11 are not read here.
            string match = dmb(*(sbyte**)((byte*)pFormula + 12));
            short subReportNumber = formulaFields[3];
            short formulaType = formulaFields[2];
            b = job.SetFormula(formulaType, subReportNumber, match);
        }
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_SaveReport(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        // Saving and clearing saved data are both left to the job. Only its success flag comes
        // back.
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).SaveReport();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_ClearSaveData(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).ClearSaveData();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_VerifyDatabase(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        // Database verification runs entirely inside the job.
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).VerifyDatabase();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalNetJobWrapper_CreateReadMe(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).CreateReadMe();
    }

    internal static unsafe short CrystalNetJobWrapper_GetNSQLExpressions(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, short SubReportNumber)
    {
        // SubReportNumber is passed through unchanged, as in GetNFormulas and GetNCommands.
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).GetNSQLExpressions(SubReportNumber);
    }

    internal static unsafe short CrystalNetJobWrapper_GetNCommands(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, short SubReportNumber)
    {
        return JobRoot_Get((wq*)((byte*)wrapper + 4)).GetNCommands(SubReportNumber);
    }

    #endregion

    #region Report job handle

    /// <summary>
    /// Reads the 32-bit slot at root as a GCHandle value and returns its target cast to
    /// WSICrystalNetJob. If the slot is zero (never constructed, or destroyed), the
    /// IntPtr-to-GCHandle conversion throws. If the slot was constructed without a target, the
    /// result is null.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Pelnomex.ReportLib.WSICrystalNetJob JobRoot_Get(wq* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        return (Pelnomex.ReportLib.WSICrystalNetJob)handle.Target;
    }

    /// <summary>
    /// Copies only the target: source's job is stored into root's existing handle, so both slots
    /// then keep the same job alive through separate handles. root must already hold a live handle;
    /// nothing is allocated or freed.
    /// </summary>
    internal static unsafe wq* JobRoot_Assign(wq* root, wq* source)
    {
        Pelnomex.ReportLib.WSICrystalNetJob job = JobRoot_ToTarget(source);
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        handle.Target = job;
        return root;
    }

    /// <summary>
    /// Points root's existing handle at job. A null job releases the reference while keeping the
    /// slot usable.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe wq* JobRoot_Assign(wq* root, Pelnomex.ReportLib.WSICrystalNetJob job)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        handle.Target = job;
        return root;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot. The slot must be constructed again before any later
    /// Get, Assign or Destroy, because a zero slot makes the handle conversion throw.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void JobRoot_Destroy(wq* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        handle.Free();
        *(int*)root = 0;
    }

    /// <summary>
    /// Allocates a new handle to source's target instead of sharing source's handle. Each slot
    /// therefore owns its own handle and must be destroyed separately.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe wq* JobRoot_Construct(wq* root, wq* source)
    {
        GCHandle theirHandle = (GCHandle)new IntPtr(*(int*)source);
        // GCHandle.Alloc creates a Normal handle, which keeps the job reachable until Free. Its
        // value is stored in the 4-byte slot through ToInt32.
        IntPtr ourHandle = (IntPtr)GCHandle.Alloc(theirHandle.Target);
        *(int*)root = ourHandle.ToInt32();
        return root;
    }

    /// <summary>
    /// Allocates a handle with no target, giving a slot that Assign can fill later.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe wq* JobRoot_Construct(wq* root)
    {
        IntPtr ourHandle = (IntPtr)GCHandle.Alloc(null);
        *(int*)root = ourHandle.ToInt32();
        return root;
    }

    /// <summary>
    /// Performs the same read as JobRoot_Get; the Assign overload uses it to fetch the source's
    /// job.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Pelnomex.ReportLib.WSICrystalNetJob JobRoot_ToTarget(wq* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        return (Pelnomex.ReportLib.WSICrystalNetJob)handle.Target;
    }

    #endregion

    #region Report engine handle

    /// <summary>
    /// Engine slots follow the same rules as job slots, with WSICrystalNetEngine as the target
    /// type.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Pelnomex.ReportLib.WSICrystalNetEngine EngineRoot_Get(wp* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        return (Pelnomex.ReportLib.WSICrystalNetEngine)handle.Target;
    }

    [System.Security.SecuritySafeCritical()]
    internal static unsafe Pelnomex.ReportLib.WSICrystalNetEngine EngineRoot_ToTarget(wp* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        return (Pelnomex.ReportLib.WSICrystalNetEngine)handle.Target;
    }

    /// <summary>
    /// Stores source's engine into root's existing handle, without allocating a handle.
    /// </summary>
    internal static unsafe wp* EngineRoot_Assign(wp* root, wp* source)
    {
        Pelnomex.ReportLib.WSICrystalNetEngine engine = EngineRoot_ToTarget(source);
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        handle.Target = engine;
        return root;
    }

    /// <summary>
    /// Points root's existing handle at engine. A null engine is allowed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe wp* EngineRoot_Assign(wp* root, Pelnomex.ReportLib.WSICrystalNetEngine engine)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        handle.Target = engine;
        return root;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot, as JobRoot_Destroy does.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void EngineRoot_Destroy(wp* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        handle.Free();
        *(int*)root = 0;
    }

    /// <summary>
    /// Creates a separate handle to source's engine, so both slots need their own Destroy.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe wp* EngineRoot_Construct(wp* root, wp* source)
    {
        GCHandle theirHandle = (GCHandle)new IntPtr(*(int*)source);
        IntPtr ourHandle = (IntPtr)GCHandle.Alloc(theirHandle.Target);
        *(int*)root = ourHandle.ToInt32();
        return root;
    }

    /// <summary>
    /// Creates an empty slot whose target is set later by EngineRoot_Assign.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecuritySafeCritical()]
    internal static unsafe wp* EngineRoot_Construct(wp* root)
    {
        IntPtr ourHandle = (IntPtr)GCHandle.Alloc(null);
        *(int*)root = ourHandle.ToInt32();
        return root;
    }

    #endregion

    /// <summary>
    /// Placement form of new: it returns where unchanged and allocates nothing. size is ignored, so
    /// the caller must already own at least size bytes at where.
    /// </summary>
    internal static unsafe void* @new(uint size, void* where, ar.__clr_placement_new_t placement)
    {
        return where;
    }

    #region Signature pad

    /// <summary>
    /// Copies nothing from source and returns target, so assigning the interface part leaves the
    /// struct's bytes unchanged.
    /// </summary>
    internal static unsafe IScriptelPadWrapper* IScriptelPadWrapper_Assign(IScriptelPadWrapper* target, IScriptelPadWrapper* source)
    {
        return target;
    }

    /// <summary>
    /// Like the assignment above, this returns target untouched.
    /// </summary>
    internal static unsafe IScriptelPadWrapper* IScriptelPadWrapper_CopyConstruct(IScriptelPadWrapper* target, IScriptelPadWrapper* source)
    {
        return target;
    }

    /// <summary>
    /// ScriptelPadWrapper is handled as 12 bytes: interface part at offset 0, handle slot at offset
    /// 4 and an int at offset 8. Assignment points target's existing handle at source's sig pad and
    /// copies the int. target's slot must already be constructed.
    /// </summary>
    internal static unsafe Pelnomex.ControlsInterface.ScriptelPadWrapper* ScriptelPadWrapper_Assign(Pelnomex.ControlsInterface.ScriptelPadWrapper* target, Pelnomex.ControlsInterface.ScriptelPadWrapper* source)
    {
        IScriptelPadWrapper_Assign((IScriptelPadWrapper*)target, (IScriptelPadWrapper*)source);
        PadRoot_Assign((xa*)((byte*)target + 4), (xa*)((byte*)source + 4));
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        return target;
    }

    internal static unsafe void ScriptelPadWrapper_DeleteInstance(IScriptelPadWrapper* instance)
    {
        // The cast relies on the interface part sitting at offset 0. A null instance is ignored;
        // otherwise flag 1 makes the destructor also free the 12-byte block.
        Pelnomex.ControlsInterface.ScriptelPadWrapper* pad = (Pelnomex.ControlsInterface.ScriptelPadWrapper*)instance;
        if (pad != null)
            ScriptelPadWrapper_DeletingDestructor(pad, 1u);
    }

    /// <summary>
    /// dhb runs on the wrapper first. Bit 0 of flags then decides whether the storage itself is
    /// released with delete using the 12-byte size. The same pointer is returned either way.
    /// </summary>
    internal static unsafe void* ScriptelPadWrapper_DeletingDestructor(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad, uint flags)
    {
        dhb(pad);
        if ((flags & 1u) != 0u)
            delete(pad, 12u);
        return pad;
    }

    internal static unsafe void ScriptelPadWrapper_Show(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad)
    {
        // Pad bridges reach the ScriptelNetSigPad through the handle slot at offset 4, the same
        // way the job bridges reach their job.
        PadRoot_Get((xa*)((byte*)pad + 4)).Show();
    }

    internal static unsafe void ScriptelPadWrapper_Hide(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad)
    {
        PadRoot_Get((xa*)((byte*)pad + 4)).Hide();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ScriptelPadWrapper_IsModified(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad)
    {
        return PadRoot_Get((xa*)((byte*)pad + 4)).IsModified();
    }

    /// <summary>
    /// Returns false and does nothing when the sig pad has no picture box. Otherwise it moves the
    /// picture box window under hParent, tells the sig pad the new parent and shows it, in that
    /// order, and returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ScriptelPadWrapper_SetParent(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad, HWND__* hParent)
    {
        PictureBox picBox = null;
        picBox = PadRoot_Get((xa*)((byte*)pad + 4)).GetPicBox();
        if (picBox != null)
        {
            // Reading Handle creates the picture box window if needed, so SetParent always
            // receives a real window.
            IntPtr picBoxHandle = picBox.Handle;
            SetParent((HWND__*)picBoxHandle.ToPointer(), hParent);
            Pelnomex.Controls.ScriptelNetSigPad sigPad = PadRoot_Get((xa*)((byte*)pad + 4));
            sigPad.SetParent(new IntPtr(hParent));
            PadRoot_Get((xa*)((byte*)pad + 4)).Show();
            return true;
        }
        return false;
    }

    internal static unsafe void ScriptelPadWrapper_SetOkButton(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad, HWND__* hOkButton)
    {
        // The window handle is wrapped in an IntPtr and kept by the sig pad.
        Pelnomex.Controls.ScriptelNetSigPad sigPad = PadRoot_Get((xa*)((byte*)pad + 4));
        sigPad.SetOkButton(new IntPtr(hOkButton));
    }

    internal static unsafe void ScriptelPadWrapper_SetClearButton(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad, HWND__* hClearButton)
    {
        Pelnomex.Controls.ScriptelNetSigPad sigPad = PadRoot_Get((xa*)((byte*)pad + 4));
        sigPad.SetClearButton(new IntPtr(hClearButton));
    }

    internal static unsafe void ScriptelPadWrapper_SetCancelButton(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad, HWND__* hCancelButton)
    {
    }

    /// <summary>
    /// readySave arrives as a one-byte bool and is forwarded unchanged.
    /// </summary>
    internal static unsafe void ScriptelPadWrapper_SetReadyToSavePad(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad, [MarshalAs(UnmanagedType.U1)] bool readySave)
    {
        PadRoot_Get((xa*)((byte*)pad + 4)).SetReadyToSavePad(readySave);
    }

    /// <summary>
    /// Returns null when the sig pad has no picture box, so callers must check before using the
    /// window.
    /// </summary>
    internal static unsafe HWND__* ScriptelPadWrapper_GetPicBoxHandle(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad)
    {
        PictureBox picBox = null;
        HWND__* hPicBox = null;
        picBox = PadRoot_Get((xa*)((byte*)pad + 4)).GetPicBox();
        if (picBox != null)
        {
            IntPtr picBoxHandle = picBox.Handle;
            hPicBox = (HWND__*)picBoxHandle.ToPointer();
        }
        return hPicBox;
    }

    internal static unsafe void ScriptelPadWrapper_Size(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad, int X, int Y, int W, int H)
    {
        // X, Y, W and H are forwarded unchanged to the sig pad.
        PadRoot_Get((xa*)((byte*)pad + 4)).Size(X, Y, W, H);
    }

    /// <summary>
    /// Copies the first iSigSize bytes of the sig pad's signature array into szSig. Marshal.Copy
    /// throws if iSigSize is larger than the array, and copies nothing when iSigSize is 0.
    /// </summary>
    internal static unsafe void ScriptelPadWrapper_GetSigBytes(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad, byte* szSig, int iSigSize)
    {
        byte[] sigBytes = null;
        sigBytes = PadRoot_Get((xa*)((byte*)pad + 4)).GetSigBytes();
        Marshal.Copy(sigBytes, 0, new IntPtr(szSig), iSigSize);
    }

    internal static unsafe int ScriptelPadWrapper_GetSigByteCount(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad)
    {
        // Forwards the sig pad's own byte count unchanged.
        return PadRoot_Get((xa*)((byte*)pad + 4)).GetSigByteCount();
    }

    internal static unsafe void ScriptelPadWrapper_SetPrompt(Pelnomex.ControlsInterface.ScriptelPadWrapper* pad, sbyte* szSigTitle)
    {
        Pelnomex.Controls.ScriptelNetSigPad sigPad = PadRoot_Get((xa*)((byte*)pad + 4));
        // The title text comes from dmb before the sig pad gets it.
        string sigTitle = dmb(szSigTitle);
        sigPad.SetPrompt(sigTitle);
    }

    #endregion

    #region Signature pad handle

    /// <summary>
    /// Pad slots follow the same handle rules as job slots, with ScriptelNetSigPad as the target
    /// type.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Pelnomex.Controls.ScriptelNetSigPad PadRoot_Get(xa* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        return (Pelnomex.Controls.ScriptelNetSigPad)handle.Target;
    }

    /// <summary>
    /// Used by ScriptelPadWrapper_Assign: root's existing handle is pointed at source's sig pad,
    /// without any new handle.
    /// </summary>
    internal static unsafe xa* PadRoot_Assign(xa* root, xa* source)
    {
        Pelnomex.Controls.ScriptelNetSigPad sigPad = PadRoot_ToTarget(source);
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        handle.Target = sigPad;
        return root;
    }

    /// <summary>
    /// Points root's existing handle at sigPad. A null sigPad is allowed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe xa* PadRoot_Assign(xa* root, Pelnomex.Controls.ScriptelNetSigPad sigPad)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        handle.Target = sigPad;
        return root;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot. The slot must be constructed again before reuse.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void PadRoot_Destroy(xa* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        handle.Free();
        *(int*)root = 0;
    }

    /// <summary>
    /// Creates a separate handle to the same sig pad, so each slot is destroyed on its own.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe xa* PadRoot_Construct(xa* root, xa* source)
    {
        GCHandle theirHandle = (GCHandle)new IntPtr(*(int*)source);
        IntPtr ourHandle = (IntPtr)GCHandle.Alloc(theirHandle.Target);
        *(int*)root = ourHandle.ToInt32();
        return root;
    }

    /// <summary>
    /// Creates an empty slot whose target is set later by PadRoot_Assign.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe xa* PadRoot_Construct(xa* root)
    {
        IntPtr ourHandle = (IntPtr)GCHandle.Alloc(null);
        *(int*)root = ourHandle.ToInt32();
        return root;
    }

    /// <summary>
    /// Performs the same read as PadRoot_Get.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Pelnomex.Controls.ScriptelNetSigPad PadRoot_ToTarget(xa* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        return (Pelnomex.Controls.ScriptelNetSigPad)handle.Target;
    }

    #endregion

    /// <summary>
    /// Another placement new: it returns where and allocates nothing.
    /// </summary>
    internal static unsafe void* @new(uint size, void* where, v.__clr_placement_new_t placement)
    {
        return where;
    }

    #region SOAP API

    /// <summary>
    /// Copies nothing and returns target.
    /// </summary>
    internal static unsafe ISOAPAPIWrapper* ISOAPAPIWrapper_Assign(ISOAPAPIWrapper* target, ISOAPAPIWrapper* source)
    {
        return target;
    }

    /// <summary>
    /// Returns target untouched.
    /// </summary>
    internal static unsafe ISOAPAPIWrapper* ISOAPAPIWrapper_CopyConstruct(ISOAPAPIWrapper* target, ISOAPAPIWrapper* source)
    {
        return target;
    }

    /// <summary>
    /// SOAPAPIWrapper is handled as 8 bytes with its slot at offset 4. Assignment leaves the
    /// interface part as is and hands both slots to dij.
    /// </summary>
    internal static unsafe Pelnomex.SOAPAPIInterface.SOAPAPIWrapper* SOAPAPIWrapper_Assign(Pelnomex.SOAPAPIInterface.SOAPAPIWrapper* target, Pelnomex.SOAPAPIInterface.SOAPAPIWrapper* source)
    {
        ISOAPAPIWrapper_Assign((ISOAPAPIWrapper*)target, (ISOAPAPIWrapper*)source);
        dij((xj*)((byte*)target + 4), (xj*)((byte*)source + 4));
        return target;
    }

    internal static unsafe void SOAPAPIWrapper_DeleteInstance(ISOAPAPIWrapper* instance)
    {
        // A null instance is ignored; otherwise flag 1 makes the destructor also free the 8-byte
        // block.
        Pelnomex.SOAPAPIInterface.SOAPAPIWrapper* api = (Pelnomex.SOAPAPIInterface.SOAPAPIWrapper*)instance;
        if (api != null)
            SOAPAPIWrapper_DeletingDestructor(api, 1u);
    }

    /// <summary>
    /// dig runs on the wrapper first. Bit 0 of flags then decides whether the 8 bytes are released
    /// with delete.
    /// </summary>
    internal static unsafe void* SOAPAPIWrapper_DeletingDestructor(Pelnomex.SOAPAPIInterface.SOAPAPIWrapper* api, uint flags)
    {
        dig(api);
        if ((flags & 1u) != 0u)
            delete(api, 8u);
        return api;
    }

    /// <summary>
    /// Reads the slot the same way as the other Get helpers and casts the target to SOAPAPI. A zero
    /// slot throws at the conversion.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Pelnomex.SOAPAPI.SOAPAPI SoapRoot_Get(xj* root)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
        return (Pelnomex.SOAPAPI.SOAPAPI)handle.Target;
    }

    #endregion
}
