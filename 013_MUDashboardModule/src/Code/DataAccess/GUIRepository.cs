/*
 * Reads and writes dashboard data in an Oracle database. Each data method opens its own
 * connection, runs one stored procedure or SQL statement, closes, and maps the result into a
 * DataSet, a list of model objects, or out values. Two access paths are used. The first is raw
 * ODP.NET commands on a connection built from the configured connection string; these set two
 * session options first, then read ref cursors or CLOB outputs. The second is the IDataAccess
 * wrapper built from the inherited DbParam; where a procedure has both output parameters and a
 * cursor, the code reads table 0 as the single row of output values and table 1 as the cursor
 * rows. Procedure names come from constants, from callers, from the General settings, or are
 * composed at call time from a package infix, and most wrapper results pass through SafeDS to
 * escape angle brackets before mapping.
 */
using CommonLib.Class;
using DataAccessLib.Class;
using DataAccessLib.Interface;
using Ionic.Zip;
using MUDashboardModule.Classes;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.Enums;
using static MUDashboardModule.Code.Services.Settings;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace MUDashboardModule.Code.DataAccess
{
    /// <summary>
    /// Repository over the dashboard's stored procedures and its two setting tables, MU_PROCSETTING
    /// and MU_PROC_MRYEAR. It inherits DbParam and the ConvertToInt, ConvertToString, ConvertToDate
    /// and ConvertToBoolean helpers from CoreRepository, and holds no fields besides the constant
    /// procedure names below.
    /// </summary>
    public class GUIRepository : CoreRepository
    {
		#region Private Members

		/// <summary>
		/// Fixed procedure names in the default package. Methods that take a package infix build
		/// their procedure names at call time instead of using these constants.
		/// </summary>
		private const String PKG_GET_SLEVELS = "MUDASHBOARD_PKG.GetSLevels";
		private const String PKG_GET_SROLES = "MUDASHBOARD_PKG.GetSRoles";

		/// <summary>
		/// The version procedures live in a separate common package, and each returns its answer
		/// through a single Varchar2 output named vVersion.
		/// </summary>
		private const String PKG_GET_PRACTICE_MIN_VERSION = "WEB_COMMON_PKG.GetAxiumPracticeMinVersion";
		private const String PKG_GET_PRACTICE_MAX_VERSION = "WEB_COMMON_PKG.GetAxiumPracticeMaxVersion";

		/// <summary>
		/// Used only by DoProviderSearch; the search has no infix variant.
		/// </summary>
		private const String PKG_DO_PROVIDER_SEARCH = "MUDASHBOARD_PKG.DoProviderSearch";

		/// <summary>
		/// Reporting-year read procedures. Each returns its rows through a cursor named
		/// results_cur.
		/// </summary>
		private const String PKG_GET_MRYEARS = "MUDASHBOARD_PKG.GetMRYears";
		private const String PKG_GET_MRYEAR = "MUDASHBOARD_PKG.GetMRYear";
        /// <summary>
        /// The two reporting-year save procedures take only input parameters, and nothing is read
        /// back from them.
        /// </summary>
        private const String PKG_SAVE_MRYEAR = "MUDASHBOARD_PKG.SaveMRYear";
        private const String PKG_SAVE_MRYEAR_PDF = "MUDASHBOARD_PKG.SaveMRYearPDF";

		#endregion

		#region Constructor
		/// <summary>
		/// No setup happens here; each method builds its own connection or wrapper when it is
		/// called.
		/// </summary>
		public GUIRepository ()
		{
			
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Escapes &lt; and &gt; in every String-typed column of every row in all tables. The
		/// change is made in place and the same DataSet is returned, so callers may use the return
		/// value or ignore it. A null DataSet is returned as null. Example: a Last value of
		/// "O&lt;B&gt;" becomes "O&amp;lt;B&amp;gt;". Number and date columns are left untouched.
		/// </summary>
		private DataSet SafeDS(DataSet ds)
		{
			if (ds != null)
			{
				foreach (DataTable dt in ds.Tables)
				{
					foreach (DataRow dr in dt.Rows)
					{
						foreach (DataColumn dc in dt.Columns)
						{
							// The column's type, not the cell's value, decides. A DBNull cell in a
							// String column becomes the String.Empty produced by DBNull's
							// ToString, so later DBNull checks on that column no longer match.
							if (dc.DataType == System.Type.GetType("System.String"))
							{
								dr[dc] = SafeString(dr[dc].ToString());
							}
						}
					}
				}
			}
			return ds;
		}

		/// <summary>
		/// Only the two angle-bracket characters are replaced with their entity forms; every other
		/// character passes through unchanged.
		/// </summary>
		private string SafeString (string str)
		{
			str = str.Replace("<", "&lt;");
			str = str.Replace(">", "&gt;");

			return str;
		}
		#endregion

		/// <summary>
		/// Runs the minimum-version procedure on a fresh connection and returns its vVersion output
		/// as text.
		/// </summary>
		public string GetPracticeMinVersion()
		{
			// This method uses the configured connection string, not DbParam. The finally block
			// disposes the connection even when Open or ExecuteNonQuery throws.
			OracleConnection oCon = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
			try
			{
			oCon.Open();
			// Both session settings are applied before the procedure runs. Every method here that
			// opens an OracleConnection directly repeats this same pair in the same order.
			DataAccessLibLite.SetOptimizerGroupOff(oCon, false);
			DataAccessLibLite.SetOptimizerFeaturesEnable(oCon, false);

			OracleCommand cmd = new OracleCommand(PKG_GET_PRACTICE_MIN_VERSION, oCon);
			cmd.CommandType = CommandType.StoredProcedure;
			// Size 100 sets the buffer for the returned text. The parameter is cast to DbParameter
			// only so that its Value can be read generically afterwards.
			DbParameter vVersion = (DbParameter)cmd.Parameters.Add("vVersion", OracleDbType.Varchar2, 100);
			vVersion.Direction = ParameterDirection.Output;
			cmd.ExecuteNonQuery();

			// An output parameter's Value is filled during ExecuteNonQuery, so reading it after
			// Close still sees the returned text.
			oCon.Close();

			return vVersion.Value.ToString();
			}
			finally
			{
				oCon.Dispose();
			}
		}

		/// <summary>
		/// Same sequence as GetPracticeMinVersion, run against the maximum-version procedure.
		/// </summary>
		public string GetPracticeMaxVersion()
		{
			OracleConnection oCon = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
			try
			{
			oCon.Open();
			DataAccessLibLite.SetOptimizerGroupOff(oCon, false);
			DataAccessLibLite.SetOptimizerFeaturesEnable(oCon, false);

			OracleCommand cmd = new OracleCommand(PKG_GET_PRACTICE_MAX_VERSION, oCon);
			cmd.CommandType = CommandType.StoredProcedure;
			DbParameter vVersion = (DbParameter)cmd.Parameters.Add("vVersion", OracleDbType.Varchar2, 100);
			vVersion.Direction = ParameterDirection.Output;
			cmd.ExecuteNonQuery();

			oCon.Close();

			return vVersion.Value.ToString();
			}
			finally
			{
				oCon.Dispose();
			}
		}

		/// <summary>
		/// Runs the provider search with paging and sort inputs and returns the whole DataSet after
		/// escaping string columns. Callers get both the page outputs and the results_cur rows and
		/// must pick the tables themselves.
		/// </summary>
		public DataSet DoProviderSearch(string searchString, int searchOn, int searchInactive, int searchExpired, int sortBy, int sortDir, int numRows, int page)
		{
			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			// The search text is bound with size 40, while the detail searches below use 100.
			da.AddParamIn("vSearchString", DbType.String, 40, searchString);
			da.AddParamIn("vSearchOn", DbType.Int32, 10, searchOn);
			da.AddParamIn("vSearchInactive", DbType.Int32, 10, searchInactive);
			da.AddParamIn("vSearchExpired", DbType.Int32, 10, searchExpired);
			// Deleted providers are always left out of the search, because vSearchDeleted is fixed
			// at 0 and callers cannot change it.
			da.AddParamIn("vSearchDeleted", DbType.Int32, 10, 0);
			da.AddParamIn("vSortBy", DbType.Int32, 10, sortBy);
			da.AddParamIn("vSortDir", DbType.Int32, 10, sortDir);
			da.AddParamIn("vNumRows", DbType.Int32, 10, numRows);
			da.AddParamIn("vPage", DbType.Int32, 10, page);
			// The current page and total page count come back from the procedure rather than being
			// computed here; the requested vPage is only an input.
			da.AddParamOut("vCurrentPage", DbType.Int32, 10);
			da.AddParamOut("vTotalPage", DbType.Int32, 10);
			da.AddParamCur("results_cur");
			DataSet ds = da.RunProcedure(PKG_DO_PROVIDER_SEARCH, false);
			da.Close();

			return SafeDS(ds);
		}

		#region Settings

		/// <summary>
		/// Reads the SLevel list from a ref cursor and returns it as text/value pairs, with
		/// Description as the text and SLevel as the value.
		/// </summary>
		public List<ItemTextValue> GetSLevels()
		{
			OracleConnection oCon = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
			try
			{
			oCon.Open();
			DataAccessLibLite.SetOptimizerGroupOff(oCon, false);
			DataAccessLibLite.SetOptimizerFeaturesEnable(oCon, false);

			OracleCommand cmd = new OracleCommand(PKG_GET_SLEVELS, oCon);
			cmd.CommandType = CommandType.StoredProcedure;
			// The ref cursor is declared as an output parameter; its rows are fetched after
			// execution through the adapter below.
			OracleParameter results_cur = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
			cmd.ExecuteNonQuery();

			DataSet ds = new DataSet();
			OracleRefCursor cur = (OracleRefCursor)results_cur.Value;
			// The adapter's command text is empty because Fill reads rows from the cursor it is
			// given rather than running a query. Fill needs the connection still open, which is
			// why Close comes after it.
			OracleDataAdapter oda = new OracleDataAdapter("", oCon);
			oda.Fill(ds, cur);

			oCon.Close();

			List<ItemTextValue> list = new List<ItemTextValue>();
			// Rows are mapped only when Fill produced exactly one table; otherwise the list comes
			// back empty.
			if (ds.Tables.Count == 1)
			{
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					ItemTextValue itv = new ItemTextValue()
					{
						Text = ConvertToString(r["Description"]),
						Value = ConvertToString(r["SLevel"])
					};
					list.Add(itv);
				}
			}

			return list;
			}
			finally
			{
				oCon.Dispose();
			}
		}

		/// <summary>
		/// Same flow as GetSLevels against the role procedure, with SRole as each item's value.
		/// </summary>
		public List<ItemTextValue> GetSRoles()
		{
			OracleConnection oCon = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
			try
			{
			oCon.Open();
			DataAccessLibLite.SetOptimizerGroupOff(oCon, false);
			DataAccessLibLite.SetOptimizerFeaturesEnable(oCon, false);

			OracleCommand cmd = new OracleCommand(PKG_GET_SROLES, oCon);
			cmd.CommandType = CommandType.StoredProcedure;
			OracleParameter results_cur = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
			cmd.ExecuteNonQuery();

			DataSet ds = new DataSet();
			OracleRefCursor cur = (OracleRefCursor)results_cur.Value;
			OracleDataAdapter oda = new OracleDataAdapter("", oCon);
			oda.Fill(ds, cur);

			oCon.Close();

			List<ItemTextValue> list = new List<ItemTextValue>();
			if (ds.Tables.Count == 1)
			{
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					ItemTextValue itv = new ItemTextValue()
					{
						Text = ConvertToString(r["Description"]),
						Value = ConvertToString(r["SRole"])
					};
					list.Add(itv);
				}
			}

			return list;
			}
			finally
			{
				oCon.Dispose();
			}
		}

		/// <summary>
		/// Fetches a provider's Medicaid volume figures for a date range from the procedure named
		/// in the General settings, and returns vResult, vNumerator and vDenominator as out values.
		/// </summary>
		public void GetMedicaidVolume(string vProvider, DateTime vDateStart, DateTime vDateEnd, out int vResult, out int vNumerator, out int vDenominator)
		{
			// The outputs start at 0 so that they are always assigned. Zero is also what callers
			// see when the call fails or returns an unexpected shape.
			vResult = 0;
			vNumerator = 0;
			vDenominator = 0;

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			// The provider code is bound as a string of size 10; the dates are bound as Date.
			da.AddParamIn("vProvider", DbType.String, 10, vProvider);
			da.AddParamIn("vDateStart", DbType.Date, 100, vDateStart);
			da.AddParamIn("vDateEnd", DbType.Date, 100, vDateEnd);
			da.AddParamOut("vResult", DbType.Int32, 10);
			da.AddParamOut("vNumerator", DbType.Int32, 10);
			da.AddParamOut("vDenominator", DbType.Int32, 10);

			DataSet ds = null;
			// Only the procedure call is guarded. If it throws, all three outputs stay 0, ds stays
			// null, the wrapper is still closed, and the mapping block below is skipped.
			try
			{
				String procedure = General.MedicaidVolumeEpProcedure;
				ds = da.RunProcedure(procedure,false);
			}
			catch (Exception e)
			{
				vResult = 0;
				vNumerator = 0;
				vDenominator = 0;
			}
			da.Close();

			// Values are read only when the result is exactly one table holding exactly one row,
			// the row of output values. Any other shape keeps the zeros.
			if (ds != null && ds.Tables.Count == 1)
			{
				DataTable dt = ds.Tables[0];
				if (dt.Rows.Count == 1)
				{
					DataRow dr = dt.Rows[0];
					vResult = ConvertToInt(dr["vResult"]);
					vNumerator = ConvertToInt(dr["vNumerator"]);
					vDenominator = ConvertToInt(dr["vDenominator"]);
				}
			}
		}

		/// <summary>
		/// Same flow as GetMedicaidVolume, using the faculty procedure name from the General
		/// settings.
		/// </summary>
		public void GetMedicaidVolumeFaculty(string vProvider, DateTime vDateStart, DateTime vDateEnd, out int vResult, out int vNumerator, out int vDenominator)
		{
			vResult = 0;
			vNumerator = 0;
			vDenominator = 0;

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vProvider", DbType.String, 10, vProvider);
			da.AddParamIn("vDateStart", DbType.Date, 100, vDateStart);
			da.AddParamIn("vDateEnd", DbType.Date, 100, vDateEnd);
			da.AddParamOut("vResult", DbType.Int32, 10);
			da.AddParamOut("vNumerator", DbType.Int32, 10);
			da.AddParamOut("vDenominator", DbType.Int32, 10);

			DataSet ds = null;
			try
			{
				String procedure = General.MedicaidVolumeFacultyProcedure;
				ds = da.RunProcedure(procedure, false);
			}
			catch (Exception e)
			{
				vResult = 0;
				vNumerator = 0;
				vDenominator = 0;
			}
			da.Close();

			if (ds != null && ds.Tables.Count == 1)
			{
				DataTable dt = ds.Tables[0];
				if (dt.Rows.Count == 1)
				{
					DataRow dr = dt.Rows[0];
					vResult = ConvertToInt(dr["vResult"]);
					vNumerator = ConvertToInt(dr["vNumerator"]);
					vDenominator = ConvertToInt(dr["vDenominator"]);
				}
			}
		}

		/// <summary>
		/// Same flow as GetMedicaidVolume, using the proxy procedure name from the General
		/// settings.
		/// </summary>
		public void GetMedicaidVolumeProxy(string vProvider, DateTime vDateStart, DateTime vDateEnd, out int vResult, out int vNumerator, out int vDenominator)
		{
			vResult = 0;
			vNumerator = 0;
			vDenominator = 0;

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vProvider", DbType.String, 10, vProvider);
			da.AddParamIn("vDateStart", DbType.Date, 100, vDateStart);
			da.AddParamIn("vDateEnd", DbType.Date, 100, vDateEnd);
			da.AddParamOut("vResult", DbType.Int32, 10);
			da.AddParamOut("vNumerator", DbType.Int32, 10);
			da.AddParamOut("vDenominator", DbType.Int32, 10);

			DataSet ds = null;
			try
			{
				String procedure = General.MedicaidVolumeProxyProcedure;
				ds = da.RunProcedure(procedure, false);
			}
			catch (Exception e)
			{
				vResult = 0;
				vNumerator = 0;
				vDenominator = 0;
			}
			da.Close();

			if (ds != null && ds.Tables.Count == 1)
			{
				DataTable dt = ds.Tables[0];
				if (dt.Rows.Count == 1)
				{
					DataRow dr = dt.Rows[0];
					vResult = ConvertToInt(dr["vResult"]);
					vNumerator = ConvertToInt(dr["vNumerator"]);
					vDenominator = ConvertToInt(dr["vDenominator"]);
				}
			}
		}
		#endregion

		/// <summary>
		/// Runs a caller-named measure-detail procedure for a user and date range and maps one page
		/// of cursor rows into Patient objects. The procedure's own page counters are returned
		/// through currentPage and totalPages.
		/// </summary>
		public List<Classes.Patient> GetCalcMeasureDetails(string procedure, int stage, int number, bool core, int vUser, DateTime vDateStart, DateTime vDateEnd, string searchString, int searchOn, int type, int sortBy, int sortDir, int numRows, int page, out int currentPage, out int totalPages)
		{
			List<Classes.Patient> measureClasses = new List<Classes.Patient>();
			// Both page counters default to 1, which is what callers see when the result has no
			// tables.
			totalPages = 1; currentPage = 1;

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 100, vUser);
			da.AddParamIn("vDateStart", DbType.Date, 100, vDateStart);
			da.AddParamIn("vDateEnd", DbType.Date, 100, vDateEnd);
			da.AddParamIn("vSearchString", DbType.String, 100, searchString);
			da.AddParamIn("vSearchOn", DbType.Int32, 10, searchOn);
			da.AddParamIn("vSortBy", DbType.Int32, 10, sortBy);
			da.AddParamIn("vSortDir", DbType.Int32, 10, sortDir);
			da.AddParamIn("vType", DbType.Int32, 10, type);
			da.AddParamIn("vNumRows", DbType.Int32, 10, numRows);
			da.AddParamIn("vPage", DbType.Int32, 10, page);
			da.AddParamOut("vCurrentPage", DbType.Int32, 10);
			da.AddParamOut("vTotalPage", DbType.Int32, 10);
			da.AddParamCur("MUWeakCursor");
			// The procedure passed in must accept these inputs, the two page outputs and one
			// cursor. The mapping below reads table 0 for the outputs and table 1 for the cursor
			// rows.
			DataSet ds = da.RunProcedure(procedure, false);
			da.Close();

			// Escaping happens in place before mapping, so names and addresses in the returned
			// patients already carry < and > as entities.
			SafeDS(ds);

			// Table 0 is expected to hold the single row of output values and table 1 the cursor
			// rows. Int32.Parse throws if a page value is not numeric text.
			if (ds.Tables.Count > 0)
			{
				totalPages = Int32.Parse(ds.Tables[0].Rows[0]["vTotalPage"].ToString());
				currentPage = Int32.Parse(ds.Tables[0].Rows[0]["vCurrentPage"].ToString());
				foreach (DataRow r in ds.Tables[1].Rows)
				{
					// Sex is converted from its string form before the cast to Gender, and
					// ContactAt is cast from its integer. "Prefered" is the column name the cursor
					// supplies for PreferredName.
					Classes.Patient measureClass = new Classes.Patient()
					{
						ID = ConvertToInt(r["Patient"]),
						FirstName = r["First"].ToString(),
						LastName = r["Last"].ToString(),
						Chart = r["Chart"].ToString(),
						PreferredName = r["Prefered"].ToString().Trim(),
						Age = ConvertToInt(r["Age"]),
						Birthdate = ConvertToDate(r["Birth"]),
						Gender = (Gender)ConvertToInt(r["Sex"].ToString()),
						Address1 = r["Address1"].ToString().Trim(),
						Address2 = r["Address2"].ToString().Trim(),
						City = r["City"].ToString().Trim(),
						Province = r["Province"].ToString().Trim(),
						Postal = r["Postal"].ToString().Trim(),
						County = r["AddressOther"].ToString().Trim(),
						Country = r["Country"].ToString().Trim(),
						AreaCode = r["Area"].ToString().Trim(),
						Phone = r["Phone"].ToString().Trim(),
						Ext = r["Ext"].ToString().Trim(),
						ContactAt = (ContactAt)ConvertToInt(r["ContactAt"]),
						ContactTime = r["ContactTime"].ToString().Trim(),
						Email = r["Email"].ToString()
					};
					// Flag
					try
					{
						// A cursor without a Flag column makes the row indexer throw, and the
						// catch then marks the patient with Flag 1. A cursor that does supply Flag
						// passes its value through; for example, 0 stays 0.
						measureClass.Flag = ConvertToInt(r["Flag"]);
					}
					catch (Exception e)
					{
						measureClass.Flag = 1;
					}
					measureClasses.Add(measureClass);
				}
			}

			return measureClasses;
		}

		/// <summary>
		/// Year-based overload. It is the same as the date-range version except that a single vYear
		/// input replaces vDateStart and vDateEnd.
		/// </summary>
		public List<Classes.Patient> GetCalcMeasureDetails(string procedure, int stage, int number, bool core, int vUser, int vYear, string searchString, int searchOn, int type, int sortBy, int sortDir, int numRows, int page, out int currentPage, out int totalPages)
		{
			List<Classes.Patient> measureClasses = new List<Classes.Patient>();
			totalPages = 1; currentPage = 1;

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 100, vUser);
			// Apart from vYear, the inputs, outputs, cursor, escaping, Flag fallback and row
			// mapping match the date-range overload exactly.
			da.AddParamIn("vYear", DbType.Int32, 100, vYear);
			da.AddParamIn("vSearchString", DbType.String, 100, searchString);
			da.AddParamIn("vSearchOn", DbType.Int32, 10, searchOn);
			da.AddParamIn("vSortBy", DbType.Int32, 10, sortBy);
			da.AddParamIn("vSortDir", DbType.Int32, 10, sortDir);
			da.AddParamIn("vType", DbType.Int32, 10, type);
			da.AddParamIn("vNumRows", DbType.Int32, 10, numRows);
			da.AddParamIn("vPage", DbType.Int32, 10, page);
			da.AddParamOut("vCurrentPage", DbType.Int32, 10);
			da.AddParamOut("vTotalPage", DbType.Int32, 10);
			da.AddParamCur("MUWeakCursor");
			DataSet ds = da.RunProcedure(procedure, false);
			da.Close();

			SafeDS(ds);

			if (ds.Tables.Count > 0)
			{
				totalPages = Int32.Parse(ds.Tables[0].Rows[0]["vTotalPage"].ToString());
				currentPage = Int32.Parse(ds.Tables[0].Rows[0]["vCurrentPage"].ToString());
				foreach (DataRow r in ds.Tables[1].Rows)
				{
					Classes.Patient measureClass = new Classes.Patient()
					{
						ID = ConvertToInt(r["Patient"]),
						FirstName = r["First"].ToString(),
						LastName = r["Last"].ToString(),
						Chart = r["Chart"].ToString(),
						PreferredName = r["Prefered"].ToString().Trim(),
						Age = ConvertToInt(r["Age"]),
						Birthdate = ConvertToDate(r["Birth"]),
						Gender = (Gender)ConvertToInt(r["Sex"].ToString()),
						Address1 = r["Address1"].ToString().Trim(),
						Address2 = r["Address2"].ToString().Trim(),
						City = r["City"].ToString().Trim(),
						Province = r["Province"].ToString().Trim(),
						Postal = r["Postal"].ToString().Trim(),
						County = r["AddressOther"].ToString().Trim(),
						Country = r["Country"].ToString().Trim(),
						AreaCode = r["Area"].ToString().Trim(),
						Phone = r["Phone"].ToString().Trim(),
						Ext = r["Ext"].ToString().Trim(),
						ContactAt = (ContactAt)ConvertToInt(r["ContactAt"]),
						ContactTime = r["ContactTime"].ToString().Trim(),
						Email = r["Email"].ToString()
					};
					// Flag
					try
					{
						measureClass.Flag = ConvertToInt(r["Flag"]);
					}
					catch (Exception e)
					{
						measureClass.Flag = 1;
					}
					measureClasses.Add(measureClass);
				}
			}

			return measureClasses;
		}

		/// <summary>
		/// Maps one page of prescription-detail rows into Prescription objects. Each prescription
		/// carries a Patient built from the same row.
		/// </summary>
		public List<Prescription> GetPrescripDetails(string procedure, int vUser, int vStage, DateTime vDateStart, DateTime vDateEnd, string searchString, int searchOn, int type, int sortBy, int sortDir, int numRows, int page, out int currentPage, out int totalPages)
		{
			List<Prescription> prescripClasses = new List<Prescription>();
			// Page counters default to 1 and are replaced from table 0 when the procedure returns
			// any tables.
			totalPages = 1; currentPage = 1;

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 100, vUser);
			da.AddParamIn("vDateStart", DbType.Date, 100, vDateStart);
			da.AddParamIn("vDateEnd", DbType.Date, 100, vDateEnd);
			da.AddParamIn("vSearchString", DbType.String, 100, searchString);
			da.AddParamIn("vSearchOn", DbType.Int32, 10, searchOn);
			da.AddParamIn("vSortBy", DbType.Int32, 10, sortBy);
			da.AddParamIn("vSortDir", DbType.Int32, 10, sortDir);
			da.AddParamIn("vType", DbType.Int32, 10, type);
			da.AddParamIn("vNumRows", DbType.Int32, 10, numRows);
			da.AddParamIn("vPage", DbType.Int32, 10, page);
			da.AddParamOut("vCurrentPage", DbType.Int32, 10);
			da.AddParamOut("vTotalPage", DbType.Int32, 10);
			da.AddParamCur("MUWeakCursor");
			DataSet ds = da.RunProcedure(procedure, false);
			da.Close();

			SafeDS(ds);

			if (ds.Tables.Count > 0)
			{
				totalPages = Int32.Parse(ds.Tables[0].Rows[0]["vTotalPage"].ToString());
				currentPage = Int32.Parse(ds.Tables[0].Rows[0]["vCurrentPage"].ToString());
				foreach (DataRow r in ds.Tables[1].Rows)
				{
					Prescription prescripClass = new Prescription()
					{
						ID = ConvertToInt(r["Prescription"]),
						DrugDescription = r["DrugDescription"].ToString().Trim(),
						Dose = r["Dose"].ToString().Trim(),
						DrugFrqDesc = r["DrugFrqDesc"].ToString().Trim(),
						Total = r["Total"].ToString().Trim(),
						Refills = ConvertToInt(r["Refills"]),
						Date = ConvertToDate(r["Date"]),
						Provider = r["Provider"].ToString().Trim(),
						PFirstName = r["PFirstName"].ToString().Trim(),
						PLastName = r["PLastName"].ToString().Trim(),
						PGroup = r["PGroup"].ToString().Trim(),
						IsVoided = ConvertToInt(r["IsVoided"]),
						ApprLast = r["ApprLast"].ToString().Trim(),
						ApprFirst = r["ApprFirst"].ToString().Trim()
					};
					// The patient fields come from the same cursor row as the prescription, so the
					// procedure must return both sets of columns side by side.
					Classes.Patient patient = new Classes.Patient()
					{
						ID = ConvertToInt(r["Patient"]),
						FirstName = r["First"].ToString(),
						LastName = r["Last"].ToString(),
						Chart = r["Chart"].ToString(),
						PreferredName = r["Prefered"].ToString().Trim(),
						Age = ConvertToInt(r["Age"]),
						Birthdate = ConvertToDate(r["Birth"]),
						Gender = (Gender)ConvertToInt(r["Sex"].ToString()),
						Address1 = r["Address1"].ToString().Trim(),
						Address2 = r["Address2"].ToString().Trim(),
						City = r["City"].ToString().Trim(),
						Province = r["Province"].ToString().Trim(),
						Postal = r["Postal"].ToString().Trim(),
						County = r["AddressOther"].ToString().Trim(),
						Country = r["Country"].ToString().Trim(),
						AreaCode = r["Area"].ToString().Trim(),
						Phone = r["Phone"].ToString().Trim(),
						Ext = r["Ext"].ToString().Trim(),
						ContactAt = (ContactAt)ConvertToInt(r["ContactAt"]),
						ContactTime = r["ContactTime"].ToString().Trim(),
						Email = r["Email"].ToString()
					};
					// Each prescription owns its own Patient instance; rows are never merged per
					// patient, even when the same patient appears on several rows.
					prescripClass.Patient = patient;
					// Flag
					try
					{
						// Flag is copied to both the prescription and its patient. At stage 3 the
						// EDI-sent and printed columns are read as well; other stages leave those
						// two properties unset.
						prescripClass.Flag = ConvertToInt(r["Flag"]);
						patient.Flag = ConvertToInt(r["Flag"]);
						if (vStage == 3)
						{
							prescripClass.IsSentEDI = ConvertToInt(r["IsSentEDI"]);
							prescripClass.IsPrinted = ConvertToInt(r["IsPrinted"]);
						}
					}
					catch (Exception e)
					{
						// Any missing column inside the try ends up here, including IsSentEDI or
						// IsPrinted at stage 3. Both Flags then become 1 even when Flag itself was
						// read, and the stage 3 fields fall back to 0.
						prescripClass.Flag = 1;
						patient.Flag = 1;
						if (vStage == 3)
						{
							prescripClass.IsSentEDI = 0;
							prescripClass.IsPrinted = 0;
						}
					}
					prescripClasses.Add(prescripClass);
				}
			}

			return prescripClasses;
		}

		/// <summary>
		/// Calls a caller-named attestation procedure for a user and date range over a direct
		/// connection, and maps its ref-cursor rows into AttestationDetail objects.
		/// </summary>
		public List<AttestationDetail> GetAttestationMeasureDetails(string procedure, int stage, int number, bool core, int vUser, DateTime vDateStart, DateTime vDateEnd)
		{
			List<AttestationDetail> attestationClasses = new List<AttestationDetail>();

			OracleConnection oCon = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
			try
			{
			oCon.Open();
			DataAccessLibLite.SetOptimizerGroupOff(oCon, false);
			DataAccessLibLite.SetOptimizerFeaturesEnable(oCon, false);

			OracleCommand cmd = new OracleCommand(procedure, oCon);
			cmd.CommandType = CommandType.StoredProcedure;
			// ODP.NET binds parameters by position unless BindByName is set. The cursor added
			// first must therefore be the procedure's first argument, followed by user, start date
			// and end date in that order.
			OracleParameter results_cur = cmd.Parameters.Add("MUWeakCursor", OracleDbType.RefCursor, ParameterDirection.Output);
			cmd.Parameters.Add("pUser", OracleDbType.Int32, 100).Value = vUser;
			cmd.Parameters.Add("vRStartDate", OracleDbType.Date, 100).Value = vDateStart;
			cmd.Parameters.Add("vREndDate", OracleDbType.Date, 100).Value = vDateEnd;
			cmd.ExecuteNonQuery();

			// The cursor is read through the adapter while the connection is still open; Close
			// follows the fill.
			OracleRefCursor cur = (OracleRefCursor)results_cur.Value;
			OracleDataAdapter oda = new OracleDataAdapter("", oCon);

			DataSet ds = new DataSet();
			oda.Fill(ds, cur);

			oCon.Close();

			// Only a single-table fill is mapped; otherwise the returned list is empty.
			if (ds.Tables.Count == 1)
			{
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// AnsYes is cast from the integer column, and the Name column fills LastName.
					AttestationDetail attestationClass = new AttestationDetail()
					{
						AnsYes = (AnsYes)ConvertToInt(r["AnsYes"]),
						Date = ConvertToDate(r["Date"]),
						LastName = ConvertToString(r["Name"]),
						FirstName = ConvertToString(r["First"]),
						FormCode = ConvertToString(r["FormCode"])
					};
					attestationClasses.Add(attestationClass);
				}
			}

			return attestationClasses;
			}
			finally
			{
				oCon.Dispose();
			}
		}

		/// <summary>
		/// Same flow and parameter order as GetAttestationMeasureDetails, except that it maps
		/// AnsListRefCode instead of AnsYes into Menu9Detail objects.
		/// </summary>
		public List<Menu9Detail> GetMenu9Details(string procedure, int stage, int number, bool core, int vUser, DateTime vDateStart, DateTime vDateEnd)
		{
			List<Menu9Detail> attestationClasses = new List<Menu9Detail>();

			OracleConnection oCon = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
			try
			{
			oCon.Open();
			DataAccessLibLite.SetOptimizerGroupOff(oCon, false);
			DataAccessLibLite.SetOptimizerFeaturesEnable(oCon, false);

			OracleCommand cmd = new OracleCommand(procedure, oCon);
			cmd.CommandType = CommandType.StoredProcedure;
			OracleParameter results_cur = cmd.Parameters.Add("MUWeakCursor", OracleDbType.RefCursor, ParameterDirection.Output);
			cmd.Parameters.Add("pUser", OracleDbType.Int32, 100).Value = vUser;
			cmd.Parameters.Add("vRStartDate", OracleDbType.Date, 100).Value = vDateStart;
			cmd.Parameters.Add("vREndDate", OracleDbType.Date, 100).Value = vDateEnd;
			cmd.ExecuteNonQuery();

			OracleRefCursor cur = (OracleRefCursor)results_cur.Value;
			OracleDataAdapter oda = new OracleDataAdapter("", oCon);

			DataSet ds = new DataSet();
			oda.Fill(ds, cur);

			oCon.Close();

			if (ds.Tables.Count == 1)
			{
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Menu9Detail attestationClass = new Menu9Detail()
					{
						AnsListRefCode = ConvertToString(r["AnsListRefCode"]),
						Date = ConvertToDate(r["Date"]),
						LastName = r["Name"].ToString(),
						FirstName = r["First"].ToString(),
						FormCode = r["FormCode"].ToString()
					};
					attestationClasses.Add(attestationClass);
				}
			}

			return attestationClasses;
			}
			finally
			{
				oCon.Dispose();
			}
		}

		/// <summary>
		/// Runs a caller-named CQM procedure for a user and date range and returns its numerator
		/// and denominator outputs.
		/// </summary>
		public void GetCqm(string procedure, int vUser, DateTime vDateStart, DateTime vDateEnd, out int vNumerator, out int vDenominator)
		{
			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 10, vUser);
			da.AddParamIn("vDateStart", DbType.Date, 100, vDateStart);
			da.AddParamIn("vDateEnd", DbType.Date, 100, vDateEnd);
			da.AddParamOut("vNumerator", DbType.Int32, 10);
			da.AddParamOut("vDenominator", DbType.Int32, 10);
			// There is no catch here, so an exception from the procedure propagates to the caller.
			DataSet ds = da.RunProcedure(procedure, false);
			da.Close();

			// The outputs default to 0 and are replaced only when the result is one table with one
			// row of output values.
			vNumerator = 0;
			vDenominator = 0;
			if (ds != null && ds.Tables.Count == 1)
			{
				DataTable dt = ds.Tables[0];
				if (dt.Rows.Count == 1)
				{
					DataRow dr = dt.Rows[0];
					vNumerator = ConvertToInt(dr["vNumerator"]);
					vDenominator = ConvertToInt(dr["vDenominator"]);
				}
			}
		}

		/// <summary>
		/// Same as GetCqm, plus an excluded-count output.
		/// </summary>
		public void GetCqmWithExcl(string procedure, int vUser, DateTime vDateStart, DateTime vDateEnd, out int vNumerator, out int vDenominator, out int vExcluded)
		{
			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 10, vUser);
			da.AddParamIn("vDateStart", DbType.Date, 100, vDateStart);
			da.AddParamIn("vDateEnd", DbType.Date, 100, vDateEnd);
			da.AddParamOut("vNumerator", DbType.Int32, 10);
			da.AddParamOut("vDenominator", DbType.Int32, 10);
			da.AddParamOut("vExcluded", DbType.Int32, 10);
			DataSet ds = da.RunProcedure(procedure, false);
			da.Close();

			vNumerator = 0;
			vDenominator = 0;
			vExcluded = 0;
			if (ds != null && ds.Tables.Count == 1)
			{
				DataTable dt = ds.Tables[0];
				if (dt.Rows.Count == 1)
				{
					DataRow dr = dt.Rows[0];
					vNumerator = ConvertToInt(dr["vNumerator"]);
					vDenominator = ConvertToInt(dr["vDenominator"]);
					try
					{
						// A vExcluded column missing from the output row makes the indexer throw.
						// The catch keeps the count at 0, while numerator and denominator keep the
						// values already read.
						vExcluded = ConvertToInt(dr["vExcluded"]);
					}
					catch (Exception e)
					{
						vExcluded = 0;
					}
				}
			}
		}

		/// <summary>
		/// Same as GetCqm, plus an exception-count output.
		/// </summary>
		public void GetCqmWithExcep(string procedure, int vUser, DateTime vDateStart, DateTime vDateEnd, out int vNumerator, out int vDenominator, out int vException)
		{
			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 10, vUser);
			da.AddParamIn("vDateStart", DbType.Date, 100, vDateStart);
			da.AddParamIn("vDateEnd", DbType.Date, 100, vDateEnd);
			da.AddParamOut("vNumerator", DbType.Int32, 10);
			da.AddParamOut("vDenominator", DbType.Int32, 10);
			da.AddParamOut("vException", DbType.Int32, 10);
			DataSet ds = da.RunProcedure(procedure, false);
			da.Close();

			vNumerator = 0;
			vDenominator = 0;
			vException = 0;
			if (ds != null && ds.Tables.Count == 1)
			{
				DataTable dt = ds.Tables[0];
				if (dt.Rows.Count == 1)
				{
					DataRow dr = dt.Rows[0];
					vNumerator = ConvertToInt(dr["vNumerator"]);
					vDenominator = ConvertToInt(dr["vDenominator"]);
					try
					{
						// A missing vException column leaves the exception count at 0; numerator
						// and denominator keep their values.
						vException = ConvertToInt(dr["vException"]);
					}
					catch (Exception e)
					{
						vException = 0;
					}
				}
			}
		}

		/// <summary>
		/// Same as GetCqm, returning both the excluded and the exception counts.
		/// </summary>
		public void GetCqmWithExclExcep(string procedure, int vUser, DateTime vDateStart, DateTime vDateEnd, out int vNumerator, out int vDenominator, out int vExcluded, out int vException)
		{
			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 10, vUser);
			da.AddParamIn("vDateStart", DbType.Date, 100, vDateStart);
			da.AddParamIn("vDateEnd", DbType.Date, 100, vDateEnd);
			da.AddParamOut("vNumerator", DbType.Int32, 10);
			da.AddParamOut("vDenominator", DbType.Int32, 10);
			da.AddParamOut("vExcluded", DbType.Int32, 10);
			da.AddParamOut("vException", DbType.Int32, 10);
			DataSet ds = da.RunProcedure(procedure, false);
			da.Close();

			vNumerator = 0;
			vDenominator = 0;
			vExcluded = 0;
			vException = 0;
			if (ds != null && ds.Tables.Count == 1)
			{
				DataTable dt = ds.Tables[0];
				if (dt.Rows.Count == 1)
				{
					DataRow dr = dt.Rows[0];
					vNumerator = ConvertToInt(dr["vNumerator"]);
					vDenominator = ConvertToInt(dr["vDenominator"]);
					try
					{
						// Both extra counts share one try. If vExcluded is read but vException is
						// missing, the catch resets both to 0, so a valid excluded count is lost
						// in that case.
						vExcluded = ConvertToInt(dr["vExcluded"]);
						vException = ConvertToInt(dr["vException"]);
					}
					catch (Exception e)
					{
						vExcluded = 0;
						vException = 0;
					}
				}
			}
		}

		/// <summary>
		/// Maps one page of CQM detail rows into Patient objects. When stage is 3 it also fills the
		/// exclusion, exception and denominator markers.
		/// </summary>
		public List<Classes.Patient> GetCalcCqmDetails(string procedure, int stage, string number, string cqmType, int vUser, DateTime vDateStart, DateTime vDateEnd, string searchString, int searchOn, int type, int sortBy, int sortDir, int numRows, int page, out int currentPage, out int totalPages)
		{
			List<Classes.Patient> patients = new List<Classes.Patient>();
			// Page counters default to 1 and are replaced from table 0 of the result.
			totalPages = 1; currentPage = 1;

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 100, vUser);
			da.AddParamIn("vDateStart", DbType.Date, 100, vDateStart);
			da.AddParamIn("vDateEnd", DbType.Date, 100, vDateEnd);
			da.AddParamIn("vSearchString", DbType.String, 100, searchString);
			da.AddParamIn("vSearchOn", DbType.Int32, 10, searchOn);
			da.AddParamIn("vSortBy", DbType.Int32, 10, sortBy);
			da.AddParamIn("vSortDir", DbType.Int32, 10, sortDir);
			da.AddParamIn("vType", DbType.Int32, 10, type);
			da.AddParamIn("vNumRows", DbType.Int32, 10, numRows);
			da.AddParamIn("vPage", DbType.Int32, 10, page);
			da.AddParamOut("vCurrentPage", DbType.Int32, 10);
			da.AddParamOut("vTotalPage", DbType.Int32, 10);
			da.AddParamCur("MUWeakCursor");
			DataSet ds = da.RunProcedure(procedure, false);
			da.Close();

			SafeDS(ds);

			if (ds.Tables.Count > 0)
			{
				totalPages = Int32.Parse(ds.Tables[0].Rows[0]["vTotalPage"].ToString());
				currentPage = Int32.Parse(ds.Tables[0].Rows[0]["vCurrentPage"].ToString());
				foreach (DataRow r in ds.Tables[1].Rows)
				{
					Classes.Patient patient = new Classes.Patient()
					{
						ID = ConvertToInt(r["Patient"]),
						FirstName = r["First"].ToString(),
						LastName = r["Last"].ToString(),
						Chart = r["Chart"].ToString(),
						PreferredName = r["Prefered"].ToString().Trim(),
						Age = ConvertToInt(r["Age"]),
						Birthdate = ConvertToDate(r["Birth"]),
						Gender = (Gender)ConvertToInt(r["Sex"].ToString()),
						Address1 = r["Address1"].ToString().Trim(),
						Address2 = r["Address2"].ToString().Trim(),
						City = r["City"].ToString().Trim(),
						Province = r["Province"].ToString().Trim(),
						Postal = r["Postal"].ToString().Trim(),
						County = r["AddressOther"].ToString().Trim(),
						Country = r["Country"].ToString().Trim(),
						AreaCode = r["Area"].ToString().Trim(),
						Phone = r["Phone"].ToString().Trim(),
						Ext = r["Ext"].ToString().Trim(),
						ContactAt = (ContactAt)ConvertToInt(r["ContactAt"]),
						ContactTime = r["ContactTime"].ToString().Trim(),
						Email = r["Email"].ToString().Trim(),
					};
					try
					{
						// At stage 3 the Ex, Exc and Denom columns are read. Any other stage sets
						// all three markers to 0 without touching those columns.
						patient.Flag = ConvertToInt(r["Flag"]);
						if (stage == 3)
						{
							patient.Exclusion = ConvertToInt(r["Ex"]);
							patient.Exception = ConvertToInt(r["Exc"]);
							patient.Denominator = ConvertToInt(r["Denom"]);
						}
						else
						{
							patient.Exclusion = 0;
							patient.Exception = 0;
							patient.Denominator = 0;
						}
					}
					catch (Exception e)
					{
						// If any of Flag, Ex, Exc or Denom is missing, Flag becomes 1 and the
						// three markers become 0. A stage 3 cursor lacking Ex therefore loses its
						// real Flag value too.
						patient.Flag = 1;
						patient.Exclusion = 0;
						patient.Exception = 0;
						patient.Denominator = 0;
					}
					patients.Add(patient);
				}
			}

			return patients;
		}

        /// <summary>
        /// Returns every matching patient without paging. The procedure argument is sent only as
        /// the value of the vProc input; the procedure actually run is CQMAllPatientsDetails in the
        /// package chosen by packageInfixName.
        /// </summary>
        public List<Classes.Patient> GetCalcCqmDetailsAllPatients(string procedure, int stage, int vUser, DateTime vDateStart, DateTime vDateEnd, string searchString, int searchOn, int type, int sortBy, int sortDir, string packageInfixName)
        {
            List<Classes.Patient> patients = new List<Classes.Patient>();

            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            da.AddParamIn("vProc", DbType.String, 100, procedure);
            da.AddParamIn("vUser", DbType.Int32, 100, vUser);
            da.AddParamIn("vDateStart", DbType.Date, 100, vDateStart);
            da.AddParamIn("vDateEnd", DbType.Date, 100, vDateEnd);
            da.AddParamIn("vSearchString", DbType.String, 100, searchString);
            da.AddParamIn("vSearchOn", DbType.Int32, 10, searchOn);
            da.AddParamIn("vSortBy", DbType.Int32, 10, sortBy);
            da.AddParamIn("vSortDir", DbType.Int32, 10, sortDir);
            da.AddParamIn("vType", DbType.Int32, 10, type);
            da.AddParamCur("MUWeakCursor");
            // Example: a packageInfixName of "X" runs MUDASHBOARDX_PKG.CQMAllPatientsDetails.
            String procedureLocal = "MUDASHBOARD" + packageInfixName + "_PKG.CQMAllPatientsDetails";
			DataSet ds = da.RunProcedure(procedureLocal, false);
            da.Close();

            SafeDS(ds);

            // With no output parameters, the cursor rows arrive in table 0, not table 1 as in the
            // paged methods.
            if (ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    Classes.Patient patient = new Classes.Patient()
                    {
                        ID = ConvertToInt(r["Patient"]),
                        FirstName = r["First"].ToString(),
                        LastName = r["Last"].ToString(),
                        Chart = r["Chart"].ToString(),
                        PreferredName = r["Prefered"].ToString().Trim(),
                        Age = ConvertToInt(r["Age"]),
                        Birthdate = ConvertToDate(r["Birth"]),
                        Gender = (Gender)ConvertToInt(r["Sex"].ToString()),
                        Address1 = r["Address1"].ToString().Trim(),
                        Address2 = r["Address2"].ToString().Trim(),
                        City = r["City"].ToString().Trim(),
                        Province = r["Province"].ToString().Trim(),
                        Postal = r["Postal"].ToString().Trim(),
                        County = r["AddressOther"].ToString().Trim(),
                        Country = r["Country"].ToString().Trim(),
                        AreaCode = r["Area"].ToString().Trim(),
                        Phone = r["Phone"].ToString().Trim(),
                        Ext = r["Ext"].ToString().Trim(),
                        ContactAt = (ContactAt)ConvertToInt(r["ContactAt"]),
                        ContactTime = r["ContactTime"].ToString().Trim(),
                        Email = r["Email"].ToString().Trim(),
                    };
                    // Same stage 3 handling and missing-column fallback as GetCalcCqmDetails.
                    try
                    {
                        patient.Flag = ConvertToInt(r["Flag"]);
                        if (stage == 3)
                        {
                            patient.Exclusion = ConvertToInt(r["Ex"]);
                            patient.Exception = ConvertToInt(r["Exc"]);
                            patient.Denominator = ConvertToInt(r["Denom"]);
                        }
                        else
                        {
                            patient.Exclusion = 0;
                            patient.Exception = 0;
                            patient.Denominator = 0;
                        }
                    }
                    catch (Exception e)
                    {
                        patient.Flag = 1;
                        patient.Exclusion = 0;
                        patient.Exception = 0;
                        patient.Denominator = 0;
                    }
                    patients.Add(patient);
                }
            }

            return patients;
        }

		/// <summary>
		/// Maps one page of appointment rows into ApptDetail objects, including both providers'
		/// names and groups and the clinic and chair names.
		/// </summary>
		public List<ApptDetail> GetApptDetails(string procedure, int vUser, DateTime vDateStart, DateTime vDateEnd, string searchString, int searchOn, int type, int sortBy, int sortDir, int numRows, int page, out int currentPage, out int totalPages)
		{
			List<ApptDetail> patients = new List<ApptDetail>();
			// Page counters default to 1, as in the other paged detail methods.
			totalPages = 1; currentPage = 1;

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 100, vUser);
			da.AddParamIn("vDateStart", DbType.Date, 100, vDateStart);
			da.AddParamIn("vDateEnd", DbType.Date, 100, vDateEnd);
			da.AddParamIn("vSearchString", DbType.String, 100, searchString);
			da.AddParamIn("vSearchOn", DbType.Int32, 10, searchOn);
			da.AddParamIn("vSortBy", DbType.Int32, 10, sortBy);
			da.AddParamIn("vSortDir", DbType.Int32, 10, sortDir);
			da.AddParamIn("vType", DbType.Int32, 10, type);
			da.AddParamIn("vNumRows", DbType.Int32, 10, numRows);
			da.AddParamIn("vPage", DbType.Int32, 10, page);
			da.AddParamOut("vCurrentPage", DbType.Int32, 10);
			da.AddParamOut("vTotalPage", DbType.Int32, 10);
			da.AddParamCur("MUWeakCursor");
			DataSet ds = da.RunProcedure(procedure, false);
			da.Close();

			SafeDS(ds);

			if (ds.Tables.Count > 0)
			{
				totalPages = Int32.Parse(ds.Tables[0].Rows[0]["vTotalPage"].ToString());
				currentPage = Int32.Parse(ds.Tables[0].Rows[0]["vCurrentPage"].ToString());
				foreach (DataRow r in ds.Tables[1].Rows)
				{
					// Time comes from the From column as an integer, Flag is converted to a
					// boolean, and the Producer and Assistant columns fill Provider and Provider2.
					ApptDetail patient = new ApptDetail()
					{
						Apppointment = ConvertToInt(r["Appointment"]),
						Date = ConvertToDate(r["Date"]),
						Time = ConvertToInt(r["From"]),
						Duration = ConvertToInt(r["Duration"]),
						FirstName = r["First"].ToString(),
						LastName = r["Last"].ToString(),
						Chart = r["Chart"].ToString(),

						Flag = ConvertToBoolean(r["Flag"]),
						PreferredName = r["Prefered"].ToString().Trim(),
						Age = ConvertToInt(r["Age"]),
						Gender = (Gender)ConvertToInt(r["Sex"].ToString()),
						Address1 = r["Address1"].ToString().Trim(),
						Address2 = r["Address2"].ToString().Trim(),
						City = r["City"].ToString().Trim(),
						Province = r["Province"].ToString().Trim(),
						Postal = r["Postal"].ToString().Trim(),
						AreaCode = r["Area"].ToString().Trim(),
						Phone = r["Phone"].ToString().Trim(),
						Ext = r["Ext"].ToString().Trim(),
						ContactAt = (ContactAt)ConvertToInt(r["ContactAt"]),
						ContactTime = r["ContactTime"].ToString().Trim(),
						Email = r["Email"].ToString().Trim(),
						Provider = r["Producer"].ToString().Trim(),
						Provider2 = r["Assistant"].ToString().Trim(),
						ApptCode = r["Code"].ToString().Trim(),
						ApptCodeName = r["ApptCodeName"].ToString().Trim(),
						ClinicName = r["ClinicName"].ToString().Trim(),
						ChairName = r["ChairName"].ToString().Trim(),

						P1FirstName = r["P1FirstName"].ToString().Trim(),
						P1LastName = r["P1LastName"].ToString().Trim(),
						P1Group = r["P1Group"].ToString().Trim(),
						P2FirstName = r["P2FirstName"].ToString().Trim(),
						P2LastName = r["P2LastName"].ToString().Trim(),
						P2Group = r["P2Group"].ToString().Trim(),
						Reason = r["Reason"].ToString().Trim()
					};
					try
					{
						// Clinic is the only optional column here; when it is absent, the catch
						// sets it to 0.
						patient.Clinic = ConvertToInt(r["Clinic"]);
					}
					catch (Exception e)
					{
						patient.Clinic = 0;
					}
					patients.Add(patient);
				}
			}

			return patients;
		}

		/// <summary>
		/// Exports QRDA Type 3 XML for one measure, passing the measure's ProcedureExport value as
		/// the measure identifier.
		/// </summary>
		public bool GetQrdaXml(CQMsCQM cqm, string provider, int year, string procedureInfix, out string output)
		{
			return GetQrdaXml(cqm.ProcedureExport, provider, year, procedureInfix, out output);
		}

		/// <summary>
		/// Runs QRDA_Type3_XML in the package chosen by procedureInfix and returns true only when
		/// vError comes back as 0. The XML text is returned through output.
		/// </summary>
		public bool GetQrdaXml(String cqmStr, string provider, int year, string procedureInfix, out string output)
		{
			OracleConnection oCon = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
			try
			{
			oCon.Open();
			DataAccessLibLite.SetOptimizerGroupOff(oCon, false);
			DataAccessLibLite.SetOptimizerFeaturesEnable(oCon, false);

			// Example: an infix of "X" gives QRDA_CFGX_PKG.QRDA_Type3_XML.
			String cmdStr = "QRDA_CFG" + procedureInfix + "_PKG.QRDA_Type3_XML";
			OracleCommand cmd = new OracleCommand(cmdStr, oCon);
			cmd.CommandType = CommandType.StoredProcedure;
			// Parameters are bound by position, so the order producer, reporting year, measure,
			// error output, CLOB output must match the procedure's argument list.
			cmd.Parameters.Add("vProducer", OracleDbType.Varchar2, 10).Value = provider;
			cmd.Parameters.Add("vReportingYear", OracleDbType.Int32, 10).Value = year;
			cmd.Parameters.Add("vMeasure", OracleDbType.Varchar2, 100).Value = cqmStr;
			OracleParameter pError = cmd.Parameters.Add("vError", OracleDbType.Int32, 10);
			OracleParameter pOutput = cmd.Parameters.Add("vOutputFile", OracleDbType.Clob);
			pError.Direction = ParameterDirection.Output;
			pOutput.Direction = ParameterDirection.Output;

			cmd.ExecuteNonQuery();

			// int.Parse throws if vError does not come back as numeric text, and in that case
			// output is never assigned.
			int error = int.Parse(pError.Value.ToString());
			// The CLOB's text is read before the connection closes, because its contents are
			// fetched through the open connection.
			output = ((OracleClob)cmd.Parameters["vOutputFile"].Value).Value;

			oCon.Close();

			if( error == 0 ) return true;
			return false;
			}
			finally
			{
				oCon.Dispose();
			}
		}

		/// <summary>
		/// Multi-measure Type 3 export. It sends one 0/1 flag for each entry of the fixed list and
		/// returns the procedure's vError code as it is, rather than a bool.
		/// </summary>
		public int GetQrdaXml(String[] checkedCQMs, string provider, int year, string procedureInfix, out string output)
		{
			// Each entry becomes a parameter named vCQM followed by the entry text, added in this
			// order. The list order must therefore follow the procedure's argument order.
			String[] cqmIntNums = new String[] {
				"22",
				"50",
				"68",
				"69",
				"74",
				"75",
				"124",
				"125",
				"127",
				"130",
				"138",
				"147",
				"155",
				"156",
				"165"
			};
			OracleConnection oCon = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
			try
			{
			oCon.Open();
			DataAccessLibLite.SetOptimizerGroupOff(oCon, false);
			DataAccessLibLite.SetOptimizerFeaturesEnable(oCon, false);

			String cmdStr = "QRDA_CFG" + procedureInfix + "_PKG.QRDA_Type3_XML";
			OracleCommand cmd = new OracleCommand(cmdStr, oCon);
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.Add("vProducer", OracleDbType.Varchar2, 10).Value = provider;
			cmd.Parameters.Add("vReportingYear", OracleDbType.Int32, 10).Value = year;

			foreach (String cqmNum in cqmIntNums)
			{
				int flag = 0;
				// A measure is flagged 1 when checkedCQMs holds exactly the same string; entries
				// outside the fixed list are ignored and duplicates make no difference. Example:
				// {"50", "999"} sets vCQM50 to 1, every other vCQM parameter to 0, and adds
				// nothing for 999.
				if (checkedCQMs.Any(check => check == cqmNum))
				{
					flag = 1;
				}
				cmd.Parameters.Add("vCQM" + cqmNum, OracleDbType.Int32, 10).Value = flag;
			}

			OracleParameter pError = cmd.Parameters.Add("vError", OracleDbType.Int32, 10);
			OracleParameter pOutput = cmd.Parameters.Add("vOutputFile", OracleDbType.Clob);
			pError.Direction = ParameterDirection.Output;
			pOutput.Direction = ParameterDirection.Output;

			cmd.ExecuteNonQuery();

			int error = int.Parse(pError.Value.ToString());
			// Same CLOB read as the single-measure overload, done before Close.
			output = ((OracleClob)cmd.Parameters["vOutputFile"].Value).Value;

			oCon.Close();

			// The caller receives the error code unchanged; 0 corresponds to the value the bool
			// overloads treat as success.
			return error;
			}
			finally
			{
				oCon.Dispose();
			}
		}

		/// <summary>
		/// Type 1 export for one patient, passing the measure's ProcedureExport value.
		/// </summary>
		public int GetQrdaXml(CQMsCQM cqm, string provider, int patient, int year, string procedureInfix, out string output)
		{
			return GetQrdaXml(cqm.ProcedureExport, provider, patient, year, procedureInfix, out output);
		}

		/// <summary>
		/// Runs QRDA_Type1_XML for a single patient and returns the raw vError code. By position,
		/// the patient number sits between the producer and the reporting year.
		/// </summary>
		public int GetQrdaXml(string cqmStr, string provider, int patient, int year, string procedureInfix, out string output)
		{
			OracleConnection oCon = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
			try
			{
			oCon.Open();
			DataAccessLibLite.SetOptimizerGroupOff(oCon, false);
			DataAccessLibLite.SetOptimizerFeaturesEnable(oCon, false);

			String cmdStr = "QRDA_CFG" + procedureInfix + "_PKG.QRDA_Type1_XML";
			OracleCommand cmd = new OracleCommand(cmdStr, oCon);
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.Add("vProducer", OracleDbType.Varchar2, 10).Value = provider;
			cmd.Parameters.Add("vPatient", OracleDbType.Int32, 10).Value = patient;
			cmd.Parameters.Add("vReportingYear", OracleDbType.Int32, 10).Value = year;
			cmd.Parameters.Add("vMeasure", OracleDbType.Varchar2, 100).Value = cqmStr;
			OracleParameter pError = cmd.Parameters.Add("vError", OracleDbType.Int32, 10);
			OracleParameter pOutput = cmd.Parameters.Add("vOutputFile", OracleDbType.Clob);
			pError.Direction = ParameterDirection.Output;
			pOutput.Direction = ParameterDirection.Output;

			cmd.ExecuteNonQuery();

			int error = int.Parse(pError.Value.ToString());
			// The CLOB is read while the connection is open; Close comes afterwards.
			output = ((OracleClob)cmd.Parameters["vOutputFile"].Value).Value;

			oCon.Close();

			return error;
			}
			finally
			{
				oCon.Dispose();
			}
		}

		/// <summary>
		/// Runs a caller-named PRQI procedure and returns true only when pError is 0, with the CLOB
		/// text in output.
		/// </summary>
		public bool GetPrqiXml(String procedure, int isTest, string provider, int year, int xml, out string output)
		{
			// output is set first so it holds a value before the call; after a successful
			// execution it is replaced by the CLOB text.
			output = "";

			OracleConnection oCon = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
			try
			{
			oCon.Open();
			DataAccessLibLite.SetOptimizerGroupOff(oCon, false);
			DataAccessLibLite.SetOptimizerFeaturesEnable(oCon, false);

			OracleCommand cmd = new OracleCommand(procedure, oCon);
			cmd.CommandType = CommandType.StoredProcedure;
			// isTest and xml are passed through as integers, and their meaning is left to the
			// procedure. As elsewhere, the binding order must match the procedure's argument
			// order.
			cmd.Parameters.Add("psIsTest", OracleDbType.Int32, 10).Value = isTest;
			cmd.Parameters.Add("vProducer", OracleDbType.Varchar2, 100).Value = provider;
			cmd.Parameters.Add("pReportingYear", OracleDbType.Int32, 10).Value = year;
			cmd.Parameters.Add("pSubmitXML", OracleDbType.Int32, 10).Value = xml;
			OracleParameter pError = cmd.Parameters.Add("pError", OracleDbType.Int32, 10);
			OracleParameter pOutput = cmd.Parameters.Add("pOutput", OracleDbType.Clob);

			pError.Direction = ParameterDirection.Output;
			pOutput.Direction = ParameterDirection.Output;

			cmd.ExecuteNonQuery();

			int error = int.Parse(pError.Value.ToString());
			// The CLOB is read before Close, as in the QRDA methods.
			output = ((OracleClob)cmd.Parameters["pOutput"].Value).Value;

			oCon.Close();

			if (error == 0) return true;
			return false;
			}
			finally
			{
				oCon.Dispose();
			}
		}

		#region Attestation

		/// <summary>
		/// Saves one attestation answer through the package picked by procedureInfix.
		/// </summary>
		public void SaveMUAttest(int vUser, int vYear, int vMeasure, int vSubMeasure, int vCore, int vAttest, int vExclusion, int stage, String procedureInfix)
		{
			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 10, vUser);
			da.AddParamIn("vYear", DbType.Int32, 10, vYear);
			da.AddParamIn("vMeasure", DbType.Int32, 10, vMeasure);
			da.AddParamIn("vSubMeasure", DbType.Int32, 10, vSubMeasure);
			da.AddParamIn("vCore", DbType.Int32, 10, vCore);
			da.AddParamIn("vAttest", DbType.Int32, 10, vAttest);
			da.AddParamIn("vExclusion", DbType.Int32, 10, vExclusion);
			String SaveMUAttest = "MUDASHBOARD" + procedureInfix + "_PKG.SaveMUAttest";
			String SaveMUAttest3 = "MUDASHBOARD" + procedureInfix + "_PKG.SaveMUAttest3";
			// Stage 2 selects SaveMUAttest; every other stage, including 1 and 3, selects
			// SaveMUAttest3. Example: infix "X" with stage 3 runs MUDASHBOARDX_PKG.SaveMUAttest3.
			da.RunProcedure((stage == 2 ? SaveMUAttest : SaveMUAttest3), false);
			da.Close();
		}

		/// <summary>
		/// Unpacks an MUAttest into the scalar overload with the same stage and infix.
		/// </summary>
		public void SaveMUAttest(MUAttest muAttest, int stage, String procedureInfix)
		{
			SaveMUAttest(muAttest.User, muAttest.Year, muAttest.Measure, muAttest.SubMeasure, muAttest.Core, muAttest.Attest, muAttest.Exclusion, stage, procedureInfix);
		}

		/// <summary>
		/// Reads one attestation record. The key fields are copied from the arguments, and only
		/// Attest and Exclusion come from the row.
		/// </summary>
		public MUAttest GetMUAttest(int user, int year, int measure, int subMeasure, int core, int stage, String procedureInfix)
		{
			MUAttest muAttest = new MUAttest();

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 10, user);
			da.AddParamIn("vYear", DbType.Int32, 10, year);
			da.AddParamIn("vMeasure", DbType.Int32, 10, measure);
			da.AddParamIn("vSubMeasure", DbType.Int32, 10, subMeasure);
			da.AddParamIn("vCore", DbType.Int32, 10, core);
			da.AddParamCur("results_cur");
			String GetMUAttest = "MUDASHBOARD" + procedureInfix + "_PKG.GetMUAttest";
			String GetMUAttest3 = "MUDASHBOARD" + procedureInfix + "_PKG.GetMUAttest3";
			// Same stage rule as SaveMUAttest: 2 uses GetMUAttest, and any other value uses
			// GetMUAttest3.
			DataSet ds = da.RunProcedure((stage == 2 ? GetMUAttest : GetMUAttest3), false);
			da.Close();
			SafeDS(ds);
			// With no rows, an empty MUAttest is returned. With several rows, each replaces the
			// previous one, so the last row wins.
			if (ds.Tables.Count > 0)
			{
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					muAttest = new MUAttest()
					{
						User = user,
						Year = year,
						Measure = measure,
						SubMeasure = subMeasure,
						Core = core,
						Attest = ConvertToInt(r["Attest"]),
						Exclusion = ConvertToInt(r["Exclusion"])
					};
				}
			}

			return muAttest;
		}

		#endregion

		#region MR Year

		/// <summary>
		/// Saves a reporting-year record. Nullable dates are passed as they are, and the three
		/// enums are sent as their integer values.
		/// </summary>
		public void SaveMRYear(int vUser, int vYear, DateTime? vDateFrom, DateTime? vDateTo, MRYearStatus vStatus, MRYearMedicaidVolumeType vMedicaidVolumeType, MRYearSubmitted vSubmitted, int vStage)
		{
			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 10, vUser);
			da.AddParamIn("vYear", DbType.Int32, 10, vYear);
			da.AddParamIn("vDateFrom", DbType.DateTime, 100, vDateFrom);
			da.AddParamIn("vDateTo", DbType.DateTime, 100, vDateTo);
			da.AddParamIn("vStatus", DbType.Int32, 10, (int)vStatus);
			da.AddParamIn("vMedicaidVolumeType", DbType.Int32, 10, (int)vMedicaidVolumeType);
			da.AddParamIn("vSubmitted", DbType.Int32, 10, (int)vSubmitted);
			da.AddParamIn("vStage", DbType.Int32, 10, vStage);
			da.RunProcedure(PKG_SAVE_MRYEAR, false);
			da.Close();
		}

		/// <summary>
		/// Stores a PDF summary for a user's year as a blob, together with its file name and
		/// submitted state.
		/// </summary>
		public void SaveMRYearPDF(int vUser, int vYear, MRYearSubmitted vSubmitted, String name, byte[] summary)
		{
			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 10, vUser);
			da.AddParamIn("vYear", DbType.Int32, 10, vYear);
			da.AddParamIn("vSubmitted", DbType.Int32, 10, (int)vSubmitted);
			da.AddParamIn("vName", DbType.String, 100, name);
			da.AddParamBlob("vSummary", summary);
			da.RunProcedure(PKG_SAVE_MRYEAR_PDF, false);
			da.Close();
		}

		/// <summary>
		/// Unpacks an MRYear into the scalar SaveMRYear overload.
		/// </summary>
		public void SaveMRYear(MRYear mrYear)
		{
			SaveMRYear(
				mrYear.User,
				mrYear.Year,
				mrYear.DateFrom,
				mrYear.DateTo,
				mrYear.Status,
				mrYear.MedicaidVolumeType,
				mrYear.Submitted,
				mrYear.Stage);
		}

        /// <summary>
        /// Unpacks an MRYear's PDF fields into the scalar SaveMRYearPDF overload.
        /// </summary>
        public void SaveMRYearPDF(MRYear mrYear)
        {
            SaveMRYearPDF(
                mrYear.User,
                mrYear.Year,
                mrYear.Submitted,
                mrYear.PDFName,
                mrYear.PDFSummary);
        }

		/// <summary>
		/// Reads one reporting year, including the PDF name and bytes. No escaping is applied here,
		/// so the name and blob are returned exactly as stored.
		/// </summary>
		public MRYear GetMRYear(int user, int year)
		{
			MRYear mrYear = new MRYear();

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 100, user);
			da.AddParamIn("vYear", DbType.Int32, 100, year);
			da.AddParamCur("results_cur");
			DataSet ds = da.RunProcedure(PKG_GET_MRYEAR, false);
			da.Close();
			// No rows leave the default MRYear; if several rows arrive, the last one wins.
			if (ds.Tables.Count > 0)
			{
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// A DBNull PDFSummary becomes null instead of failing the byte[] cast.
					mrYear = new MRYear()
					{
						User = ConvertToInt(r["User"]),
						Year = ConvertToInt(r["Year"]),
						DateFrom = ConvertToDate(r["DateFrom"]),
						DateTo = ConvertToDate(r["DateTo"]),
						Status = (MRYearStatus)ConvertToInt(r["Status"]),
						MedicaidVolumeType = (MRYearMedicaidVolumeType)ConvertToInt(r["MedicaidVolumeType"]),
						Submitted = (MRYearSubmitted)ConvertToInt(r["Submitted"]),
						Stage = ConvertToInt(r["Stage"]),
                        PDFName = ConvertToString(r["PDFName"]),
						PDFSummary = (r["PDFSummary"] == DBNull.Value ? null : (byte[])r["PDFSummary"])
					};
				}
			}

			return mrYear;
		}

		/// <summary>
		/// Lists all reporting years for a user after escaping string columns. Unlike GetMRYear, it
		/// does not fill MedicaidVolumeType, PDFName or PDFSummary.
		/// </summary>
		public List<MRYear> GetMRYears(int user)
		{
			List<MRYear> mrYears = new List<MRYear>();

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("vUser", DbType.Int32, 100, user);
			da.AddParamCur("results_cur");
			DataSet ds = da.RunProcedure(PKG_GET_MRYEARS, false);
			da.Close();
			SafeDS(ds);
			if (ds.Tables.Count > 0)
			{
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					MRYear mrYear = new MRYear()
					{
						User = ConvertToInt(r["User"]),
						Year = ConvertToInt(r["Year"]),
						DateFrom = ConvertToDate(r["DateFrom"]),
						DateTo = ConvertToDate(r["DateTo"]),
						Status = (MRYearStatus)ConvertToInt(r["Status"]),
						Submitted = (MRYearSubmitted)ConvertToInt(r["Submitted"]),
						Stage = ConvertToInt(r["Stage"])
					};
					mrYears.Add(mrYear);
				}
			}
			
			return mrYears;
		}

		#endregion

		#region Summary

		/// <summary>
		/// Runs MU_CALC_STAGE1 in the package chosen by procedureInfix for one measure and date
		/// range, and returns all seven outputs.
		/// </summary>
		public void SummaryStage1(MeasureType type, int number, int alternate, int user, DateTime start, DateTime end, String procedureInfix,
            out int numerator, out int denominator, out int exclusion, out int attestation, out int additional, out int result, out ResultType resultType)
		{
			// Callers get -1 for every count and ResultType.Attestation when the result is not one
			// table with one row, so -1 marks a value that was not returned.
			numerator = -1;
			denominator = -1;
			exclusion = -1;
			attestation = -1;
			result = -1;
			additional = -1;
			resultType = ResultType.Attestation;

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("pMeasureType", DbType.Int32, 10, (int)type);
			da.AddParamIn("pMeasure", DbType.Int32, 10, number);
			da.AddParamIn("pAlternate", DbType.Int32, 10, alternate);
			da.AddParamIn("pEPUser", DbType.Int32, 10, user);
			da.AddParamIn("pStartDate", DbType.DateTime, 10, start);
			da.AddParamIn("pEndDate", DbType.DateTime, 10, end);
			da.AddParamOut("pNumerator", DbType.Int32, 10);
			da.AddParamOut("pDenominator", DbType.Int32, 10);
			da.AddParamOut("pExclusion", DbType.Int32, 10);
			da.AddParamOut("pAttestation", DbType.Int32, 10);
			da.AddParamOut("pAdditional", DbType.Int32, 10);
			da.AddParamOut("pResult", DbType.Int32, 10);
			da.AddParamOut("pResultType", DbType.Int32, 10);
			// Example: an infix of "X" runs MUDASHBOARDX_PKG.MU_CALC_STAGE1.
			String PKG_MU_CALC_STAGE1 = "MUDASHBOARD" + procedureInfix + "_PKG.MU_CALC_STAGE1";
			DataSet ds = da.RunProcedure(PKG_MU_CALC_STAGE1, false);
			da.Close();
			SafeDS(ds);

			// The defaults are replaced only when there is one table with one output row; each
			// count is read with ConvertToInt.
			if (ds != null && ds.Tables.Count == 1)
			{
				DataTable dt = ds.Tables[0];
				if (dt.Rows.Count == 1)
				{
					DataRow dr = dt.Rows[0];
					numerator = ConvertToInt(dr["pNumerator"]);
					denominator = ConvertToInt(dr["pDenominator"]);
					exclusion = ConvertToInt(dr["pExclusion"]);
					attestation = ConvertToInt(dr["pAttestation"]);
					additional = ConvertToInt(dr["pAdditional"]);
					result = ConvertToInt(dr["pResult"]);
					// pResultType is cast straight to ResultType, so any integer the procedure
					// returns is accepted without checking.
					resultType = (ResultType)ConvertToInt(dr["pResultType"]);
                }
			}
		}

		/// <summary>
		/// Stage 2 version. It adds pSubMeasure and pYear inputs, runs MU_CALC_STAGE2, and keeps
		/// the same -1 defaults and single-row rule.
		/// </summary>
		public void SummaryStage2(MeasureType type, int number, int subMeasure, int alternate, int user, int year, DateTime start, DateTime end, String procedureInfix,
            out int numerator, out int denominator, out int exclusion, out int attestation, out int additional, out int result, out ResultType resultType)
		{
			numerator = -1;
			denominator = -1;
			exclusion = -1;
			attestation = -1;
			result = -1;
			additional = -1;
			resultType = ResultType.Attestation;

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("pMeasureType", DbType.Int32, 10, (int)type);
			da.AddParamIn("pMeasure", DbType.Int32, 10, number);
			da.AddParamIn("pSubMeasure", DbType.Int32, 10, subMeasure);
			da.AddParamIn("pAlternate", DbType.Int32, 10, alternate);
			da.AddParamIn("pEPUser", DbType.Int32, 10, user);
			da.AddParamIn("pYear", DbType.Int32, 10, year);
			da.AddParamIn("pStartDate", DbType.DateTime, 10, start);
			da.AddParamIn("pEndDate", DbType.DateTime, 10, end);
			da.AddParamOut("pNumerator", DbType.Int32, 10);
			da.AddParamOut("pDenominator", DbType.Int32, 10);
			da.AddParamOut("pExclusion", DbType.Int32, 10);
			da.AddParamOut("pAttestation", DbType.Int32, 10);
			da.AddParamOut("pAdditional", DbType.Int32, 10);
			da.AddParamOut("pResult", DbType.Int32, 10);
			da.AddParamOut("pResultType", DbType.Int32, 10);
			String PKG_MU_CALC_STAGE2 = "MUDASHBOARD" + procedureInfix + "_PKG.MU_CALC_STAGE2";
			DataSet ds = da.RunProcedure(PKG_MU_CALC_STAGE2, false);
			da.Close();

			SafeDS(ds);
			if (ds != null && ds.Tables.Count == 1)
			{
				DataTable dt = ds.Tables[0];
				if (dt.Rows.Count == 1)
				{
					DataRow dr = dt.Rows[0];
					numerator = ConvertToInt(dr["pNumerator"]);
					denominator = ConvertToInt(dr["pDenominator"]);
					exclusion = ConvertToInt(dr["pExclusion"]);
					attestation = ConvertToInt(dr["pAttestation"]);
					additional = ConvertToInt(dr["pAdditional"]);
					result = ConvertToInt(dr["pResult"]);
					resultType = (ResultType)ConvertToInt(dr["pResultType"]);
                }
			}
		}

		/// <summary>
		/// Stage 3 version, identical to SummaryStage2 apart from running MU_CALC_STAGE3.
		/// </summary>
		public void SummaryStage3(MeasureType type, int number, int subMeasure, int alternate, int user, int year, DateTime start, DateTime end, String procedureInfix,
            out int numerator, out int denominator, out int exclusion, out int attestation, out int additional, out int result, out ResultType resultType)
		{
			numerator = -1;
			denominator = -1;
			exclusion = -1;
			attestation = -1;
			result = -1;
			additional = -1;
			resultType = ResultType.Attestation;

			IDataAccess da = new DataAccessLibLite(DbParam);
			da.Open();
			da.AddParamIn("pMeasureType", DbType.Int32, 10, (int)type);
			da.AddParamIn("pMeasure", DbType.Int32, 10, number);
			da.AddParamIn("pSubMeasure", DbType.Int32, 10, subMeasure);
			da.AddParamIn("pAlternate", DbType.Int32, 10, alternate);
			da.AddParamIn("pEPUser", DbType.Int32, 10, user);
			da.AddParamIn("pYear", DbType.Int32, 10, year);
			da.AddParamIn("pStartDate", DbType.DateTime, 10, start);
			da.AddParamIn("pEndDate", DbType.DateTime, 10, end);
			da.AddParamOut("pNumerator", DbType.Int32, 10);
			da.AddParamOut("pDenominator", DbType.Int32, 10);
			da.AddParamOut("pExclusion", DbType.Int32, 10);
			da.AddParamOut("pAttestation", DbType.Int32, 10);
			da.AddParamOut("pAdditional", DbType.Int32, 10);
			da.AddParamOut("pResult", DbType.Int32, 10);
			da.AddParamOut("pResultType", DbType.Int32, 10);
			String PKG_MU_CALC_STAGE3 = "MUDASHBOARD" + procedureInfix + "_PKG.MU_CALC_STAGE3";
			DataSet ds = da.RunProcedure(PKG_MU_CALC_STAGE3, false);
			da.Close();

			SafeDS(ds);
			if (ds != null && ds.Tables.Count == 1)
			{
				DataTable dt = ds.Tables[0];
				if (dt.Rows.Count == 1)
				{
					DataRow dr = dt.Rows[0];
					numerator = ConvertToInt(dr["pNumerator"]);
					denominator = ConvertToInt(dr["pDenominator"]);
					exclusion = ConvertToInt(dr["pExclusion"]);
					attestation = ConvertToInt(dr["pAttestation"]);
					additional = ConvertToInt(dr["pAdditional"]);
					result = ConvertToInt(dr["pResult"]);
					resultType = (ResultType)ConvertToInt(dr["pResultType"]);
				}
			}
		}
		#endregion

		#region Details
		/// <summary>
		/// Replaces characters that Path.GetInvalidFileNameChars reports as invalid, and any
		/// trailing dots, with underscores.
		/// </summary>
		public static string MakeValidFileName(string name)
		{
			// Escaping the character set lets it sit inside a regex character class.
			string invalidChars = Regex.Escape(new string(System.IO.Path.GetInvalidFileNameChars()));
			// The first alternative matches invalid characters (possibly none) followed by dots at
			// the very end; the second matches any run of invalid characters. Each whole match
			// becomes one underscore. Examples: "Q1 Report.." gives "Q1 Report_", and "a/b" gives
			// "a_b".
			string invalidRegStr = string.Format(@"([{0}]*\.+$)|([{0}]+)", invalidChars);

			return Regex.Replace(name, invalidRegStr, "_");
		}

		#endregion

		#region Packages
		/// <summary>
		/// Asks the package's CHECK_STORED_PROCEDURE_EXIST function whether a procedure name
		/// exists. Returns true only for a single row whose Exist value converts to true.
		/// </summary>
		private bool CheckStoredProcedureExist(String vProcedureName, String procedureInfix)
		{
			// The infix is concatenated into SQL text, so any character other than a letter, digit
			// or underscore makes the method return false without querying. A null infix is tested
			// as an empty string.
			if (!Regex.IsMatch(procedureInfix ?? String.Empty, "^[A-Za-z0-9_]*$"))
			{
				return false;
			}

			IDataAccess da = new DataAccessLibLite(DbParam);
			String PKG_CHECK_STORED_PROCEDURE_EXIST = "MUDASHBOARD" + procedureInfix + "_PKG.CHECK_STORED_PROCEDURE_EXIST";
			// The procedure name itself goes in as the bind value :0 rather than being
			// concatenated. The function is selected from DUAL to get a one-row result.
			String strSQL = "SELECT " + PKG_CHECK_STORED_PROCEDURE_EXIST + "(:0) AS \"Exist\" FROM DUAL";

			da.Open();
			da.AddParamText("vProcedureName", DbType.String, vProcedureName);
			DataSet ds = da.RunQuery(strSQL);
			da.Close();

			return (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1 && WebConvert.ToBoolean(ds.Tables[0].Rows[0]["Exist"]));
		}

        /// <summary>
        /// Maps one page of lab rows into Labs objects. The attached Patient carries only its ID,
        /// names and chart.
        /// </summary>
        public List<Labs> GetLabDetails(string procedure, int vUser, DateTime vDateStart, DateTime vDateEnd, string searchString, int searchOn, int type, int sortBy, int sortDir, int numRows, int page, out int currentPage, out int totalPages)
        {
            List<Labs> labClasses = new List<Labs>();
            // Page counters default to 1 and are replaced from table 0 of the result.
            totalPages = 1; currentPage = 1;

            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            da.AddParamIn("vUser", DbType.Int32, 100, vUser);
            da.AddParamIn("vDateStart", DbType.Date, 100, vDateStart);
            da.AddParamIn("vDateEnd", DbType.Date, 100, vDateEnd);
            da.AddParamIn("vSearchString", DbType.String, 100, searchString);
            da.AddParamIn("vSearchOn", DbType.Int32, 10, searchOn);
            da.AddParamIn("vSortBy", DbType.Int32, 10, sortBy);
            da.AddParamIn("vSortDir", DbType.Int32, 10, sortDir);
            da.AddParamIn("vType", DbType.Int32, 10, type);
            da.AddParamIn("vNumRows", DbType.Int32, 10, numRows);
            da.AddParamIn("vPage", DbType.Int32, 10, page);
            da.AddParamOut("vCurrentPage", DbType.Int32, 10);
            da.AddParamOut("vTotalPage", DbType.Int32, 10);
            da.AddParamCur("MUWeakCursor");
            DataSet ds = da.RunProcedure(procedure, false);
            da.Close();

            SafeDS(ds);

            if (ds.Tables.Count > 0)
            {
                totalPages = Int32.Parse(ds.Tables[0].Rows[0]["vTotalPage"].ToString());
                currentPage = Int32.Parse(ds.Tables[0].Rows[0]["vCurrentPage"].ToString());
                foreach (DataRow r in ds.Tables[1].Rows)
                {
                    Labs labClass = new Labs()
                    {
                        Description = r["Description"].ToString().Trim(),
                        Date = ConvertToDate(r["Date"]),
                        ApprLast = r["ApprLast"].ToString().Trim(),
                        ApprFirst = r["ApprFirst"].ToString().Trim()
                    };
                    Classes.Patient patient = new Classes.Patient()
                    {
                        ID = ConvertToInt(r["Patient"]),
                        FirstName = r["First"].ToString(),
                        LastName = r["Last"].ToString(),
                        Chart = r["Chart"].ToString(),
                    };
                    labClass.Patient = patient;
                    // Flag
                    try
                    {
                        // A missing Flag column sets Flag to 1, as in the other detail methods.
                        labClass.Flag = ConvertToInt(r["Flag"]);
                    }
                    catch (Exception e)
                    {
                        labClass.Flag = 1;
                    }
                    labClasses.Add(labClass);
                }
            }

            return labClasses;
        }
		#endregion


		#region Package Methods

		/// <summary>
		/// Query whether the MU_PROCSETTING table exists
		/// </summary>
		public void CheckPackageExist()
        {
            // user_tables lists only tables owned by the connected schema. A count above 0 sets
            // the local flag; any other result shape leaves it false.
            String query = "SELECT count(1) FROM user_tables where table_name = 'MU_PROCSETTING'";
            bool pakcageCompliant = false;
            IDataAccess da = null;

            // Any exception from creating, opening or querying is caught and ignored. The finally
            // closes the wrapper only if it was created.
            try
            {
                da = new DataAccessLibLite(DbParam);
                da.Open();
                DataSet dtSet = da.RunQuery(query);

                if ((dtSet != null) && (dtSet.Tables.Count == 1) && (dtSet.Tables[0].Rows.Count == 1))
                {
                    pakcageCompliant = Library.TELLELINConvert.ToInt(dtSet.Tables[0].Rows[0][0]) > 0;
                }
                
            }
            catch (Exception eLoadingLastRunTimeData)
            {
               
            }
            finally
            {
                if (da != null)
                    da.Close();
            }
        }

        /// <summary>
        /// Get list of package settings in DB
        /// </summary>
        /// <returns></returns>
        public List<MUPackageSetting> GetPackageSettings(int id = 0)
        {
            List<MUPackageSetting> settings = new List<MUPackageSetting>();
            // A positive id selects that one row through the :pId bind; 0 or a negative id returns
            // every row ordered by Id. Column names are double-quoted because Oracle matches
            // quoted mixed-case identifiers exactly.
            string query = id > 0
                ? "SELECT \"Id\", \"Stage\", \"Default\", \"Description\", \"PackageInfixName\" FROM MU_PROCSETTING WHERE \"Id\" = :pId"
                : "SELECT \"Id\", \"Stage\", \"Default\", \"Description\", \"PackageInfixName\" FROM MU_PROCSETTING ORDER BY \"Id\" ";


            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            if (id > 0)
            {
                // The bind is added only for the filtered query, since the unfiltered query has no
                // placeholder.
                da.AddParamText("pId", DbType.Int32, id);
            }

            DataSet ds = da.RunQuery(query);
            da.Close();

            if (ds != null && ds.Tables.Count == 1)
            {
                DataTable dt = ds.Tables[0];
                // Rows map one-to-one into MUPackageSetting. A null DataSet or any other table
                // count returns an empty list.
                settings.AddRange(from DataRow dr in dt.Rows select new MUPackageSetting()
                {
                    Id = ConvertToInt(dr["Id"]),
                    Stage = ConvertToInt(dr["Stage"]),
                    Default = ConvertToInt(dr["Default"]),
                    Description = ConvertToString(dr["Description"]),
                    PackageInfixName = ConvertToString(dr["PackageInfixName"])
                });

            }
            return settings;
        }

        /// <summary>
        /// Inserts package setting info in to the table
        /// </summary>
        /// <param name="muPackageSetting"> MUPackageSetting object</param>
        /// <returns> records insert into table</returns>
        public int InsertPackageSetting(MUPackageSetting muPackageSetting)
        {
            // Takes the next value of MU_PROCSETTING_ID_SEQ and inserts the row with it inside one
            // transaction. Returns that id, or 0 when no row was inserted.
            int muSettingsId = 0;
            string getMaxQuery = "SELECT MU_PROCSETTING_ID_SEQ.NEXTVAL FROM DUAL";
            string query = @"INSERT INTO MU_PROCSETTING (""Id"", ""Stage"",""Default"",""Description"",""PackageInfixName"") 
                                        VALUES (:pId, :pStage, :pDefault, :pDescription, :pPackageInfix)";

            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            // The sequence read and the insert share one transaction. The finally commits when the
            // id is nonzero and rolls back otherwise.
            da.BeginTransaction();
            try
            {
                DataSet ds = da.RunQuery(getMaxQuery);
                if ((ds != null) && (ds.Tables.Count == 1) && (ds.Tables[0].Rows.Count == 1))
                {
                    muSettingsId = Library.TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
                    // A sequence value of 0 skips the insert, which leads to a rollback and a 0
                    // return.
                    if (muSettingsId != 0)
                    {
                        da.AddParamText("pId", DbType.Int32, muSettingsId);
                        da.AddParamText("pStage", DbType.Int32, muPackageSetting.Stage);
                        da.AddParamText("pDefault", DbType.Int32, muPackageSetting.Default);
                        da.AddParamText("pDescription", DbType.String, muPackageSetting.Description);
                        da.AddParamText("pPackageInfix", DbType.String, muPackageSetting.PackageInfixName);

                        // Zero affected rows reset the id to 0, so the finally rolls back and the
                        // caller receives 0.
                        if (da.RunNonQuery(query) <= 0)
                        {
                            muSettingsId = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception, the id is zeroed so that the finally rolls back; the exception
                // is then rethrown to the caller.
                muSettingsId = 0;
                throw;
            }
            finally
            {
                if (muSettingsId != 0)
                    da.CommitTransaction();
                else
                    da.RollBackTransaction();
            }
            da.Close();
            return muSettingsId;
        }

        /// <summary>
        /// Update package setting info based on Id 
        /// </summary>
        /// <param name="muPackageSetting"></param>
        /// <returns>bool type</returns>
        public bool UpdatePackageSetting(MUPackageSetting muPackageSetting)
        {
            // Updates every editable column of the row with the given Id in a transaction. Returns
            // false and rolls back when no row matches, for example an Id not present in the
            // table.
            bool returnBool = true;
            string query = @"UPDATE MU_PROCSETTING SET ""Stage"" = :pStage, ""Default"" = :pDefault,""Description"" = :pDescription,""PackageInfixName"" = :pPackageInfix 
                                                    WHERE ""Id"" = :pId";
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            da.BeginTransaction();
            try
            {
                // Parameters are added in the order their placeholders appear in the statement,
                // with pId last. Keep the two in step when editing the SQL.
                da.AddParamText("pStage", DbType.Int32, muPackageSetting.Stage);
                da.AddParamText("pDefault", DbType.Int32, muPackageSetting.Default);
                da.AddParamText("pDescription", DbType.String, muPackageSetting.Description);
                da.AddParamText("pPackageInfix", DbType.String, muPackageSetting.PackageInfixName);
                da.AddParamText("pId", DbType.Int32, muPackageSetting.Id);

                if (da.RunNonQuery(query) <= 0)
                {
                    returnBool = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions roll back and are rethrown rather than being returned as false.
                returnBool = false;
                throw;
            }
            finally
            {
                if (returnBool)
                    da.CommitTransaction();
                else
                    da.RollBackTransaction();
            }
            da.Close();

            return returnBool;
        }

        /// <summary>
        /// Delete package setting info based on Id
        /// </summary>
        /// <param name="packageSettingId"> Id</param>
        /// <returns>bool</returns>
        public bool DeletePackageSetting(int packageSettingId)
        {
            // Deletes the setting row by Id in a transaction and returns false when nothing was
            // deleted. Rows in MU_PROC_MRYEAR that point at this id are not touched here;
            // DeletePackageMrYearByPackId removes those.
            bool returnBool = true;
            string query = @"DELETE FROM MU_PROCSETTING WHERE ""Id"" = :pId";
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            da.BeginTransaction();
            try
            {
                da.AddParamText("pId", DbType.Int32, packageSettingId);
                if (da.RunNonQuery(query) <= 0)
                {
                    returnBool = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions roll back and are rethrown.
                returnBool = false;
                throw;
            }
            finally
            {
                if (returnBool)
                    da.CommitTransaction();
                else
                    da.RollBackTransaction();
            }
            da.Close();

            return returnBool;
        }

        /// <summary>
        /// Query whether the MU_PROC_MRYEAR table exists
        /// </summary>
        public void CheckPackageSettingMrYearExist()
        {
            // Same counting query and error handling as CheckPackageExist, applied to
            // MU_PROC_MRYEAR.
            string query = "SELECT count(1) FROM user_tables where table_name = 'MU_PROC_MRYEAR'";
            bool tableBool = false;
            IDataAccess da = null;

            try
            {
                da = new DataAccessLibLite(DbParam);
                da.Open();
                DataSet dtSet = da.RunQuery(query);

                if ((dtSet != null) && (dtSet.Tables.Count == 1) && (dtSet.Tables[0].Rows.Count == 1))
                {
                    tableBool = Library.TELLELINConvert.ToInt(dtSet.Tables[0].Rows[0][0]) > 0;
                }
            }
            catch (Exception eLoadingLastRunTimeData)
            {
            }
            finally
            {
                if (da != null)
                    da.Close();
            }
        }


        /// <summary>
        /// Reads package assignments for a user, narrowed by year, or by year and stage. Stage is
        /// used only together with a positive year. Example: year 0 with stage 3 falls to the last
        /// branch and returns every year for the user, ordered by Year.
        /// </summary>
        public List<MUPackageMrYear> GetPackageMrYear(int userId, int year = 0, int stage = 0)
        {
            List<MUPackageMrYear> packageMrYears = new List<MUPackageMrYear>();

            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            // pUserId is added before the query is chosen because every variant filters on it
            // first. The year and stage binds follow in placeholder order.
            da.AddParamText("pUserId", DbType.Int32, userId);
            string query;
            if (year > 0 && stage > 0)
            {
                query = @"SELECT ""User"", ""Stage"", ""Year"", ""PackSetId"" FROM MU_PROC_MRYEAR WHERE ""User"" = :pUserId AND ""Year"" = :pYear AND ""Stage"" = :pStage ";
                da.AddParamText("pYear", DbType.Int32, year);
                da.AddParamText("pStage", DbType.Int32, stage);
            }
            else if (year > 0)
            {
                query = @"SELECT ""User"", ""Stage"", ""Year"", ""PackSetId"" FROM MU_PROC_MRYEAR WHERE ""User"" = :pUserId AND ""Year"" = :pYear ";
                da.AddParamText("pYear", DbType.Int32, year);
            }
            else
            {
                query = @"SELECT ""User"", ""Stage"", ""Year"", ""PackSetId"" FROM MU_PROC_MRYEAR WHERE ""User"" = :pUserId ORDER BY ""Year"" ";
            }
            
            DataSet ds = da.RunQuery(query);
            da.Close();

            // Requires at least one row; otherwise the list is empty.
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                packageMrYears.AddRange(from DataRow dr in dt.Rows
                    select new MUPackageMrYear()
                    {
                        User = ConvertToInt(dr["User"]),
                        Stage = ConvertToInt(dr["Stage"]),
                        Year = ConvertToInt(dr["Year"]),
                        PackageSettingId = ConvertToInt(dr["PackSetId"])
                    });

            }
            return packageMrYears;
        }

        /// <summary>
        /// Inserts package setting info in to the table
        /// </summary>
        /// <param name="muPackageMrYear"> MUPackageMrYear object</param>
        /// <returns> True False</returns>
        public bool InsertPackageMrYear(MUPackageMrYear muPackageMrYear)
        {
            // Inserts one user/year/stage assignment in a transaction. Returns false and rolls
            // back when no row is inserted, and rolls back then rethrows when the insert throws.
            bool insertedBool = true;
            string insertQry = @"INSERT INTO MU_PROC_MRYEAR (""User"", ""Year"",""Stage"",""PackSetId"") 
                                        VALUES (:pUser, :pYear, :pStage, :pPackageSettingId)";
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            da.BeginTransaction();
            try
            {
                da.AddParamText("pUser", DbType.Int32, muPackageMrYear.User);
                da.AddParamText("pYear", DbType.Int32, muPackageMrYear.Year);
                da.AddParamText("pStage", DbType.Int32, muPackageMrYear.Stage);
                da.AddParamText("pPackageSettingId", DbType.Int32, muPackageMrYear.PackageSettingId);

                if (da.RunNonQuery(insertQry) <= 0)
                {
                    insertedBool = false;
                }
            }
            catch (Exception ex)
            {
                insertedBool = false;
                throw;
            }
            finally
            {
                if (insertedBool)
                    da.CommitTransaction();
                else
                    da.RollBackTransaction();
            }
            da.Close();
            return insertedBool;
        }

        /// <summary>
        /// Update pack set Id info based on User,Year and Stage
        /// </summary>
        /// <param name="muPackageMrYear"> MUPackageMrYear object</param>
        /// <returns></returns>
        public bool UpdatePackageSetId(MUPackageMrYear muPackageMrYear)
        {
            // Repoints the assignment identified by user, year and stage to another package
            // setting. Returns false and rolls back when no row matches.
            bool returnBool = true;
            string query = @"UPDATE MU_PROC_MRYEAR SET ""PackSetId"" = :ppackSetId WHERE ""User"" = :pUserId AND ""Year"" = :pYear AND ""Stage"" = :pStage";
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            da.BeginTransaction();
            try
            {
                // ppackSetId is added first to match its position in the SET clause, ahead of the
                // three WHERE placeholders.
                da.AddParamText("ppackSetId", DbType.Int32, muPackageMrYear.PackageSettingId);
                da.AddParamText("pUserId", DbType.Int32, muPackageMrYear.User);
                da.AddParamText("pYear", DbType.Int32, muPackageMrYear.Year);
                da.AddParamText("pStage", DbType.Int32, muPackageMrYear.Stage);

                if (da.RunNonQuery(query) <= 0)
                {
                    returnBool = false;
                }
            }
            catch (Exception ex)
            {
                returnBool = false;
                throw;
            }
            finally
            {
                if (returnBool)
                    da.CommitTransaction();
                else
                    da.RollBackTransaction();
            }
            da.Close();

            return returnBool;
        }

        /// <summary>
        /// Delete package mr year info based on pack Id
        /// </summary>
        /// <param name="packageSettingId">package settings Id</param>
        /// <returns>true false</returns>
        public bool DeletePackageMrYearByPackId(int packageSettingId)
        {
            // Deletes every assignment that uses the given package setting id. Returns false when
            // none existed, and the empty change is rolled back.
            bool returnBool = true;
            string query = @"DELETE FROM MU_PROC_MRYEAR WHERE ""PackSetId"" = :pId";
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            da.BeginTransaction();
            try
            {
                da.AddParamText("pId", DbType.Int32, packageSettingId);
                if (da.RunNonQuery(query) <= 0)
                {
                    returnBool = false;
                }
            }
            catch (Exception ex)
            {
                returnBool = false;
                throw;
            }
            finally
            {
                if (returnBool)
                    da.CommitTransaction();
                else
                    da.RollBackTransaction();
            }
            da.Close();

            return returnBool;
        }

        /// <summary>
        /// Delete package mr year info based on user and year
        /// </summary>
        /// <param name="userId">user Id</param>
        /// <param name="year">year</param>
        /// <returns>true false</returns>
        public bool DeletePackageMrYearByUserYear(int userId, int year)
        {
            // Deletes a user's assignments for one year across all stages. Returns false when no
            // row matched.
            bool returnBool = true;
            string query = @"DELETE FROM MU_PROC_MRYEAR WHERE ""User"" = :pUserId AND ""Year"" = :pYear ";
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            da.BeginTransaction();
            try
            {
                da.AddParamText("pUserId", DbType.Int32, userId);
                da.AddParamText("pYear", DbType.Int32, year);
                if (da.RunNonQuery(query) <= 0)
                {
                    returnBool = false;
                }
            }
            catch (Exception ex)
            {
                returnBool = false;
                throw;
            }
            finally
            {
                if (returnBool)
                    da.CommitTransaction();
                else
                    da.RollBackTransaction();
            }
            da.Close();

            return returnBool;
        }

        #endregion
    }
}
