using System.Runtime.InteropServices;
using NordeTo;

namespace Pelnomex.InfoButtonInterface
{
	/// <summary>What the host calls to open reference information on a drug, problem or lab.</summary>
	public interface IInfoButtonWrapper
	{
		bool OpenDrugInfoButton(string szRxNorm, string szDescription);
		bool OpenProblemInfoButton(string szSNOCode, string szDescription, string szLangISO);
		bool OpenLabInfoButton(string szLOINC, string szDescription);
	}

	public partial class InfoButtonWrapper
	{
		/// <summary>
		/// Keeps the info button (for the reference site at the URL) alive for the host until
		/// Destroy frees it.
		/// </summary>
		private GCHandle m_gcHandle;

		public InfoButtonWrapper(string url)
		{
			m_gcHandle = GCHandle.Alloc(new InfoButton(url));
		}
	}
}
