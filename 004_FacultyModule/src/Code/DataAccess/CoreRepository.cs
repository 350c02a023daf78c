/*
 * Supplies the shared pieces the repositories here build on: a DbParam made from the configured
 * connection string, the per-user ConnectInfo, and helpers that turn database values into strings,
 * numbers, booleans and dates. ConnectInfo lives in the current HTTP request's Items when a
 * request exists, otherwise in a thread-static field. SetCredentials fills it, getting the JWT key
 * through GetJwtKey, which reads and decrypts it from SYSOPTS.
 */
using DataAccessLib.Class;
using DataAccessLib.Interface;
using DataAccessLib.Parameter;
using Library;
using Library.ConnectServiceHelper;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;

namespace FacultyModule.Code.DataAccess
{
    public class CoreRepository
    {
        private const string GET_SYSOPTS_SETTING = "SELECT \"Value\" FROM SYSOPTS WHERE \"Name\" = :pName";

        /// <summary>
        /// A private object instance is used as the Items key, so no other code can read or
        /// overwrite this entry by a string name.
        /// </summary>
        private static readonly object ConnectInfoKey = new object();

        [ThreadStatic]
        private static ConnectInfo threadConnectInfo;

        /// <summary>
        /// Held per request (or per thread outside a request), so SetCredentials only affects the
        /// current user.
        /// </summary>
        public static ConnectInfo ConnectInfo
        {
            get
            {
                HttpContext context = HttpContext.Current;
                if (context == null)
                {
                    // Outside a request, the value is created lazily once per thread and then
                    // reused by every later call on that thread.
                    if (threadConnectInfo == null)
                    {
                        threadConnectInfo = new ConnectInfo();
                    }
                    return threadConnectInfo;
                }
                ConnectInfo info = context.Items[ConnectInfoKey] as ConnectInfo;
                if (info == null)
                {
                    info = new ConnectInfo();
                    context.Items[ConnectInfoKey] = info;
                }
                return info;
            }
            set
            {
                HttpContext context = HttpContext.Current;
                if (context == null)
                {
                    threadConnectInfo = value;
                }
                else
                {
                    context.Items[ConnectInfoKey] = value;
                }
            }
        }
        public static DbParam DbParam
        {
            get
            {
                return new DbParam(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            }
        }

        public CoreRepository()
        {
        }

        protected static void SetCredentials(int userId)
        {
            ConnectInfo.JwtKey = GetJwtKey();
            ConnectInfo.CookieName = "axiumConnect";
            ConnectInfo.CurrentUser = userId;
            ConnectInfo.WebBrowserUrl = ConfigurationManager.AppSettings.Get("BaseAddress");
            // Ensures a trailing slash so relative paths can be appended, turning a value ending
            // in "/app" into "/app/". Last() needs a non-empty value, so BaseAddress must be
            // configured.
            if (ConnectInfo.WebBrowserUrl.Last() != '/')
            {
                ConnectInfo.WebBrowserUrl += "/";
            }
        }

        protected static string GetJwtKey()
        {
            IDataAccess dal = new DataAccessLibLite(DbParam);
            dal.Open();
            dal.AddParamText("pName", DbType.String, "JWTKey");
            DataSet result = dal.RunQuery(GET_SYSOPTS_SETTING);
            dal.Close();
            string encJwtKey = "";
            if (result != null && result.Tables.Count == 1)
            {
                // If several rows match, the last one wins; with no rows, the empty string is what
                // gets passed on. The value goes through ConvertToString, so it is HTML-encoded
                // before decryption.
                foreach (DataRow row in result.Tables[0].Rows)
                {
                    encJwtKey = ConvertToString(row["Value"]);
                }
            }
            return TELLELINEncrypt.AdvancedDecrypt(encJwtKey);
        }

        public static string ConvertToString(object obj)
        {
            string result;

            result = obj.ToString();
            // HTML-encodes every value, so "a&b" becomes "a&amp;b". A null obj throws, while
            // DBNull gives an empty string.
            result = HttpUtility.HtmlEncode(result);
            return result;
        }

        public static int ConvertToInt(object obj)
        {
            int result;

            try
            {
                // Only FormatException is caught: "" or "abc" give 0, but "3000000000" exceeds
                // Int32 and throws OverflowException, and a null obj throws.
                result = Int32.Parse(obj.ToString());
            }
            catch (FormatException)
            {
                result = 0;
            }

            return result;
        }

        public static bool ConvertToBoolean(object obj)
        {
            bool result;

            string tempResult = obj.ToString();
            // Only the exact text "1" is true; "true", "Y" or " 1" give false, and a null obj
            // throws.
            if (string.Equals(tempResult, "1"))
            {
                result = true;
            }
            else
            {
                result = false;
            }

            return result;
        }

        public static double ConvertToDouble(object obj)
        {
            double result;

            try
            {
                // Parses with the current culture, so the accepted decimal separator depends on
                // the thread's culture; unparsable text gives 0.0.
                result = Double.Parse(obj.ToString());
            }
            catch (FormatException)
            {
                result = 0.0;
            }

            return result;
        }

        public static DateTime? ConvertToDate(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            DateTime date;
            // DBNull and other unparsable values fail TryParse and give null, just as a null obj
            // does.
            if (!DateTime.TryParse(obj.ToString(), out date))
            {
                return null;
            }
            else
            {
                return date;
            }
        }
    }
}
