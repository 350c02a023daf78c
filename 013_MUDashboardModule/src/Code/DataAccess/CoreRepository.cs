/*
 * Turns raw database values into typed C# values for the repositories that inherit from it, and
 * supplies a fresh database parameter object read from configuration.
 */
using System;
using System.Configuration;
using System.Web;
using DataAccessLib.Parameter;

namespace MUDashboardModule.Code.DataAccess
{
  public class CoreRepository
  {
    /// <summary>
    /// A new DbParam is built on every access from the "AxiumConnectionString" entry, so callers
    /// never share one instance.
    /// </summary>
    public static DbParam DbParam
    {
      get
      {
        return new DbParam(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);

      }

    }

    /// <summary>
    /// HTML-encodes the text, so "&lt;b&gt;" becomes "&amp;lt;b&amp;gt;".
    /// </summary>
    public static string ConvertToString(object obj)
    {
      return HttpUtility.HtmlEncode(obj.ToString());

    }

    /// <summary>
    /// Only a FormatException is caught: "abc" gives 0, but a value beyond the Int32 range still
    /// throws.
    /// </summary>
    public static int ConvertToInt(object obj)
    {
      try
      {
        return int.Parse(obj.ToString());
      }
      catch (FormatException)
      {
        return 0;

      }

    }

    /// <summary>
    /// Only the exact text "1" counts as true; "true" or "0" give false.
    /// </summary>
    public static bool ConvertToBoolean(object obj)
    {
      if (obj.ToString() == "1")
      {
        return true;
      }

      return false;

    }

    public static double ConvertToDouble(object obj)
    {
      try
      {
        return double.Parse(obj.ToString());
      }
      catch (FormatException)
      {
        return 0;

      }

    }

    /// <summary>
    /// DBNull turns into an empty string, which TryParse rejects, so a database null also yields
    /// null.
    /// </summary>
    public static DateTime? ConvertToDate(object obj)
    {
      if (obj == null)
      {
        return null;

      }

      DateTime result;

      if (!DateTime.TryParse(obj.ToString(), out result))
      {
        return null;

      }

      return result;

    }

  }

}
