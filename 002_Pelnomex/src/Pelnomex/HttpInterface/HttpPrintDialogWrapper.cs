/*
 * Forwards print requests to an HttpPrintDialog reached through a GC handle; Destroy frees that
 * handle, so it must come after the last Print call.
 */
using System.Security;
using Pelnomex.Http;

namespace Pelnomex.HttpInterface
{
	public partial class HttpPrintDialogWrapper : IHttpPrintDialogWrapper
	{
		private HttpPrintDialog m_instance
		{
			[SecuritySafeCritical]
			get
			{
				return (HttpPrintDialog)m_gcHandle.Target;
			}
		}

		public void Print(string path)
		{
			m_instance.Print(path);
		}

		public static void Destroy(IHttpPrintDialogWrapper instance)
		{
			HttpPrintDialogWrapper wrapper = instance as HttpPrintDialogWrapper;
			if (wrapper != null)
			{
				wrapper.m_gcHandle.Free();
			}
		}
	}

}
