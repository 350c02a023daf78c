/*
 * Session cache for per-measure results, stored under TerminalName.Mui plus "MeasuresSummary".
 * Entries are keyed by stage, measure type, measure number, sub-measure number, alternate, user,
 * year and date range. CheckIsValidSessionMeasuresSummaries loads the session list and keeps it
 * only when every entry matches the requested stage, user, year and dates. Otherwise it empties
 * the field and removes the session entry. AddMeasuresSummaryList appends and saves,
 * GetMeasuresSummary reads one entry, and UpdateMeasuresSummaryList rewrites matching entries in
 * the session list and saves again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using CommonLib.Enum;
using MUDashboardModule.Code.Enums;

namespace MUDashboardModule.Classes
{
    public class MeasuresSummary
    {
        #region Properties

        /// <summary>
        /// Null on a new instance until the check or update method assigns it from session; the
        /// check always leaves it non-null.
        /// </summary>
        private List<MeasuresSummaryModel> _measuresSummariesList;

        /// <summary>
        /// Private nested type, so only this class can read the entries it puts in session.
        /// </summary>
        private class MeasuresSummaryModel
        {
            public int User;
            public int Year;
            public DateTime StartDate;
            public DateTime EndDate;

            public int Stage;
            public MeasureType MeasureType;
            public byte MeasureNumber;
            public byte SubMeasureNumber;
            public byte Alternate;

            public int Numerator;
            public int Denominator;
            public int Exclusion;
            public int Attestation;
            public int Additional;
            public int Result;
            public ResultType ResultType;
        }

        #endregion Properties

        #region Methods

        private void ClearMeasuresSummariesList()
        {
            _measuresSummariesList = new List<MeasuresSummaryModel>();
        }

        /// <summary>
        /// Stage arrives as a byte and is stored widened to int. Nothing checks for duplicates: a
        /// second add with the same key creates a second entry, and GetMeasuresSummary takes the
        /// first.
        /// </summary>
        public void AddMeasuresSummaryList(
            byte stage,
            MeasureType measureType,
            byte measureNumber,
            byte subMeasureNumber,
            byte alternate,
            int userId,
            int year,
            DateTime startDate,
            DateTime endDate,
            int numerator,
            int denominator,
            int exclusion,
            int attestation,
            int additional,
            int result,
            ResultType resultType)
        {
            var msl = new MeasuresSummaryModel
            {
                User = userId,
                Year = year,
                StartDate = startDate,
                EndDate = endDate,
                Stage = stage,
                MeasureType = measureType,
                MeasureNumber = measureNumber,
                SubMeasureNumber = subMeasureNumber,
                Alternate = alternate,
                Numerator = numerator,
                Denominator = denominator,
                Exclusion = exclusion,
                Attestation = attestation,
                Additional = additional,
                Result = result,
                ResultType = resultType
            };

            _measuresSummariesList.Add(msl);
            // Saved after every add so later requests see the new entry.
            SetSessionMeasuresSummary();
        }

        public void GetMeasuresSummary(
            byte stage,
            MeasureType measureType,
            byte measureNumber,
            byte subMeasureNumber,
            byte alternate,
            int userId,
            int year,
            DateTime startDate,
            DateTime endDate,
            out int numerator,
            out int denominator,
            out int exclusion,
            out int attestation,
            out int additional,
            out int result,
            out ResultType resultType)
        {
            // All nine key fields must match; the first matching entry is returned.
            var msl = _measuresSummariesList.FirstOrDefault(item =>
                        item.Stage == stage && item.MeasureType == measureType && item.MeasureNumber == measureNumber &&
                        item.SubMeasureNumber == subMeasureNumber && item.Alternate == alternate && item.User == userId && item.Year == year &&
                        item.StartDate == startDate && item.EndDate == endDate);

            // A missing entry reads as zero counts with ResultType.Calculated, which looks the
            // same as a stored calculated entry whose counts are all zero.
            numerator = denominator = exclusion = attestation = additional = result = 0;
            resultType = ResultType.Calculated;

            if (msl != null)
            {
                numerator = msl.Numerator;
                denominator = msl.Denominator;
                exclusion = msl.Exclusion;
                attestation = msl.Attestation;
                additional = msl.Additional;
                result = msl.Result;
                resultType = msl.ResultType;
            }
        }

        private bool CheckIsValidMeasuresSummaries(byte stage, int userId, int year, DateTime startDate, DateTime endDate)
        {
            bool r = false;

            if (_measuresSummariesList != null && _measuresSummariesList.Count > 0)
            {
                // True only if no entry differs in stage, user, year, start or end; measure type,
                // numbers and alternate are ignored here. A null or empty list counts as invalid,
                // so the list is reset.
                r = !_measuresSummariesList.Any(msl => msl.Stage != stage || msl.User != userId || msl.Year != year || msl.StartDate != startDate || msl.EndDate != endDate);
            }
            if (!r)
            {
                ClearMeasuresSummariesList();
            }

            return r;
        }

        /// <summary>
        /// Reloads the list from session instead of using the field, so it expects the session
        /// entry to exist, as it does after an add. Unlike GetMeasuresSummary, every entry matching
        /// the nine key fields is overwritten, and nothing is added when no entry matches.
        /// </summary>
        public void UpdateMeasuresSummaryList(
            byte stage,
            MeasureType measureType,
            byte measureNumber,
            byte subMeasureNumber,
            byte alternate,
            int userId,
            int year,
            DateTime start,
            DateTime end,
            int numerator,
            int denominator,
            int exclusion,
            int attestation,
            int additional,
            int result,
            ResultType resultType)
        {
            _measuresSummariesList = GetSessionMeasuresSummary();

            foreach (MeasuresSummaryModel msl in _measuresSummariesList)
            {
                if (msl.Stage == stage && msl.MeasureType == measureType && msl.MeasureNumber == measureNumber &&
                    msl.SubMeasureNumber == subMeasureNumber && msl.Alternate == alternate && msl.User == userId && msl.Year == year &&
                    msl.StartDate == start && msl.EndDate == end)
                {
                    msl.Numerator = numerator;
                    msl.Denominator = denominator;
                    msl.Exclusion = exclusion;
                    msl.Attestation = attestation;
                    msl.Additional = additional;
                    msl.Result = result;
                    msl.ResultType = resultType;
                }
            }

            // Stores the updated list under the session key again.
            SetSessionMeasuresSummary();
        }

        #region Session MeasuresSummaries

        private void SetSessionMeasuresSummary()
        {
            HttpContext.Current.Session[TerminalName.Mui.ToString() + "MeasuresSummary"] = _measuresSummariesList;
        }

        public void ClearSessionMeasuresSummary()
        {
            HttpContext.Current.Session.Remove(TerminalName.Mui.ToString() + "MeasuresSummary");
        }

        private List<MeasuresSummaryModel> GetSessionMeasuresSummary()
        {
            if (HttpContext.Current.Session[TerminalName.Mui.ToString() + "MeasuresSummary"] != null)
            {
                return HttpContext.Current.Session[TerminalName.Mui.ToString() + "MeasuresSummary"] as
                        List<MeasuresSummaryModel>;
            }
            return null;
        }

        /// <summary>
        /// On false the field is an empty list and the session entry is gone, so entries must be
        /// added again before GetMeasuresSummary finds anything.
        /// </summary>
        public bool CheckIsValidSessionMeasuresSummaries(byte stage, int userId, int year, DateTime startDate, DateTime endDate)
        {
            _measuresSummariesList = GetSessionMeasuresSummary();
            bool r = CheckIsValidMeasuresSummaries(stage, userId, year, startDate, endDate);

            if (!r)
            {
                ClearSessionMeasuresSummary();
            }

            return r;
        }

        #endregion Session MeasuresSummaries

        #endregion Methods
    }
}
