-- FPORTAL_PKG, evaluations (part 4 of the faculty portal): what the evaluation pages look up.
-- Templates (TEMPLATE; a security level's access in TEMPLACC, "Access" 1), their questions (TITEM:
-- "TrxSpecific" 0 asked once per evaluation, 1 asked per treatment whose procedure code falls in a
-- TITEMPR range of the item; "IsHeading" 0 a graded question, 1 a title, 2 a commented line), the
-- grades of a scheme (SCHEME, SITEM), the server's time, providers, instructors, patients and
-- treatments, and the searches of the evaluation pages.

-- The server's date and time as the pages parse it ("13-DEC-2026 14:05:00").
CREATE OR REPLACE FUNCTION fportal_pkg.getservertime(stationId integer, OUT vResult text)
LANGUAGE sql AS $$ SELECT upper(to_char(localtimestamp, 'DD-MON-YYYY HH24:MI:SS')) $$;

-- A security level's access to a template: 1 when TEMPLACC grants it.
CREATE OR REPLACE FUNCTION fportal_pkg.templateaccess(vTemplate text, vLevel integer)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT COALESCE((SELECT max("Access") FROM templacc WHERE "Template" = rtrim(vTemplate) AND "SLevel" = vLevel), 0)::integer
$$;

-- The active templates a level may use (level 0: every active template, for the search lists).
CREATE OR REPLACE FUNCTION fportal_pkg.getevaltemplatelist(vLevel integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT rtrim(t."Template") AS "Template", rtrim(t."Description") AS "Description", COALESCE(t."IsDefaultSessional", 0) AS "IsDefaultSessional"
          FROM template t
         WHERE COALESCE(t."InActive", 0) = 0
           AND (vLevel = 0 OR fportal_pkg.templateaccess(t."Template", vLevel) = 1)
         ORDER BY t."Template";
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getevaltemplatedetail(vTemplate text, vLevel integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT rtrim(t."Template") AS "Template", rtrim(t."Description") AS "Description",
               COALESCE(t."IsDefaultSessional", 0) AS "IsDefaultSessional", COALESCE(t."Qualifier", 0) AS "IsQualifying",
               COALESCE(t."Incomplete", 0) AS "CanBeHeld", COALESCE(t."OnlyEvalDisplayedTx", 0) AS "OnlyEvalDisplayedTx",
               fportal_pkg.templateaccess(t."Template", vLevel) AS "Access"
          FROM template t WHERE t."Template" = rtrim(vTemplate);
END $$;

-- The questions of a template, general (vProcCode NULL) or of a procedure, in row order.
CREATE OR REPLACE FUNCTION fportal_pkg.evalquestions(vTemplate text, vProcCode text)
RETURNS TABLE ("Item" bigint, "Row" bigint, "IsHeading" integer, "Marking" integer, "Template" text, "Question" text,
               "QuestionText" text, "Instruction" text, "Description" text, "IsRequired" integer, "TrxSpecific" integer,
               "Scheme" text, "Min" numeric, "Max" numeric, "Increment" numeric, "Validate" integer)
LANGUAGE sql STABLE AS $$
    SELECT i."Item", i."Row", COALESCE(i."IsHeading", 0), COALESCE(i."Marking", s."MarkScheme", 0), rtrim(i."Template"), rtrim(i."Question"),
           rtrim(i."QuestionText"), COALESCE(i."instruction", ''), rtrim(COALESCE(q."Description", i."QuestionText")),
           COALESCE(i."IsRequired", 0), COALESCE(i."TrxSpecific", 0),
           COALESCE(rtrim(i."Scheme"), ''), s."Min", s."Max", s."Increment", COALESCE(s."Validate", 0)
      FROM titem i
      LEFT JOIN question q ON q."Question" = i."Question"
      LEFT JOIN scheme s ON s."Scheme" = i."Scheme"
     WHERE i."Template" = rtrim(vTemplate)
       AND CASE WHEN vProcCode IS NULL THEN COALESCE(i."TrxSpecific", 0) = 0
                ELSE i."TrxSpecific" = 1 AND EXISTS (SELECT 1 FROM titempr p WHERE p."Item" = i."Item"
                         AND rtrim(vProcCode) BETWEEN rtrim(p."ProcFrom") AND rtrim(COALESCE(p."ProcTo", p."ProcFrom"))) END
     ORDER BY i."Row", i."Item"
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.getevalgeneralquestions(vTemplate text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT * FROM fportal_pkg.evalquestions(vTemplate, NULL);
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getevaltxquestions(vTemplate text, vProcCode text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT * FROM fportal_pkg.evalquestions(vTemplate, COALESCE(vProcCode, ''));
END $$;

-- The grades of a scheme in their order.
CREATE OR REPLACE FUNCTION fportal_pkg.getevalschemeitem(vScheme text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT rtrim("Scheme") AS "Scheme", rtrim("Grade") AS "Grade", rtrim("Description") AS "Description",
               COALESCE("RequireComment", 0) AS "RequireComment", COALESCE("RequiredLineComment", 0) AS "RequiredLineComment"
          FROM sitem WHERE "Scheme" = rtrim(vScheme) ORDER BY "OrderIdx", "Grade";
END $$;

-- A provider: the user vUserId (not deleted) with the PRODUCER row of its provider code, or the
-- PRODUCER row of the code vProducer with the user of that code.
CREATE OR REPLACE FUNCTION fportal_pkg.providerrow(vUserId integer, vProducer text)
RETURNS TABLE ("User" bigint, "First" text, "Last" text, "Producer" text, "Year" bigint, "RequireGrading" integer,
               "RequireStartCheck" integer, "StartCheckMinutes" integer, "SLevel" bigint)
LANGUAGE sql STABLE AS $$
    SELECT u."User", rtrim(COALESCE(p."FirstName", u."First")), rtrim(COALESCE(p."LastName", u."Name")), rtrim(p."Producer"),
           p."Year", COALESCE(p."RequireGrading", 0), COALESCE(p."RequireStartCheck", 0), COALESCE(p."StartCheckMinutes", 0), u."Level"
      FROM producer p
      LEFT JOIN users u ON u."Producer" = p."Producer" AND u."User" = COALESCE(vUserId, fportal_pkg.provider_user(p."Producer"))
     WHERE (vUserId IS NOT NULL AND u."User" = vUserId AND COALESCE(u."Deleted", 0) = 0)
        OR (vUserId IS NULL AND p."Producer" = rtrim(vProducer))
     LIMIT 1
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.getprovdetail(vUserId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT * FROM fportal_pkg.providerrow(vUserId, NULL);
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getprovdetailwithcode(vProducer text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT * FROM fportal_pkg.providerrow(NULL, vProducer);
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getinstructordetail(vUserId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT "User", rtrim("Logon") AS "Logon", rtrim("First") AS "First", rtrim("Name") AS "Last", "Level" AS "SLevel",
               rtrim("Producer") AS "Producer", COALESCE("Deleted", 0) AS "Deleted",
               CASE WHEN "ExpDate" < current_date THEN 1 ELSE 0 END AS "Expired",
               CASE WHEN "EffDate" > current_date THEN 1 ELSE 0 END AS "NotEffective"
          FROM users WHERE "User" = vUserId;
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getpatient(vPatientId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT "Patient", rtrim("First") AS "FirstName", rtrim("Last") AS "LastName", rtrim("Chart") AS "Chart",
               COALESCE(fportal_pkg.age_years("Birth"), 0) AS "Age", fportal_pkg.sexletter("Sex") AS "Gender"
          FROM patient WHERE "Patient" = vPatientId;
END $$;

-- Treatments (TRX) with their procedure, provider and patient.
CREATE OR REPLACE FUNCTION fportal_pkg.trxrows(vType integer, vId integer, vTreatment integer, vChartTrx integer)
RETURNS TABLE ("Type" integer, "Id" bigint, "Treatment" integer, "ChartTrx" bigint, "Status" text, "Site" text, "Site2" text,
               "Surface" text, "Additional" text, "Procedure" text, "ProcDescription" text, "RequireGrading" integer, "RelValue" numeric,
               "ProvID" bigint, "ProvFirstName" text, "ProvLastName" text, "Producer" text, "ProvYear" bigint,
               "Patient" bigint, "PatFirstName" text, "PatLastName" text, "Chart" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Type", t."Id", t."Treatment", t."ChartTrx", COALESCE(rtrim(t."Status"), ''), COALESCE(rtrim(t."Site"), ''), COALESCE(rtrim(t."Site2"), ''),
           COALESCE(rtrim(t."Surface"), ''), COALESCE(rtrim(t."Additional"), ''), rtrim(t."Procedure"), COALESCE(pr."Description", t."Description"),
           COALESCE(pr."RequireGrading", 0), pr."RelValue",
           fportal_pkg.provider_user(t."Producer"), rtrim(p."FirstName"), rtrim(p."LastName"), rtrim(t."Producer"), p."Year",
           t."Patient", rtrim(pt."First"), rtrim(pt."Last"), rtrim(pt."Chart")
      FROM trx t
      LEFT JOIN procedur pr ON pr."Procedure" = t."Procedure"
      LEFT JOIN producer p ON p."Producer" = t."Producer"
      LEFT JOIN patient pt ON pt."Patient" = t."Patient"
     WHERE COALESCE(t."Deleted", 0) = 0
       AND (vChartTrx IS NULL AND t."Type" = vType AND t."Id" = vId AND t."Treatment" = vTreatment OR t."ChartTrx" = vChartTrx)
     ORDER BY t."Type", t."Id", t."Treatment"
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.gettrx(vType integer, vId integer, vTreatment integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT * FROM fportal_pkg.trxrows(vType, vId, vTreatment, NULL);
END $$;

-- The treatments of a chart line.
CREATE OR REPLACE FUNCTION fportal_pkg.gettrx2(vChartTrx integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT * FROM fportal_pkg.trxrows(NULL, NULL, NULL, vChartTrx);
END $$;

-- Paging of the searches and lists: the page shown (1 to the last) and the number of pages.
CREATE OR REPLACE FUNCTION fportal_pkg.pages(vCount bigint, vNumRows integer, vPage integer, OUT vCurrentPage integer, OUT vTotalPage integer)
LANGUAGE sql IMMUTABLE AS $$
    SELECT LEAST(GREATEST(vPage, 1), GREATEST(1, ceil(vCount::numeric / GREATEST(vNumRows, 1))::integer)),
           GREATEST(1, ceil(vCount::numeric / GREATEST(vNumRows, 1))::integer)
$$;

-- Instructors (users who are instructors) whose last name (vSearchOn 0), first name (1), logon (2)
-- or user number (3) starts with the text; deleted, expired or not yet effective ones only when
-- asked. Sorted on user, logon, last name, first name, level or provider (vSortBy 0-5).
CREATE OR REPLACE FUNCTION fportal_pkg.doevalinstructorrows(vSearchString text, vSearchOn integer, vSearchDeleted integer, vSearchExpired integer)
RETURNS TABLE ("User" bigint, "Logon" text, "FirstName" text, "LastName" text, "Level" text, "Producer" text,
               "Deleted" integer, "Expired" integer, "NotEffective" integer)
LANGUAGE sql STABLE AS $$
    SELECT u."User", rtrim(u."Logon"), rtrim(u."First"), rtrim(u."Name"), COALESCE(rtrim(l."Description"), u."Level"::text), COALESCE(rtrim(u."Producer"), ''),
           COALESCE(u."Deleted", 0), CASE WHEN u."ExpDate" < current_date THEN 1 ELSE 0 END, CASE WHEN u."EffDate" > current_date THEN 1 ELSE 0 END
      FROM users u LEFT JOIN slevel l ON l."SLevel" = u."Level"
     WHERE COALESCE(u."IsInstructor", 0) = 1
       AND (vSearchDeleted = 1 OR COALESCE(u."Deleted", 0) = 0)
       AND (vSearchExpired = 1 OR (COALESCE(u."ExpDate", current_date) >= current_date AND COALESCE(u."EffDate", current_date) <= current_date))
       AND upper(CASE vSearchOn WHEN 1 THEN COALESCE(u."First", '') WHEN 2 THEN COALESCE(u."Logon", '') WHEN 3 THEN u."User"::text ELSE COALESCE(u."Name", '') END)
           LIKE upper(btrim(COALESCE(vSearchString, ''))) || '%'
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.doevalinstructorsearch(vSearchString text, vSearchOn integer, vSearchDeleted integer, vSearchExpired integer,
    vSortBy integer, vSortDir integer, vNumRows integer, vPage integer,
    OUT vCurrentPage integer, OUT vTotalPage integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT p.vCurrentPage, p.vTotalPage INTO vCurrentPage, vTotalPage
      FROM fportal_pkg.pages((SELECT count(*) FROM fportal_pkg.doevalinstructorrows(vSearchString, vSearchOn, vSearchDeleted, vSearchExpired)), vNumRows, vPage) p;
    OPEN results_cur FOR
        SELECT * FROM (
            SELECT r.*, row_number() OVER (ORDER BY
                       CASE WHEN vSortDir = 0 THEN CASE vSortBy WHEN 0 THEN lpad(r."User"::text, 12, '0') WHEN 1 THEN upper(r."Logon") WHEN 2 THEN upper(r."LastName")
                            WHEN 4 THEN upper(r."Level") WHEN 5 THEN upper(r."Producer") ELSE upper(r."FirstName") END END,
                       CASE WHEN vSortDir <> 0 THEN CASE vSortBy WHEN 0 THEN lpad(r."User"::text, 12, '0') WHEN 1 THEN upper(r."Logon") WHEN 2 THEN upper(r."LastName")
                            WHEN 4 THEN upper(r."Level") WHEN 5 THEN upper(r."Producer") ELSE upper(r."FirstName") END END DESC, r."User") AS n
              FROM fportal_pkg.doevalinstructorrows(vSearchString, vSearchOn, vSearchDeleted, vSearchExpired) r) s
         WHERE n > (vCurrentPage - 1) * vNumRows AND n <= vCurrentPage * vNumRows ORDER BY n;
END $$;

-- Patients whose last name (vSearchOn 0), first name (1) or chart (2) starts with the text, sorted on
-- last name, first name, chart or sex (vSortBy 0-3).
CREATE OR REPLACE FUNCTION fportal_pkg.dopatientrows(vSearchString text, vSearchOn integer)
RETURNS TABLE ("Patient" bigint, "FirstName" text, "LastName" text, "Chart" text, "Gender" text)
LANGUAGE sql STABLE AS $$
    SELECT "Patient", rtrim("First"), rtrim("Last"), rtrim("Chart"), COALESCE("Sex", 0)::text FROM patient
     WHERE COALESCE("Deleted", 0) = 0
       AND upper(CASE vSearchOn WHEN 1 THEN COALESCE("First", '') WHEN 2 THEN COALESCE("Chart", '') ELSE COALESCE("Last", '') END)
           LIKE upper(btrim(COALESCE(vSearchString, ''))) || '%'
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.dopatientsearch(vSearchString text, vSearchOn integer, vSortBy integer, vSortDir integer,
    vNumRows integer, vPage integer, OUT vCurrentPage integer, OUT vTotalPage integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT p.vCurrentPage, p.vTotalPage INTO vCurrentPage, vTotalPage
      FROM fportal_pkg.pages((SELECT count(*) FROM fportal_pkg.dopatientrows(vSearchString, vSearchOn)), vNumRows, vPage) p;
    OPEN results_cur FOR
        SELECT "Patient", "FirstName", "LastName", "Chart", "Gender" FROM (
            SELECT f.*, row_number() OVER (ORDER BY
                       CASE WHEN vSortDir = 0 THEN CASE vSortBy WHEN 1 THEN upper(f."FirstName") WHEN 2 THEN upper(f."Chart") WHEN 3 THEN f."Gender" ELSE upper(f."LastName") END END,
                       CASE WHEN vSortDir <> 0 THEN CASE vSortBy WHEN 1 THEN upper(f."FirstName") WHEN 2 THEN upper(f."Chart") WHEN 3 THEN f."Gender" ELSE upper(f."LastName") END END DESC,
                       f."Patient") AS n
              FROM fportal_pkg.dopatientrows(vSearchString, vSearchOn) f) s
         WHERE n > (vCurrentPage - 1) * vNumRows AND n <= vCurrentPage * vNumRows ORDER BY n;
END $$;

-- Providers whose code (vSearchOn 0), last name (1) or first name (2) starts with the text; inactive
-- ones only when asked; only those whose grading (1 sessional, 2 periodic) the grading type (1, 2;
-- 3 either; 0 any) admits. Sorted on code, last name, first name, year, group or grading (0-5).
CREATE OR REPLACE FUNCTION fportal_pkg.doevalproviderrows(vSearchString text, vSearchOn integer, vSearchInactive integer, vSearchRequireGrading integer)
RETURNS TABLE ("User" integer, "Producer" text, "FirstName" text, "LastName" text, "Year" text, "PGroup" text, "RequireGrading" integer, "Inactive" integer)
LANGUAGE sql STABLE AS $$
    SELECT COALESCE(fportal_pkg.provider_user(p."Producer"), 0)::integer,
           rtrim(p."Producer"), COALESCE(rtrim(p."FirstName"), ''), COALESCE(rtrim(p."LastName"), ''), COALESCE(p."Year"::text, ''),
           COALESCE(rtrim(p."PGroup"), ''), COALESCE(p."RequireGrading", 0), COALESCE(p."Inactive", 0)
      FROM producer p
     WHERE (vSearchInactive = 1 OR COALESCE(p."Inactive", 0) = 0)
       AND (vSearchRequireGrading = 0 OR vSearchRequireGrading = 3 AND COALESCE(p."RequireGrading", 0) IN (1, 2)
            OR COALESCE(p."RequireGrading", 0) = vSearchRequireGrading)
       AND upper(CASE vSearchOn WHEN 1 THEN COALESCE(p."LastName", '') WHEN 2 THEN COALESCE(p."FirstName", '') ELSE p."Producer" END)
           LIKE upper(btrim(COALESCE(vSearchString, ''))) || '%'
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.doevalprovidersearch(vSearchString text, vSearchOn integer, vSearchInactive integer, vSearchRequireGrading integer,
    vSortBy integer, vSortDir integer, vNumRows integer, vPage integer,
    OUT vCurrentPage integer, OUT vTotalPage integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT p.vCurrentPage, p.vTotalPage INTO vCurrentPage, vTotalPage
      FROM fportal_pkg.pages((SELECT count(*) FROM fportal_pkg.doevalproviderrows(vSearchString, vSearchOn, vSearchInactive, vSearchRequireGrading)), vNumRows, vPage) p;
    OPEN results_cur FOR
        SELECT "User", "Producer", "FirstName", "LastName", "Year", "PGroup", "RequireGrading", "Inactive" FROM (
            SELECT r.*, row_number() OVER (ORDER BY
                       CASE WHEN vSortDir = 0 THEN CASE vSortBy WHEN 1 THEN upper(r."LastName") WHEN 2 THEN upper(r."FirstName") WHEN 3 THEN r."Year"
                            WHEN 4 THEN r."PGroup" WHEN 5 THEN r."RequireGrading"::text ELSE r."Producer" END END,
                       CASE WHEN vSortDir <> 0 THEN CASE vSortBy WHEN 1 THEN upper(r."LastName") WHEN 2 THEN upper(r."FirstName") WHEN 3 THEN r."Year"
                            WHEN 4 THEN r."PGroup" WHEN 5 THEN r."RequireGrading"::text ELSE r."Producer" END END DESC, r."Producer") AS n
              FROM fportal_pkg.doevalproviderrows(vSearchString, vSearchOn, vSearchInactive, vSearchRequireGrading) r) s
         WHERE n > (vCurrentPage - 1) * vNumRows AND n <= vCurrentPage * vNumRows ORDER BY n;
END $$;
