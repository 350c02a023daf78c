using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataAccessLib.Enum;
using DataAccessLib.Interface;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using Library;
using TELLELIN.Common.DtoHelper.Clinic.UserAccounts;

namespace TELLELIN.Clinic.Repository
{
    /// <summary>
    /// User accounts as the messenger needs them. Each call opens the connection only when it is
    /// not open yet, and then closes it again.
    /// </summary>
    public static class UserAccountsRepository
    {
        /// <summary>Users and patients of USER_VIEW, limited to criteria.UserId when it is set.</summary>
        public static List<UserDto> GetUserList(IDataAccess conn, ref UserCriteriaDto criteria)
        {
            var result = new List<UserDto>();
            bool openConn = conn.Ping() != PingState.Open;
            if (openConn)
                conn.Open();
            try
            {
                string sql = @"SELECT UV.""User"" AS ""UV_User"", UV.""Type"" AS ""UV_Type"", UV.""Last"" AS ""UV_Last"",
            UV.""First"" AS ""UV_First"", UV.""Preferred"" AS ""UV_Preferred"", UV.""Middle"" AS ""UV_Middle"",
            UV.""Provider"" AS ""UV_Provider"", UV.""Deleted"" AS ""UV_Deleted"", UV.""Expired"" AS ""UV_Expired""
            FROM USER_VIEW UV ";
                if (criteria.UserId > 0)
                {
                    conn.AddParamText("pUserId", DbType.Int32, criteria.UserId);
                    sql += @" WHERE UV.""User"" = :pUserId ";
                }
                sql += @" ORDER BY UV.""Last"", UV.""First"" ";
                DataSet ds = conn.RunQuery(sql);
                if (ds != null && ds.Tables.Count == 1)
                    result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => UserDtoHelper.GetDto(dr, "UV_")));
            }
            finally
            {
                if (openConn)
                    conn.Close();
            }
            return result;
        }

        /// <summary>
        /// Security level, provider, patient restriction (the level's IsPtRestrict) and messenger
        /// access of a staff user; only UserId is set when the user is not found.
        /// </summary>
        public static LoginInfoDto GetLoginInfo(IDataAccess conn, int userId)
        {
            var result = new LoginInfoDto { UserId = userId, Provider = "" };
            bool openConn = conn.Ping() != PingState.Open;
            if (openConn)
                conn.Open();
            try
            {
                conn.AddParamText("pUserId", DbType.Int32, userId);
                DataSet ds = conn.RunQuery(@"SELECT U.""Level"", U.""Producer"", U.""MsgAccess"", SL.""IsPtRestrict""
            FROM USERS U, SLEVEL SL
            WHERE U.""User"" = :pUserId AND SL.""SLevel"" (+) = U.""Level"" ");
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    result.SLevel = TELLELINConvert.ToInt(dr["Level"]);
                    result.Provider = TELLELINConvert.ToString(dr["Producer"]).Trim();
                    result.MsgAccess = TELLELINConvert.ToBoolean(dr["MsgAccess"]);
                    result.IsRestricted = TELLELINConvert.ToBoolean(dr["IsPtRestrict"]);
                }
            }
            finally
            {
                if (openConn)
                    conn.Close();
            }
            return result;
        }
    }
}
