using System;
using System.Data;
using DataAccessLib.Enum;
using DataAccessLib.Interface;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using Library;

namespace TELLELIN.Common.Repository
{
    /// <summary>
    /// Clinic-wide settings. Each call opens the connection only when it is not open yet, and
    /// then closes it again.
    /// </summary>
    public static class CommonRepository
    {
        /// <summary>The clinic options row; default values when the table has no single row.</summary>
        public static AxiumOptDto GetAxiumOpt(IDataAccess conn)
        {
            var result = new AxiumOptDto();
            bool openConn = conn.Ping() != PingState.Open;
            if (openConn)
                conn.Open();
            try
            {
                DataSet ds = conn.RunQuery(@"SELECT ""MsgEncryption"" FROM AXIUMOPT");
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                    result.MsgEncryption = TELLELINConvert.ToBoolean(ds.Tables[0].Rows[0]["MsgEncryption"]);
            }
            finally
            {
                if (openConn)
                    conn.Close();
            }
            return result;
        }

        /// <summary>
        /// The country set in system option "Country" (its name, e.g. Netherlands); the first
        /// country (USA) when the option is missing or names no known country.
        /// </summary>
        public static Country GetCountry(IDataAccess conn)
        {
            Country country = default(Country);
            bool openConn = conn.Ping() != PingState.Open;
            if (openConn)
                conn.Open();
            try
            {
                conn.AddParamText("pName", DbType.String, "Country");
                DataSet ds = conn.RunQuery(@"SELECT ""Value"" FROM SYSOPTS WHERE ""Name"" = :pName");
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                    Enum.TryParse(TELLELINConvert.ToString(ds.Tables[0].Rows[0]["Value"]).Trim(), true, out country);
            }
            finally
            {
                if (openConn)
                    conn.Close();
            }
            return country;
        }
    }
}
