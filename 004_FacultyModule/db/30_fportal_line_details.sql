-- The faculty portal's (004) FPORTAL_PKG, the details of the lines shown in the appointment and
-- provider views and on the approval pages (treatments, notes, SOAP notes, findings, forms, perio
-- charts, letters, ortho visits). Each detail is one row; the pages add the OUT values (description,
-- note texts) to it as columns of their own, so the rows do not carry columns of those names.
-- The entries:
--   a treatment is a TRX row ("ChartTrx" names its chart treatment, TREATME2."Auto"); its chart line
--   is a CHARTLNK row whose "Auto" is that treatment (a bridge has several); approving stamps TRX
--   "AppUser"/"AppDate" (017);
--   a note is a NOTES2 row ("TxId": the treatment it belongs to, "PId": the patient, "User": who
--   wrote it, "Type": 0 general, 1 treatment, 2 lab, 3 ortho, 4 SOAP, 5 prescription); a SOAP note
--   is the four NOTES2 rows of type 4 that share "OtherId", "SectionNo" 1 to 4 for S, O, A and P;
--   a finding (existing treatment "E" or condition "A") and an ortho visit (a procedure with
--   "IsOrthoFee") are TREATME2 rows with their chart line and no TRX row;
--   a form is a PFORM row ("PForm"), a perio chart a PTPERIO row, a letter a PTLETTER row.
-- Dates are given as MM/DD/YYYY text, as the pages show them.

-- A user as the details name them: names, whether the user is a provider, and the provider code.
CREATE OR REPLACE FUNCTION fportal_pkg.lineuser(vUser bigint,
    OUT "First" text, OUT "Last" text, OUT "IsProvider" integer, OUT "ProvId" text)
LANGUAGE sql STABLE AS $$
    SELECT rtrim(u."First"), rtrim(u."Name"),
           CASE WHEN coalesce(btrim(u."Producer"), '') = '' THEN 0 ELSE 1 END, rtrim(u."Producer")
      FROM (SELECT 1) one LEFT JOIN users u ON u."User" = vUser
$$;

-- A patient as the details name them: names, chart, and sex and age as one text (e.g. "F34").
CREATE OR REPLACE FUNCTION fportal_pkg.linepatient(vPatient bigint,
    OUT "First" text, OUT "Last" text, OUT "Chart" text, OUT "AgeSex" text)
LANGUAGE sql STABLE AS $$
    SELECT rtrim(p."First"), rtrim(p."Last"), rtrim(p."Chart"), fportal_pkg.age_sex(p."Sex", p."Birth")
      FROM (SELECT 1) one LEFT JOIN patient p ON p."Patient" = vPatient
$$;

-- The name of a custom field (CUSTTYPE) and the description of its value (CUSTCODE), as the details
-- show them: treatments and ortho visits use types 1 to 4, notes types 10 and 11.
CREATE OR REPLACE FUNCTION fportal_pkg.linecustom(vType integer, vCode text, OUT "Name" text, OUT "Val" text)
LANGUAGE sql STABLE AS $$
    SELECT rtrim(ct."Description"),
           coalesce(rtrim(cc."Description"), rtrim(vCode))
      FROM (SELECT 1) one
      LEFT JOIN custtype ct ON ct."Type" = vType
      LEFT JOIN custcode cc ON cc."Type" = vType AND cc."Code" = vCode
$$;

-- The people of a line as the details name them: the patient, the user who entered it and the one
-- who approved it last.
CREATE OR REPLACE FUNCTION fportal_pkg.linepeople(vPatient bigint, vEntryUser bigint, vAppUser bigint)
RETURNS TABLE ("PatientFirstName" text, "PatientLastName" text, "PatientChart" text, "PatientAgeSex" text,
               "EntryUserId" bigint, "EntryUserFirstName" text, "EntryUserLastName" text, "EntryUserIsProvider" integer,
               "EntryUserProvId" text, "AppUserFirstName" text, "AppUserLastName" text, "AppUserIsProvider" integer,
               "AppUserProvId" text)
LANGUAGE sql STABLE AS $$
    SELECT pt."First", pt."Last", pt."Chart", pt."AgeSex", coalesce(vEntryUser, 0),
           eu."First", eu."Last", eu."IsProvider", eu."ProvId", au."First", au."Last", au."IsProvider", au."ProvId"
      FROM fportal_pkg.linepatient(vPatient) pt, fportal_pkg.lineuser(vEntryUser) eu, fportal_pkg.lineuser(vAppUser) au
$$;

-- A treatment (TRX "ChartTrx" = vChartTrx) on its chart line vChartLnk. "ChartLnk" is empty when
-- the treatment or its chart line is missing, or when it is approved already: the pages then call
-- it invalid. vOrthoNote is the treatment's ortho note (NOTES2 type 3).
CREATE OR REPLACE FUNCTION fportal_pkg.getlinedetailtreatment(vChartTrx integer, vChartLnk integer, vType integer,
    OUT vDescription text, OUT vOrthoNote text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT rtrim(t."Procedure") || ' - ' || coalesce(rtrim(p."Description"), rtrim(t."Description"), '')
      INTO vDescription
      FROM trx t LEFT JOIN procedur p ON p."Procedure" = t."Procedure"
     WHERE t."ChartTrx" = vChartTrx ORDER BY t."Type", t."Id", t."Treatment" LIMIT 1;
    SELECT n."Text" INTO vOrthoNote FROM notes2 n
     WHERE n."TxId" = vChartTrx AND n."Type" = 3 AND n."DeletionDate" IS NULL ORDER BY n."Auto" LIMIT 1;
    OPEN results_cur FOR
        WITH t AS (SELECT * FROM trx WHERE "ChartTrx" = vChartTrx ORDER BY "Type", "Id", "Treatment" LIMIT 1)
        SELECT CASE WHEN coalesce(t."AppUser", 0) = 0 THEN c."Id" END AS "ChartLnk", t."Id", t."ChartTrx",
               rtrim(t."Status") AS "Status", rtrim(t."Site") AS "Site", rtrim(t."Surface") AS "Surface",
               to_char(coalesce(t."TreatmentDate", t."Date"), 'MM/DD/YYYY') AS "TxDate", t."Id"::text AS "TxId",
               rtrim(t."Phase") AS "Phase", t."Seq"::text AS "Sequence", rtrim(c."Discipline") AS "Discipline",
               rtrim(t."Producer") AS "Producer", rtrim(pr."FirstName") AS "ProducerFirstName", rtrim(pr."LastName") AS "ProducerLastName",
               pp.*, to_char(coalesce(t."CreationDate", t."Date"), 'MM/DD/YYYY') AS "EntryDate", to_char(t."AppDate", 'MM/DD/YYYY') AS "AppDate",
               to_char(g."Date", 'MM/DD/YYYY') AS "EvalDate", rtrim(g."Template") AS "EvalForm",
               gu."First" AS "EvalUserFirstName", gu."Last" AS "EvalUserLastName", gu."IsProvider" AS "EvalUserIsProvider", gu."ProvId" AS "EvalUserProvId",
               t."Grading"::text AS "Grading", coalesce(p."IsOrthoFee", 0) AS "IsOrthoTreatment",
               c1."Name" AS "Custom1Name", c1."Val" AS "Custom1Val", c2."Name" AS "Custom2Name", c2."Val" AS "Custom2Val",
               c3."Name" AS "Custom3Name", c3."Val" AS "Custom3Val", c4."Name" AS "Custom4Name", c4."Val" AS "Custom4Val",
               rtrim(t."Code") AS "NoteCode"
          FROM (SELECT 1) one
          LEFT JOIN t ON true
          LEFT JOIN chartlnk c ON c."Id" = vChartLnk AND t."ChartTrx" IS NOT NULL
          LEFT JOIN procedur p ON p."Procedure" = t."Procedure"
          LEFT JOIN producer pr ON pr."Producer" = t."Producer"
          LEFT JOIN grading g ON g."Grading" = t."Grading"
          LEFT JOIN LATERAL fportal_pkg.linepeople(t."Patient", coalesce(t."EntryUser", t."User"), t."AppUser") pp ON true
          LEFT JOIN LATERAL fportal_pkg.lineuser(g."Instructor") gu ON true
          LEFT JOIN LATERAL fportal_pkg.linecustom(1, c."Custom1") c1 ON true
          LEFT JOIN LATERAL fportal_pkg.linecustom(2, c."Custom2") c2 ON true
          LEFT JOIN LATERAL fportal_pkg.linecustom(3, c."Custom3") c3 ON true
          LEFT JOIN LATERAL fportal_pkg.linecustom(4, c."Custom4") c4 ON true;
END $$;

-- The diagnoses of a treatment or finding (DIAGNOSE rows of its chart treatment, described by DIAGNO).
CREATE OR REPLACE FUNCTION fportal_pkg.getdiagnosesfortreatment(vChartTrx integer, vChartLnk integer, vType integer,
    OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT rtrim(d."DiagCode") || ' - ' || coalesce(rtrim(dn."Description"), rtrim(d."Diag_Desc"), '') AS "Description"
          FROM diagnose d
          LEFT JOIN LATERAL (SELECT "Description" FROM diagno WHERE "Code" = d."DiagCode" ORDER BY "ICDType" LIMIT 1) dn ON true
         WHERE d."Complaint" = vChartTrx ORDER BY d."LineNum", d."Auto";
END $$;

-- The country of a practice: 0 Canada, anything else the USA.
CREATE OR REPLACE FUNCTION fportal_pkg.getpracticecountry(vPracticeID integer, OUT vCountryId integer)
LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT "Country" FROM practice WHERE "Id" = vPracticeID), 0)
$$;

-- The note columns shared by the note and SOAP note details.
CREATE OR REPLACE FUNCTION fportal_pkg.linenote(vAuto bigint)
RETURNS TABLE ("NoteCode" text, "TxId" bigint, "Phase" text, "Sequence" text, "Status" text, "Site" text,
               "PatientFirstName" text, "PatientLastName" text, "PatientChart" text, "PatientAgeSex" text,
               "EntryDate" text, "EntryUserId" bigint, "EntryUserFirstName" text, "EntryUserLastName" text,
               "EntryUserIsProvider" integer, "EntryUserProvId" text, "AppDate" text, "AppUserFirstName" text,
               "AppUserLastName" text, "AppUserIsProvider" integer, "AppUserProvId" text,
               "Custom1Name" text, "Custom1Val" text, "Custom2Name" text, "Custom2Val" text, "Date" text)
LANGUAGE sql STABLE AS $$
    SELECT rtrim(n."Code"), coalesce(n."TxId", 0), rtrim(n."Phase"), n."Seq"::text,
           CASE WHEN n."DeletionDate" IS NOT NULL THEN 'D' ELSE '' END,
           CASE WHEN coalesce(n."Site", 0) <> 0 THEN n."Site"::text END,
           pp."PatientFirstName", pp."PatientLastName", pp."PatientChart", pp."PatientAgeSex",
           to_char(coalesce(n."AddDateTime", n."Date"), 'MM/DD/YYYY'), pp."EntryUserId", pp."EntryUserFirstName",
           pp."EntryUserLastName", pp."EntryUserIsProvider", pp."EntryUserProvId", to_char(n."AppDate", 'MM/DD/YYYY'),
           pp."AppUserFirstName", pp."AppUserLastName", pp."AppUserIsProvider", pp."AppUserProvId",
           c1."Name", c1."Val", c2."Name", c2."Val", upper(to_char(n."Date", 'DD-Mon-YYYY'))
      FROM (SELECT 1) one
      LEFT JOIN notes2 n ON n."Auto" = vAuto
      LEFT JOIN LATERAL fportal_pkg.linepeople(n."PId", n."User", n."AppUser") pp ON true
      LEFT JOIN LATERAL fportal_pkg.linecustom(10, n."Custom1") c1 ON true
      LEFT JOIN LATERAL fportal_pkg.linecustom(11, n."Custom2") c2 ON true
$$;

-- A note (NOTES2 "Auto"): its text, and a description with its code. vCountryName is the
-- practice's country, which the note lines show no differently.
CREATE OR REPLACE FUNCTION fportal_pkg.getlinedetailnote(vAuto integer, vCountryName text,
    OUT vNoteText text, OUT vDescription text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT n."Text", 'Note' || coalesce(' ' || nullif(rtrim(n."Code"), ''), '')
      INTO vNoteText, vDescription FROM notes2 n WHERE n."Auto" = vAuto;
    OPEN results_cur FOR SELECT * FROM fportal_pkg.linenote(vAuto);
END $$;

-- A SOAP note (the NOTES2 rows of type 4 with "OtherId" = vOtherId): the four texts by "SectionNo".
CREATE OR REPLACE FUNCTION fportal_pkg.getlinedetailsoapnote(vOtherId integer, vCountryName text,
    OUT vNoteTextS text, OUT vNoteTextO text, OUT vNoteTextA text, OUT vNoteTextP text,
    OUT vDescription text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
DECLARE
    vFirst bigint;
BEGIN
    SELECT min(n."Auto"),
           max(n."Text") FILTER (WHERE n."SectionNo" = 1), max(n."Text") FILTER (WHERE n."SectionNo" = 2),
           max(n."Text") FILTER (WHERE n."SectionNo" = 3), max(n."Text") FILTER (WHERE n."SectionNo" = 4)
      INTO vFirst, vNoteTextS, vNoteTextO, vNoteTextA, vNoteTextP
      FROM notes2 n WHERE n."OtherId" = vOtherId AND n."Type" = 4;
    SELECT 'SOAP Note' || coalesce(' ' || nullif(rtrim(n."Code"), ''), '') INTO vDescription
      FROM notes2 n WHERE n."Auto" = vFirst;
    OPEN results_cur FOR SELECT * FROM fportal_pkg.linenote(vFirst);
END $$;

-- The notes of a treatment (NOTES2 "TxId") of one type, oldest first.
CREATE OR REPLACE FUNCTION fportal_pkg.getnotesinfobytxandtype(vTxId integer, vType integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT "Auto", "PId", "ModifiedDateTime", "TxId", "Site", "Text", "User", "Status", "Phase", "Seq",
               "Custom1", "Custom2", "AppUser", "AppDate", "Code", "Type", "OtherId", "Module", "SectionNo",
               "Date", "DeletionDate", "OrigId", "AddDateTime", "IsTemplate"
          FROM notes2 WHERE "TxId" = vTxId AND "Type" = vType ORDER BY "Auto";
END $$;

-- The chart columns shared by findings and ortho visits: a TREATME2 row on its chart line.
CREATE OR REPLACE FUNCTION fportal_pkg.linechart(vAuto bigint, vChartLnk bigint)
RETURNS TABLE ("ChartLnk" bigint, "Status" text, "PrevStatus" integer, "Site" text, "Surface" text, "TxDate" text,
               "Unit" numeric, "Provider" text, "ProducerFirstName" text, "ProducerLastName" text, "Discipline" text,
               "PatientFirstName" text, "PatientLastName" text, "PatientChart" text, "PatientAgeSex" text,
               "EntryDate" text, "EntryUserId" bigint, "EntryUserFirstName" text, "EntryUserLastName" text,
               "EntryUserIsProvider" integer, "EntryUserProvId" text, "AppDate" text, "AppUserFirstName" text,
               "AppUserLastName" text, "AppUserIsProvider" integer, "AppUserProvId" text,
               "Custom1Name" text, "Custom1Val" text, "Custom2Name" text, "Custom2Val" text, "Description" text)
LANGUAGE sql STABLE AS $$
    SELECT c."Id", rtrim(c."Status"), t2."Status", rtrim(c."Site"), rtrim(c."Surface"), to_char(c."TxDate", 'MM/DD/YYYY'),
           coalesce(c."Unit", t2."Unit"), rtrim(c."Producer"), rtrim(pr."FirstName"), rtrim(pr."LastName"), rtrim(c."Discipline"),
           pp."PatientFirstName", pp."PatientLastName", pp."PatientChart", pp."PatientAgeSex",
           to_char(coalesce(t2."AddDateTime", c."TxDate"), 'MM/DD/YYYY'), pp."EntryUserId", pp."EntryUserFirstName",
           pp."EntryUserLastName", pp."EntryUserIsProvider", pp."EntryUserProvId", to_char(t2."AppDate", 'MM/DD/YYYY'),
           pp."AppUserFirstName", pp."AppUserLastName", pp."AppUserIsProvider", pp."AppUserProvId",
           c1."Name", c1."Val", c2."Name", c2."Val",
           rtrim(c."Procedure") || ' - ' || coalesce(rtrim(p."Description"), '')
      FROM (SELECT 1) one
      LEFT JOIN treatme2 t2 ON t2."Auto" = vAuto
      LEFT JOIN chartlnk c ON c."Id" = (SELECT min(x."Id") FROM chartlnk x
                                         WHERE x."Auto" = vAuto AND (vChartLnk = 0 OR x."Id" = vChartLnk))
      LEFT JOIN procedur p ON p."Procedure" = c."Procedure"
      LEFT JOIN producer pr ON pr."Producer" = c."Producer"
      LEFT JOIN LATERAL fportal_pkg.linepeople(c."Patient", coalesce(t2."User", c."User"), t2."AppUser") pp ON true
      LEFT JOIN LATERAL fportal_pkg.linecustom(1, c."Custom1") c1 ON true
      LEFT JOIN LATERAL fportal_pkg.linecustom(2, c."Custom2") c2 ON true
$$;

-- A finding or condition (TREATME2 vAuto on chart line vChartLnk). "PrevStatus" is the treatment's
-- own status (3 existing, 4 condition).
CREATE OR REPLACE FUNCTION fportal_pkg.getlinedetailfinding(vAuto integer, vChartLnk integer, vType integer,
    OUT vDescription text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT l."Description" INTO vDescription FROM fportal_pkg.linechart(vAuto, vChartLnk) l;
    OPEN results_cur FOR
        SELECT l."ChartLnk", l."Status", l."PrevStatus", l."Site", l."Surface", l."TxDate",
               l."PatientFirstName", l."PatientLastName", l."PatientChart", l."PatientAgeSex",
               l."EntryDate", l."EntryUserId", l."EntryUserFirstName", l."EntryUserLastName", l."EntryUserIsProvider", l."EntryUserProvId",
               l."AppDate", l."AppUserFirstName", l."AppUserLastName", l."AppUserIsProvider", l."AppUserProvId"
          FROM fportal_pkg.linechart(vAuto, vChartLnk) l;
END $$;

-- An ortho visit (TREATME2 vAutoOv) with its ortho note. vType is the line's type, shown alike.
CREATE OR REPLACE FUNCTION fportal_pkg.getlinedetailorthovisit(vAutoOv integer, vType integer,
    OUT vDescription text, OUT vOrthoNote text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT l."Description" INTO vDescription FROM fportal_pkg.linechart(vAutoOv, 0) l;
    SELECT n."Text" INTO vOrthoNote FROM notes2 n
     WHERE n."TxId" = vAutoOv AND n."Type" = 3 AND n."DeletionDate" IS NULL ORDER BY n."Auto" LIMIT 1;
    OPEN results_cur FOR
        SELECT l."ChartLnk", l."Status", l."TxDate", l."Unit", l."Provider", l."ProducerFirstName", l."ProducerLastName",
               l."Discipline", l."PatientFirstName", l."PatientLastName", l."PatientChart", l."PatientAgeSex",
               l."EntryDate", l."EntryUserId", l."EntryUserFirstName", l."EntryUserLastName", l."EntryUserIsProvider", l."EntryUserProvId",
               l."AppDate", l."AppUserFirstName", l."AppUserLastName", l."AppUserIsProvider", l."AppUserProvId",
               l."Custom1Name", l."Custom1Val", l."Custom2Name", l."Custom2Val"
          FROM fportal_pkg.linechart(vAutoOv, 0) l;
END $$;

-- The custom fields of an ortho visit's chart line as questions and answers: the name of each custom
-- field that has a value (CUSTTYPE 1 to 4) and the value's description, as text answers (type 2).
CREATE OR REPLACE FUNCTION fportal_pkg.getorthovisitcustomfields(vOrthoId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT f."Name" AS "Question", f."Val" AS "Response", 2 AS "ResponseType", 0 AS "RespCode"
          FROM chartlnk c
          CROSS JOIN LATERAL (VALUES (1, c."Custom1"), (2, c."Custom2"), (3, c."Custom3"), (4, c."Custom4")) v(k, code)
          CROSS JOIN LATERAL fportal_pkg.linecustom(v.k, v.code) f
         WHERE c."Id" = (SELECT min("Id") FROM chartlnk WHERE "Auto" = vOrthoId)
           AND coalesce(btrim(v.code), '') <> '' AND f."Name" IS NOT NULL
         ORDER BY v.k;
END $$;

-- A form (PFORM "PForm"): its status, assignment and approval; vUGroup is the group it is assigned to.
CREATE OR REPLACE FUNCTION fportal_pkg.getlinedetailform(vAuto integer,
    OUT vDescription text, OUT vUGroup text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT coalesce(nullif(rtrim(f."Description"), ''), rtrim(fm."Description")), rtrim(f."AssignedUGroup")
      INTO vDescription, vUGroup
      FROM pform f LEFT JOIN form fm ON fm."Code" = f."FormCode" WHERE f."PForm" = vAuto;
    OPEN results_cur FOR
        SELECT rtrim(f."FormCode") AS "FormCode", f."PForm", f."Patient",
               coalesce(rtrim(fs."Description"), rtrim(f."FStatus")) AS "Status", to_char(f."Date", 'MM/DD/YYYY') AS "TxDate",
               asg."First" AS "AssignedUserFirstName", asg."Last" AS "AssignedUserLastName",
               pp.*, to_char(coalesce(f."CreatedDate", f."Date"), 'MM/DD/YYYY') AS "EntryDate", to_char(f."LastAppDate", 'MM/DD/YYYY') AS "AppDate"
          FROM (SELECT 1) one
          LEFT JOIN pform f ON f."PForm" = vAuto
          LEFT JOIN fstatus fs ON fs."FormCode" = f."FormCode" AND fs."FStatus" = f."FStatus"
          LEFT JOIN LATERAL fportal_pkg.lineuser(f."AssignedUser") asg ON true
          LEFT JOIN LATERAL fportal_pkg.linepeople(f."Patient", f."User", f."LastAppUser") pp ON true;
END $$;

-- A perio chart (PTPERIO): "Status" 1 when the exam is complete.
CREATE OR REPLACE FUNCTION fportal_pkg.getlinedetailperio(vPtPerio integer, OUT vDescription text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT 'Perio Chart' || coalesce(' - ' || rtrim(e."Description"), '') INTO vDescription
      FROM ptperio p LEFT JOIN perexam e ON e."PerExam" = p."PerExam" WHERE p."PtPerio" = vPtPerio;
    OPEN results_cur FOR
        SELECT to_char(p."ChartDate", 'MM/DD/YYYY') AS "Date", coalesce(p."Completed", 0)::text AS "Status",
               pp.*, to_char(p."ChartDate", 'MM/DD/YYYY') AS "EntryDate", to_char(p."AppDate", 'MM/DD/YYYY') AS "AppDate"
          FROM (SELECT 1) one
          LEFT JOIN ptperio p ON p."PtPerio" = vPtPerio
          LEFT JOIN LATERAL fportal_pkg.linepeople(p."Patient", fportal_pkg.provider_user(p."Provider"), p."AppUser") pp ON true;
END $$;

-- A letter (PTLETTER): "Status" 0 draft, 1 final, 2 attachment.
CREATE OR REPLACE FUNCTION fportal_pkg.getlinedetailletter(vPtLetter integer, OUT vDescription text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT rtrim(l."Description") INTO vDescription FROM ptletter l WHERE l."PtLetter" = vPtLetter;
    OPEN results_cur FOR
        SELECT to_char(l."Date", 'MM/DD/YYYY') AS "Date", coalesce(l."Status", 0)::text AS "Status", l."FileExt" AS "FileType",
               pp.*, to_char(coalesce(l."AddDateTime", l."Date"), 'MM/DD/YYYY') AS "EntryDate", to_char(l."AppDate", 'MM/DD/YYYY') AS "AppDate"
          FROM (SELECT 1) one
          LEFT JOIN ptletter l ON l."PtLetter" = vPtLetter
          LEFT JOIN LATERAL fportal_pkg.linepeople(l."Patient", l."User", l."AppUser") pp ON true;
END $$;
