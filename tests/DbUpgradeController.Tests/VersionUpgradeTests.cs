/*
 * Checks VersionUpgrade.ExecuteUpgrade through a nested subclass whose four [Order] methods are
 * declared out of order and append their names to Calls. In the first test, Second throws a
 * warning exception and Third an error exception. The run is expected to return false after Third
 * and to record each method as a name and success pair. In the second test all four methods pass
 * and the last-version flag is set. The script listed in the manager's DelayScripts is then
 * expected to appear in ScriptsRun.
 */
using System;
using System.Collections.Generic;
using DbUpgradeController;
using DbUpgradeUtils.Exceptions;
using Xunit;
using Version = DbUpgradeUtils.Version;

namespace DbUpgradeController.Tests
{
    /// <summary>
    /// ExecuteUpgrade runs the [Order] methods of a version step, records each result for
    /// DbUpgrade and applies the failure policy of the upgrade exceptions.
    /// </summary>
    public class VersionUpgradeTests
    {
        /// <summary>
        /// The methods are private and declared in the order 30, 10, 20, 40, so the expected call
        /// order shows that ExecuteUpgrade sorts them by their Order value and not by declaration.
        /// </summary>
        private class Steps : VersionUpgrade
        {
            public readonly List<string> Calls = new List<string>();
            /// <summary>
            /// The second test sets this to false so the run reaches Fourth.
            /// </summary>
            public bool FailThird = true;

            public override Version VersionNumber { get { return new Version(7, 13, 0); } }
            public override string ProductName { get { return "Test"; } }
            protected override string GetScriptsLocation() { return "SQL"; }
            protected override string GetConnectScriptsLocation() { return "SQL"; }

            [Order(30)]
            private void Third()
            {
                Calls.Add("Third");
                // An error exception: the expected results record Third as false, and Fourth is
                // never called.
                if (FailThird)
                    throw new DorbetixDBUpgradeErrorException(new Exception("broken"));
            }

            [Order(10)]
            private void First() { Calls.Add("First"); }

            [Order(20)]
            private void Second()
            {
                Calls.Add("Second");
                // A warning still counts as success: results[1] holds true, and the run goes on to
                // Third.
                throw new DorbetixDBUpgradeWarningException(new Exception("only a warning"));
            }

            [Order(40)]
            private void Fourth() { Calls.Add("Fourth"); }
        }

        [Fact]
        public void ExecuteUpgrade_RunsStepsInOrderAndStopsTheVersionAtAnError()
        {
            var steps = new Steps { DbManager = new RecordingDbManager() };
            var results = new List<object[]>();

            // The second argument is false here and true in the next test, the one where the
            // held-back scripts run.
            Assert.False(steps.ExecuteUpgrade(results, false));

            Assert.Equal(new[] { "First", "Second", "Third" }, steps.Calls);
            // Each entry is a two-element array of the class-qualified method name and its success
            // flag, in run order.
            Assert.Equal(new object[] { "Steps.First", true }, results[0]);
            Assert.Equal(new object[] { "Steps.Second", true }, results[1]);
            Assert.Equal(new object[] { "Steps.Third", false }, results[2]);
            // There are three entries, not four: nothing is recorded for Fourth after the error.
            Assert.Equal(3, results.Count);
        }

        [Fact]
        public void ExecuteUpgrade_LastVersionRunsTheScriptsHeldBack()
        {
            var db = new RecordingDbManager();
            // The held-back script's path sits under SQL\7.13, which matches the scripts location
            // and version the subclass reports.
            db.DelayScripts = new List<string> { @"SQL\7.13\AUDITLOG_PKG.sql" };
            var steps = new Steps { DbManager = db, FailThird = false };
            var results = new List<object[]>();

            // With no error and the last-version flag true, the run returns true, and the
            // held-back script reaches the manager, which records it in ScriptsRun.
            Assert.True(steps.ExecuteUpgrade(results, true));

            Assert.Equal(new[] { "First", "Second", "Third", "Fourth" }, steps.Calls);
            Assert.Equal(new[] { @"SQL\7.13\AUDITLOG_PKG.sql" }, db.ScriptsRun);
        }
    }
}
