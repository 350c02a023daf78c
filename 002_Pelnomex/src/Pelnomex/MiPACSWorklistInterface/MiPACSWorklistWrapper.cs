/*
 * Adapts a MiPACSBridge, reached through a GC handle, to IMiPACSWorklist: Init takes a URL, and
 * the insert, query and delete calls pass their arguments and results through unchanged, all keyed
 * by the same integer id.
 */
using System.Security;
using NordeTo;

namespace Pelnomex.MiPACSWorklistInterface
{
	public partial class MiPACSWorklistWrapper : IMiPACSWorklist
	{
		private MiPACSBridge m_instance
		{
			[SecuritySafeCritical]
			get
			{
				return (MiPACSBridge)m_gcHandle.Target;
			}
		}

		public bool Init(string url) { return m_instance.Init(url); }
		public int InsertOrder(string patientId, string patientFirstName, string patientLastName, string patientGender, string patientDOB,
			 string procCode, int treatme2Id, string provFirstName, string provLastName)
		{
			return m_instance.InsertOrder(patientId, patientFirstName, patientLastName, patientGender, patientDOB, procCode, treatme2Id, provFirstName, provLastName);
		}
		public bool QueryAccessionNumber(int treatme2Id)
		{
			return m_instance.QueryAccessionNumber(treatme2Id);
		}
		public int DeleteOrder(int treatme2Id)
		{
			return m_instance.DeleteOrder(treatme2Id);
		}

		/// <summary>
		/// Call this once per wrapper after its last use, because freeing the handle a second time
		/// throws, and m_instance cannot resolve once the handle is freed.
		/// </summary>
		public static void Destroy(IMiPACSWorklist instance)
		{
			MiPACSWorklistWrapper wrapper = instance as MiPACSWorklistWrapper;
			if (wrapper != null)
			{
				wrapper.m_gcHandle.Free();
			}
		}
	}

}
