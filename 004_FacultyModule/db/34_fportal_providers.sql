-- The faculty portal's (004) FPORTAL_PKG, the providers: the lists (mine, today's, find), their
-- unapproved counts, a provider's unapproved lines (see 30_fportal_line_details.sql for the entries),
-- and the lists the search offers (types, groups). The pages of a list are counted by
-- fportal_pkg.pages, and the provider's details (GetProvDetail) given, in 40_fportal_eval_lookups.sql.
-- A provider is a USERS row with a provider code ("Producer"), or a PRODUCER row without a user.

-- The providers with an appointment today in the clinic (0: any) and session (0: any), as the
-- appointment lists count them (20_fportal_appointments.sql: active, checked in or out, its session
-- the one whose hours hold its start "From"), only those whose appointment names the user as
-- instructor when vMine is 1, matching the search: the keyword in the field vSearchType names
-- (provider code, last or first name: contained; year: equal), the provider type and group (blank: any).
CREATE OR REPLACE FUNCTION fportal_pkg.providerstoday(vMine integer, vUserId integer, vClinicId integer, vClinicTimeId integer,
    vSearchKeyword text, vSearchType text, vProviderType text, vProviderGroup text)
RETURNS TABLE ("User" bigint, "FirstName" text, "LastName" text, "Producer" text)
LANGUAGE sql STABLE AS $$
    SELECT u."User", rtrim(p."FirstName"), rtrim(p."LastName"), rtrim(p."Producer")
      FROM users u JOIN producer p ON p."Producer" = u."Producer"
     WHERE coalesce(u."Deleted", 0) = 0
       AND EXISTS (SELECT 1 FROM appoint a
                    WHERE a."Producer" = p."Producer" AND a."Date" >= current_date AND a."Date" < current_date + 1
                      AND coalesce(a."Type", 0) IN (0, 1, 2)
                      AND (coalesce(vClinicId, 0) = 0 OR a."Clinic" = vClinicId)
                      AND (coalesce(vClinicTimeId, 0) = 0 OR fportal_pkg.appt_session(a."Clinic", a."From") = vClinicTimeId)
                      AND (vMine = 0 OR a."Instructor" = vUserId))
       AND (coalesce(btrim(vProviderType), '') = '' OR p."TypeCode" = vProviderType)
       AND (coalesce(btrim(vProviderGroup), '') = '' OR p."PGroup" = vProviderGroup)
       AND (coalesce(btrim(vSearchKeyword), '') = '' OR CASE vSearchType
                WHEN 'LastName' THEN p."LastName" ILIKE '%' || btrim(vSearchKeyword) || '%'
                WHEN 'FirstName' THEN p."FirstName" ILIKE '%' || btrim(vSearchKeyword) || '%'
                WHEN 'Year' THEN p."Year"::text = btrim(vSearchKeyword)
                ELSE p."Producer" ILIKE '%' || btrim(vSearchKeyword) || '%' END)
$$;

-- One page of the providers in the order vOrderBy names (LAST_ASC, LAST_DESC, FIRST_ASC, FIRST_DESC).
CREATE OR REPLACE FUNCTION fportal_pkg.providerpage(vMine integer, vUserId integer, vClinicId integer, vClinicTimeId integer,
    vSearchKeyword text, vSearchType text, vProviderType text, vProviderGroup text, vOrderBy text,
    vNumRows integer, vPage integer, OUT vCurrentPage integer, OUT vTotalPage integer, OUT vResults refcursor)
LANGUAGE plpgsql AS $$
DECLARE
    n bigint;
BEGIN
    SELECT count(*) INTO n FROM fportal_pkg.providerstoday(vMine, vUserId, vClinicId, vClinicTimeId,
        vSearchKeyword, vSearchType, vProviderType, vProviderGroup);
    SELECT l.vCurrentPage, l.vTotalPage INTO vCurrentPage, vTotalPage FROM fportal_pkg.pages(n, vNumRows, vPage) l;
    OPEN vResults FOR
        SELECT * FROM fportal_pkg.providerstoday(vMine, vUserId, vClinicId, vClinicTimeId,
                          vSearchKeyword, vSearchType, vProviderType, vProviderGroup) r
         ORDER BY CASE WHEN vOrderBy = 'FIRST_ASC' THEN r."FirstName" END,
                  CASE WHEN vOrderBy = 'FIRST_DESC' THEN r."FirstName" END DESC,
                  CASE WHEN vOrderBy = 'LAST_DESC' THEN r."LastName" END DESC,
                  r."LastName", r."FirstName", r."Producer"
         LIMIT greatest(coalesce(vNumRows, 20), 1) OFFSET (vCurrentPage - 1) * greatest(coalesce(vNumRows, 20), 1);
END $$;

-- My providers: those of today's appointments that name the user as instructor.
CREATE OR REPLACE FUNCTION fportal_pkg.getprovmylist(vUserId integer, vClinicId integer, vClinicTimeId integer,
    vSearchKeyword text, vSearchType text, vProviderType text, vProviderGroup text, vOrderBy text,
    vNumRows integer, vPage integer, OUT vCurrentPage integer, OUT vTotalPage integer, OUT vResults refcursor)
LANGUAGE sql AS $$
    SELECT * FROM fportal_pkg.providerpage(1, vUserId, vClinicId, vClinicTimeId, vSearchKeyword, vSearchType,
                                           vProviderType, vProviderGroup, vOrderBy, vNumRows, vPage)
$$;

-- Today's providers: those of today's appointments in the clinic and session.
CREATE OR REPLACE FUNCTION fportal_pkg.getprovalllist(vUserId integer, vClinicId integer, vClinicTimeId integer,
    vSearchKeyword text, vSearchType text, vProviderType text, vProviderGroup text, vOrderBy text,
    vNumRows integer, vPage integer, OUT vCurrentPage integer, OUT vTotalPage integer, OUT vResults refcursor)
LANGUAGE sql AS $$
    SELECT * FROM fportal_pkg.providerpage(0, vUserId, vClinicId, vClinicTimeId, vSearchKeyword, vSearchType,
                                           vProviderType, vProviderGroup, vOrderBy, vNumRows, vPage)
$$;

-- Any provider (PRODUCER, with the user that has its code, "User" 0 when none), inactive ones too when
-- vSearchInactive is 1, whose field vFilterField (Producer, LastName, FirstName, Year, PGroup; blank:
-- code or either name) holds the keyword.
CREATE OR REPLACE FUNCTION fportal_pkg.providersfound(vFilterKeyword text, vFilterField text, vSearchInactive integer)
RETURNS TABLE ("User" bigint, "FirstName" text, "LastName" text, "Producer" text, "Inactive" integer)
LANGUAGE sql STABLE AS $$
    SELECT coalesce(fportal_pkg.provider_user(p."Producer"), 0), rtrim(p."FirstName"), rtrim(p."LastName"), rtrim(p."Producer"),
           coalesce(p."Inactive", 0)
      FROM producer p
      CROSS JOIN (SELECT '%' || coalesce(btrim(vFilterKeyword), '') || '%' AS kw) k
     WHERE (coalesce(vSearchInactive, 0) = 1 OR coalesce(p."Inactive", 0) = 0)
       AND (coalesce(btrim(vFilterKeyword), '') = '' OR CASE vFilterField
                WHEN 'Producer' THEN p."Producer" ILIKE k.kw
                WHEN 'LastName' THEN p."LastName" ILIKE k.kw
                WHEN 'FirstName' THEN p."FirstName" ILIKE k.kw
                WHEN 'Year' THEN p."Year"::text = btrim(vFilterKeyword)
                WHEN 'PGroup' THEN p."PGroup" ILIKE k.kw
                ELSE p."Producer" ILIKE k.kw OR p."LastName" ILIKE k.kw OR p."FirstName" ILIKE k.kw END)
$$;

-- One page of the providers found, in the order vOrderDirection names (as vOrderBy above).
CREATE OR REPLACE FUNCTION fportal_pkg.getprovfindlist(vFilterKeyword text, vFilterField text, vSearchInactive integer,
    vOrderDirection text, vNumRows integer, vPage integer, OUT vCurrentPage integer, OUT vTotalPage integer,
    OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
DECLARE
    n bigint;
BEGIN
    SELECT count(*) INTO n FROM fportal_pkg.providersfound(vFilterKeyword, vFilterField, vSearchInactive);
    SELECT l.vCurrentPage, l.vTotalPage INTO vCurrentPage, vTotalPage FROM fportal_pkg.pages(n, vNumRows, vPage) l;
    OPEN results_cur FOR
        SELECT * FROM fportal_pkg.providersfound(vFilterKeyword, vFilterField, vSearchInactive) r
         ORDER BY CASE WHEN vOrderDirection = 'FIRST_ASC' THEN r."FirstName" END,
                  CASE WHEN vOrderDirection = 'FIRST_DESC' THEN r."FirstName" END DESC,
                  CASE WHEN vOrderDirection = 'LAST_DESC' THEN r."LastName" END DESC,
                  r."LastName", r."FirstName", r."Producer"
         LIMIT greatest(coalesce(vNumRows, 20), 1) OFFSET (vCurrentPage - 1) * greatest(coalesce(vNumRows, 20), 1);
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getprovidertypelist(OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT rtrim("Code") AS "Code", rtrim("Description") AS "Description" FROM prodtype ORDER BY "Description";
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getprovidergrouplist(OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT rtrim("PGroup") AS "PGroup", rtrim("Description") AS "Description" FROM pgroup
         WHERE coalesce("Inactive", 0) = 0 ORDER BY "Description";
END $$;

-- The insurance companies that are Medicaid programs.
CREATE OR REPLACE FUNCTION fportal_pkg.getmedicaidcodes(OUT vResult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN vResult FOR
        SELECT DISTINCT rtrim("Company") AS "Code" FROM insuranc
         WHERE coalesce("MedicaidProgram", 0) <> 0 ORDER BY 1;
END $$;

-- A provider's unapproved entries, one row per line of the provider approval list; "LineType":
-- 0 planned and 1 other treatments, 3 notes, 5 SOAP notes, 6 findings and conditions, 10 perio
-- charts, 12 letters, 14 ortho visits, 16 forms. vUser is the provider's user, vProducer the code
-- (the user's own when blank). The Medicaid companies (vMedicaidCode) are listed like any payer.
CREATE OR REPLACE FUNCTION fportal_pkg.provlines(vUser integer, vProducer text, vMedicaidCode text)
RETURNS TABLE ("LineType" integer, "ItemKey" bigint, "ChartLnk" bigint, "TrxTreatme2" bigint, "Patient" bigint,
               "Code" text, "Description" text, "TxStatus" text, "Site" text, "Site2" text, "Surface" text,
               "TxDate" timestamp, "RequireGrading" integer, "TxHasReqConsent" integer, "IsOrthoNote" integer, "Approved" integer)
LANGUAGE sql STABLE AS $$
    WITH prov AS (
        SELECT coalesce(nullif(btrim(vProducer), ''), (SELECT btrim("Producer") FROM users WHERE "User" = vUser)) AS code
    ), tx AS (
        SELECT DISTINCT ON (t."ChartTrx") t.* FROM trx t, prov
         WHERE btrim(t."Producer") = prov.code AND coalesce(t."AppUser", 0) = 0 AND coalesce(t."Deleted", 0) = 0
           AND t."ChartTrx" IS NOT NULL
         ORDER BY t."ChartTrx", t."Type", t."Id", t."Treatment"
    ), charts AS (
        SELECT t2.*, c."Id" AS lnk, c."Patient" AS pat, c."Status" AS cstatus, c."Procedure" AS proc, c."Site" AS csite,
               c."Site2" AS csite2, c."Surface" AS csurface, c."TxDate" AS ctxdate, coalesce(p."IsOrthoFee", 0) AS ortho,
               p."Description" AS pdesc
          FROM treatme2 t2, prov
          JOIN LATERAL (SELECT * FROM chartlnk WHERE "Auto" = t2."Auto" ORDER BY "Id" LIMIT 1) c ON true
          LEFT JOIN procedur p ON p."Procedure" = c."Procedure"
         WHERE btrim(c."Producer") = prov.code AND coalesce(t2."AppUser", 0) = 0 AND coalesce(t2."Deleted", 0) = 0
           AND NOT EXISTS (SELECT 1 FROM trx x WHERE x."ChartTrx" = t2."Auto")
    )
    SELECT CASE WHEN rtrim(t."Status") IN ('C', 'I') THEN 1 ELSE 0 END, t."ChartTrx",
           (SELECT min(c."Id") FROM chartlnk c WHERE c."Auto" = t."ChartTrx"), t."ChartTrx", t."Patient",
           rtrim(t."Procedure"), coalesce(rtrim(p."Description"), rtrim(t."Description")), rtrim(t."Status"),
           rtrim(t."Site"), rtrim(t."Site2"), rtrim(t."Surface"), coalesce(t."TreatmentDate", t."Date"),
           coalesce(p."RequireGrading", 0), CASE WHEN coalesce(p."RequireTxConsent", 0) = 1 THEN 0 ELSE 1 END,
           CASE WHEN EXISTS (SELECT 1 FROM notes2 n WHERE n."TxId" = t."ChartTrx" AND n."Type" = 3 AND n."DeletionDate" IS NULL) THEN 1 ELSE 0 END,
           (coalesce(t."AppUser", 0) > 0)::integer
      FROM tx t LEFT JOIN procedur p ON p."Procedure" = t."Procedure"
    UNION ALL
    SELECT 3, n."Auto", 0, coalesce(n."TxId", 0), n."PId", rtrim(n."Code"), 'Note', '', CASE WHEN coalesce(n."Site", 0) <> 0 THEN n."Site"::text END,
           NULL, NULL, coalesce(n."Date", n."AddDateTime"), 0, 1, 0, (coalesce(n."AppUser", 0) > 0)::integer
      FROM notes2 n
     WHERE n."User" = vUser AND n."Type" <> 4 AND coalesce(n."AppUser", 0) = 0 AND n."DeletionDate" IS NULL
       AND coalesce(n."IsTemplate", 0) = 0
    UNION ALL
    SELECT 5, n."OtherId", 0, coalesce(min(n."TxId"), 0), min(n."PId"), min(rtrim(n."Code")), 'SOAP Note', '', NULL,
           NULL, NULL, min(coalesce(n."Date", n."AddDateTime")), 0, 1, 0, (max(coalesce(n."AppUser", 0)) > 0)::integer
      FROM notes2 n
     WHERE n."User" = vUser AND n."Type" = 4 AND coalesce(n."AppUser", 0) = 0 AND n."DeletionDate" IS NULL
     GROUP BY n."OtherId"
    UNION ALL
    SELECT CASE WHEN c.ortho = 1 AND rtrim(c.cstatus) NOT IN ('E', 'A') THEN 14 ELSE 6 END, c."Auto", c.lnk, c."Auto", c.pat,
           rtrim(c.proc), rtrim(c.pdesc), rtrim(c.cstatus), rtrim(c.csite), rtrim(c.csite2), rtrim(c.csurface), c.ctxdate, 0, 1, 0,
           (coalesce(c."AppUser", 0) > 0)::integer
      FROM charts c
     WHERE rtrim(c.cstatus) IN ('E', 'A') OR c.ortho = 1
    UNION ALL
    SELECT 16, f."PForm", 0, 0, f."Patient", rtrim(f."FormCode"),
           coalesce(nullif(rtrim(f."Description"), ''), rtrim(fm."Description")), '', NULL, NULL, NULL, f."Date", 0, 1, 0, coalesce(f."Approved", 0)
      FROM pform f LEFT JOIN form fm ON fm."Code" = f."FormCode"
     WHERE f."User" = vUser AND coalesce(f."Approved", 0) = 0 AND coalesce(f."Inactive", 0) = 0
    UNION ALL
    SELECT 10, pp."PtPerio", 0, 0, pp."Patient", rtrim(pp."PerExam"), 'Perio Chart', '', NULL, NULL, NULL, pp."ChartDate", 0, 1, 0, (coalesce(pp."AppUser", 0) > 0)::integer
      FROM ptperio pp, prov
     WHERE btrim(pp."Provider") = prov.code AND coalesce(pp."AppUser", 0) = 0 AND coalesce(pp."Deleted", 0) = 0
    UNION ALL
    SELECT 12, l."PtLetter", 0, 0, l."Patient", NULL, rtrim(l."Description"), '', NULL, NULL, NULL, l."Date", 0, 1, 0, (coalesce(l."AppUser", 0) > 0)::integer
      FROM ptletter l
     WHERE l."User" = vUser AND coalesce(l."AppUser", 0) = 0 AND coalesce(l."Deleted", 0) = 0
$$;

-- How many entries of each kind a provider has waiting for approval (one row).
CREATE OR REPLACE FUNCTION fportal_pkg.getprovapprovecount(vUser integer, vProducer text, vMedicaidCode text,
    OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT count(*) FILTER (WHERE "LineType" IN (0, 1, 2)) AS "TxCount",
               count(*) FILTER (WHERE "LineType" IN (3, 4, 5)) AS "NoteCount",
               count(*) FILTER (WHERE "LineType" IN (8, 9, 16, 17)) AS "FormCount",
               count(*) FILTER (WHERE "LineType" IN (6, 7)) AS "FindingCount",
               count(*) FILTER (WHERE "LineType" IN (10, 11)) AS "PerioCount",
               count(*) FILTER (WHERE "LineType" IN (12, 13)) AS "LetterCount",
               count(*) FILTER (WHERE "LineType" IN (14, 15)) AS "OrthoVisitsCount"
          FROM fportal_pkg.provlines(vUser, vProducer, vMedicaidCode);
END $$;

-- The provider approval list: a provider's unapproved lines grouped by patient, patients by the
-- name the user shows first (vSortDir 0: first name, else last name), then by date. Treatments that
-- need a consent (TxHasReqConsent 0) are left out when vHideConsent is 1. vCountryName is the
-- practice's country, which the lines show no differently.
CREATE OR REPLACE FUNCTION fportal_pkg.getprovlines(vUserId integer, vCountryName text, vSortDir integer,
    vHideConsent integer, vMedicaidCode text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT l."Code", l."Description", l."TxStatus", l."Site",
               CASE WHEN l."Site" ~ '^[0-9]+$' THEN l."Site"::integer ELSE 0 END AS "SiteAsNumber",
               l."Site2", CASE WHEN l."Site2" ~ '^[0-9]+$' THEN l."Site2"::integer ELSE 0 END AS "Site2AsNumber",
               l."Surface", to_char(l."TxDate", 'MM/DD/YYYY') AS "TxDate", l."LineType", l."TrxTreatme2",
               l."Approved", l."ItemKey"::text AS "ItemKey", l."ChartLnk", l."TxHasReqConsent", l."Patient"::text AS "Patient",
               rtrim(p."First") || ' ' || rtrim(p."Last") AS "PtFullName", rtrim(p."First") AS "PtFirstName",
               rtrim(p."Last") AS "PtLastName", rtrim(p."Chart") AS "PtChart",
               coalesce(fportal_pkg.age_years(p."Birth")::text, '') AS "PtAge", fportal_pkg.sexletter(p."Sex") AS "PtGender",
               l."RequireGrading", coalesce(pr."RequireGrading", 0) AS "GeneralRequireGrading", l."IsOrthoNote"
          FROM fportal_pkg.provlines(vUserId, NULL, vMedicaidCode) l
          LEFT JOIN patient p ON p."Patient" = l."Patient"
          LEFT JOIN users u ON u."User" = vUserId
          LEFT JOIN producer pr ON pr."Producer" = u."Producer"
         WHERE coalesce(vHideConsent, 0) = 0 OR l."TxHasReqConsent" = 1
         ORDER BY CASE WHEN vSortDir = 0 THEN p."First" ELSE p."Last" END,
                  CASE WHEN vSortDir = 0 THEN p."Last" ELSE p."First" END, l."Patient", l."TxDate", l."LineType", l."ItemKey";
END $$;

-- Whether a treatment (TRX "ChartTrx") was evaluated today: 0 no, 1 by the instructor, 2 by another.
CREATE OR REPLACE FUNCTION fportal_pkg.validatetxevaluatedtoday(vInstructor integer, vChartTrx integer, OUT vResult integer)
LANGUAGE sql STABLE AS $$
    SELECT coalesce(min(CASE WHEN g."Instructor" = vInstructor THEN 1 ELSE 2 END), 0)
      FROM trx t
      JOIN trxgrade tg ON tg."Type" = t."Type" AND tg."Id" = t."Id" AND tg."Treatment" = t."Treatment"
      JOIN grading g ON g."Grading" = tg."Grading" AND coalesce(g."Deleted", 0) = 0
     WHERE t."ChartTrx" = vChartTrx AND g."Date" >= current_date AND g."Date" < current_date + 1
$$;
