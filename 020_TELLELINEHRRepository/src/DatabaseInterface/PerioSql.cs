using DataModel.Enum.EHR.Perio;

namespace TELLELIN.EHR.DatabaseInterface
{
    /// <summary>
    /// Base SELECT texts of the perio repository. Each ends inside its WHERE clause, so callers
    /// append " AND ..." filters, then their ORDER BY. Values are bound by the callers as
    /// :parameters. Audit columns carry the "Audit" prefix read by AuditHisDtoHelper.
    /// </summary>
    public static class PerioSql
    {
        private const string AuditColumns = @"A.""Audit"" AS ""AuditId"",
            TO_DATETIME(A.""Date"", A.""Time"") AS ""AuditDateTime"",
            U.""User"" AS ""AuditUserId"",
            U.""Name"" AS ""AuditLastName"",
            U.""First"" AS ""AuditFirstName"",
            U.""Preferred"" AS ""AuditPreferredName"",
            U.""Middle"" AS ""AuditMiddleName"",
            A.""StationId"" AS ""AuditStationId"",
            A.""TableName"" AS ""AuditTableName"",
            A.""HistoryType"" AS ""AuditHistoryType""";

        // Joins the audit row of table alias X (and its user) as optional rows.
        private static string AuditJoin(string x) =>
            @" A.""Audit"" (+) = " + x + @".""Audit"" AND U.""User"" (+) = A.""User"" ";

        private const string DisplayColumns = @"PD.""PerCondDis"", PD.""ProdType"", PD.""Provider"", PD.""PerCond"",
            PD.""Section"", PD.""Order"", PD.""Color"", PD.""Chart"", PD.""SiteRestricted"", PD.""Deleted"", ";

        private const string StatsColumns = @"S.""PtPerSt"", S.""Patient"", S.""PerProg"", S.""PerType"",
            S.""PS1Score"", S.""PS1Abnormal"", S.""PS2Score"", S.""PS2Abnormal"", S.""PS3Score"", S.""PS3Abnormal"",
            S.""PS4Score"", S.""PS4Abnormal"", S.""PS5Score"", S.""PS5Abnormal"", S.""PS6Score"", S.""PS6Abnormal"", ";

        /// <summary>Chart dates of patient :pPatient, newest first; complete statement.</summary>
        public static string GetPatientPerioChartDate =>
            @"SELECT PP.""PtPerio"", PP.""ChartDate"", PP.""Deleted"", PP.""DelDate"", PP.""DelUser"",
            E.""Description"" AS ""ExamDescription"",
            TO_DATETIME(A.""Date"", A.""Time"") AS ""AuditDateTime""
            FROM PTPERIO PP, PEREXAM E, AUDITHIS A
            WHERE PP.""Patient"" = :pPatient AND E.""PerExam"" (+) = PP.""PerExam"" AND A.""Audit"" (+) = PP.""Audit""
            ORDER BY PP.""ChartDate"" DESC, PP.""PtPerio"" DESC ";

        /// <summary>Patient charts (PP) with exam, approval and audit; P is the chart's conditions (PTPERCO), outer-joined.</summary>
        public static string GetPatientPerio() =>
            @"SELECT DISTINCT PP.""PtPerio"", PP.""Patient"", PP.""PerExam"",
            E.""Description"" AS ""ExamDescription"", E.""Inactive"" AS ""ExamInactive"",
            PP.""ChartDate"", PP.""ChartByType"", PP.""ProdType"", PP.""Provider"", PP.""Completed"",
            PP.""AppDate"", AP.""User"" AS ""AppUserId"", AP.""Name"" AS ""AppLastName"", AP.""First"" AS ""AppFirstName"",
            AP.""Preferred"" AS ""AppPreferredName"", AP.""Middle"" AS ""AppMiddleName"",
            PP.""OrigPtPerio"", PP.""Deleted"", PP.""DelDate"", PP.""DelUser"", " + AuditColumns + @"
            FROM PTPERIO PP, PEREXAM E, USERS AP, AUDITHIS A, USERS U, PTPERCO P
            WHERE E.""PerExam"" (+) = PP.""PerExam"" AND AP.""User"" (+) = PP.""AppUser""
            AND P.""PtPerio"" (+) = PP.""PtPerio"" AND" + AuditJoin("PP");

        /// <summary>Conditions charted on chart :pPtPerio (PTPERCO).</summary>
        public static string GetPatientPerioConditions() =>
            @"SELECT P.""PtPerCo"", P.""PtPerio"", P.""PerCond"", P.""Patient"", P.""Deleted"", " + AuditColumns + @"
            FROM PTPERCO P, AUDITHIS A, USERS U
            WHERE P.""PtPerio"" = :pPtPerio AND" + AuditJoin("P") + @"ORDER BY P.""PtPerCo"" ";

        /// <summary>
        /// First condition charted on chart :pPtPerio in a section where no current display of
        /// that condition exists; no row when every charted section is valid.
        /// </summary>
        public static string GetInvalidSectionCondition =>
            @"SELECT PI.""PerCond"" FROM PTPERIT PI
            WHERE PI.""PtPerio"" = :pPtPerio AND PI.""Deleted"" = 0
            AND NOT EXISTS (SELECT 1 FROM PERCODIS PD WHERE PD.""PerCond"" = PI.""PerCond""
                AND PD.""Section"" = PI.""Section"" AND PD.""Deleted"" = 0)
            ORDER BY PI.""Section"", PI.""PerCond"" ";

        /// <summary>The statistics row of patient :pPatient (PTPERST).</summary>
        public static string GetPtPerioStats() =>
            "SELECT " + StatsColumns + AuditColumns + @"
            FROM PTPERST S, AUDITHIS A, USERS U
            WHERE S.""Patient"" = :pPatient AND" + AuditJoin("S");

        /// <summary>The statistics of patient :pPatient last saved on date :pDate.</summary>
        public static string GetPtPerioStatsByDate() =>
            "SELECT " + StatsColumns + AuditColumns + @"
            FROM PTPERST S, AUDITHIS A, USERS U
            WHERE S.""Patient"" = :pPatient AND A.""Audit"" = S.""Audit"" AND A.""Date"" = :pDate
            AND U.""User"" (+) = A.""User"" ";

        /// <summary>Statistics versions of patient :pPatient with their audit, newest first; complete statement.</summary>
        public static string GetPtPerioStatsHis() =>
            @"SELECT S.""PtPerSt"" AS ""Id"", " + StatsColumns + AuditColumns + @"
            FROM PTPERST S, AUDITHIS A, USERS U
            WHERE S.""Patient"" = :pPatient AND" + AuditJoin("S") + @"ORDER BY A.""Audit"" DESC ";

        /// <summary>Perio options rows (PEROPTS) with their audit.</summary>
        public static string GetPerioOptions() =>
            @"SELECT P.""PerOpts"", P.""ProdType"", P.""Provider"", P.""ShowGraphics"", P.""ShowBorders"",
            P.""CalculateScores"", P.""RequireExam"", P.""ApprovalMethod"", P.""NewExamCopy"", P.""CalculateAttach"",
            P.""Deleted"", " + AuditColumns + @"
            FROM PEROPTS P, AUDITHIS A, USERS U
            WHERE" + AuditJoin("P");

        /// <summary>Current (not deleted) condition displays (PERCODIS PD).</summary>
        public static string GetPerioConditionDisplays() =>
            "SELECT " + DisplayColumns + AuditColumns + @"
            FROM PERCODIS PD, AUDITHIS A, USERS U
            WHERE PD.""Deleted"" = 0 AND" + AuditJoin("PD");

        /// <summary>
        /// Condition display versions (PERCDHIS PD) as they stood at :pAsAtDate (the latest
        /// version of each display; with a null date, the latest of all), for conditions whose
        /// version at that date is not inactive.
        /// </summary>
        public static string GetPerioConditionHisDisplays() =>
            @"SELECT PD.""PerCdHis"", " + DisplayColumns + AuditColumns + @"
            FROM PERCDHIS PD, AUDITHIS A, USERS U
            WHERE PD.""PerCdHis"" = (SELECT MAX(H.""PerCdHis"") FROM PERCDHIS H, AUDITHIS HA
                WHERE H.""PerCondDis"" = PD.""PerCondDis"" AND HA.""Audit"" = H.""Audit""
                AND (:pAsAtDate IS NULL OR TO_DATETIME(HA.""Date"", HA.""Time"") <= :pAsAtDate))
            AND NOT EXISTS (SELECT 1 FROM PERCOHIS C WHERE C.""PerCond"" = PD.""PerCond""
                AND C.""Status"" = " + (int)PerioStatus.Inactive + @"
                AND C.""PerCoHis"" = (SELECT MAX(C2.""PerCoHis"") FROM PERCOHIS C2, AUDITHIS CA
                    WHERE C2.""PerCond"" = PD.""PerCond"" AND CA.""Audit"" = C2.""Audit""
                    AND (:pAsAtDate IS NULL OR TO_DATETIME(CA.""Date"", CA.""Time"") <= :pAsAtDate)))
            AND" + AuditJoin("PD");

        /// <summary>Current condition display rows (PERCODIS P).</summary>
        public static string GetPerioConditionDispRec() =>
            @"SELECT P.""PerCondDis"", P.""ProdType"", P.""Provider"", P.""PerCond"", P.""Section"", P.""Order"",
            P.""Color"", P.""Chart"", P.""SiteRestricted"", P.""Deleted"", " + AuditColumns + @"
            FROM PERCODIS P, AUDITHIS A, USERS U
            WHERE P.""Deleted"" = 0 AND" + AuditJoin("P");

        /// <summary>Condition display rows of section :pSection deleted by audit :pAudit.</summary>
        public static string GetDelPerioConditionDispRec() =>
            @"SELECT P.""PerCondDis"", P.""ProdType"", P.""Provider"", P.""PerCond"", P.""Section"", P.""Order"",
            P.""Color"", P.""Chart"", P.""SiteRestricted"", P.""Deleted"", " + AuditColumns + @"
            FROM PERCODIS P, AUDITHIS A, USERS U
            WHERE P.""Deleted"" = 1 AND P.""Audit"" = :pAudit AND P.""Section"" = :pSection AND" + AuditJoin("P");

        /// <summary>Current summary display rows (PERSUDIS P).</summary>
        public static string GetPerioSummaryDispRec() =>
            @"SELECT P.""PerSummDis"", P.""ProdType"", P.""Provider"", P.""PerSumm"", P.""Order"", P.""Deleted"", " + AuditColumns + @"
            FROM PERSUDIS P, AUDITHIS A, USERS U
            WHERE P.""Deleted"" = 0 AND" + AuditJoin("P");

        /// <summary>Summary display rows deleted by audit :pAudit.</summary>
        public static string GetDelPerioSummaryDispRec() =>
            @"SELECT P.""PerSummDis"", P.""ProdType"", P.""Provider"", P.""PerSumm"", P.""Order"", P.""Deleted"", " + AuditColumns + @"
            FROM PERSUDIS P, AUDITHIS A, USERS U
            WHERE P.""Deleted"" = 1 AND P.""Audit"" = :pAudit AND" + AuditJoin("P");

        /// <summary>The summaries shown (PERSUDIS P) with their definition (PERSUMM).</summary>
        public static string GetPtPerioSummaryDisplay =>
            @"SELECT P.""PerSumm"", S.""Description"", S.""FunctionName"", P.""Order""
            FROM PERSUDIS P, PERSUMM S
            WHERE S.""PerSumm"" = P.""PerSumm"" AND P.""Deleted"" = 0 ";
    }
}
