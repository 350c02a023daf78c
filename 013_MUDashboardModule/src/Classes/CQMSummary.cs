/*
 * Caches CQM counts (numerator, denominator, exclusion, exception) in the ASP.NET session under
 * TerminalName.Mui plus "CQMSummary". There is one entry per stage, procedure, user, year and date
 * range. CheckIsValidSessionCQMSummaries must run first: it loads the session list and keeps it
 * only when every entry matches the requested stage, user, year and dates. Otherwise it empties
 * the field and drops the session entry. AddCQMSummaryList then appends and saves, and
 * GetCQMSummary reads counts back.
 */
using CommonLib.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace MUDashboardModule.Classes
{
    public class CQMSummary
    {
        #region Properties

        /// <summary>
        /// Null on a new instance until CheckIsValidSessionCQMSummaries assigns it; that call
        /// always leaves it non-null, so Add and Get depend on it having run.
        /// </summary>
        private List<CQMSummaryModel> _cqmSummariesList;

        private class CQMSummaryModel
        {
            public int User;
            public int Year;
            public DateTime StartDate;
            public DateTime EndDate;

            public int Stage;
            public string Procedure;

            public int Numerator;
            public int Denominator;
            public int Exclusion;
            public int Exception;
        }

        #endregion Properties

        #region Methods

        private void ClearCQMSummariesList()
        {
            _cqmSummariesList = new List<CQMSummaryModel>();
        }

        /// <summary>
        /// Appends without looking for an existing entry with the same key, so a repeat add leaves
        /// two entries and GetCQMSummary returns the earlier one. Exclusion and exception default
        /// to 0.
        /// </summary>
        public void AddCQMSummaryList(int stage, string procedure, int vUser, int vYear, DateTime vDateStart, DateTime vDateEnd,
            int vNumerator, int vDenominator, int vExcluded = 0, int vException = 0)
        {
            var cqmSummaryModel = new CQMSummaryModel
            {
                Stage = stage,
                User = vUser,
                Year = vYear,
                Procedure = procedure,
                StartDate = vDateStart,
                EndDate = vDateEnd,
                Numerator = vNumerator,
                Denominator = vDenominator,
                Exclusion = vExcluded,
                Exception = vException
            };

            _cqmSummariesList.Add(cqmSummaryModel);
            // Writes the list back to session after every add so later requests find the new
            // entry.
            SetSessionCQMSummary();
        }

        public void GetCQMSummary(int stage, string procedure, int userId, int year, DateTime startDate, DateTime endDate,
            out int numerator, out int denominator, out int exclusion, out int exception)
        {
            var cqmSummaryModel = _cqmSummariesList.FirstOrDefault(cqml =>
                cqml.Stage == stage && cqml.Procedure == procedure && cqml.User == userId && cqml.Year == year &&
                cqml.StartDate == startDate && cqml.EndDate == endDate);

            // A missing entry yields four zeros, so callers cannot tell it apart from a stored
            // entry whose counts are all 0.
            numerator = denominator = exclusion = exception = 0;

            if (cqmSummaryModel != null)
            {
                numerator = cqmSummaryModel.Numerator;
                denominator = cqmSummaryModel.Denominator;
                exclusion = cqmSummaryModel.Exclusion;
                exception = cqmSummaryModel.Exception;
            }
        }

        private bool CheckIsValidCQMSummaries(int stage, int userId, int year, DateTime startDate, DateTime endDate)
        {
            bool r = false;

            if (_cqmSummariesList != null && _cqmSummariesList.Count > 0)
            {
                // True only if no entry differs in stage, user, year, start or end; procedure is
                // not compared. Example: entries for user 5, year 2015 checked against year 2016
                // give a mismatch, so r is false and the list is reset. A null or empty list also
                // gives false.
                r = !_cqmSummariesList.Any(msl => msl.Stage != stage || msl.User != userId || msl.Year != year || msl.StartDate != startDate || msl.EndDate != endDate);
            }
            if (!r)
            {
                ClearCQMSummariesList();
            }

            return r;
        }

        #region Session CQMSummaries

        private void SetSessionCQMSummary()
        {
            HttpContext.Current.Session[TerminalName.Mui.ToString() + "CQMSummary"] = _cqmSummariesList;
        }

        public void ClearSessionCQMSummary()
        {
            HttpContext.Current.Session.Remove(TerminalName.Mui.ToString() + "CQMSummary");
        }

        private List<CQMSummaryModel> GetSessionCQMSummary()
        {
            if (HttpContext.Current.Session[TerminalName.Mui.ToString() + "CQMSummary"] != null)
            {
                return HttpContext.Current.Session[TerminalName.Mui.ToString() + "CQMSummary"] as
                    List<CQMSummaryModel>;
            }
            return null;
        }


        public bool CheckIsValidSessionCQMSummaries(int stage, int userId, int year, DateTime startDate, DateTime endDate)
        {
            _cqmSummariesList = GetSessionCQMSummary();
            bool r = CheckIsValidCQMSummaries(stage, userId, year, startDate, endDate);

            // On false the session entry is removed as well, so entries must be added again before
            // GetCQMSummary finds anything.
            if (!r)
            {
                ClearSessionCQMSummary();
            }

            return r;
        }

        #endregion Session CQMSummaries

        #endregion Methods
    }
}
