/*
 * Reads and writes FSETTING entries, which are typed key/value pairs with a scope and a user.
 * GetAllFSettings queries the table directly, while the other methods call FPORTAL_PKG procedures.
 * SaveFSetting decides between updating a user's existing value and adding a new one, copying type
 * and scope from the entry found for user 0 when that entry has a defined type. Each method opens
 * its own data-access object and closes it after its single call.
 */
using DataAccessLib.Class;
using DataAccessLib.Interface;
using DataAccessLib.Parameter;
using DataModel.DataTransferObject.Authentication;

using System.Collections.Generic;
using System.Data;

namespace FacultyModule.Code.DataAccess
{
    public class SettingRepository : CoreRepository
    {
        private const string PKG_GET_F_SETTING = "FPORTAL_PKG.GetFSetting";
        private const string PKG_SET_F_SETTING = "FPORTAL_PKG.SetFSetting";
        private const string PKG_ADD_F_SETTING = "FPORTAL_PKG.AddFSetting";
        private const string PKG_ADD_GENERAL_F_SETTING = "FPORTAL_PKG.AddGeneralFSetting";
        private const string PKG_DEL_F_SETTING = "FPORTAL_PKG.DeleteFSetting";

        public static List<FSettingDto> GetAllFSettings(int userId)
        {
            List<FSettingDto> settings = new List<FSettingDto>();
            IDataAccess dal = new DataAccessLibLite(DbParam);
            dal.Open();
            dal.AddParamText("UserId", DbType.Int32, userId);
            // Returns rows whose Scope is 0 whatever their user, plus this user's own rows, so a
            // key present in both comes back twice, once per row.
            DataSet ds = dal.RunQuery("SELECT \"Key\", \"SettingType\", \"Scope\", \"Value\" FROM FSETTING WHERE \"Scope\" = 0 OR \"User\" = :UserId");
            dal.Close();

            if (ds != null && ds.Tables.Count == 1)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // User is set to the requested id for every row, including Scope 0 rows
                    // matched regardless of their own User column. Key is HTML-encoded by
                    // ConvertToString, while TextValue below keeps the raw text.
                    FSettingDto fSetting = new FSettingDto
                    {
                        User = userId,
                        Key = ConvertToString(row["Key"]),
                        Type = (SettingType)ConvertToInt(row["SettingType"]),
                        Scope = (SettingScope)ConvertToInt(row["Scope"])
                    };
                    // Only the value field that matches Type is filled; other types leave all
                    // three at their defaults. An unparsable Int value becomes 0, and an
                    // unparsable date becomes null.
                    if (fSetting.Type == SettingType.Text)
                    {
                        fSetting.TextValue = row["Value"].ToString();
                    }
                    else if (fSetting.Type == SettingType.Int)
                    {
                        fSetting.IntValue = ConvertToInt(row["Value"]);
                    }
                    else if (fSetting.Type == SettingType.Date)
                    {
                        fSetting.DateValue = ConvertToDate(row["Value"]);
                    }
                    settings.Add(fSetting);
                }
            }
            return settings;
        }

        public static FSettingDto GetFSetting(int userId, string key)
        {
            FSettingDto fSetting = null;
            IDataAccess dal = new DataAccessLibLite(DbParam);
            dal.Open();
            dal.AddParamIn("vUser", DbType.Int32, 100, userId);
            dal.AddParamIn("vKey", DbType.String, 255, key);
            // All details come back as output parameters read from a single row, with sizes such
            // as 4000 capping the text lengths.
            dal.AddParamOut("vScope", DbType.Int32, 100);
            dal.AddParamOut("vType", DbType.Int32, 100);
            dal.AddParamOut("vTextVal", DbType.String, 4000);
            dal.AddParamOut("vIntVal", DbType.Int32, 100);
            dal.AddParamOut("vDateVal", DbType.Date, 100);
            dal.AddParamOut("vShortDescription", DbType.String, 255);
            dal.AddParamOut("vLongDescription", DbType.String, 4000);
            dal.AddParamOut("vDefaultValue", DbType.String, 4000);
            dal.AddParamOut("vRules", DbType.String, 255);
            DataSet ds = dal.RunProcedure(PKG_GET_F_SETTING);
            dal.Close();

            // Returns null unless the result holds exactly one table with one row; otherwise every
            // field is read, whatever the Type.
            if (ds != null && ds.Tables.Count == 1)
            {
                DataTable table = ds.Tables[0];
                if (table.Rows.Count == 1)
                {
                    DataRow row = table.Rows[0];
                    fSetting = new FSettingDto
                    {
                        User = userId,
                        Key = key,
                        Type = (SettingType)ConvertToInt(row["vType"]),
                        Scope = (SettingScope)ConvertToInt(row["vScope"]),
                        TextValue = row["vTextVal"].ToString(),
                        IntValue = ConvertToInt(row["vIntVal"]),
                        DateValue = ConvertToDate(row["vDateVal"]),
                        ShortDescription = row["vShortDescription"].ToString(),
                        LongDescription = row["vLongDescription"].ToString(),
                        DefaultValue = row["vDefaultValue"].ToString(),
                        Rules = row["vRules"].ToString()
                    };
                }
            }

            return fSetting;
        }

        public static void SaveFSetting(int userId, string key, SettingType type, string value, SettingScope scope)
        {
            // Decision path: a defined Type for this user means the value exists and is only
            // updated; otherwise the entry for user 0 is consulted, and its type and scope
            // override the caller's when its type is defined. For example, if GetFSetting reports
            // Undefined for user 7 and Int for user 0, saving with type Text adds an Int entry for
            // user 7.
            if (GetFSetting(userId, key).Type != SettingType.Undefined)
            {
                SetFSetting(userId, key, value);
            }
            else
            {
                FSettingDto fSetting = GetFSetting(0, key);
                if (fSetting.Type != SettingType.Undefined)
                {
                    AddFSetting(userId, key, fSetting.Type, value, fSetting.Scope);
                }
                else
                {
                    AddFSetting(userId, key, type, value, scope);
                }
            }
        }

        public static void SetFSetting(int userId, string key, string value)
        {
            IDataAccess dal = new DataAccessLibLite(DbParam);
            dal.Open();
            dal.AddParamIn("vUserId", DbType.Int32, 100, userId);
            dal.AddParamIn("vKey", DbType.String, 100, key);
            // The value is always sent as a string with a 100-character parameter size, whatever
            // the setting's type.
            dal.AddParamIn("vValue", DbType.String, 100, value);
            dal.RunProcedure(PKG_SET_F_SETTING);
            dal.Close();
        }

        public static void AddFSetting(int userId, string key, SettingType type, string value, SettingScope scope)
        {
            IDataAccess dal = new DataAccessLibLite(DbParam);
            dal.Open();
            dal.AddParamIn("vUserId", DbType.Int32, 100, userId);
            dal.AddParamIn("vKey", DbType.String, 100, key);
            // Enum values are passed as their integer codes, the same codes GetAllFSettings and
            // GetFSetting cast back to the enums.
            dal.AddParamIn("vSettingType", DbType.Int32, 100, (int)type);
            dal.AddParamIn("vValue", DbType.String, 100, value);
            dal.AddParamIn("vScope", DbType.Int32, 100, (int)scope);
            dal.RunProcedure(PKG_ADD_F_SETTING);
            dal.Close();
        }

        /// <summary>
        /// Takes no user id; only the DTO's key, scope, type, descriptions, default value and rules
        /// are passed.
        /// </summary>
        public static void AddGeneralFSetting(FSettingDto setting)
        {
            IDataAccess dal = new DataAccessLibLite(DbParam);
            dal.Open();
            dal.AddParamIn("vKey", DbType.String, 100, setting.Key);
            dal.AddParamIn("vScope", DbType.Int32, 100, (int)setting.Scope);
            dal.AddParamIn("vType", DbType.Int32, 100, (int)setting.Type);
            dal.AddParamIn("vShortDesc", DbType.String, 4000, setting.ShortDescription);
            dal.AddParamIn("vLongDesc", DbType.String, 4000, setting.LongDescription);
            dal.AddParamIn("vDefaultValue", DbType.String, 100, setting.DefaultValue);
            dal.AddParamIn("vRules", DbType.String, 100, setting.Rules);
            dal.RunProcedure(PKG_ADD_GENERAL_F_SETTING);
            dal.Close();
        }

        /// <summary>
        /// Removes by user and key. The key size of 255 matches GetFSetting and is larger than the
        /// 100 used when setting or adding.
        /// </summary>
        public static void DeleteFSetting(int userId, string key)
        {
            IDataAccess dal = new DataAccessLibLite(DbParam);
            dal.Open();
            dal.AddParamIn("vUserId", DbType.Int32, 100, userId);
            dal.AddParamIn("vKey", DbType.String, 255, key);
            dal.RunProcedure(PKG_DEL_F_SETTING);
            dal.Close();
        }
    }
}
