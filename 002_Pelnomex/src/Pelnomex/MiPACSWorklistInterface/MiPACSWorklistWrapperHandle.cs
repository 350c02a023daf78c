using System.Runtime.InteropServices;
using NordeTo;

namespace Pelnomex.MiPACSWorklistInterface
{
	/// <summary>What the host calls to keep the imaging worklist in step with its orders.</summary>
	public interface IMiPACSWorklist
	{
		bool Init(string url);
		int InsertOrder(string patientId, string patientFirstName, string patientLastName, string patientGender, string patientDOB,
			string procCode, int treatme2Id, string provFirstName, string provLastName);
		bool QueryAccessionNumber(int treatme2Id);
		int DeleteOrder(int treatme2Id);
	}

	public partial class MiPACSWorklistWrapper
	{
		/// <summary>Keeps the bridge alive for the host until Destroy frees it.</summary>
		private GCHandle m_gcHandle;

		public MiPACSWorklistWrapper()
		{
			m_gcHandle = GCHandle.Alloc(new MiPACSBridge());
		}
	}
}
