using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Library;
using Oracle.ManagedDataAccess.Client;

namespace PortalLib
{
    /// <summary>
    /// The library's session for one user and practice: it signs in to the database with the
    /// given account and checks (ValidateList) or approves (ProcessList) chart entries. An entry
    /// is the TRX row whose "ChartTrx" is the entry's ChartTrx, or its ChartLnkId when ChartTrx is
    /// not set; approving stamps "AppUser" and "AppDate" on it.
    /// </summary>
    public partial class PortalLibLite
    {
        private const string NOT_FOUND = "The treatment was not found.";
        private const string ALREADY_APPROVED = "The treatment is already approved.";
        private const string APPROVAL_QUERY = @"SELECT NVL(""AppUser"", 0) FROM TRX WHERE ""ChartTrx"" = :ChartTrx";
        private const string APPROVE_QUERY =
            @"UPDATE TRX SET ""AppUser"" = :UserId, ""AppDate"" = TRUNC(SYSDATE) WHERE ""ChartTrx"" = :ChartTrx AND NVL(""AppUser"", 0) = 0";

        private readonly string m_sConnectionString;
        private readonly string m_sStation;
        private string m_sId;

        public unsafe PortalLibLite(string dbUser, string dbPass, string tns, string station, int user, short practice)
        {
            m_sConnectionString = "Data Source=" + tns + ";User ID=" + dbUser + ";Password=\"" + dbPass + "\"";
            m_sStation = station;
            m_lUser = user;
            m_sPractice = practice;
            m_pPortalLib = Module1.Create();
        }

        public void SetLogPath(string sLogPath)
        {
            m_sLogPath = sLogPath;
        }

        /// <summary>
        /// The caller's id (address and user) that tags the debug log.
        /// </summary>
        public void SetId(string sId)
        {
            m_sId = sId;
        }

        /// <summary>
        /// Signs in to the database once to prove the account; throws when it cannot.
        /// </summary>
        public void Init()
        {
            m_Debug = new PortalDebug(m_sLogPath, m_sId);
            using (var connection = new OracleConnection(m_sConnectionString))
            {
                connection.Open();
            }
            m_Debug.Write("Init: user " + m_lUser + ", practice " + m_sPractice + ", station " + m_sStation + ", engine " + m_sDbEngine);
        }

        /// <summary>
        /// One result per entry among the first count (empty slots are skipped): type 0 when the
        /// entry exists and is not approved yet, else type 2 with the reason.
        /// </summary>
        public ValidateResults[] ValidateList(PortalChart[] list, int count)
        {
            return Run(list, count, false);
        }

        /// <summary>
        /// As ValidateList, and approves each entry that passes in the name of the session's user.
        /// </summary>
        public ValidateResults[] ProcessList(PortalChart[] list, int count)
        {
            return Run(list, count, true);
        }

        /// <summary>
        /// The password as the advanced (altered hashing) scheme stores it.
        /// </summary>
        public string AdvancedEncrypt(string password)
        {
            return TELLELINEncrypt.Encrypt(password);
        }

        private ValidateResults[] Run(PortalChart[] list, int count, bool process)
        {
            var results = new List<ValidateResults>();
            using (var connection = new OracleConnection(m_sConnectionString))
            {
                connection.Open();
                foreach (PortalChart chart in list.Take(count).Where(c => c != null))
                {
                    int chartTrx = chart.ChartTrx != 0 ? chart.ChartTrx : chart.ChartLnkId;
                    var result = new ValidateResults { ChartLnkId = chart.ChartLnkId, Warning = Check(connection, chartTrx) };
                    if (result.Warning == "" && process && Approve(connection, chartTrx) == 0)
                    {
                        result.Warning = ALREADY_APPROVED;
                    }
                    result.Type = result.Warning == "" ? 0 : 2;
                    m_Debug.Write((process ? "Process" : "Validate") + " ChartLnk " + chart.ChartLnkId + ", ChartTrx " + chartTrx + ": " + result.Type + " " + result.Warning);
                    results.Add(result);
                }
            }
            return results.ToArray();
        }

        private static string Check(OracleConnection connection, int chartTrx)
        {
            using (var command = new OracleCommand(APPROVAL_QUERY, connection) { BindByName = true })
            {
                command.Parameters.Add(new OracleParameter("ChartTrx", OracleDbType.Int32, chartTrx, ParameterDirection.Input));
                object appUser = command.ExecuteScalar();
                if (appUser == null || appUser == DBNull.Value)
                {
                    return NOT_FOUND;
                }
                return Convert.ToInt32(appUser) == 0 ? "" : ALREADY_APPROVED;
            }
        }

        private int Approve(OracleConnection connection, int chartTrx)
        {
            using (var command = new OracleCommand(APPROVE_QUERY, connection) { BindByName = true })
            {
                command.Parameters.Add(new OracleParameter("UserId", OracleDbType.Int32, m_lUser, ParameterDirection.Input));
                command.Parameters.Add(new OracleParameter("ChartTrx", OracleDbType.Int32, chartTrx, ParameterDirection.Input));
                return command.ExecuteNonQuery();
            }
        }
    }
}
