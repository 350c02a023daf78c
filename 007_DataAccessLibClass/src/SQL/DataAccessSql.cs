namespace DataAccessLib.SQL
{
    /// <summary>
    /// SQL that DataAccessLibLite runs for itself. The DBMS_LOCK and AUDITLOG routines ship in
    /// db/007_dataaccess.sql; DBMS_OUTPUT and DUAL come from the database's Oracle-compatibility functions.
    /// </summary>
    public static class DataAccessSql
    {
        public const string SetDbDateFormat = "ALTER SESSION SET NLS_DATE_FORMAT = 'YYYY-MM-DD HH24:MI:SS'";

        /// <summary>Procedure: nSecureLog, nUserId, nStationId, cSecretKey, cApplication in; nSessionInit out.</summary>
        public const string SetAuditLogParamPkg = "AUDITLOG.SetLogParameters";

        /// <summary>Status of the request: 0 granted, 1 timed out, 4 already held by this session.</summary>
        public const string RequestDBMSLock = "SELECT DBMS_LOCK.REQUEST(:pHandle, :pTimeout) FROM DUAL";

        /// <summary>Status of the release: 0 released, 4 not held by this session.</summary>
        public const string ReleaseDBMSLock = "SELECT DBMS_LOCK.RELEASE(:pHandle) FROM DUAL";

        /// <summary>Lines of the output buffer (up to :numlines) and the number returned.</summary>
        public const string GetDbmsOutputQuery = "SELECT lines, numlines FROM DBMS_OUTPUT.GET_LINES(CAST(:numlines AS INTEGER))";

        public const string ClearDbmsOutputQuery = "SELECT DBMS_OUTPUT.DISABLE(), DBMS_OUTPUT.ENABLE()";

        public const string GetServerDateTimeQuery = "SELECT SYSDATE \"Date\" FROM DUAL";

        public const string SetOptimizerGroupOffQuery = "ALTER SESSION SET \"_optimizer_group_by_placement\" = FALSE";

        public const string SetOptimizerFeaturesEnable = "ALTER SESSION SET OPTIMIZER_FEATURES_ENABLE = '12.1.0.2'";
    }
}
