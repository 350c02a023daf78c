using System.Runtime.InteropServices;
using Pelnomex.Http;

namespace Pelnomex.HttpInterface
{
	/// <summary>What the host calls to print a local HTML page.</summary>
	public interface IHttpPrintDialogWrapper
	{
		void Print(string path);
	}

	public partial class HttpPrintDialogWrapper
	{
		/// <summary>Keeps the dialog alive for the host until Destroy frees it.</summary>
		private GCHandle m_gcHandle;

		public HttpPrintDialogWrapper()
		{
			m_gcHandle = GCHandle.Alloc(new HttpPrintDialog());
		}
	}
}
