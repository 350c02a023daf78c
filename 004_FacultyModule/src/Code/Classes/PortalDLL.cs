/*
 * Wraps a PortalLibLite connection so that treatment lines can be validated and processed one
 * patient at a time. Callers first queue lines with Add, which groups them into TxPatient objects
 * by patient number. Validate or Process then builds a PortalChart array per patient and sends it
 * to the library. Each returned ValidateResults is written back onto the matching TxTreatment by
 * ChartLnk, and GetResult reads the updated lines out. Every call into the library first takes the
 * static Quene lock, shared by all instances and waited on for up to two minutes. SortPostList and
 * RemoveRepeatedItemsList are list helpers that touch neither the lock nor the connection.
 */
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.UXItems;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web;
using PortalLib;

namespace FacultyModule.Code.Classes
{
    /// <summary>
    /// One instance holds one user's queued lines and its own library connection, created on the
    /// first locked call that needs it.
    /// </summary>
    public class PortalDLL
    {
        private readonly FPLog _log = new FPLog();
        /// <summary>
        /// Being static, this lock object serializes library calls across every PortalDLL instance
        /// in the process, not just within one object.
        /// </summary>
        private static readonly object Quene = new object();

        /// <summary>
        /// Reads credentials from the AxiumConnectionString entry and the TNS, StationName,
        /// DBEngine and DllLogPath settings. TNS and StationName must exist for Trim to succeed,
        /// and DBEngine must parse as a short.
        /// </summary>
        public PortalDLL(int User, short Practice)
        {
            _log.Write("PortalDLL(" + User + ", " + Practice + ")");
            var strBuild = new Oracle.ManagedDataAccess.Client.OracleConnectionStringBuilder(
                ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);

            _dbUser = strBuild.UserID.Trim();
            _dbPass = strBuild.Password.Trim();
            _tns = ConfigurationManager.AppSettings["TNS"].Trim();
            _station = ConfigurationManager.AppSettings["StationName"].Trim();
            _dbEngine = Convert.ToInt16(ConfigurationManager.AppSettings["DBEngine"]);
            _logPath = ConfigurationManager.AppSettings["DllLogPath"];

            _patients = new List<TxPatient>();
            _user = User;
            _practice = Practice;

            try
            {
                // The id later handed to the library is the client host address, then " - ", then
                // the user number.
                _ipaddress = HttpContext.Current.Request.UserHostAddress + " - " + User;
            }
            catch (HttpException)
            {
                // If reading the request throws HttpException, the id falls back to the user
                // number alone, formatted culture-invariantly.
                _ipaddress = User.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Only queues one treatment line under its patient; nothing reaches the library until
        /// Validate or Process runs.
        /// </summary>
        public void Add(int patient, int chartLnk, int chartTrx, int lineType, int trxTreatme2 )
        {
            TxTreatment item = new TxTreatment
            {
                ChartLnk = chartLnk,
                ChartTrx = chartTrx,
                LineType = lineType,
                Patient = patient,
                TrxTreatme2 = trxTreatme2
            };

            // The loop body runs at most once: the first TxPatient with this number takes the line
            // and the method returns, so each patient number has one group. For example, Add(5,…),
            // Add(5,…), Add(7,…) leaves two patients, the first holding two lines.
            foreach (var pat in _patients.Where(pat => pat.Patient == patient))
            {
                pat.AddTx(item);
                return;
            }

            var patient_obj = new TxPatient(patient);
            patient_obj.AddTx(item);
            _patients.Add(patient_obj);
        }

        /// <summary>
        /// Sends each patient's lines to ValidateList and records the returned types and warnings
        /// without processing anything. On a lock timeout it only logs, so every ResultType keeps
        /// its earlier value (-1 on new lines).
        /// </summary>
        public void Validate()
        {
            _log.Write("Request access from PortalDLL.Validate() - " + _user);

            if (Monitor.TryEnter(Quene, LOCK_TIMEOUT_MILLISEC))
            {
                _log.Write("*** Lock - " + _user);
                try
                {
                    // The connection is stored on this instance and reused by later calls, and it
                    // is only ever created while the lock is held.
                    if (PortalLib == null)
                    {
                        PortalLib = Connect();
                    }
                    else
                    {
                        _log.Write("Connection object already exists. Using the existing object.");
                    }

                    _log.Write("Start validation");
                    foreach (var patient in _patients)
                    {
                        _log.Write("Generate validation list (Patient: " + patient.Patient + ")");
                        int total_orders = patient.Treatments.Count;
                        var list = new PortalChart[total_orders];
                        var results = new ValidateResults[total_orders];

                        int i = 0;
                        foreach (var order in patient.Treatments)
                        {
                            int chartLnk = order.ChartLnk;
                            int chartTrx = order.ChartTrx;

                            _log.Write("List (Patient: " + patient.Patient + ", ChartLnk: " + chartLnk + ", ChartTrx: " + chartTrx + ")");
                            // ChartTrx is filled only when it differs from ChartLnk, so a line
                            // whose two values are both 120 is sent with the link id alone.
                            list[i] = new PortalChart { ChartLnkId = chartLnk };

                            if (chartTrx != chartLnk)
                            {
                                list[i].ChartTrx = chartTrx;
                            }

                            results[i] = new ValidateResults();
                            i++;
                        }

                        _log.Write("Validate (Patient: " + patient.Patient + ")");

                        try
                        {
                            _log.Write("Call PortalDLL.ValidateList(list, int)");
                            // The count passed equals the array length, because this pass includes
                            // every line of the patient.
                            results = PortalLib.ValidateList(list, total_orders);
                            _log.Write("Called PortalDLL.ValidateList(list, int)");
                            
                            foreach (var result in results)
                            {
                                _log.Write("Results (ChartLnk: " + result.ChartLnkId + ", Type: " + result.Type + ", Warning: " + result.Warning + ")");
                                // Results are matched back by ChartLnkId rather than by position,
                                // so the order in which the library returns them does not matter.
                                patient.SetResult(result);
                            }
                        }
                        catch
                        {
                            // A failure for one patient is logged and the loop moves on to the
                            // next patient without rethrowing. That patient's lines keep their
                            // previous ResultType.
                            _log.Write("Validation Failed (Patient: " + patient.Patient + ")");
                        }
                    }
                }
                finally
                {
                    _log.Write("*** Unlock - " + _user);
                    Monitor.Exit(Quene);
                }
            }
            else
            {
                _log.Write("Timeout from PortalDLL.Validate() - " + _user);
            }
        }

        /// <summary>
        /// Runs the same validation pass as Validate, then a second pass that sends only lines
        /// whose ResultType is 0 or 1 to ProcessList. The second pass reads the types the first one
        /// set, so the two loops must stay in this order.
        /// </summary>
        public void Process()
        {
            _log.Write("Request access from PortalDLL.Process() - " + _user);

            if (Monitor.TryEnter(Quene, LOCK_TIMEOUT_MILLISEC))
            {
                _log.Write("*** Lock - " + _user);
                try
                {
                    if (PortalLib == null)
                    {
                        PortalLib = Connect();
                    }
                    else
                    {
                        _log.Write("Connection object already exists. Using the existing object.");
                    }

                    _log.Write("Start validation");
                    foreach (var patient in _patients)
                    {
                        _log.Write("Generate validation list (Patient: " + patient.Patient + ")");
                        int total_orders = patient.Treatments.Count;
                        var list = new PortalChart[total_orders];
                        var results = new ValidateResults[total_orders];

                        int i = 0;
                        foreach (var order in patient.Treatments)
                        {
                            int chartLnk = order.ChartLnk;
                            int chartTrx = order.ChartTrx;

                            _log.Write("List (Patient: " + patient.Patient + ", ChartLnk: " + chartLnk + ", ChartTrx: " + chartTrx + ")");
                            list[i] = new PortalChart();
                            list[i].ChartLnkId = chartLnk;

                            if (chartTrx != chartLnk)
                            {
                                list[i].ChartTrx = chartTrx;
                            }

                            results[i] = new ValidateResults();
                            i++;
                        }

                        _log.Write("Validate (Patient: " + patient.Patient + ")");
                         
                        try
                        {
                            _log.Write("Call PortalDLL.ValidateList(list, int)");
                            results = PortalLib.ValidateList(list, total_orders);
                            _log.Write("Called PortalDLL.ValidateList(list, int)");
                            
                            foreach (var result in results)
                            {
                                _log.Write("Results (ChartLnk: " + result.ChartLnkId + ", Type: " + result.Type + ", Warning: " + result.Warning + ")");
                                patient.SetResult(result);
                            }
                        }
                        catch
                        {
                            _log.Write("Validation Failed (Patient: " + patient.Patient + ")");
                        }
                    }
                     
                    _log.Write("Start process");
                    // Lines the validator did not return, and all lines of a patient whose
                    // validation threw, still hold their earlier ResultType (-1 unless set by an
                    // earlier call) and are left out unless that value is 0 or 1.
                    foreach (var patient in _patients)
                    {
                        _log.Write("Generate process list (Patient: " + patient.Patient + ")");
                        int total_orders = patient.Treatments.Count;
                        var list = new PortalChart[total_orders];
                        var results = new ValidateResults[total_orders];

                        int i = 0;
                        foreach (var order in patient.Treatments)
                        {
                            int resultType = order.ResultType;
                            int chartLnk = order.ChartLnk;
                            int chartTrx = order.ChartTrx;

                            // Entries with any other result type are skipped; the array is
                            // trimmed to the kept count before it is passed on.
                            if (resultType == 0 || resultType == 1)
                            {
                                _log.Write("List (Patient: " + patient.Patient + ", ChartLnk: " + chartLnk + ", ChartTrx: " + chartTrx + ")");
                                list[i] = new PortalChart();
                                list[i].ChartLnkId = chartLnk;

                                if (chartTrx != chartLnk)
                                {
                                    list[i].ChartTrx = chartTrx;
                                }

                                results[i] = new ValidateResults();
                                i++;
                            }
                        }

                        _log.Write("Process (Patient: " + patient.Patient + ")");
                        
                        try
                        {
                            _log.Write("Call PortalDLL.ProcessList(list, int)");
                            // Trims the unfilled tail of the array. With three lines typed 0, 2
                            // and 1, slots 0 and 1 are filled, i is 2 and the array shrinks to two
                            // entries, so no null slot is sent. If no line qualifies, an empty
                            // array goes out with a count of 0.
                            Array.Resize(ref list, i);
                            results = PortalLib.ProcessList(list, i);
                            _log.Write("Called PortalDLL.ProcessList(list, int)");
                            
                            foreach (var result in results)
                            {
                                _log.Write("Results (ChartLnk: " + result.ChartLnkId + ", Type: " + result.Type + ", Warning: " + result.Warning + ")");
                                patient.SetResult(result);
                            }
                        }
                        catch
                        {
                            _log.Write("Process Failed (Patient: " + patient.Patient + ")");
                            // Unlike the validation pass, a processing failure marks every line of
                            // the patient with -1, including lines that were never sent.
                            patient.SetFail();
                        }
                    }
                }
                finally
                {
                    _log.Write("*** Unlock - " + _user);
                    Monitor.Exit(Quene);
                }
            }
            else
            {
                _log.Write("Timeout from PortalDLL.Process() - " + _user);
            }
        }

        /// <summary>
        /// Reorders keys into the row order of the DataSet that GetChartLnks returns. For example,
        /// keys "a_b_12" and "c_d_7" produce the id list "12,7"; if the rows come back with Id 7
        /// before 12, the result is [c_d_7, a_b_12].
        /// </summary>
        public List<string> SortPostList(List<string> list)
        {
            List<string> SortedList = new List<string>();
            GUIRepository repo = new GUIRepository();
            string rowIDs = null;
            foreach (string s in list)
            {
                string[] sParts = s.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                // Each key needs at least three non-empty parts separated by "_", or indexing
                // throws IndexOutOfRangeException. Because RemoveEmptyEntries is used, doubled
                // underscores do not shift the index.
                string RowId = sParts[2];
                rowIDs = rowIDs + RowId + ",";
            }

            // rowIDs stays null only when the input list is empty, and in that case the method
            // returns null rather than an empty list.
            if (rowIDs != null)
            {
                rowIDs = rowIDs.TrimEnd(',');
                DataSet dt = repo.GetChartLnks(rowIDs);
                                
                for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt.Tables[0].Rows[i]["Id"].ToString());
                    // For each row, only the first key carrying that id is added. Keys whose id is
                    // absent from the rows are left out of the result.
                    foreach(string s in list)
                    {
                        if(Convert.ToInt32(s.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries)[2]) == id)
                        {
                            SortedList.Add(s);
                            break;
                        }
                    }
                }  
            }
            else
            {
                return null;
            }

            return SortedList;
        }

        /// <summary>
        /// Keeps the items of originalList, in their original order, that are not ordinal-equal to
        /// any item of removeItemInThisList. For example, [a, b, a, c] minus [a] gives [b, c].
        /// </summary>
        public List<string> RemoveRepeatedItemsList(List<string> originalList, List<string> removeItemInThisList)
        {
            List<string> NewSortedList = new List<string>();

            foreach (string origItem in originalList)
            {
                bool keepItem = true;
                foreach (string itemToCheck in removeItemInThisList)
                {
                    if (origItem == itemToCheck)
                    {
                        keepItem = false;
                        break;
                    }
                }
                if (keepItem)
                    NewSortedList.Add(origItem);
            }

            return NewSortedList;
        }

        /// <summary>
        /// Flattens the queued lines patient by patient, in first-Add order. The returned items are
        /// the same TxTreatment objects that Validate and Process updated.
        /// </summary>
        public List<TxTreatment> GetResult()
        {
            var data = new List<TxTreatment>();

            foreach (var patient in _patients)
                foreach (var tx in patient.Treatments)
                    data.Add(tx);

            return data;
        }

        /// <summary>
        /// Asks the library to refresh one patient number under the shared lock. A timeout only
        /// logs, and an exception from Connect or NetRefresh propagates after the lock is released.
        /// </summary>
        public void Refresh(int patient)
        {
            _log.Write("Request access from PortalDLL.Refresh(int) - " + _user);
            if (Monitor.TryEnter(Quene, LOCK_TIMEOUT_MILLISEC))
            {
                _log.Write("*** Lock - " + _user);
                try
                {
                    if (PortalLib == null)
                    {
                        PortalLib = Connect();
                    }
                    else
                    {
                        _log.Write("Connection object already exists. Using the existing object.");
                    }

                    PortalLib.NetRefresh(patient);
                    _log.Write("Patient Refresh (Patient: " + patient + ")");
                }
                finally
                {
                    _log.Write("*** Unlock - " + _user);
                    Monitor.Exit(Quene);
                }
            }
            else
            {
                _log.Write("Timeout from PortalDLL.Refresh(int) - " + _user);
            }
        }

        /// <summary>
        /// Returns the library's encrypted form of the password, or null when the lock times out.
        /// Exceptions propagate once the finally block has released the lock.
        /// </summary>
        public string GetAdvancedEncryptedPassword(string password)
        {
            string encryptedPassword = null;
            _log.Write("Request access from PortalDLL.GetAdvancedEncryptedPassword(str) - " + _user);

            if (Monitor.TryEnter(Quene, LOCK_TIMEOUT_MILLISEC))
            {
                _log.Write("*** Lock - " + _user);
                try
                {
                    if (PortalLib == null)
                    {
                        PortalLib = Connect();
                    }
                    else
                    {
                        _log.Write("Connection object already exists. Using the existing object.");
                    }
                    encryptedPassword = PortalLib.AdvancedEncrypt(password);
                    _log.Write("Encrypted password");
                }
                finally
                {
                    _log.Write("*** Unlock - " + _user);
                    Monitor.Exit(Quene);
                }
            }
            else
            {
                _log.Write("Timeout from PortalDLL.GetAdvancedEncryptedPassword(str) - " + _user);
            }

            return encryptedPassword;
        }
         
        /// <summary>
        /// Always builds a fresh connection, replacing any existing one, which tests that Init
        /// succeeds with the configured settings. Failures are rethrown as a plain Exception
        /// carrying only the message, and unlike the other methods a lock timeout throws instead of
        /// returning.
        /// </summary>
        public void DummyConnect()
        {
            _log.Write("Request access from PortalDLL.DummyConnect() - " + _user);

            if (Monitor.TryEnter(Quene, LOCK_TIMEOUT_MILLISEC))
            {
                _log.Write("*** Lock - " + _user);
                try
                {
                    PortalLib = Connect();
                }
                catch (Exception e)
                {
                    _log.Write("DummyConnect Failed - " + e.Message);
                    throw new Exception(e.Message);
                }
                finally
                {
                    _log.Write("*** Unlock - " + _user);
                    Monitor.Exit(Quene);
                }
            }
            else
            {
                _log.Write("Timeout from PortalDLL.DummyConnect() - " + _user);
                throw new Exception("Timeout");
            }
        }

        /// <summary>
        /// Applies the engine, the optional log path and the client id, in that order, before
        /// calling Init. A failure in Init is logged and rethrown as a new Exception that keeps
        /// only the original message.
        /// </summary>
        private PortalLibLite Connect()
        {
            var connection = new PortalLibLite(_dbUser, _dbPass, _tns, _station, _user, _practice);
            _log.Write("Connect to " + _dbUser + " database. Station: " + _station);

            connection.SetDbEngine(_dbEngine);
            _log.Write("DBEngine set - " + _dbEngine);

            // An empty or missing DllLogPath setting leaves the library's log path unset.
            if (_logPath != "" && _logPath != null)
            {
                connection.SetLogPath(_logPath);
                _log.Write("LogPath set - " + _logPath);
            }

            connection.SetId(_ipaddress);
            
            try
            {
                connection.Init();
                _log.Write("Initiate");
            }
            catch(Exception e)
            {
                _log.Write("Failed to Init - " + e.Message);
                throw new Exception(e.Message);
            }

            return connection;
        }

        /// <summary>
        /// One connection per instance, even though the lock guarding its use is shared by every
        /// instance.
        /// </summary>
        protected PortalLib.PortalLibLite PortalLib;
        /// <summary>
        /// Each locked method waits up to 120000 ms (two minutes) for Quene before giving up.
        /// </summary>
        private const int LOCK_TIMEOUT_MILLISEC = 120000;
        private readonly string _dbUser;
        private readonly string _dbPass;
        private readonly string _tns;
        private readonly string _station;
        private readonly short _dbEngine;
        private readonly string _logPath;
        private readonly int _user;
        private readonly short _practice;

        //following are used for calling validate 
        private readonly string _ipaddress;
        /// <summary>
        /// Filled by Add and read by Validate, Process and GetResult.
        /// </summary>
        private readonly List<TxPatient> _patients;

    }

    /// <summary>
    /// Groups one patient's lines and applies library results to them.
    /// </summary>
    public class TxPatient
    {
        private FPLog log;
        public int Patient { get; set; }
        public List<TxTreatment> Treatments;

        public TxPatient(int Patient)
        {
            log = new FPLog();
            this.Patient = Patient;
            this.Treatments = new List<TxTreatment>();
        }

        public void AddTx(TxTreatment item)
        {
            this.Treatments.Add(item);
        }

        /// <summary>
        /// Updates every line with the result's ChartLnkId, so lines sharing a link all receive the
        /// same outcome. A null result is ignored.
        /// </summary>
        public void SetResult(PortalLib.ValidateResults result)
        {
            if (result != null)
            {
                var chartLnk = result.ChartLnkId;
                var type = result.Type;
                var warning = result.Warning;

                foreach (var tx in Treatments)
                {
                    if (tx.ChartLnk == chartLnk)
                    {
                        // Once any result arrives, ResultId ends up equal to ChartLnk.
                        tx.ResultId = chartLnk;

                        // Non-empty warnings accumulate across calls, each followed by an HTML
                        // line break. A line that is validated and then processed can therefore
                        // show both messages.
                        if (warning != "")
                            tx.Warning = tx.Warning + warning + "<br />";

                        // A stored 3 is not overwritten by an incoming 0; any other pair takes the
                        // new type. So a line at 3 receiving 0 stays at 3, while a line at 1
                        // receiving 0 becomes 0.
                        if (!(tx.ResultType == 3 && type == 0))
                            tx.ResultType = type;
                    }
                }
            }
        }

        /// <summary>
        /// An existing warning is kept; "Server Busy" is written only where no warning was set.
        /// </summary>
        public void SetFail()
        {
            foreach (var tx in Treatments)
            {
                tx.ResultType = -1;

                if (string.IsNullOrEmpty(tx.Warning))
                    tx.Warning = "Server Busy";
            }
        }
    }

    /// <summary>
    /// One treatment line with its chart keys and the last result recorded for it.
    /// </summary>
    public class TxTreatment
    {
        public int LineType { get; set; }
        public int ChartLnk { get; set; }
        public int ChartTrx { get; set; }
        public int Patient { get; set; }
        public int TrxTreatme2 { get; set; }
        public int ResultId { get; set; } // Legacy - use ChartLnk
        public int ResultType { get; set; }
        public string Warning { get; set; }

        public TxTreatment()
        {
            // -1 marks a line with no result yet, and Process sends only lines whose type has
            // become 0 or 1.
            ResultType = -1;
        }
    }
}
