/*
 * Wraps four FPORTAL_PKG stored procedures for chair states: looking up a state's display details,
 * resolving and updating a chair's state from two timer values, and listing all states. Each
 * method builds a fresh data-access object from the inherited DbParam, opens it, adds parameters,
 * runs the procedure and closes it before reading the returned DataSet, so no connection is held
 * between calls.
 */
using DataAccessLib.Class;
using DataAccessLib.Interface;
using DataAccessLib.Parameter;
using System;
using System.Data;

namespace FacultyModule.Code.DataAccess
{
    public class ChairRepository : CoreRepository
    {
        private const string PKG_GET_CHAIRSTATE = "FPORTAL_PKG.GetChairState";
        private const string PKG_GET_CHAIR_STATE_DETAILS = "FPORTAL_PKG.GetChairStateDetails";
        private const string PKG_UPDATE_CHAIRSTATE = "FPORTAL_PKG.UpdateChairState";
        private const string PKG_GET_CNSTATE = "FPORTAL_PKG.GetCnState";


        public void GetChairStateDetails(string cnState, out int bkgColor, out string description, out int sessionBased, out int order)
        {
            IDataAccess dal = new DataAccessLibLite(DbParam);
            dal.Open();
            dal.AddParamIn("vCnState", DbType.String, 6, cnState);
            dal.AddParamOut("vBkgColor", DbType.Int32, 10);
            dal.AddParamOut("vDescription", DbType.String, 30);
            dal.AddParamOut("vSessionBased", DbType.Int32, 5);
            dal.AddParamOut("vOrder", DbType.Int32, 5);
            DataSet result = dal.RunProcedure(PKG_GET_CHAIR_STATE_DETAILS);
            dal.Close();
            // Output parameters come back as columns of the first row, and this read assumes that
            // row exists, so an empty result throws instead of yielding defaults. Values pass
            // through ConvertToString first, and its HTML encoding leaves digits unchanged.
            bkgColor = Convert.ToInt32(ConvertToString(result.Tables[0].Rows[0]["vBkgColor"]));
            description = ConvertToString(result.Tables[0].Rows[0]["vDescription"]);
            sessionBased = Convert.ToInt32(ConvertToString(result.Tables[0].Rows[0]["vSessionBased"]));
            order = Convert.ToInt32(ConvertToString(result.Tables[0].Rows[0]["vOrder"]));
        }

        public string GetStateName(int chair, int timer1, int timer2)
        {
            IDataAccess dal = new DataAccessLibLite(DbParam);
            dal.Open();
            dal.AddParamIn("vChair", DbType.Int32, 10, chair);
            dal.AddParamIn("vTimer1", DbType.Int32, 10, timer1);
            dal.AddParamIn("vTimer2", DbType.Int32, 10, timer2);
            dal.AddParamCur("results_cur");
            DataSet result = dal.RunProcedure(PKG_GET_CHAIRSTATE);
            dal.Close();

            // Stays empty when the procedure returns no table or no row, so callers get "" rather
            // than an exception for an unmatched chair and timer combination.
            string stateName = "";
            if (result != null && result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
                stateName = ConvertToString(result.Tables[0].Rows[0]["CNState"]);

            return stateName;
        }

        public bool UpdateChairState(int chair, int timer1, int timer2, int user)
        {
            IDataAccess dal = new DataAccessLibLite(DbParam);
            dal.Open();
            dal.AddParamIn("vChair", DbType.Int32, 10, chair);
            dal.AddParamIn("vTimer1", DbType.Int32, 10, timer1);
            dal.AddParamIn("vTimer2", DbType.Int32, 10, timer2);
            dal.AddParamIn("vUser", DbType.Int32, 100, user);
            dal.AddParamOut("vResult", DbType.Int32, 10);
            DataSet result = dal.RunProcedure(PKG_UPDATE_CHAIRSTATE);
            dal.Close();

            bool success = false;
            if (result != null && result.Tables.Count > 0)
                success = ConvertToInt(ConvertToString(result.Tables[0].Rows[0]["vResult"])) != -1;

            return success;
        }

        public DataSet GetCnState()
        {
            IDataAccess dal = new DataAccessLibLite(DbParam);
            dal.Open();
            dal.AddParamCur("results_cur");

            // The raw DataSet goes to the caller unchanged, including when the cursor yields no
            // rows.
            DataSet dataSet = dal.RunProcedure(PKG_GET_CNSTATE);
            dal.Close();

            return dataSet;
        }
    }
}
