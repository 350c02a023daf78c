/*
 * Appends timestamped lines to the text file named by the FPLogPath app setting, and tags each
 * line with an identifier such as the requesting client's address. A missing or empty setting
 * turns every write into a no-op. All instances share one static lock, so writes from concurrent
 * requests reach the file one at a time.
 */
using System;
using System.IO;
using System.Configuration;
using System.Web;
using System.Threading;

namespace FacultyModule.Code.Classes
{
    public class FPLog
    {
	    protected StreamWriter file;
	    protected string LogPath;
	    protected string Id;
	    protected bool LogDisabled = false;

        static readonly object Quene = new object();

        public FPLog()
        {
            LogPath = ConfigurationManager.AppSettings["FPLogPath"];
            if (String.IsNullOrEmpty(LogPath)) { LogDisabled = true; }
            try
            {
                // Outside a request HttpContext.Current is null, and during application start
                // Request can throw HttpException. Both cases fall back to "0".
                Id = System.Web.HttpContext.Current.Request.UserHostAddress;
            }
            catch(HttpException)
            {
                Id = "0";
            }
            catch(NullReferenceException)
            {
                Id = "0";
            }
        }

        public FPLog(string Id)
        {
            LogPath = ConfigurationManager.AppSettings["FPLogPath"];
            if (String.IsNullOrEmpty(LogPath)) { LogDisabled = true; }
            this.Id = Id;
        }
		
	    public void Write(string msg)
	    {
            if (!LogDisabled)
            {
                string dateStamp = DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss:ffff");
                WriteLine(dateStamp + " (" + Id + ") - " + msg);
            }
	    }
		
	    public void Break()
	    {
            if (!LogDisabled) { WriteLine(" "); }
	    }
		
        private void WriteLine(string msg)
        {
            if (!LogDisabled)
            {
                // Waits at most ten seconds for the lock. If the lock is not acquired, the line is
                // dropped without an error.
                if (Monitor.TryEnter(Quene, 10000))
                {
                    try
                    {
                        // The file is opened in append mode and closed for each line, so it is
                        // never held open between writes.
                        file = new StreamWriter(LogPath, true);
                        file.WriteLine(msg);
                        file.Close();
                    }
                    finally
                    {
                        Monitor.Exit(Quene);
                    }
                }
            }
        }
    }
}
