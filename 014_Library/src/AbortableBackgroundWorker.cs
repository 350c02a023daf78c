/*
 * Lets BackgroundWorker work be stopped by aborting its thread: OnDoWork records the running
 * thread, Abort aborts it once, and the resulting exception is swallowed and reported as a
 * cancellation.
 */
using System.ComponentModel;
using System.Threading;

namespace Library {
	public class AbortableBackgroundWorker : BackgroundWorker {
		private Thread workerThread;
		protected override void OnDoWork(DoWorkEventArgs e) {
			this.workerThread = Thread.CurrentThread;
			try {
				base.OnDoWork(e);
			} catch (ThreadAbortException) {
				e.Cancel = true; //We must set Cancel property to true!
				System.Threading.Thread.ResetAbort(); //Prevents ThreadAbortException propagation
			} finally {
				this.workerThread = null;
			}
		}
		public void Abort() {
			if (this.workerThread != null) {
				this.workerThread.Abort();
				this.workerThread = null;
			}
		}
	}
}
