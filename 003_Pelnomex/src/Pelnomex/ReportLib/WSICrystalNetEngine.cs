/*
 * Keeps one Crystal Reports connection setting shared by all instances, plus an error message for
 * each instance. Init fills that shared setting once, and GetConnectionInfo hands it out; it
 * returns null until Init has run.
 */
namespace Pelnomex.ReportLib
{
    using System;
	using CrystalDecisions;
	using CrystalDecisions.Shared;

	public class WSICrystalNetEngine
	{
		private string ErrString;

        /// <summary>
        /// Static, so the first Init sets server and credentials for every instance, and later Init
        /// arguments are ignored.
        /// </summary>
        private static ConnectionInfo crConnectionInfo;

        public WSICrystalNetEngine()
		{
			ErrString = "";
		}

		~WSICrystalNetEngine()
		{
			Close();
		}

		public ConnectionInfo GetConnectionInfo() {
			return crConnectionInfo;
		}
		public String GetErrorString()
		{
			// An empty message is replaced with a generic one, so callers never get an empty
			// string.
			if(ErrString.Length == 0)
				ErrString = "Crystal .NET Engine Error: Unknown error";
			return ErrString;
		}
		public void SetErrString(String err)
		{
			ErrString = String.Copy(err);
		}

		public bool Init(String szServerName, String szUserID, String szPassword)
		{
			try
			{
				if(crConnectionInfo == null) {
					crConnectionInfo = new ConnectionInfo();
					crConnectionInfo.IntegratedSecurity = false;
					crConnectionInfo.ServerName = String.Copy(szServerName);
					crConnectionInfo.UserID = String.Copy(szUserID);
					crConnectionInfo.Password = String.Copy(szPassword);
					crConnectionInfo.DatabaseName = String.Copy("");
				}
				return true;
			}
			catch(Exception exc)
			{
				// The text is stored before rethrowing, so GetErrorString can still report it once
				// the caller catches.
				ErrString = exc.ToString();
				throw(exc);
			}
		}

		public void Close()
		{
			try
			{
			}
			catch(Exception exc)
			{
				ErrString = exc.ToString();
			}
		}
	}
}
