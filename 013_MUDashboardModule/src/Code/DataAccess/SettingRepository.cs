/*
 * Reads and writes per-user settings stored in the MSETTING table through the MUDASHBOARD_PKG
 * procedures. Each method opens its own connection from the inherited DbParam, binds its
 * parameters, runs one query or procedure, and closes the connection. GetAllMSettings and
 * GetMSetting turn raw rows into SettingDto objects with the inherited converters. SaveMSetting is
 * the entry point for writes: it looks the key up first, then either updates the value with
 * SetMSetting or inserts a row with AddMSetting.
 */
using System.Collections.Generic;
using System.Data;
using DataAccessLib.Class;
using DataAccessLib.Interface;
using MUDashboardModule.Code.Dto;
using MUDashboardModule.Code.Enums;

namespace MUDashboardModule.Code.DataAccess
{
  public class SettingRepository : CoreRepository
  {
    private const string PKG_GET_M_SETTING = "MUDASHBOARD_PKG.GetMSetting";
    private const string PKG_SET_M_SETTING = "MUDASHBOARD_PKG.SetMSetting";
    private const string PKG_ADD_M_SETTING = "MUDASHBOARD_PKG.AddMSetting";
    private const string PKG_DEL_M_SETTING = "MUDASHBOARD_PKG.DeleteMSetting";
    /// <summary>
    /// Returns an empty list rather than null when the query gives no single table.
    /// </summary>
    public static List<SettingDto> GetAllMSettings(int userId)
    {
      List<SettingDto> settings = new List<SettingDto>();

      IDataAccess dbLib = new DataAccessLibLite(DbParam);
      dbLib.Open();
      dbLib.AddParamText("User", DbType.Int32, userId);
      // The ":0" placeholder refers positionally to the single parameter added just above.
      DataSet result = dbLib.RunQuery("SELECT \"Key\", \"SettingType\", \"Value\" FROM MSETTING WHERE \"User\" = :0");
      dbLib.Close();

      if (result != null && result.Tables.Count == 1)
      {
        foreach (DataRow row in result.Tables[0].Rows)
        {
          var setting = new SettingDto
          {
            User = userId,
            Key = ConvertToString(row["Key"]),
            Type = (SettingType)ConvertToInt(row["SettingType"])
          };

          // The SettingType decides which value field is filled. Any other type leaves TextValue,
          // IntValue and DateValue at their defaults.
          if (setting.Type == SettingType.Text)
          {
            setting.TextValue = row["Value"].ToString();
          }
          else if (setting.Type == SettingType.Numeric)
          {
            setting.IntValue = ConvertToInt(row["Value"]);
          }
          else if (setting.Type == SettingType.Date)
          {
            setting.DateValue = ConvertToDate(row["Value"]);
          }

          settings.Add(setting);

        }

      }

      return settings;

    }

    /// <summary>
    /// Returns null unless the procedure's result has exactly one table with exactly one row. All
    /// values come back through the output parameters, which the row exposes under their parameter
    /// names.
    /// </summary>
    public static SettingDto GetMSetting(int userId, string key)
    {
      SettingDto settingDto = null; 

      IDataAccess dbLib = new DataAccessLibLite(DbParam);
      dbLib.Open();
      dbLib.AddParamIn("vUser", DbType.Int32, 100, userId, false);
      dbLib.AddParamIn("vKey", DbType.String, 255, key, false);
      dbLib.AddParamOut("vType", DbType.Int32, 100, false);
      dbLib.AddParamOut("vTextVal", DbType.String, 4000, false);
      dbLib.AddParamOut("vIntVal", DbType.Int32, 100, false);
      dbLib.AddParamOut("vDateVal", DbType.Date, 100, false);
      dbLib.AddParamOut("vShortDescription", DbType.String, 255, false);
      dbLib.AddParamOut("vLongDescription", DbType.String, 4000, false);
      dbLib.AddParamOut("vDefaultValue", DbType.String, 4000, false);
      dbLib.AddParamOut("vRules", DbType.String, 255, false);
      DataSet result = dbLib.RunProcedure(PKG_GET_M_SETTING, false);
      dbLib.Close();

      if (result != null && result.Tables.Count == 1)
      {
        DataTable dataTable = result.Tables[0];

        if (dataTable.Rows.Count == 1)
        {
          DataRow row = dataTable.Rows[0];

          string textValue = row["vTextVal"].ToString();

          settingDto = new SettingDto
          {
            User = userId,
            Key = key,
            Type = (SettingType)ConvertToInt(row["vType"]),
            TextValue = textValue == " " ? "" : textValue,
            IntValue = ConvertToInt(row["vIntVal"]),
            DateValue = ConvertToDate(row["vDateVal"]),
            Description = row["vLongDescription"].ToString(),
            ShortDescription = row["vShortDescription"].ToString(),
            DefaultValue = row["vDefaultValue"].ToString(),
            Rules = row["vRules"].ToString()
          };
        }
      }

      return settingDto;

    }

    /// <summary>
    /// Worked case: user 5 saves key "X" with type Text, user 5 has no such key, but user 0 holds
    /// "X" as Numeric. A row is then added for user 5 with type Numeric. The type argument is used
    /// only when neither user has the key. The scope argument is not read.
    /// </summary>
    public static void SaveMSetting(int userId, string key, SettingType type, string value, SettingScope scope)
    {
      SettingDto setting = GetMSetting(userId, key);

      if (setting.Type == SettingType.NotFound)
      {
        SettingDto alternate = GetMSetting(0, key);

        if (alternate.Type == SettingType.NotFound)
        {
          AddMSetting(userId, key, type, value);

        }
        else
        {
          AddMSetting(userId, key, alternate.Type, value);

        }

      }
      else
      {
        // Updating an existing key changes only its value, never its stored type.
        SetMSetting(userId, key, value);
      }

      return;

    }

    /// <summary>
    /// Key is bound with size 100, while GetMSetting binds the key with 255; value is bound with 4000.
    /// </summary>
    public static void SetMSetting(int userId, string key, string value)
    {
      IDataAccess dbLib = new DataAccessLibLite(DbParam);
      dbLib.Open();
      dbLib.AddParamIn("vUserId", DbType.Int32, 100, userId, false);
      dbLib.AddParamIn("vKey", DbType.String, 100, key, false);
      dbLib.AddParamIn("vValue", DbType.String, 4000, value, false);
      dbLib.RunProcedure(PKG_SET_M_SETTING, false);
      dbLib.Close();

    }

    /// <summary>
    /// Here the value is bound with size 100, while SetMSetting binds it with 4000.
    /// </summary>
    public static void AddMSetting(int userId, string key, SettingType type, string value)
    {
      IDataAccess dbLib = new DataAccessLibLite(DbParam);
      dbLib.Open();
      dbLib.AddParamIn("vUserId", DbType.Int32, 100, userId, false);
      dbLib.AddParamIn("vKey", DbType.String, 100, key, false);
      dbLib.AddParamIn("vSettingType", DbType.Int32, 100, (int)type, false);
      dbLib.AddParamIn("vValue", DbType.String, 100, value, false);
      dbLib.RunProcedure(PKG_ADD_M_SETTING, false);
      dbLib.Close();

    }

    /// <summary>
    /// Removes the setting for that user and key pair; the key is bound with size 255.
    /// </summary>
    public static void DeleteMSetting(int userId, string key)
    {
      IDataAccess dbLib = new DataAccessLibLite(DbParam);
      dbLib.Open();
      dbLib.AddParamIn("vUserId", DbType.Int32, 100, userId, false);
      dbLib.AddParamIn("vKey", DbType.String, 255, key, false);
      dbLib.RunProcedure(PKG_DEL_M_SETTING, false);
      dbLib.Close();

    }

  }

}
