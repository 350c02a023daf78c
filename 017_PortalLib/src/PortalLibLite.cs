/*
 * Wraps a native WSIPortalLib pointer in m_pPortalLib, passes it to Module1 for patient calls, and
 * destroys it through Module1.Destroy when Dispose is called.
 */
using System;

#pragma warning disable 1591

namespace PortalLib
{
    public partial class PortalLibLite : IDisposable
    {
        unsafe WSIPortalLib *m_pPortalLib;

        private int       m_lUser;
        private short     m_sPractice;
        private short     m_sDbEngine;

        unsafe public void NetRefresh(int PatientId)
        {
            Module1.RefreshPatient(m_pPortalLib, PatientId);
        }

        private string   m_sLogPath;

        // To Add DBEngine
        public void SetDbEngine(Int16 sDbEngine)
        {
            m_sDbEngine = sDbEngine;
        }

        private PortalDebug m_Debug;
        unsafe public int GetPatient()
        {
            return Module1.GetPatient(m_pPortalLib);
        }

        unsafe private void ReleasePortalLib()
        {
            if (m_pPortalLib != null)
            {
                WSIPortalLib *wSIPortalLib = m_pPortalLib;
                void* obj = (wSIPortalLib == null) ? null : Module1.Destroy(wSIPortalLib, 1U);
                // Clearing the pointer means a repeated Dispose finds null and does not call
                // Destroy again.
                m_pPortalLib = null;
            }
        }
        public PortalDebug GetDebug()
        {
            return m_Debug;
        }

        /// <summary>
        /// Only the disposing path releases the native object; a call with false does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleasePortalLib();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to finalize this object, because the native pointer is already
            // released.
            GC.SuppressFinalize(this);
        }

    }
}
