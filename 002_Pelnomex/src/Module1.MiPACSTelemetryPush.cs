/*
 * Links native wrapper structs to managed objects for telemetry, push notifications and report
 * jobs. Each native wrapper holds 32-bit slots at fixed byte offsets, and each slot stores a
 * GCHandle converted to an int. The Init, Assign, Copy, Free and Get methods create, retarget,
 * duplicate, release and read those handles. The forwarding methods add the slot offset (4 or 8)
 * to a wrapper pointer, fetch the managed object from that slot, pass C string arguments through
 * dmb and call the matching managed method. A slot must be initialised before it is read or
 * assigned, and freed before its memory is released.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Native delete that also takes the object's byte size. The destroy methods pass 8 for the
    /// telemetry and report wrappers and 12 for the push wrapper, which is each wrapper's highest
    /// slot offset plus four bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* pointer, uint size);

    // Handle slots holding the bridge object.

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe us* AssignBridgeRoot(us* root, NordeTo.MiPACSBridge value)
    {
        // Turns the int stored in the slot back into a handle and replaces its target in place.
        // The slot keeps the same handle value and no handle is allocated, so the slot must
        // already hold a live handle from InitBridgeRoot or CopyBridgeRoot.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        handle.Target = value;
        return root;
    }

    /// <summary>
    /// Releases the handle and then writes 0 into the slot. A later Get or Assign on this slot then
    /// fails in GCHandle.FromIntPtr instead of reaching a released handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeBridgeRoot(us* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        handle.Free();
        *(int*)root = 0;
    }

    /// <summary>
    /// Allocates a second, separate handle to the source's target. Root and source then each own a
    /// handle, so freeing one slot leaves the object still reachable through the other.
    /// </summary>
    internal static unsafe us* CopyBridgeRoot(us* root, us* source)
    {
        GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)source));
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
        *(int*)root = handle.ToInt32();
        return root;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe us* InitBridgeRoot(us* root)
    {
        // Allocates a handle with a null target up front, so later Assign calls can set the target
        // through FromIntPtr without allocating. The handle's value is stored as an int in the
        // slot.
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)root = handle.ToInt32();
        return root;
    }

    [SecuritySafeCritical]
    internal static unsafe NordeTo.MiPACSBridge GetBridge(us* root)
    {
        // A slot that still holds the null target from InitBridgeRoot yields null here.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        return (NordeTo.MiPACSBridge)handle.Target;
    }

    // Telemetry wrapper.

    internal static unsafe void DestroyTelemetryWrapper(ITelemetryWrapper* instance)
    {
        Pelnomex.Telemetry.TelemetryWrapper* wrapper = (Pelnomex.Telemetry.TelemetryWrapper*)instance;
        // The interface pointer is reinterpreted as the concrete wrapper. A null instance is
        // ignored; otherwise dag runs on the wrapper before delete releases its 8 bytes.
        if (wrapper != null)
        {
            dag(wrapper);
            delete(wrapper, 8u);
        }
    }

    internal static unsafe void TelemetryStart(Pelnomex.Telemetry.TelemetryWrapper* wrapper)
    {
        // The tracker handle sits 4 bytes into the telemetry wrapper, and every telemetry
        // forwarder reads this same slot.
        GetTracker((vt*)((byte*)wrapper + 4)).Start();
    }

    internal static unsafe void TelemetrySetParent(Pelnomex.Telemetry.TelemetryWrapper* wrapper, HWND__* hParent)
    {
        NordeTo.Telemetry.ITracker tracker = GetTracker((vt*)((byte*)wrapper + 4));
        // The native window handle is wrapped in an IntPtr before it is handed to the tracker.
        tracker.SetParent(new IntPtr(hParent));
    }

    internal static unsafe void TelemetryStartSession(Pelnomex.Telemetry.TelemetryWrapper* wrapper, sbyte* szVisitorID, sbyte* szAccountID, sbyte* szUserLevel, sbyte* szAPIKey)
    {
        NordeTo.Telemetry.ITracker tracker = GetTracker((vt*)((byte*)wrapper + 4));
        // Each C string goes through dmb first. The tracker receives them as visitor, account,
        // user level, API key, which is the reverse of the order they are converted in.
        string apiKey = dmb(szAPIKey);
        string userLevel = dmb(szUserLevel);
        string accountId = dmb(szAccountID);
        string visitorId = dmb(szVisitorID);
        tracker.StartSession(visitorId, accountId, userLevel, apiKey);
    }

    internal static unsafe void TelemetryStop(Pelnomex.Telemetry.TelemetryWrapper* wrapper)
    {
        GetTracker((vt*)((byte*)wrapper + 4)).Stop();
    }

    internal static unsafe void TelemetryStopSession(Pelnomex.Telemetry.TelemetryWrapper* wrapper)
    {
        // Reads the same +4 slot that TelemetryStartSession uses.
        GetTracker((vt*)((byte*)wrapper + 4)).StopSession();
    }

    // Handle slots holding the tracker.

    [SecuritySafeCritical]
    internal static unsafe NordeTo.Telemetry.ITracker GetTracker(vt* root)
    {
        // Does the same read and cast as GetTrackerConst. A slot whose target is null returns
        // null.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        return (NordeTo.Telemetry.ITracker)handle.Target;
    }

    internal static unsafe vt* AssignTrackerRoot(vt* root, vt* source)
    {
        // Unlike CopyTrackerRoot, this overload allocates nothing. It reads source's current
        // target and stores it in root's existing handle, so both slots then reach one tracker,
        // each through its own handle.
        NordeTo.Telemetry.ITracker tracker = GetTrackerConst(source);
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        handle.Target = tracker;
        return root;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe vt* AssignTrackerRoot(vt* root, NordeTo.Telemetry.ITracker value)
    {
        // Retargets root's existing handle in place; root must hold a live handle.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        handle.Target = value;
        return root;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeTrackerRoot(vt* root)
    {
        // Frees the handle and zeroes the slot so that a stale handle value cannot be reused.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        handle.Free();
        *(int*)root = 0;
    }

    internal static unsafe vt* CopyTrackerRoot(vt* root, vt* source)
    {
        GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)source));
        // Gives root a new handle of its own, pointing at the same tracker as source.
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
        *(int*)root = handle.ToInt32();
        return root;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe vt* InitTrackerRoot(vt* root)
    {
        // Allocates a null-target handle that the Assign overloads later retarget.
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)root = handle.ToInt32();
        return root;
    }

    [SecuritySafeCritical]
    internal static unsafe NordeTo.Telemetry.ITracker GetTrackerConst(vt* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        return (NordeTo.Telemetry.ITracker)handle.Target;
    }

    // Push notification wrapper.

    internal static unsafe void DestroyPushNotificationWrapper(IPushNotificationWrapper* instance)
    {
        Pelnomex.PushNotificationInterface.PushNotificationWrapper* wrapper = (Pelnomex.PushNotificationInterface.PushNotificationWrapper*)instance;
        // The push wrapper is 12 bytes, with the notification service slot at +4 and the client
        // slot at +8. When the instance is non-null, dde runs before delete releases the memory.
        if (wrapper != null)
        {
            dde(wrapper);
            delete(wrapper, 12u);
        }
    }

    internal static unsafe void PushSetMainWindow(Pelnomex.PushNotificationInterface.PushNotificationWrapper* wrapper, HWND__* mainWindow)
    {
        // Only this forwarder uses the client slot at offset 8, and it passes the window pointer
        // on unchanged.
        GetPushClient((wf*)((byte*)wrapper + 8)).SetMainWindow(mainWindow);
    }

    internal static unsafe void PushSetCredentials(Pelnomex.PushNotificationInterface.PushNotificationWrapper* wrapper, sbyte* JWTKey, int CurUser, sbyte* TerminalName)
    {
        Library.PushNotification.IPushNotification notification = GetPushNotification((wg*)((byte*)wrapper + 4));
        string terminalName = dmb(TerminalName);
        string jwtKey = dmb(JWTKey);
        // The int user id is widened to long for SetCredentials.
        notification.SetCredentials(jwtKey, (long)CurUser, terminalName);
    }

    internal static unsafe void PushSubscribe(Pelnomex.PushNotificationInterface.PushNotificationWrapper* wrapper, sbyte* szHubName, int argc, sbyte** argv)
    {
        List<string> items = new List<string>();
        // Collects argc C strings from argv in order. For example, argc 2 turns argv[0] and
        // argv[1] into values[0] and values[1]. An argc of 0 or less leaves the loop unentered and
        // sends an empty array.
        for (int index = 0; index < argc; index++)
        {
            items.Add(dmb(argv[index]));
        }
        Library.PushNotification.IPushNotification notification = GetPushNotification((wg*)((byte*)wrapper + 4));
        string[] values = items.ToArray();
        string hubName = dmb(szHubName);
        notification.Subscribe(hubName, values);
    }

    internal static unsafe void PushUnSubscribe(Pelnomex.PushNotificationInterface.PushNotificationWrapper* wrapper, sbyte* szHubName, int argc, sbyte** argv)
    {
        List<string> items = new List<string>();
        for (int index = 0; index < argc; index++)
        {
            // Collects the argv strings the same way PushSubscribe does.
            items.Add(dmb(argv[index]));
        }
        Library.PushNotification.IPushNotification notification = GetPushNotification((wg*)((byte*)wrapper + 4));
        string[] values = items.ToArray();
        string hubName = dmb(szHubName);
        notification.UnSubscribe(hubName, values);
    }

    internal static unsafe void PushListen(Pelnomex.PushNotificationInterface.PushNotificationWrapper* wrapper, sbyte* szHubName, sbyte* szEventName)
    {
        Library.PushNotification.IPushNotification notification = GetPushNotification((wg*)((byte*)wrapper + 4));
        string eventName = dmb(szEventName);
        string hubName = dmb(szHubName);
        // Passes the hub name first and the event name second, both converted through dmb.
        notification.Listen(hubName, eventName);
    }

    internal static unsafe void PushUnListen(Pelnomex.PushNotificationInterface.PushNotificationWrapper* wrapper, sbyte* szHubName, sbyte* szEventName)
    {
        Library.PushNotification.IPushNotification notification = GetPushNotification((wg*)((byte*)wrapper + 4));
        string eventName = dmb(szEventName);
        string hubName = dmb(szHubName);
        notification.UnListen(hubName, eventName);
    }

    internal static unsafe void PushNotify(Pelnomex.PushNotificationInterface.PushNotificationWrapper* wrapper, sbyte* szHubName, sbyte* szEventName, sbyte* szData, int argc, sbyte** argv)
    {
        List<string> items = new List<string>();
        for (int index = 0; index < argc; index++)
        {
            // Notify receives the hub, the event, the data string and then the collected argv
            // strings.
            items.Add(dmb(argv[index]));
        }
        Library.PushNotification.IPushNotification notification = GetPushNotification((wg*)((byte*)wrapper + 4));
        string[] values = items.ToArray();
        string data = dmb(szData);
        string eventName = dmb(szEventName);
        string hubName = dmb(szHubName);
        notification.Notify(hubName, eventName, data, values);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PushHealthCheck(Pelnomex.PushNotificationInterface.PushNotificationWrapper* wrapper)
    {
        // The service's health check result goes back to native code as a one-byte bool.
        return GetPushNotification((wg*)((byte*)wrapper + 4)).HealthCheck();
    }

    // Handle slots holding the push client.

    [SecuritySafeCritical]
    internal static unsafe Pelnomex.PushNotificationInterface.PushClient GetPushClient(wf* root)
    {
        // Performs the same read and cast as GetPushClientConst.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        return (Pelnomex.PushNotificationInterface.PushClient)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe Pelnomex.PushNotificationInterface.PushClient GetPushClientConst(wf* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        return (Pelnomex.PushNotificationInterface.PushClient)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe wf* AssignPushClientRoot(wf* root, Pelnomex.PushNotificationInterface.PushClient value)
    {
        // Retargets the client slot's existing handle without allocating a new one.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        handle.Target = value;
        return root;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreePushClientRoot(wf* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        // Frees the client handle and zeroes the slot.
        handle.Free();
        *(int*)root = 0;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe wf* InitPushClientRoot(wf* root)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)root = handle.ToInt32();
        return root;
    }

    // Handle slots holding the push notification service.

    [SecuritySafeCritical]
    internal static unsafe Library.PushNotification.IPushNotification GetPushNotification(wg* root)
    {
        // Every push forwarder except PushSetMainWindow reads its service through this method at
        // offset 4.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        return (Library.PushNotification.IPushNotification)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe wg* AssignPushNotificationRoot(wg* root, Library.PushNotification.IPushNotification value)
    {
        // Retargets the service slot's existing handle in place.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        handle.Target = value;
        return root;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreePushNotificationRoot(wg* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        // Frees the service handle and then zeroes the slot.
        handle.Free();
        *(int*)root = 0;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe wg* InitPushNotificationRoot(wg* root)
    {
        // Allocates a null-target handle for the service slot.
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)root = handle.ToInt32();
        return root;
    }

    // Report engine and job wrappers.

    internal static unsafe void DestroyCrystalEngineWrapper(ICrystalNetEngineWrapper* instance)
    {
        Pelnomex.ReportLibLite.CrystalNetEngineWrapper* wrapper = (Pelnomex.ReportLibLite.CrystalNetEngineWrapper*)instance;
        // The engine wrapper is 8 bytes. When it is non-null, dem runs on it before delete.
        if (wrapper != null)
        {
            dem(wrapper);
            delete(wrapper, 8u);
        }
    }

    internal static unsafe void DestroyCrystalJobWrapper(ICrystalNetJobWrapper* instance)
    {
        Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper = (Pelnomex.ReportLibLite.CrystalNetJobWrapper*)instance;
        // The job wrapper is also 8 bytes. When it is non-null, deq runs on it before delete.
        if (wrapper != null)
        {
            deq(wrapper);
            delete(wrapper, 8u);
        }
    }

    internal static unsafe void CrystalEngineClose(Pelnomex.ReportLibLite.CrystalNetEngineWrapper* wrapper)
    {
        // The engine object is reached through dgn from the slot at offset 4.
        dgn((wp*)((byte*)wrapper + 4)).Close();
    }

    internal static unsafe void CrystalJobInit(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        // Each job forwarder fetches a WSICrystalNetJob through dgj from the slot at offset 4.
        dgj((wq*)((byte*)wrapper + 4)).Init();
    }

    internal static unsafe void CrystalJobLoadReport(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, sbyte* szReport)
    {
        Pelnomex.ReportLib.WSICrystalNetJob job = dgj((wq*)((byte*)wrapper + 4));
        string report = dmb(szReport);
        job.LoadReport(report);
    }

    internal static unsafe void CrystalJobClose(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        dgj((wq*)((byte*)wrapper + 4)).Close();
    }

    internal static unsafe void CrystalJobSize(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, int width, int height)
    {
        // Width and height are passed to the job unchanged.
        dgj((wq*)((byte*)wrapper + 4)).Size(width, height);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalJobZoom(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, int level)
    {
        return dgj((wq*)((byte*)wrapper + 4)).Zoom(level);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrystalJobDiscardSavedData(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper, [MarshalAs(UnmanagedType.U1)] bool bRestoreParams)
    {
        // bRestoreParams arrives as a one-byte native bool, and the job's bool result returns in
        // the same one-byte form.
        return dgj((wq*)((byte*)wrapper + 4)).DiscardSavedData(bRestoreParams);
    }

    internal static unsafe short CrystalJobGetNGroups(Pelnomex.ReportLibLite.CrystalNetJobWrapper* wrapper)
    {
        // Returns the job's group count as a short, unchanged.
        return dgj((wq*)((byte*)wrapper + 4)).GetNGroups();
    }
}
