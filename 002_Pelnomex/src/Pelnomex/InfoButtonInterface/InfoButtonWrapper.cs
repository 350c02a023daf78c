/*
 * Resolves an InfoButton from a GC handle on every call and passes drug, problem and lab lookups
 * to it unchanged, returning its bool result.
 */
using System.Security;
using NordeTo;

namespace Pelnomex.InfoButtonInterface
{
	public partial class InfoButtonWrapper : IInfoButtonWrapper
	{
		private InfoButton m_instance
		{
			[SecuritySafeCritical]
			get
			{
				return (InfoButton)m_gcHandle.Target;
			}
		}

		public bool OpenDrugInfoButton(string szRxNorm, string szDescription)
		{
			return m_instance.OpenDrugInfoButton(szRxNorm, szDescription);
		}
		public bool OpenProblemInfoButton(string szSNOCode, string szDescription, string szLangISO)
		{
			return m_instance.OpenProblemInfoButton(szSNOCode, szDescription, szLangISO);
		}
		public bool OpenLabInfoButton(string szLOINC, string szDescription)
		{
			return m_instance.OpenLabInfoButton(szLOINC, szDescription);
		}

		public static void Destroy(IInfoButtonWrapper instance)
		{
			// The as cast gives null for null or for other implementations, so nothing is freed
			// for them.
			InfoButtonWrapper wrapper = instance as InfoButtonWrapper;
			if (wrapper != null)
			{
				wrapper.m_gcHandle.Free();
			}
		}
	}

}
