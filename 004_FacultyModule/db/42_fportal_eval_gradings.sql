-- FPORTAL_PKG, evaluations: the saved evaluations (GRADING; its answers GRADITEM, one per question
-- row; the treatments it evaluated TRXGRADE, "Status" 1 graded on questions, 0 attached without
-- any), their list and search, one evaluation with its answers, the cumulative evaluations of a
-- treatment, and deleting one (it is kept with "Deleted" 1).

-- Dates as the evaluation pages show and parse them ("DEC 13, 2026").
CREATE OR REPLACE FUNCTION fportal_pkg.evaldate(d timestamp)
RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT upper(to_char(d, 'MON DD, YYYY')) $$;

-- The evaluations with their template, provider, instructor, held-for user and patient.
CREATE OR REPLACE FUNCTION fportal_pkg.gradingrows(vLevel integer)
RETURNS TABLE ("Grading" bigint, "EvalDate" text, "Day" date, "Template" text, "Discipline" text, "Producer" text,
               "ProvID" bigint, "ProvFirstName" text, "ProvLastName" text, "ProvYear" bigint, "ProvRequireGrading" integer,
               "InstID" bigint, "InstFirstName" text, "InstLastName" text,
               "HeldForUser" bigint, "HeldFirstName" text, "HeldLastName" text,
               "Patient" bigint, "PtFirstName" text, "PtLastName" text, "PtAge" integer, "PtGender" text, "PtChart" text,
               "IsCompetency" integer, "IsExam" integer, "IsIncomplete" integer, "IsDeleted" integer, "TimeSpent" numeric, "Access" integer,
               "Year" bigint, "Passed" integer, "Comment" text, "Description" text, "IsDefaultSessional" integer, "Qualifier" integer,
               "TempIncomplete" integer, "OnlyEvalDisplayedTx" integer)
LANGUAGE sql STABLE AS $$
    SELECT g."Grading", fportal_pkg.evaldate(g."Date"), g."Date"::date, rtrim(g."Template"), COALESCE(rtrim(g."Discipline"), ''), rtrim(g."Producer"),
           fportal_pkg.provider_user(g."Producer"), rtrim(p."FirstName"), rtrim(p."LastName"), p."Year", COALESCE(p."RequireGrading", 0),
           g."Instructor", rtrim(i."First"), rtrim(i."Name"),
           COALESCE(g."HeldForUser", 0), COALESCE(rtrim(h."First"), ''), COALESCE(rtrim(h."Name"), ''),
           COALESCE(g."Patient", 0), COALESCE(rtrim(pt."First"), ''), COALESCE(rtrim(pt."Last"), ''),
           COALESCE(fportal_pkg.age_years(pt."Birth"), 0), fportal_pkg.sexletter(pt."Sex"), COALESCE(rtrim(pt."Chart"), ''),
           COALESCE(g."IsCompetency", 0), COALESCE(t."IsExam", 0), COALESCE(g."Incomplete", 0), COALESCE(g."Deleted", 0), COALESCE(g."TimeSpent", 0),
           fportal_pkg.templateaccess(g."Template", vLevel),
           g."Year", COALESCE(g."Passed", 0), COALESCE(g."Comment", ''), COALESCE(rtrim(t."Description"), ''), COALESCE(t."IsDefaultSessional", 0),
           COALESCE(t."Qualifier", 0), COALESCE(t."Incomplete", 0), COALESCE(t."OnlyEvalDisplayedTx", 0)
      FROM grading g
      LEFT JOIN template t ON t."Template" = g."Template"
      LEFT JOIN producer p ON p."Producer" = g."Producer"
      LEFT JOIN users i ON i."User" = g."Instructor"
      LEFT JOIN users h ON h."User" = g."HeldForUser"
      LEFT JOIN patient pt ON pt."Patient" = g."Patient"
$$;

-- The evaluations that match the search, a page at a time, the newest first. A blank text, 0 for
-- the provider's, instructor's, patient's and held-for user's number: any. vShowGeneral 0 all, 1 only
-- general evaluations (no patient), 2 only those of a patient. The kinds shown: exams (vIsExam),
-- competencies (vIsCompetency), other evaluations (vIsEvaluation). vIncomplete 0 complete, 1 held,
-- 2 both. Deleted ones only when vDeleted is 1. Dates "MM/DD/YYYY", both days included.
CREATE OR REPLACE FUNCTION fportal_pkg.evaluationrows(vProducer text, vInstructor integer, vPatient integer, vDiscipline text, vTemplate text,
    vShowGeneral integer, vIsExam integer, vIsCompetency integer, vIsEvaluation integer, vIncomplete integer, vHeldForUser integer,
    vDateFrom text, vDateTo text, vDeleted integer, vLevel integer)
RETURNS TABLE ("Grading" bigint) LANGUAGE sql STABLE AS $$
    SELECT g."Grading" FROM fportal_pkg.gradingrows(vLevel) g
     WHERE (btrim(COALESCE(vProducer, '')) = '' OR g."Producer" = btrim(vProducer))
       AND (COALESCE(vInstructor, 0) = 0 OR g."InstID" = vInstructor)
       AND (COALESCE(vPatient, 0) = 0 OR g."Patient" = vPatient)
       AND (btrim(COALESCE(vDiscipline, '')) = '' OR g."Discipline" = btrim(vDiscipline))
       AND (btrim(COALESCE(vTemplate, '')) = '' OR g."Template" = btrim(vTemplate))
       AND (vShowGeneral = 0 OR vShowGeneral = 1 AND g."Patient" = 0 OR vShowGeneral = 2 AND g."Patient" <> 0)
       AND (g."IsExam" = 1 AND vIsExam = 1 OR g."IsExam" = 0 AND g."IsCompetency" = 1 AND vIsCompetency = 1
            OR g."IsExam" = 0 AND g."IsCompetency" = 0 AND vIsEvaluation = 1)
       AND (vIncomplete = 2 OR g."IsIncomplete" = vIncomplete)
       AND (COALESCE(vHeldForUser, 0) = 0 OR g."HeldForUser" = vHeldForUser)
       AND g."Day" BETWEEN to_date(vDateFrom, 'MM/DD/YYYY') AND to_date(vDateTo, 'MM/DD/YYYY')
       AND (vDeleted = 1 OR g."IsDeleted" = 0)
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.getevaluationlist(vProducer text, vInstructor integer, vPatient integer, vDiscipline text, vTemplate text,
    vShowGeneral integer, vIsExam integer, vIsCompetency integer, vIsEvaluation integer, vIncomplete integer, vHeldForUser integer,
    vDateFrom text, vDateTo text, vDeleted integer, vLevel integer, vNumRows integer, vPage integer,
    OUT vCurrentPage integer, OUT vTotalPage integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT p.vCurrentPage, p.vTotalPage INTO vCurrentPage, vTotalPage
      FROM fportal_pkg.pages((SELECT count(*) FROM fportal_pkg.evaluationrows(vProducer, vInstructor, vPatient, vDiscipline, vTemplate, vShowGeneral,
               vIsExam, vIsCompetency, vIsEvaluation, vIncomplete, vHeldForUser, vDateFrom, vDateTo, vDeleted, vLevel)), vNumRows, vPage) p;
    OPEN results_cur FOR
        SELECT "Grading", "EvalDate", "Template", "Discipline", "Producer", "ProvFirstName", "ProvLastName", "InstFirstName", "InstLastName",
               "HeldFirstName", "HeldLastName", "PtFirstName", "PtLastName", "PtAge", "PtGender", "PtChart",
               "IsCompetency", "IsExam", "IsIncomplete", "IsDeleted", "TimeSpent", "Access"
          FROM fportal_pkg.gradingrows(vLevel) g
         WHERE g."Grading" IN (SELECT f."Grading" FROM fportal_pkg.evaluationrows(vProducer, vInstructor, vPatient, vDiscipline, vTemplate, vShowGeneral,
               vIsExam, vIsCompetency, vIsEvaluation, vIncomplete, vHeldForUser, vDateFrom, vDateTo, vDeleted, vLevel) f)
         ORDER BY "Day" DESC, "Grading" DESC
        OFFSET (vCurrentPage - 1) * vNumRows LIMIT vNumRows;
END $$;

-- One evaluation (no row when there is none).
CREATE OR REPLACE FUNCTION fportal_pkg.getgradingdetail(vGrading integer, vLevel integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT "Grading", "Discipline", "Year", "IsCompetency", "IsIncomplete" AS "Incomplete", "Passed", "TimeSpent", "EvalDate" AS "Date", "Comment",
               "IsDeleted" AS "Deleted", "Template", "Description", "IsDefaultSessional", "Qualifier", "TempIncomplete", "OnlyEvalDisplayedTx", "Access",
               "Producer", "ProvID", "ProvFirstName", "ProvLastName", "ProvYear", "ProvRequireGrading", "InstID", "InstFirstName", "InstLastName",
               "HeldForUser", "HeldFirstName", "HeldLastName", "Patient", "PtFirstName", "PtLastName", "PtChart", "PtAge", "PtGender"
          FROM fportal_pkg.gradingrows(vLevel) WHERE "Grading" = vGrading;
END $$;

-- The answers of evaluations, with their question, scheme, treatment and grader.
CREATE OR REPLACE FUNCTION fportal_pkg.graditemrows()
RETURNS TABLE ("Grading" bigint, "TrxSpecific" integer, "Row" bigint, "IsHeading" integer, "QuestionText" text, "Text" text, "RelValue" numeric,
               "Date" text, "Note" text, "Item" bigint, "IsRequired" integer, "MarkingType" integer, "Instruction" text,
               "Type" integer, "Id" bigint, "Treatment" integer, "Status" text, "Site" text, "Site2" text, "Surface" text, "Additional" text,
               "ChartTrx" bigint, "Procedure" text, "ProcDescription" text, "InstID" bigint, "InstFirstName" text, "InstLastName" text,
               "Scheme" text, "Marking" integer, "Min" numeric, "Max" numeric, "Increment" numeric, "Validate" integer, "Template" text, "Day" timestamp)
LANGUAGE sql STABLE AS $$
    SELECT gi."Grading", COALESCE(gi."TrxSpecific", 0), gi."Row", COALESCE(gi."IsHeading", 0), COALESCE(rtrim(gi."QuestionText"), ''),
           COALESCE(rtrim(gi."Text"), ''), gi."RelValue", fportal_pkg.evaldate(gi."Date"), COALESCE(gi."Note", ''), gi."Item",
           COALESCE(ti."IsRequired", 0), COALESCE(ti."Marking", s."MarkScheme", 0), COALESCE(ti."instruction", ''),
           COALESCE(gi."Type", 0), COALESCE(gi."Id", 0), COALESCE(gi."Treatment", 0), COALESCE(rtrim(t."Status"), ''), COALESCE(rtrim(t."Site"), ''),
           COALESCE(rtrim(t."Site2"), ''), COALESCE(rtrim(t."Surface"), ''), COALESCE(rtrim(t."Additional"), ''), t."ChartTrx",
           COALESCE(rtrim(t."Procedure"), ''), COALESCE(pr."Description", t."Description", ''),
           COALESCE(gi."User", 0), COALESCE(rtrim(u."First"), ''), COALESCE(rtrim(u."Name"), ''),
           COALESCE(rtrim(gi."Scheme"), ''), COALESCE(s."MarkScheme", ti."Marking", 0), s."Min", s."Max", s."Increment", COALESCE(s."Validate", 0),
           rtrim(g."Template"), g."Date"
      FROM graditem gi
      JOIN grading g ON g."Grading" = gi."Grading"
      LEFT JOIN titem ti ON ti."Item" = gi."Item"
      LEFT JOIN scheme s ON s."Scheme" = gi."Scheme"
      LEFT JOIN trx t ON t."Type" = gi."Type" AND t."Id" = gi."Id" AND t."Treatment" = gi."Treatment"
      LEFT JOIN procedur pr ON pr."Procedure" = t."Procedure"
      LEFT JOIN users u ON u."User" = gi."User"
$$;

-- An evaluation's answers: the general ones, then those of each treatment, in row order.
CREATE OR REPLACE FUNCTION fportal_pkg.getgradingitemlist(vGrading integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT * FROM fportal_pkg.graditemrows() WHERE "Grading" = vGrading
         ORDER BY "TrxSpecific", "Type", "Id", "Treatment", "Row";
END $$;

-- The treatments an evaluation evaluated.
CREATE OR REPLACE FUNCTION fportal_pkg.getevaluatedtxlist(vGrading integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT r."Procedure", r."ProcDescription", r."Site", r."Additional", r."Status", r."Producer", COALESCE(x."Status", 0) AS "TrxGradeStatus"
          FROM trxgrade x CROSS JOIN LATERAL fportal_pkg.trxrows(x."Type", x."Id"::integer, x."Treatment", NULL) r
         WHERE x."Grading" = vGrading ORDER BY x."Type", x."Id", x."Treatment";
END $$;

-- 1 when the treatment is already in the evaluation, else 0.
CREATE OR REPLACE FUNCTION fportal_pkg.validateevaltreatment(vGrading integer, vType integer, vId integer, vTreatment integer, OUT vResult integer)
LANGUAGE sql AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM trxgrade WHERE "Grading" = vGrading AND "Type" = vType AND "Id" = vId AND "Treatment" = vTreatment) THEN 1 ELSE 0 END
$$;

-- 1 when the treatment was already evaluated on the template (an evaluation not deleted), else 0.
CREATE OR REPLACE FUNCTION fportal_pkg.validatetemplatetreatment(vTemplate text, vType integer, vId integer, vTreatment integer, OUT vResult integer)
LANGUAGE sql AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM trxgrade x JOIN grading g ON g."Grading" = x."Grading"
                              WHERE x."Type" = vType AND x."Id" = vId AND x."Treatment" = vTreatment
                                AND g."Template" = rtrim(vTemplate) AND COALESCE(g."Deleted", 0) = 0) THEN 1 ELSE 0 END
$$;

-- Deletes an evaluation: it is marked deleted and its treatments are no longer graded by it.
CREATE OR REPLACE FUNCTION fportal_pkg.deletegrading(vGrading integer, OUT vResult integer)
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE grading SET "Deleted" = 1 WHERE "Grading" = vGrading AND COALESCE("Deleted", 0) = 0;
    GET DIAGNOSTICS vResult = ROW_COUNT;
    UPDATE trx SET "Grading" = NULL WHERE "Grading" = vGrading;
END $$;

-- The evaluations (not deleted) that evaluated a treatment, for a cumulative evaluation.
CREATE OR REPLACE FUNCTION fportal_pkg.getcumulativegradinglist(vType integer, vId integer, vTreatment integer, vLevel integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT g."Grading", g."Template", g."EvalDate" AS "Date", to_char(g."Day", 'YYYYMMDD')::integer AS "NumDate", g."Discipline",
               g."IsIncomplete" AS "Incomplete", g."Access", g."InstID", g."InstFirstName", g."InstLastName",
               g."HeldForUser" AS "HeldID", g."HeldFirstName", g."HeldLastName", g."Producer", g."ProvFirstName", g."ProvLastName"
          FROM fportal_pkg.gradingrows(vLevel) g
         WHERE g."IsDeleted" = 0
           AND EXISTS (SELECT 1 FROM trxgrade x WHERE x."Grading" = g."Grading" AND x."Type" = vType AND x."Id" = vId AND x."Treatment" = vTreatment)
         ORDER BY g."Day" DESC, g."Grading" DESC;
END $$;

-- The answers given to a treatment on evaluations (not deleted) of a template, by evaluation.
CREATE OR REPLACE FUNCTION fportal_pkg.getcumulativegraditemlist(vType integer, vId integer, vTreatment integer, vTemplate text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT r."Date", r."Grading", r."TrxSpecific", r."Row", r."IsHeading", r."QuestionText", r."Text", r."Note", r."Item",
               r."InstID", r."InstFirstName", r."InstLastName"
          FROM fportal_pkg.graditemrows() r JOIN grading g ON g."Grading" = r."Grading"
         WHERE r."Type" = vType AND r."Id" = vId AND r."Treatment" = vTreatment AND r."Template" = rtrim(vTemplate) AND COALESCE(g."Deleted", 0) = 0
         ORDER BY r."Day" DESC, r."Grading" DESC, r."Row";
END $$;

-- The answer an evaluation gave to a question of a treatment: the default of a cumulative one.
CREATE OR REPLACE FUNCTION fportal_pkg.getdefaultcumulativegraditem(vGrading integer, vType integer, vId integer, vTreatment integer, vItem integer,
    OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT * FROM fportal_pkg.graditemrows()
         WHERE "Grading" = vGrading AND "Type" = vType AND "Id" = vId AND "Treatment" = vTreatment AND "Item" = vItem;
END $$;
