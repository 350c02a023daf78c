/*
 * Tests the perio repository against a live database, each test building its own rows and
 * asserting what the repository returns. The constructor seeds one patient, a pocket depth
 * condition and a deposit condition. SaveChart writes a chart for that patient, then one condition
 * row per distinct code and one item per tooth entry. The tests then read charts back, score them
 * in the six-slot PSR arrays and stored statistics, change their status, or probe missing ids.
 */
using System;
using System.Linq;
using DataModel.DataTransferObject.Common;
using DataModel.DataTransferObject.EHR.Perio;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using TELLELIN.EHR.Repository;
using Xunit;

namespace Repositories.Tests
{
    /// <summary>
    /// Part 020's perio charts through its repository, scored by the functions in
    /// 020_TELLELINEHRRepository/db: a pocket depth condition, and a deposit condition charted as "+"
    /// (worth 1 by its value row).
    /// </summary>
    public class PerioRepositoryTests
    {
        /// <summary>
        /// Condition codes for this instance; xUnit builds a new instance for each test, so each
        /// test gets its own pair of conditions and its own patient.
        /// </summary>
        private readonly string _depth = Db.NewCode(), _deposit = Db.NewCode();
        /// <summary>
        /// The patient that every chart saved by SaveChart belongs to.
        /// </summary>
        private readonly int _patient;

        public PerioRepositoryTests()
        {
            _patient = Db.Int("INSERT INTO PATIENT (\"Last\", \"First\") VALUES ('Rivera', 'Ana') RETURNING \"Patient\"");
            string condition = "INSERT INTO PERCOND (\"PerCond\", \"Description\", \"CondType\", \"ChartType\", \"Status\") VALUES (:p0, :p1, :p2, 0, 0)";
            Db.Int(condition, _depth, "Pocket depth", (int)PerioConditionType.PocketDepth);
            Db.Int(condition, _deposit, "Calculus", (int)PerioConditionType.PeriDeposits);
            // Only the deposit condition gets a value row; depth items are charted as plain
            // digits.
            Db.Int("INSERT INTO PERVAL (\"PerCond\", \"TextValue\", \"Value\", \"Description\") VALUES (:p0, '+', 1, 'Present')", _deposit);
        }

        /// <summary>Saves a chart of the day with its conditions and items (tooth, condition, site values).</summary>
        private PatientPerioDto SaveChart(DateTime day, params (short Tooth, string Condition, string[] Values, Deleted Deleted)[] items)
        {
            var conn = Db.Connect();
            var chart = new PatientPerioDto { PatientId = _patient, ChartDate = day, ProviderType = "", Provider = "" };
            // The chart carries an audit id before it is inserted, so the audit row is written
            // first.
            chart.Audit.Id = Db.Int("INSERT INTO AUDITHIS (\"Date\", \"Time\", \"User\", \"TableName\") VALUES (TRUNC(SYSDATE), 600, 0, 'PTPERIO') RETURNING \"Audit\"");
            // Passed by ref so the chart comes back with its Id, which every condition and item
            // row below points to.
            Assert.True(PerioRepository.InsertPatientPerio(conn, ref chart));
            // A condition row is written once per distinct code, even when several teeth use it,
            // as in the second chart of the first test.
            foreach (string condition in items.Select(i => i.Condition).Distinct())
            {
                Assert.True(PerioRepository.InsertPatientPerioCondition(conn, new PatientPerioConditionDto { PatientPerioId = chart.Id, PatientId = _patient, PerioConditionId = condition }));
            }
            foreach (var item in items)
            {
                // Each item keeps its site values in the order given, so a read-back ValueList can
                // be compared element by element.
                Assert.True(PerioRepository.InsertPatientPerioItem(conn, new PatientPerioItemDto { PatientPerioId = chart.Id, PerioConditionId = item.Condition,
                    Site = item.Tooth, Section = (PerioSection)1, SiteName = item.Tooth.ToString(), ValueList = item.Values.ToList(), Deleted = item.Deleted }));
            }
            return chart;
        }

        [Fact]
        public void ChartIsSavedReadBackAndScored()
        {
            var conn = Db.Connect();
            // The older chart has depth 4 on tooth 3 only; it is the single chart that exists as
            // of yesterday.
            var older = SaveChart(DateTime.Today.AddDays(-30), (3, _depth, new[] { "4", "4", "4" }, Deleted.No));
            // Tooth 30's item is saved struck out, so its 9 must not raise any score.
            var chart = SaveChart(DateTime.Today, (3, _depth, new[] { "3", "5", "2" }, Deleted.No), (8, _depth, new[] { "2", "7", "3" }, Deleted.No),
                (14, _deposit, new[] { "+" }, Deleted.No), (19, _depth, new[] { "2", "3", "3" }, Deleted.No), (30, _depth, new[] { "9" }, Deleted.Strike));

            var criteria = new PatientPerioCriteriaDto { PatientId = _patient };
            // Charts are expected newest first: today's chart, then the one from 30 days ago.
            Assert.Equal(new[] { chart.Id, older.Id }, PerioRepository.GetPatientPerioList(conn, ref criteria).Select(c => c.Id));
            // The Maxilla filter keeps teeth 3, 8 and 14 and drops 19 and 30, and the rows come
            // back ordered by site.
            var items = PerioRepository.GetPatientPerioItemList(conn, new PatientPerioCriteriaDto { PatientPerioId = chart.Id, Arch = PerioArch.Maxilla });
            Assert.Equal(new short[] { 3, 8, 14 }, items.Select(i => i.Site));
            // items[1] is tooth 8, read back with its three values in saved order.
            Assert.Equal(new[] { "2", "7", "3" }, items[1].ValueList);
            // The depth condition is expected before the deposit condition.
            Assert.Equal(new[] { _depth, _deposit }, PerioRepository.GetPatientPerioConditionList(conn, chart.Id).Select(c => c.PerioConditionId));

            // The array is filled in place through ref.
            var sextants = new short[6];
            PerioRepository.CalculatePSR(conn, Country.Netherlands, _patient, ref sextants);
            // Sextant mode scores the newest chart: depth 5 on tooth 3 gives 3, depth 7 on tooth 8
            // gives 4, and the "+" deposit on tooth 14 gives 2; the remaining three slots stay 0.
            Assert.Equal(new short[] { 3, 4, 2, 0, 0, 0 }, sextants);
            var quadrants = new short[6];
            PerioRepository.CalculatePSR(conn, Country.USA, _patient, ref quadrants);
            // The USA call on the same chart gives a different six values, with -99 expected in
            // the last two slots.
            Assert.Equal(new short[] { 3, 1, 1, 1, -99, -99 }, quadrants);
            var before = new double[6];
            PerioRepository.CalculatePSRByDate(conn, Country.USA, _patient, DateTime.Today.AddDays(-1), ref before);
            // As of yesterday only the older chart counts; its depth 4 gives 3 in the first slot,
            // and every other slot is 0.
            Assert.Equal(new double[] { 3, 0, 0, 0, 0, 0 }, before);

            // A statistics row must exist before RecalculatePerioStatistics can store scores; it
            // starts at zeros.
            var stats = new PatientPerioStatisticsDto { PatientId = _patient, PerioTypeId = "", PerioPrognosisId = "",
                PSScoreList = { 0, 0, 0, 0, 0, 0 }, PSAbnormalList = { 0, 0, 0, 0, 0, 0 } };
            Assert.True(PerioRepository.InsertPtPerioStats(conn, ref stats));
            Assert.True(PerioRepository.RecalculatePerioStatistics(conn, ref chart));
            // After recalculation the stored scores match the sextant result computed above.
            Assert.Equal(new[] { 3, 4, 2, 0, 0, 0 }, PerioRepository.GetPtPerioStats(conn, _patient).PSScoreList);
            var dutch = new double[6];
            // For the Netherlands, the by-date result on today matches the stored scores.
            PerioRepository.CalculatePSRByDate(conn, Country.Netherlands, _patient, DateTime.Today, ref dutch);
            Assert.Equal(new double[] { 3, 4, 2, 0, 0, 0 }, dutch);
            // With the stored fifth and sixth scores set to -99, the same Netherlands call is
            // expected to return the USA quadrant values instead.
            Db.Int("UPDATE PTPERST SET \"PS5Score\" = -99, \"PS6Score\" = -99 WHERE \"Patient\" = :p0", _patient);
            PerioRepository.CalculatePSRByDate(conn, Country.Netherlands, _patient, DateTime.Today, ref dutch);
            Assert.Equal(new double[] { 3, 1, 1, 1, -99, -99 }, dutch);
        }

        [Fact]
        public void ChartIsApprovedStruckOutAndAnUnfinishedOneDeleted()
        {
            var conn = Db.Connect();
            // A user row is added so the approval can resolve a last name.
            int approver = Db.Int("INSERT INTO USERS (\"Logon\", \"Name\", \"First\", \"Deleted\") VALUES (:p0, 'Okafor', 'Ada', 0) RETURNING \"User\"", Db.NewCode());
            var chart = SaveChart(DateTime.Today.AddDays(-1), (3, _depth, new[] { "3" }, Deleted.No));
            Assert.True(PerioRepository.ApprovePatientPerioChart(conn, chart.Id, new ApprovalDto { UserId = approver, Date = DateTime.Today }));
            var criteria = new PatientPerioCriteriaDto { PatientPerioId = chart.Id };
            // The chart list is expected to return the approver's last name, looked up from that
            // user row.
            Assert.Equal("Okafor", PerioRepository.GetPatientPerioList(conn, ref criteria).Single().Approval.LastName);
            Assert.True(PerioRepository.StrikeoutPatientPerioChart(conn, chart.Id));
            Assert.Equal(Deleted.Strike, PerioRepository.GetPatientPerioList(conn, ref criteria).Single().Deleted);
            // Striking out the chart also hides its items when deleted rows are excluded.
            Assert.Empty(PerioRepository.GetPatientPerioItemList(conn, new PatientPerioCriteriaDto { PatientPerioId = chart.Id, ExcludeDeleted = true }));

            var unfinished = SaveChart(DateTime.Today, (8, _depth, new[] { "5" }, Deleted.No));
            // The unfinished chart's own id is passed as the last argument, and the call removes
            // both the chart and its items.
            Assert.True(PerioRepository.DeleteOldPatientPerioChart(conn, unfinished, PerioMode.ADD, false, null, 0, unfinished.Id));
            criteria = new PatientPerioCriteriaDto { PatientId = _patient };
            // Only the approved, struck chart is still listed for the patient.
            Assert.Equal(new[] { chart.Id }, PerioRepository.GetPatientPerioList(conn, ref criteria).Select(c => c.Id));
            Assert.Empty(PerioRepository.GetPatientPerioItemList(conn, new PatientPerioCriteriaDto { PatientPerioId = unfinished.Id }));
        }

        [Fact]
        public void ConditionCanBeDeletedOnlyWhileNothingReferencesIt()
        {
            var conn = Db.Connect();
            var condition = new PerioConditionDto { Id = _depth };
            // A new condition with no references can be deleted.
            Assert.True(PerioRepository.CanDeletePerioCondition(conn, condition));
            SaveChart(DateTime.Today, (3, _depth, new[] { "4" }, Deleted.No));
            // A condition display row is added alongside the chart item. Both references exist at
            // the check, so this test does not show which of the two blocks deletion.
            Db.Int("INSERT INTO PERCODIS (\"ProdType\", \"Provider\", \"PerCond\", \"Section\", \"Order\", \"Deleted\") VALUES ('', '', :p0, 1, 1, 0)", _depth);
            Assert.False(PerioRepository.CanDeletePerioCondition(conn, condition));
        }

        /// <summary>Patient and exam ids past 32767 are bound whole when the scores are recalculated and the exam's rows struck out.</summary>
        [Fact]
        public void ScoresAndExamRowsOfIdsPast16BitsAreUpdated()
        {
            var conn = Db.Connect();
            int patient = Db.Int("INSERT INTO PATIENT (\"Patient\", \"Last\", \"First\") VALUES (:p0, 'Rivera', 'Luis') RETURNING \"Patient\"", Db.NewId());
            // Stored scores start at 9 so the reset to 0 is visible.
            var stats = new PatientPerioStatisticsDto { PatientId = patient, PerioTypeId = "", PerioPrognosisId = "",
                PSScoreList = { 9, 9, 9, 9, 9, 9 }, PSAbnormalList = { 0, 0, 0, 0, 0, 0 } };
            Assert.True(PerioRepository.InsertPtPerioStats(conn, ref stats));
            // The chart id has no chart rows behind it, so the recalculation finds nothing to
            // score.
            var chart = new PatientPerioDto { Id = Db.NewId(), PatientId = patient };
            Assert.True(PerioRepository.RecalculatePerioStatistics(conn, ref chart));
            // With no charts for the patient, every stored score is recalculated to 0.
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, PerioRepository.GetPtPerioStats(conn, patient).PSScoreList);
            // A history row with the exam's id gives the strike-out a row to update.
            Db.Int("INSERT INTO PTPERHIS (\"PtPerio\", \"Patient\", \"Deleted\") VALUES (:p0, :p1, 0)", chart.Id, patient);
            Assert.True(PerioRepository.MarkPerioDeletedPtperhis(conn, ref chart));
        }

        [Fact]
        public void MethodItemIsUpdatedAndReadBack()
        {
            var conn = Db.Connect();
            int method = Db.Int("INSERT INTO PERMETH (\"PerMeth\", \"Description\") VALUES (:p0, 'Six sites') RETURNING \"PerMeth\"", Db.NewId());
            var item = new PerioMethodItemDto { PerioMethodId = method, Order = 1, Cell = 2, LeftRight = false };
            Assert.True(PerioRepository.InsertPerioMethIt(conn, ref item));
            // Cell and LeftRight change, and Order is left alone, so the read-back shows which
            // fields the update wrote.
            item.Cell = 5;
            item.LeftRight = true;
            Assert.True(PerioRepository.UpdatePerioMethIt(conn, ref item));
            var saved = PerioRepository.GetPerioMethodItemList(conn, method).Single();
            // Order keeps its inserted value 1 while Cell takes the updated 5.
            Assert.Equal(new[] { 1, 5 }, new int[] { saved.Order, saved.Cell });
            Assert.True(saved.LeftRight);
        }

        [Fact]
        public void SummaryFunctionIsFoundByItsStoredName()
        {
            var conn = Db.Connect();
            // The lookup matches the stored name exactly: the upper-case name is found and the
            // lower-case spelling is not.
            Assert.True(PerioRepository.IsPerSummFunctionValid(conn, "TO_DATETIME"));
            Assert.False(PerioRepository.IsPerSummFunctionValid(conn, "to_datetime"));
            // A name that is not stored as a summary function is rejected.
            Assert.False(PerioRepository.IsPerSummFunctionValid(conn, "GETPTPSR"));
        }

        [Fact]
        public void IdsThatDoNotExistGiveTheRepositorysEmptyResults()
        {
            var conn = Db.Connect();
            int missing = Db.NewId();
            // A missing patient gives null statistics rather than an empty object.
            Assert.Null(PerioRepository.GetPtPerioStats(conn, missing));
            var criteria = new PatientPerioCriteriaDto { PatientPerioId = missing };
            Assert.Empty(PerioRepository.GetPatientPerioList(conn, ref criteria));
            // Prefilled with 9s so the test shows that all six slots are overwritten with 0.
            var scores = new short[] { 9, 9, 9, 9, 9, 9 };
            PerioRepository.CalculatePSR(conn, Country.Netherlands, missing, ref scores);
            Assert.Equal(new short[6], scores);
            // No statistics row is inserted for this patient, and the recalculation is expected to
            // report false.
            var chart = new PatientPerioDto { PatientId = short.MaxValue };
            Assert.False(PerioRepository.RecalculatePerioStatistics(conn, ref chart));
        }
    }
}
