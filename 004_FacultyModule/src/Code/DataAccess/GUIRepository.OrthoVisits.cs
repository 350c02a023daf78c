/*
 * Reads and updates ortho visit data and some general line-grading settings through Oracle stored
 * procedures named by PKG_ constants. GetLineDetailOrthoVisit and DoApproveOrthoVisits open their
 * own OracleConnection, bind parameters by name, run the procedure, read output parameters, and
 * dispose the connection in a finally block. The other methods use DataAccessLibLite instead: they
 * add parameters and a result cursor, call RunProcedure, then close. Data sets returned to callers
 * pass through SafeDs. GetMedicaidCodes and GetLanguageByLangCd instead map their rows into a
 * comma-separated string or a LanguageCdDto.
 */
using FacultyModule.Code.Classes;
using FacultyModule.Code.Dto;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using CommonLib.Class;
using DataAccessLib.Class;
using DataAccessLib.Interface;
using DataModel;
using FacultyModule.Code.Enums;
using WebUserLib;

namespace FacultyModule.Code.DataAccess
{
	public partial class GUIRepository : CoreRepository
	{
		#region Ortho Visit
		/// <summary>
		/// Returns the visit's line rows from a ref cursor, with the procedure's single description
		/// and ortho note values copied onto every row.
		/// </summary>
		public DataSet GetLineDetailOrthoVisit(int autoOrthoVisit, int approved)
		{
			// The connection is created outside the try, so the finally block can dispose it even
			// when Open or the procedure throws.
			var connection = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
			try
			{

			connection.Open();
			DataAccessLibLite.SetOptimizerGroupOff(connection);

			var command = new OracleCommand(PKG_GET_LINE_DETAIL_ORTHO_VISIT, connection);

			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.Add("vAutoOv", OracleDbType.Int32, 100).Value = autoOrthoVisit;
			command.Parameters.Add("vType", OracleDbType.Int32, 100).Value = approved;

			// The declared sizes cap how much description and note text the output parameters can
			// bring back.
			var vDescription = command.Parameters.Add("vDescription", OracleDbType.Varchar2, 4000);
			var vOrthoNote = command.Parameters.Add("vOrthoNote", OracleDbType.Varchar2, 32767);
			var results_cur = (OracleParameter)command.Parameters.Add("results_cur", OracleDbType.RefCursor);

			vDescription.Direction = ParameterDirection.Output;
			vOrthoNote.Direction = ParameterDirection.Output;
			results_cur.Direction = ParameterDirection.Output;

			// Output parameters and the ref cursor are only populated after this call. The
			// connection must stay open until Fill below has read the cursor.
			command.ExecuteNonQuery();

			var data = new DataSet();
			var refCursorResult = (OracleRefCursor)results_cur.Value;
			// The adapter's empty command text is never run; the adapter serves only for the Fill
			// overload that reads an already opened OracleRefCursor.
			var dataAdapter = new OracleDataAdapter("", connection);

			dataAdapter.Fill(data, refCursorResult);

			//Add Exam/Grading description
			data.Tables[0].Columns.Add("Description", typeof(string));
			// Both columns are added after Fill, so they are not part of the cursor's result and
			// are filled in by the loop below.
			data.Tables[0].Columns.Add("OrthoNote", typeof(string));

			foreach (DataRow drServ in data.Tables[0].Rows)
			{
				// An output text equal to "null" is stored as an empty string. Every row receives
				// the same two values, because each is a single procedure output.
				drServ["Description"] = vDescription.Value.ToString() == "null"
					? ""
					: vDescription.Value.ToString();
				drServ["OrthoNote"] = vOrthoNote.Value.ToString() == "null"
					? ""
					: vOrthoNote.Value.ToString();
			}

			connection.Close();

			return SafeDs(data);
			}
			finally
			{
				connection.Dispose();
			}
		}

		/// <summary>
		/// Unlike the other DataAccessLibLite callers, this one builds its access object from the
		/// configured connection string rather than from DbParam.
		/// </summary>
		public DataSet GetOrthoVisitCustomFields(int orthoVisitId)
		{
			var dataAccess = new DataAccessLibLite(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);

			dataAccess.Open();
			dataAccess.AddParamIn("vOrthoId", DbType.Int32, 10, orthoVisitId, false);
			dataAccess.AddParamCur("results_cur");

			var data = dataAccess.RunProcedure(PKG_GET_ORTHO_VISIT_CUSTOM_FIELDS, false, "GetOrthoVisitCustomFields");

			dataAccess.Close();

			return SafeDs(data);
		}
		#endregion

		#region Line Grading General Settings

		public string GetMedicaidCodes()
		{
			var dataAccess = new DataAccessLibLite(DbParam);
			dataAccess.Open();
			dataAccess.AddParamCur("vResult");
			var data = dataAccess.RunProcedure(PKG_GET_MEDICAID_CODES, false, "GetMedicaidCodes");
			dataAccess.Close();

			var codes = new StringBuilder();

			if (data != null && data.Tables.Count == 1)
			{
				foreach (DataRow dataRow in data.Tables[0].Rows)
				{
					var code = WebConvert.ToString(dataRow["Code"]);

					// Blank codes are skipped, and a comma is written only between kept codes.
					// Rows "D1", " ", "D2" therefore give "D1,D2". Kept codes are appended
					// untrimmed.
					if (!string.IsNullOrEmpty(code.Trim()))
					{
						if (codes.Length > 0)
						{
							codes.Append(",");
						}

						codes.Append(code);
					}
				}
			}

			// The result is empty when the data set is null, does not have exactly one table, or
			// holds no non-blank code.
			return codes.ToString();
		}

        /// <summary>
        /// Approves ortho visit lines
        /// </summary>
        ///<param name="chartLnkId">Ortho Chart Link ID</param>
        ///<param name="autoId">Specify only if you want to approve specific line of the visit</param>
        ///<param name="instructorId">Current user ID</param>
        ///<returns>number of approved lines</returns>
        public int DoApproveOrthoVisits(int chartLnkId, int autoId, int instructorId)
        {
            // As in GetLineDetailOrthoVisit, the connection is disposed in the finally block
            // whether or not the procedure succeeds.
            var connection = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {

            connection.Open();
            DataAccessLibLite.SetOptimizerGroupOff(connection);

            var command = new OracleCommand(PKG_DO_APPROVE_ORTHO_VISIT, connection);

            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add("vChartLnk", OracleDbType.Int32, 100).Value = chartLnkId;
            command.Parameters.Add("vAuto", OracleDbType.Int32, 100).Value = autoId;
            command.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = instructorId;

            // vResult is the only output parameter; the procedure reports its count of approved
            // lines through it.
            var recordCount = command.Parameters.Add("vResult", OracleDbType.Int32, 100);

            recordCount.Direction = ParameterDirection.Output;

            command.ExecuteNonQuery();

            connection.Close();

            // The output value is read through its string form and parsed as an int.
            return Int32.Parse(recordCount.Value.ToString());
            }
            finally
            {
                connection.Dispose();
            }
        }

		/// <summary>
		/// Takes no arguments; DateTimeServer and Evaluation create repositories this way.
		/// </summary>
		public GUIRepository()
		{
		}

		public LanguageCdDto GetLanguageByLangCd(string langCode)
		{
			var dataAccess = new DataAccessLibLite(DbParam);

			dataAccess.Open();
			dataAccess.AddParamIn("vLangCd", DbType.String, 10, langCode, false);
			dataAccess.AddParamCur("vResult");
			var data = dataAccess.RunProcedure(PKG_GET_LANGUAGE_BY_LANGCD, false, "GetLanguageByLangCd");

			var langCdDto = new LanguageCdDto();
			// Fields are mapped only when exactly one row comes back. Otherwise the caller gets a
			// default LanguageCdDto, never null.
			if (data != null && data.Tables.Count == 1 && data.Tables[0].Rows.Count == 1)
			{
				DataRow dataRow = data.Tables[0].Rows[0];
				langCdDto.LangCd = WebConvert.ToString(dataRow["LangCd"]);
				langCdDto.Description = dataRow["Description"].ToString();
				langCdDto.IsoCode = WebConvert.ToString(dataRow["ISOCode"]);
				langCdDto.IsDeclined = WebConvert.ToInt(dataRow["IsDeclined"]);
				langCdDto.Default = WebConvert.ToInt(dataRow["Default"]);
				langCdDto.Inactive = WebConvert.ToBoolean(dataRow["Inactive"]);
			}
			dataAccess.Close();
			return langCdDto;

		}
		#endregion
	}
}
