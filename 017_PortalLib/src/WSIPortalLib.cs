// Stands in for the native portal library that the wrapper was built over (a Windows-only DLL
// that is not here): its session block and the three entry points the wrapper calls. The block
// lives in unmanaged memory, as the native object did; the library's work (connecting,
// validating and processing chart entries) is done in managed code in PortalLibLite.Session.cs.
using System;
using System.Runtime.InteropServices;

namespace PortalLib
{
    internal struct WSIPortalLib
    {
        /// <summary>
        /// The patient last refreshed through the library.
        /// </summary>
        public int PatientId;
    }

    internal static unsafe class Module1
    {
        internal static WSIPortalLib* Create()
        {
            var lib = (WSIPortalLib*)Marshal.AllocHGlobal(sizeof(WSIPortalLib));
            lib->PatientId = 0;
            return lib;
        }

        /// <summary>
        /// NetRefresh: makes the patient the library's current patient.
        /// </summary>
        internal static void RefreshPatient(WSIPortalLib* lib, int patientId)
        {
            lib->PatientId = patientId;
        }

        /// <summary>
        /// GetPatient: the current patient, 0 before any refresh.
        /// </summary>
        internal static int GetPatient(WSIPortalLib* lib)
        {
            return lib->PatientId;
        }

        /// <summary>
        /// The deleting destructor: with bit 1 of the flags set the block is freed.
        /// </summary>
        internal static void* Destroy(WSIPortalLib* lib, uint flags)
        {
            if ((flags & 1U) != 0)
            {
                Marshal.FreeHGlobal((IntPtr)lib);
            }
            return lib;
        }
    }
}
