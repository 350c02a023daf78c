-- FPORTAL_PKG, part 3: an appointment's page (iPad/ApptView.aspx): its lines and their details,
-- and the side panels of providers, appointments, users and patients (Controls/*DetailControl);
-- the lines' details are the line detail functions (30_fportal_line_details.sql). Dates are shown
-- as MM/DD/YYYY, times as HH:MM.

CREATE OR REPLACE FUNCTION fportal_pkg.hhmm(vMinutes bigint) RETURNS text
LANGUAGE sql IMMUTABLE AS $$
    SELECT lpad((coalesce(vMinutes, 0) / 60)::text, 2, '0') || ':' || lpad((coalesce(vMinutes, 0) % 60)::text, 2, '0');
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.gender(vSex integer) RETURNS text
LANGUAGE sql IMMUTABLE AS $$
    SELECT (ARRAY['Unknown', 'Male', 'Female', 'Transgender', 'Undisclosed', 'Other'])[coalesce(vSex, 0) + 1];
$$;

-- The lines of an appointment: its treatments (LineType 0 planned, 1 done or in progress, -1
-- existing; the key is the TRX "ChartTrx", the chart treatment TREATME2 "Auto", whose chart line
-- is the CHARTLNK row with that "Auto"), and the notes (NOTES2) on those treatments ("TxId"):
-- treatment notes (NOTES2 type 1, LineType 2), ortho notes (type 3, LineType 3) and SOAP notes
-- (type 4, one line per "OtherId", LineType 4), whose chart line is 0 (the approval pages take a
-- chart line for a treatment only). A line lacks consent when its procedure or the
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
        SELECT n.*, tx.general_grading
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
           0, '', 0, CASE n."Type" WHEN 3 THEN 1 ELSE 0 END, n."TxId",
           CASE n."Type" WHEN 1 THEN 'Tx Note' ELSE 'Ortho Note' END || coalesce(' ' || nullif(trim(n."Code"), ''), ''),
           coalesce(n."Site"::text, ''), '', '', coalesce(n."AddDateTime", n."Date", n."ModifiedDateTime"), n.general_grading
      FROM notes n, checker
     WHERE n."Type" IN (1, 3)
    UNION ALL
    SELECT n."OtherId", 4, CASE WHEN min(coalesce(n."AppUser", 0)) <> 0 THEN 1 ELSE 0 END, 1, checker.who,
           0, '', 0, 0, min(n."TxId"), 'SOAP Note', '', '', '',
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
               coalesce(a."Chair", 0) AS "APPTCHAIRID", coalesce(rtrim(ch."Name"), '') AS "APPTCHAIR",
               (ARRAY['Active', 'Checked In', 'Checked Out', 'Pending', 'Rescheduled', 'Failed', 'Cancelled', 'Deleted',
                      'Requested', 'Ortho', 'Planned'])[coalesce(a."Type", 0) + 1] AS "APPTTYPE",
               to_char(a."Date", 'MM/DD/YYYY') AS "APPTDATE",
               fportal_pkg.hhmm(a."From") || ' - ' || fportal_pkg.hhmm(a."From" + fportal_pkg.appt_length(a)) AS "APPTTIME",
               coalesce(to_char(a."CreateDate", 'MM/DD/YYYY'), '') AS "APPTBOOKDATE",
               coalesce(fportal_pkg.provider_user(a."Producer"), 0) AS "USER", rtrim(a."Producer") AS "PROVIDER",
               coalesce(rtrim(a."Assistant"), '') AS "ASSCODE", coalesce(fportal_pkg.provider_user(ap."Producer"), 0) AS "ASSID",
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
          LEFT JOIN producer ap ON ap."Producer" = a."Assistant" AND trim(coalesce(a."Assistant", '')) <> ''
         WHERE a."Appointment" = vApptId;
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
               coalesce(rtrim(ch."Name"), '') AS "APPTCHAIR", coalesce(to_char(a."Date", 'MM/DD/YYYY'), '') AS "APPTDATE",
               CASE WHEN a."Appointment" IS NULL THEN '' ELSE fportal_pkg.hhmm(a."From") || ' - ' || fportal_pkg.hhmm(a."From" + fportal_pkg.appt_length(a)) END AS "APPTTIME",
               coalesce(to_char(a."CreateDate", 'MM/DD/YYYY'), '') AS "APPTBOOKDATE",
               coalesce(rtrim(d."Description"), rtrim(ac."Discipline"), '') AS "APPTDISCIPLINE",
               coalesce(a."IsOrtho", 0) AS "APPTISORTHO", coalesce(rtrim(a."OrthoStage"), '') AS "APPTORTHOSTAGE",
               coalesce(rtrim(os."Description"), '') AS "APPTORTHOSTAGEDESC",
               coalesce(a."Patient", 0) AS "PTID", coalesce(rtrim(pt."First"), '') AS "PTFIRST", coalesce(rtrim(pt."Last"), '') AS "PTLAST",
               coalesce(rtrim(pt."Chart"), '') AS "PTCHART",
               fportal_pkg.age_sex(pt."Sex", pt."Birth") AS "PTAGESEX"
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
               coalesce(fportal_pkg.age_years("Birth")::text, '') AS "Age", fportal_pkg.gender("Sex") AS "Gender",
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