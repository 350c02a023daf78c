-- FPORTAL_PKG, part 3: an appointment's page (iPad/ApptView.aspx): its lines and their details,
-- and the side panels of providers, appointments, users and patients (Controls/*DetailControl).
-- Dates are shown as MM/DD/YYYY (DD/MM/YYYY for a Canadian practice), times as HH:MM.

CREATE OR REPLACE FUNCTION fportal_pkg.hhmm(vMinutes bigint) RETURNS text
LANGUAGE sql IMMUTABLE AS $$
    SELECT lpad((coalesce(vMinutes, 0) / 60)::text, 2, '0') || ':' || lpad((coalesce(vMinutes, 0) % 60)::text, 2, '0');
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.day_text(vDay timestamp, vCountryName text) RETURNS text
LANGUAGE sql IMMUTABLE AS $$
    SELECT to_char(vDay, CASE WHEN vCountryName = 'Canada' THEN 'DD/MM/YYYY' ELSE 'MM/DD/YYYY' END);
$$;

-- A patient's sex letter and age in years, e.g. F34.
CREATE OR REPLACE FUNCTION fportal_pkg.age_sex(vSex integer, vBirth timestamp) RETURNS text
LANGUAGE sql STABLE AS $$
    SELECT (ARRAY['U', 'M', 'F', 'T', 'X', 'O'])[coalesce(vSex, 0) + 1] || coalesce(extract(year FROM age(localtimestamp, vBirth))::integer::text, '');
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.gender(vSex integer) RETURNS text
LANGUAGE sql IMMUTABLE AS $$
    SELECT (ARRAY['Unknown', 'Male', 'Female', 'Transgender', 'Undisclosed', 'Other'])[coalesce(vSex, 0) + 1];
$$;

-- The lines of an appointment: its treatments (LineType 0 planned, 1 done or in progress, -1
-- existing; the key is the TRX "ChartTrx", the chart treatment TREATME2 "Auto", whose chart line
-- is the CHARTLNK row with that "Auto"), and the notes (NOTES2) on those treatments ("TxId"):
-- treatment notes (NOTES2 type 1, LineType 2), ortho notes (type 3, LineType 3) and SOAP notes
-- (type 4, one line per "OtherId", LineType 4). A line lacks consent when its procedure or the
-- patient asks for a treatment consent; vHideConsent 1 leaves those out. Ortho visits (LineType
-- 14 and 15) are chart entries that no appointment lists.
CREATE OR REPLACE FUNCTION fportal_pkg.appt_lines(vAppointment bigint, vHideConsent integer)
RETURNS TABLE ("Key" bigint, "LineType" integer, "Approved" integer, "Consent" integer, "StartChkUser" bigint,
               "ChartLnk" bigint, "Status" text, "RequireGrading" integer, "IsOrthoNote" integer, "TrxTreatme2" bigint,
               "Description" text, "Site" text, "Site2" text, "Surface" text, "DateTimeOrder" timestamp, "GeneralRequireGrading" integer)
LANGUAGE sql STABLE AS $$
    WITH tx AS (
        SELECT t.*, coalesce(cl."Id", 0) AS chart_line,
               CASE WHEN coalesce(pr."RequireTxConsent", 0) = 1 OR coalesce(pt."RequireTxConsent", 0) = 1 THEN 0 ELSE 1 END AS consent,
               coalesce(pr."RequireGrading", 0) AS grading, coalesce(pr."IsOrthoFee", 0) AS ortho,
               coalesce(nullif(rtrim(t."Description"), ''), rtrim(pr."Description"), rtrim(t."Procedure")) AS descr,
               coalesce(p."RequireGrading", 0) AS general_grading
          FROM apptrx x
          JOIN trx t ON t."Type" = x."Type" AND t."Id" = x."Id" AND t."Treatment" = x."Treatment"
          JOIN appoint a ON a."Appointment" = x."Appointment"
          LEFT JOIN producer p ON p."Producer" = a."Producer"
          LEFT JOIN procedur pr ON pr."Procedure" = t."Procedure"
          LEFT JOIN patient pt ON pt."Patient" = t."Patient"
          LEFT JOIN LATERAL (SELECT "Id" FROM chartlnk WHERE "Auto" = t."ChartTrx" ORDER BY "Id" LIMIT 1) cl ON true
         WHERE x."Appointment" = vAppointment AND coalesce(t."Deleted", 0) = 0
    ), checker AS (SELECT fportal_pkg.appt_start_check_user(vAppointment) AS who),
    notes AS (
        SELECT n.*, tx.chart_line, tx.general_grading
          FROM notes2 n JOIN tx ON tx."ChartTrx" = n."TxId"
         WHERE n."Type" IN (1, 3, 4) AND n."DeletionDate" IS NULL AND coalesce(n."IsTemplate", 0) = 0
    )
    SELECT tx."ChartTrx", CASE trim(tx."Status") WHEN 'P' THEN 0 WHEN 'E' THEN -1 ELSE 1 END,
           CASE WHEN coalesce(tx."AppUser", 0) <> 0 THEN 1 ELSE 0 END, tx.consent, checker.who,
           tx.chart_line, trim(tx."Status"), tx.grading, tx.ortho, tx."ChartTrx", tx.descr,
           trim(tx."Site"), trim(tx."Site2"), trim(tx."Surface"), coalesce(tx."Date", tx."CreationDate"), tx.general_grading
      FROM tx, checker
     WHERE coalesce(vHideConsent, 0) = 0 OR tx.consent = 1
    UNION ALL
    SELECT n."Auto", CASE n."Type" WHEN 1 THEN 2 ELSE 3 END, CASE WHEN coalesce(n."AppUser", 0) <> 0 THEN 1 ELSE 0 END, 1, checker.who,
           n.chart_line, '', 0, CASE n."Type" WHEN 3 THEN 1 ELSE 0 END, n."TxId",
           CASE n."Type" WHEN 1 THEN 'Tx Note' ELSE 'Ortho Note' END || coalesce(' ' || nullif(trim(n."Code"), ''), ''),
           coalesce(n."Site"::text, ''), '', '', coalesce(n."AddDateTime", n."Date", n."ModifiedDateTime"), n.general_grading
      FROM notes n, checker
     WHERE n."Type" IN (1, 3)
    UNION ALL
    SELECT n."OtherId", 4, CASE WHEN min(coalesce(n."AppUser", 0)) <> 0 THEN 1 ELSE 0 END, 1, checker.who,
           min(n.chart_line), '', 0, 0, min(n."TxId"), 'SOAP Note', '', '', '',
           min(coalesce(n."AddDateTime", n."Date", n."ModifiedDateTime")), min(n.general_grading)
      FROM notes n, checker
     WHERE n."Type" = 4
     GROUP BY n."OtherId", checker.who;
$$;

-- The lines of the appointment page (vPracticeId chooses nothing the lines show).
CREATE OR REPLACE FUNCTION fportal_pkg.getapptlines(vAppointment integer, vPracticeId integer, vHideConsent integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT * FROM fportal_pkg.appt_lines(vAppointment, vHideConsent) ORDER BY "LineType", "DateTimeOrder", "Key";
END $$;

-- The appointment's details; APPTTYPE is the name of its state ("Active", "Checked In", ...).
CREATE OR REPLACE FUNCTION fportal_pkg.getappttabdetail(vApptId integer, OUT vApptReason text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT coalesce(a."Reason", '') INTO vApptReason FROM appoint a WHERE a."Appointment" = vApptId;
    OPEN results_cur FOR
        SELECT rtrim(a."Code") AS "APPTCODE", coalesce(rtrim(d."Description"), rtrim(ac."Discipline"), '') AS "APPTDISCIPLINE",
               coalesce(rtrim(c."Description"), '') AS "APPTCLINIC", coalesce(c."StartChkMethod", 0) AS "APPTCLINICSTARTCHKMETHOD",
               a."Chair" AS "APPTCHAIRID", coalesce(rtrim(ch."Name"), '') AS "APPTCHAIR",
               (ARRAY['Active', 'Checked In', 'Checked Out', 'Pending', 'Rescheduled', 'Failed', 'Cancelled', 'Deleted',
                      'Requested', 'Ortho', 'Planned'])[coalesce(a."Type", 0) + 1] AS "APPTTYPE",
               fportal_pkg.day_text(a."Date", '') AS "APPTDATE",
               fportal_pkg.hhmm(a."From") || ' - ' || fportal_pkg.hhmm(a."From" + fportal_pkg.appt_length(a)) AS "APPTTIME",
               coalesce(fportal_pkg.day_text(a."CreateDate", ''), '') AS "APPTBOOKDATE",
               coalesce(pu."User", 0) AS "USER", rtrim(a."Producer") AS "PROVIDER",
               coalesce(rtrim(a."Assistant"), '') AS "ASSCODE", coalesce(au."User", 0) AS "ASSID",
               coalesce(rtrim(ap."FirstName"), '') AS "ASSFIRST", coalesce(rtrim(ap."LastName"), '') AS "ASSLAST",
               a."Patient" AS "PTID", rtrim(pt."First") AS "PTFIRST", rtrim(pt."Last") AS "PTLAST", rtrim(pt."Chart") AS "PTCHART",
               fportal_pkg.age_sex(pt."Sex", pt."Birth") AS "PTAGESEX",
               CASE WHEN coalesce(a."IsConfirm", 0) = 1 THEN 'Yes' ELSE 'No' END AS "APPTCONFIRMED",
               coalesce(a."IsOrtho", 0) AS "APPTISORTHO", coalesce(rtrim(a."OrthoStage"), '') AS "APPTORTHOSTAGE",
               coalesce(rtrim(os."Description"), '') AS "APPTORTHOSTAGEDESC",
               fportal_pkg.appt_start_check_user(a."Appointment") AS "APPTSTARTCHECKUSER",
               coalesce((SELECT h."Time" FROM startchk s JOIN audithis h ON h."Audit" = s."Audit"
                          WHERE s."Appointment" = a."Appointment" ORDER BY s."StartChk" DESC LIMIT 1), 0) AS "APPTSTARTCHECKTIME",
               CASE WHEN EXISTS (SELECT 1 FROM apptrx x WHERE x."Appointment" = a."Appointment") THEN 1 ELSE 0 END AS "APPTREQUIRESSTARTCHK",
               fportal_pkg.patient_requires_start_check(a."Patient") AS "APPTPTREQUIRESSTARTCHK"
          FROM appoint a
          LEFT JOIN clinic c ON c."Clinic" = a."Clinic"
          LEFT JOIN chair ch ON ch."Chair" = a."Chair"
          LEFT JOIN apptcode ac ON ac."ApptCode" = a."Code"
          LEFT JOIN discipl d ON d."Discipline" = ac."Discipline"
          LEFT JOIN patient pt ON pt."Patient" = a."Patient"
          LEFT JOIN orthoset os ON os."Code" = a."OrthoStage"
          LEFT JOIN LATERAL (SELECT "User" FROM users WHERE "Producer" = a."Producer" AND trim(coalesce("Producer", '')) <> ''
                              ORDER BY coalesce("Deleted", 0), "User" LIMIT 1) pu ON true
          LEFT JOIN producer ap ON ap."Producer" = a."Assistant" AND trim(coalesce(a."Assistant", '')) <> ''
          LEFT JOIN LATERAL (SELECT "User" FROM users WHERE "Producer" = ap."Producer"
                              ORDER BY coalesce("Deleted", 0), "User" LIMIT 1) au ON true
         WHERE a."Appointment" = vApptId;
END $$;

-- A provider: the user vUserId (without a provider code the provider's columns are empty), or the
-- provider of code vProducer (with the user that holds the code): names, code, year, grading and
-- start-check requirements, and the user's security level.
CREATE OR REPLACE FUNCTION fportal_pkg.provider_row(vUserId integer, vProducer text)
RETURNS TABLE ("User" bigint, "First" text, "Last" text, "Producer" text, "Year" bigint, "RequireGrading" integer,
               "RequireStartCheck" integer, "StartCheckMinutes" integer, "SLevel" bigint)
LANGUAGE sql STABLE AS $$
    SELECT u."User", coalesce(nullif(rtrim(p."FirstName"), ''), rtrim(u."First")), coalesce(nullif(rtrim(p."LastName"), ''), rtrim(u."Name")),
           coalesce(rtrim(p."Producer"), ''), p."Year", coalesce(p."RequireGrading", 0), coalesce(p."RequireStartCheck", 0),
           coalesce(p."StartCheckMinutes", 0), u."Level"
      FROM users u LEFT JOIN producer p ON p."Producer" = u."Producer"
     WHERE vProducer IS NULL AND u."User" = vUserId
    UNION ALL
    SELECT u."User", coalesce(nullif(rtrim(p."FirstName"), ''), rtrim(u."First")), coalesce(nullif(rtrim(p."LastName"), ''), rtrim(u."Name")),
           rtrim(p."Producer"), p."Year", coalesce(p."RequireGrading", 0), coalesce(p."RequireStartCheck", 0),
           coalesce(p."StartCheckMinutes", 0), u."Level"
      FROM producer p
      LEFT JOIN LATERAL (SELECT * FROM users WHERE "Producer" = p."Producer" ORDER BY coalesce("Deleted", 0), "User" LIMIT 1) u ON true
     WHERE trim(p."Producer") = trim(vProducer);
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.getprovdetail(vUserId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT * FROM fportal_pkg.provider_row(vUserId, NULL);
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getprovdetailwithcode(vProducer text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT * FROM fportal_pkg.provider_row(NULL, coalesce(vProducer, ''));
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getinstructordetail(vUserId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT "User", rtrim("Logon") AS "Logon", rtrim("First") AS "First", rtrim("Name") AS "Last", "Level" AS "SLevel",
               coalesce(rtrim("Producer"), '') AS "Producer", coalesce("Deleted", 0) AS "Deleted",
               CASE WHEN "ExpDate" < date_trunc('day', localtimestamp) THEN 1 ELSE 0 END AS "Expired",
               CASE WHEN "EffDate" > localtimestamp THEN 1 ELSE 0 END AS "NotEffective"
          FROM users WHERE "User" = vUserId;
END $$;

-- A provider's side panel: the provider (type and group descriptions, the station the user last
-- signed in from) and the provider's appointment that is going on now (APPTTYPE 0), else the next
-- one (1), else the last one (2), else none (3), with its patient.
CREATE OR REPLACE FUNCTION fportal_pkg.getprovtabdetail(vUserId integer, OUT vApptReason text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
DECLARE
    nowMinutes integer := minutes_of_day(localtimestamp);
    today timestamp := date_trunc('day', localtimestamp);
    appt bigint;
    status integer := 3;
BEGIN
    SELECT a."Appointment", k.st, coalesce(a."Reason", '') INTO appt, status, vApptReason
      FROM appoint a JOIN users u ON u."Producer" = a."Producer" AND trim(coalesce(u."Producer", '')) <> ''
      CROSS JOIN LATERAL (SELECT CASE WHEN date_trunc('day', a."Date") = today AND nowMinutes BETWEEN a."From" AND a."From" + fportal_pkg.appt_length(a) THEN 0
                                      WHEN date_trunc('day', a."Date") > today OR date_trunc('day', a."Date") = today AND a."From" > nowMinutes THEN 1
                                      ELSE 2 END AS st,
                                 extract(epoch FROM date_trunc('day', a."Date")) + coalesce(a."From", 0) * 60 AS moment) k
     WHERE u."User" = vUserId AND coalesce(a."Type", 0) IN (0, 1, 2)
     ORDER BY k.st, CASE WHEN k.st = 2 THEN -k.moment ELSE k.moment END
     LIMIT 1;
    status := coalesce(status, 3);
    vApptReason := coalesce(vApptReason, '');
    OPEN results_cur FOR
        SELECT coalesce(nullif(rtrim(p."FirstName"), ''), rtrim(u."First")) AS "PROVIDERFIRST",
               coalesce(nullif(rtrim(p."LastName"), ''), rtrim(u."Name")) AS "PROVIDERLAST",
               coalesce(rtrim(p."Producer"), '') AS "PROVIDERID", coalesce(rtrim(t."Description"), '') AS "PROVIDERTYPE",
               coalesce(p."Year"::text, '') AS "PROVIDERYEAR", coalesce(rtrim(p."PGroup"), '') AS "PROVIDERGROUP",
               coalesce(p."RequireGrading", 0) AS "PROVIDERREQUIREGRADING",
               coalesce((SELECT l."Terminal" FROM ilog l WHERE l."iUser" = u."User" ORDER BY l."Date" DESC, l."Time" DESC, l."iLog" DESC LIMIT 1), '') AS "STATION",
               status AS "APPTTYPE", coalesce(rtrim(a."Code"), '') AS "APPTCODE", coalesce(rtrim(c."Description"), '') AS "APPTCLINIC",
               coalesce(rtrim(ch."Name"), '') AS "APPTCHAIR", coalesce(fportal_pkg.day_text(a."Date", ''), '') AS "APPTDATE",
               CASE WHEN a."Appointment" IS NULL THEN '' ELSE fportal_pkg.hhmm(a."From") || ' - ' || fportal_pkg.hhmm(a."From" + fportal_pkg.appt_length(a)) END AS "APPTTIME",
               coalesce(fportal_pkg.day_text(a."CreateDate", ''), '') AS "APPTBOOKDATE",
               coalesce(rtrim(d."Description"), rtrim(ac."Discipline"), '') AS "APPTDISCIPLINE",
               coalesce(a."IsOrtho", 0) AS "APPTISORTHO", coalesce(rtrim(a."OrthoStage"), '') AS "APPTORTHOSTAGE",
               coalesce(rtrim(os."Description"), '') AS "APPTORTHOSTAGEDESC",
               coalesce(a."Patient", 0) AS "PTID", coalesce(rtrim(pt."First"), '') AS "PTFIRST", coalesce(rtrim(pt."Last"), '') AS "PTLAST",
               coalesce(rtrim(pt."Chart"), '') AS "PTCHART",
               CASE WHEN pt."Patient" IS NULL THEN '' ELSE fportal_pkg.age_sex(pt."Sex", pt."Birth") END AS "PTAGESEX"
          FROM users u
          LEFT JOIN producer p ON p."Producer" = u."Producer"
          LEFT JOIN prodtype t ON t."Code" = p."TypeCode"
          LEFT JOIN appoint a ON a."Appointment" = appt
          LEFT JOIN clinic c ON c."Clinic" = a."Clinic"
          LEFT JOIN chair ch ON ch."Chair" = a."Chair"
          LEFT JOIN apptcode ac ON ac."ApptCode" = a."Code"
          LEFT JOIN discipl d ON d."Discipline" = ac."Discipline"
          LEFT JOIN orthoset os ON os."Code" = a."OrthoStage"
          LEFT JOIN patient pt ON pt."Patient" = a."Patient"
         WHERE u."User" = vUserId;
END $$;

-- A provider's side panel by provider code.
CREATE OR REPLACE FUNCTION fportal_pkg.getprodtabdetail(vProdId text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT rtrim(p."FirstName") AS "PROVIDERFIRST", rtrim(p."LastName") AS "PROVIDERLAST", rtrim(p."Producer") AS "PROVIDERID",
               coalesce(rtrim(t."Description"), '') AS "PROVIDERTYPE", coalesce(p."Year"::text, '') AS "PROVIDERYEAR",
               coalesce(rtrim(p."PGroup"), '') AS "PROVIDERGROUP", coalesce(p."RequireGrading", 0) AS "PROVIDERREQUIREGRADING",
               coalesce(p."Inactive", 0) AS "PROVIDERINACTIVE"
          FROM producer p LEFT JOIN prodtype t ON t."Code" = p."TypeCode"
         WHERE trim(p."Producer") = trim(vProdId);
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getpatienttabdetail(vPatientId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT rtrim("First") AS "FirstName", rtrim("Last") AS "LastName", coalesce(rtrim("Chart"), '') AS "Chart",
               coalesce(extract(year FROM age(localtimestamp, "Birth"))::integer::text, '') AS "Age", fportal_pkg.gender("Sex") AS "Gender",
               coalesce(rtrim("PrefLanguage"), '') AS "PrefLanguage", coalesce(rtrim("Address1"), '') AS "Address1",
               coalesce(rtrim("Address2"), '') AS "Address2", coalesce(rtrim("AddressOther"), '') AS "AddressOther",
               coalesce(rtrim("City"), '') AS "City", coalesce(rtrim("Province"), '') AS "Province", coalesce(rtrim("Postal"), '') AS "Postal",
               coalesce(rtrim("HomeArea"), '') AS "HomeArea", coalesce(rtrim("HomePhone"), '') AS "HomePhone",
               coalesce(rtrim("WorkArea"), '') AS "WorkArea", coalesce(rtrim("WorkPhone"), '') AS "WorkPhone", coalesce(rtrim("WorkExt"), '') AS "WorkExt",
               coalesce(rtrim("MobileArea"), '') AS "MobileArea", coalesce(rtrim("MobilePhone"), '') AS "MobilePhone",
               coalesce(rtrim("OtherArea"), '') AS "OtherArea", coalesce(rtrim("OtherPhone"), '') AS "OtherPhone", coalesce(rtrim("OtherExt"), '') AS "OtherExt",
               coalesce("ContactAt", 0) AS "ContactAt", coalesce(rtrim("ContactTime"), '') AS "ContactTime"
          FROM patient WHERE "Patient" = vPatientId;
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getpatient(vPatientId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT "Patient", rtrim("First") AS "FirstName", rtrim("Last") AS "LastName", coalesce(rtrim("Chart"), '') AS "Chart",
               extract(year FROM age(localtimestamp, "Birth"))::integer AS "Age", fportal_pkg.gender("Sex") AS "Gender"
          FROM patient WHERE "Patient" = vPatientId;
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getlanguagebylangcd(vLangCd text, OUT vResult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN vResult FOR
        SELECT rtrim("LangCd") AS "LangCd", "Description", rtrim("ISOCode") AS "ISOCode", coalesce("IsDeclined", 0) AS "IsDeclined",
               coalesce("Default", 0) AS "Default", coalesce("Inactive", 0) AS "Inactive"
          FROM langcd WHERE trim("LangCd") = trim(vLangCd);
END $$;

-- The patient whose web account (IUSER of type 0) the id is; 0 when the id is a staff user's.
CREATE OR REPLACE FUNCTION fportal_pkg.getiuserpatientid(vUserId integer, OUT vPatientId integer)
LANGUAGE sql AS $$
    SELECT coalesce((SELECT i."Id" FROM iuser i WHERE i."iUser" = vUserId AND i."Type" = 0
                        AND NOT EXISTS (SELECT 1 FROM users u WHERE u."User" = vUserId)), 0)::integer;
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.getcanevaluate(vInstructor integer, OUT vResult integer)
LANGUAGE sql AS $$
    SELECT coalesce((SELECT "CanEvaluate" FROM users WHERE "User" = vInstructor), 0);
$$;

-- Whether the treatment was evaluated today (TRXGRADE, GRADING): 1 by the instructor, 2 by
-- another, 0 not.
CREATE OR REPLACE FUNCTION fportal_pkg.validatetxevaluatedtoday(vInstructor integer, vChartTrx integer, OUT vResult integer)
LANGUAGE sql AS $$
    SELECT coalesce((SELECT CASE WHEN bool_or(g."Instructor" = vInstructor) THEN 1 ELSE 2 END
                       FROM trx t
                       JOIN trxgrade tg ON tg."Type" = t."Type" AND tg."Id" = t."Id" AND tg."Treatment" = t."Treatment"
                       JOIN grading g ON g."Grading" = tg."Grading"
                      WHERE t."ChartTrx" = vChartTrx AND coalesce(g."Deleted", 0) = 0
                        AND date_trunc('day', g."Date") = date_trunc('day', localtimestamp)
                     HAVING count(*) > 0), 0);
$$;

-- The practice's country: 0 Canada, else the USA.
CREATE OR REPLACE FUNCTION fportal_pkg.getpracticecountry(vPracticeID integer, OUT vCountryId integer)
LANGUAGE sql AS $$
    SELECT coalesce((SELECT "Country" FROM practice WHERE "Id" = vPracticeID), 0);
$$;

-- A user's names and whether the user is a provider, for the entry, approval and evaluation
-- users of the line details.
CREATE OR REPLACE FUNCTION fportal_pkg.user_names(vUser bigint, OUT first text, OUT last text, OUT isprov integer, OUT provid text)
LANGUAGE sql STABLE AS $$
    SELECT coalesce(rtrim(u."First"), ''), coalesce(rtrim(u."Name"), ''),
           CASE WHEN trim(coalesce(u."Producer", '')) <> '' THEN 1 ELSE 0 END, coalesce(rtrim(u."Producer"), '')
      FROM (SELECT 1) one LEFT JOIN users u ON u."User" = vUser;
$$;

-- A treatment line's details (the TRX of the chart treatment vChartTrx, on chart line vChartLnk):
-- vDescription its procedure, vOrthoNote its ortho notes. The custom fields are the chart line's
-- "Custom1" to "Custom4", named by the custom types 1 to 4 (CUSTTYPE).
CREATE OR REPLACE FUNCTION fportal_pkg.getlinedetailtreatment(vChartTrx integer, vChartLnk integer, vType integer,
    OUT vDescription text, OUT vOrthoNote text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT coalesce(nullif(rtrim(t."Description"), ''), rtrim(pr."Description"), rtrim(t."Procedure")),
           (SELECT string_agg(n."Text", E'\n' ORDER BY n."Auto") FROM notes2 n
             WHERE n."TxId" = t."ChartTrx" AND n."Type" = 3 AND n."DeletionDate" IS NULL)
      INTO vDescription, vOrthoNote
      FROM trx t LEFT JOIN procedur pr ON pr."Procedure" = t."Procedure" WHERE t."ChartTrx" = vChartTrx
      ORDER BY t."Treatment" LIMIT 1;
    OPEN results_cur FOR
        SELECT trim(t."Status") AS "Status", coalesce(trim(t."Site"), '') AS "Site", coalesce(trim(t."Surface"), '') AS "Surface",
               coalesce(fportal_pkg.day_text(coalesce(t."TreatmentDate", t."Date"), ''), '') AS "TxDate", t."Id" AS "TxId",
               coalesce(trim(t."Phase"), '') AS "Phase", coalesce(t."Seq", 0) AS "Sequence", coalesce(rtrim(t."Discipline"), '') AS "Discipline",
               rtrim(t."Producer") AS "Producer", coalesce(rtrim(p."FirstName"), '') AS "ProducerFirstName", coalesce(rtrim(p."LastName"), '') AS "ProducerLastName",
               rtrim(pt."First") AS "PatientFirstName", rtrim(pt."Last") AS "PatientLastName", coalesce(rtrim(pt."Chart"), '') AS "PatientChart",
               fportal_pkg.age_sex(pt."Sex", pt."Birth") AS "PatientAgeSex",
               coalesce(fportal_pkg.day_text(t."CreationDate", ''), '') AS "EntryDate", e.first AS "EntryUserFirstName", e.last AS "EntryUserLastName",
               e.isprov AS "EntryUserIsProvider", e.provid AS "EntryUserProvId",
               fportal_pkg.day_text(t."AppDate", '') AS "AppDate", ap.first AS "AppUserFirstName", ap.last AS "AppUserLastName",
               ap.isprov AS "AppUserIsProvider", ap.provid AS "AppUserProvId",
               coalesce(fportal_pkg.day_text(g."Date", ''), '') AS "EvalDate", coalesce(rtrim(g."Template"), '') AS "EvalForm",
               ev.first AS "EvalUserFirstName", ev.last AS "EvalUserLastName", ev.isprov AS "EvalUserIsProvider", ev.provid AS "EvalUserProvId",
               coalesce(t."Grading"::text, '') AS "Grading", coalesce(pr."IsOrthoFee", 0) AS "IsOrthoTreatment",
               coalesce(rtrim(c1."Description"), '') AS "Custom1Name", coalesce(rtrim(coalesce(cl."Custom1", t."Custom1")), '') AS "Custom1Val",
               coalesce(rtrim(c2."Description"), '') AS "Custom2Name", coalesce(rtrim(coalesce(cl."Custom2", t."Custom2")), '') AS "Custom2Val",
               coalesce(rtrim(c3."Description"), '') AS "Custom3Name", coalesce(rtrim(cl."Custom3"), '') AS "Custom3Val",
               coalesce(rtrim(c4."Description"), '') AS "Custom4Name", coalesce(rtrim(cl."Custom4"), '') AS "Custom4Val",
               rtrim(t."Procedure") AS "NoteCode", coalesce(t."User", 0) AS "EntryUserId", t."ChartTrx" AS "Id", cl."Id" AS "ChartLnk"
          FROM trx t
          LEFT JOIN producer p ON p."Producer" = t."Producer"
          LEFT JOIN patient pt ON pt."Patient" = t."Patient"
          LEFT JOIN grading g ON g."Grading" = t."Grading"
          LEFT JOIN procedur pr ON pr."Procedure" = t."Procedure"
          LEFT JOIN chartlnk cl ON cl."Id" = vChartLnk
          LEFT JOIN custtype c1 ON c1."Type" = 1 LEFT JOIN custtype c2 ON c2."Type" = 2
          LEFT JOIN custtype c3 ON c3."Type" = 3 LEFT JOIN custtype c4 ON c4."Type" = 4
          CROSS JOIN LATERAL fportal_pkg.user_names(t."User") e
          CROSS JOIN LATERAL fportal_pkg.user_names(t."AppUser") ap
          CROSS JOIN LATERAL fportal_pkg.user_names(g."Instructor") ev
         WHERE t."ChartTrx" = vChartTrx
         ORDER BY t."Treatment" LIMIT 1;
END $$;

-- The diagnoses of a treatment: the DIAGNOSE rows of its chart treatment, described by DIAGNO.
CREATE OR REPLACE FUNCTION fportal_pkg.getdiagnosesfortreatment(vChartTrx integer, vChartLnk integer, vType integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT rtrim(d."DiagCode") || ' - ' || coalesce(rtrim(dn."Description"), rtrim(d."Diag_Desc"), '') AS "Description"
          FROM diagnose d
          LEFT JOIN LATERAL (SELECT "Description" FROM diagno WHERE "Code" = d."DiagCode" ORDER BY "ICDType" LIMIT 1) dn ON true
         WHERE d."Complaint" = vChartTrx ORDER BY d."LineNum", d."Auto";
END $$;

-- The columns of a note's details (NOTES2 "Auto"); its custom fields are named by the custom
-- types 10 and 11.
CREATE OR REPLACE FUNCTION fportal_pkg.note_row(vAuto bigint, vCountryName text)
RETURNS TABLE ("NoteCode" text, "TxId" bigint, "Phase" text, "Sequence" integer, "Site" text, "Status" integer,
               "PatientFirstName" text, "PatientLastName" text, "PatientChart" text, "PatientAgeSex" text, "EntryDate" text, "Date" text,
               "EntryUserFirstName" text, "EntryUserLastName" text, "EntryUserIsProvider" integer, "EntryUserProvId" text,
               "AppDate" text, "AppUserFirstName" text, "AppUserLastName" text, "AppUserIsProvider" integer, "AppUserProvId" text,
               "Custom1Name" text, "Custom1Val" text, "Custom2Name" text, "Custom2Val" text)
LANGUAGE sql STABLE AS $$
    SELECT coalesce(rtrim(n."Code"), ''), coalesce(n."TxId", 0), coalesce(trim(n."Phase"), ''), coalesce(n."Seq", 0),
           coalesce(n."Site"::text, ''), coalesce(n."Status", 0), rtrim(pt."First"), rtrim(pt."Last"), coalesce(rtrim(pt."Chart"), ''),
           fportal_pkg.age_sex(pt."Sex", pt."Birth"), coalesce(fportal_pkg.day_text(coalesce(n."AddDateTime", n."Date"), vCountryName), ''),
           coalesce(fportal_pkg.day_text(n."Date", vCountryName), ''), e.first, e.last, e.isprov, e.provid,
           fportal_pkg.day_text(n."AppDate", vCountryName), ap.first, ap.last, ap.isprov, ap.provid,
           coalesce(rtrim(c1."Description"), ''), coalesce(rtrim(n."Custom1"), ''), coalesce(rtrim(c2."Description"), ''), coalesce(rtrim(n."Custom2"), '')
      FROM notes2 n
      LEFT JOIN patient pt ON pt."Patient" = n."PId"
      LEFT JOIN custtype c1 ON c1."Type" = 10 LEFT JOIN custtype c2 ON c2."Type" = 11
      CROSS JOIN LATERAL fportal_pkg.user_names(n."User") e
      CROSS JOIN LATERAL fportal_pkg.user_names(n."AppUser") ap
     WHERE n."Auto" = vAuto;
$$;

-- A treatment or ortho note's details: vNoteText its text, vDescription its kind and code.
CREATE OR REPLACE FUNCTION fportal_pkg.getlinedetailnote(vAuto integer, vCountryName text,
    OUT vNoteText text, OUT vDescription text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT coalesce(n."Text", ''), CASE n."Type" WHEN 3 THEN 'Ortho Note' ELSE 'Tx Note' END || coalesce(' ' || nullif(trim(n."Code"), ''), '')
      INTO vNoteText, vDescription FROM notes2 n WHERE n."Auto" = vAuto;
    OPEN results_cur FOR SELECT * FROM fportal_pkg.note_row(vAuto, vCountryName);
END $$;

-- A SOAP note's details: its four sections (NOTES2 rows of type 4 sharing "OtherId", "SectionNo"
-- 1 subjective, 2 objective, 3 assessment, 4 plan); the other columns are its first section's.
CREATE OR REPLACE FUNCTION fportal_pkg.getlinedetailsoapnote(vOtherId integer, vCountryName text,
    OUT vNoteTextS text, OUT vNoteTextO text, OUT vNoteTextA text, OUT vNoteTextP text, OUT vDescription text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
DECLARE
    first bigint;
BEGIN
    SELECT coalesce(string_agg(n."Text", E'\n') FILTER (WHERE n."SectionNo" = 1), ''),
           coalesce(string_agg(n."Text", E'\n') FILTER (WHERE n."SectionNo" = 2), ''),
           coalesce(string_agg(n."Text", E'\n') FILTER (WHERE n."SectionNo" = 3), ''),
           coalesce(string_agg(n."Text", E'\n') FILTER (WHERE n."SectionNo" = 4), ''),
           'SOAP Note' || coalesce(' ' || nullif(trim(min(n."Code")), ''), ''),
           (array_agg(n."Auto" ORDER BY n."SectionNo", n."Auto"))[1]
      INTO vNoteTextS, vNoteTextO, vNoteTextA, vNoteTextP, vDescription, first
      FROM notes2 n WHERE n."OtherId" = vOtherId AND n."Type" = 4 AND n."DeletionDate" IS NULL;
    OPEN results_cur FOR SELECT * FROM fportal_pkg.note_row(first, vCountryName);
END $$;

-- The custom fields of an ortho treatment's chart line (CHARTLNK of the chart treatment vOrthoId)
-- as questions and text answers (ResponseType 2): each custom field that has a value, named by its
-- custom type (1 to 4), answered with the value's description (CUSTCODE).
CREATE OR REPLACE FUNCTION fportal_pkg.getorthovisitcustomfields(vOrthoId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT rtrim(ct."Description") AS "Question", coalesce(rtrim(cc."Description"), rtrim(f.code)) AS "Response",
               2 AS "ResponseType", 0 AS "RespCode"
          FROM (SELECT * FROM chartlnk WHERE "Auto" = vOrthoId ORDER BY "Id" LIMIT 1) cl
          CROSS JOIN LATERAL unnest(ARRAY[1, 2, 3, 4], ARRAY[cl."Custom1", cl."Custom2", cl."Custom3", cl."Custom4"]) AS f(type, code)
          JOIN custtype ct ON ct."Type" = f.type
          LEFT JOIN custcode cc ON cc."Type" = f.type AND cc."Code" = f.code
         WHERE trim(coalesce(f.code, '')) <> ''
         ORDER BY f.type;
END $$;
