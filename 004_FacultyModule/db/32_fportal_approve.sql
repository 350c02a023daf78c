-- The faculty portal's (004) FPORTAL_PKG, approving an appointment's or a provider's entries (see
-- 30_fportal_line_details.sql for the entries): the checks before approving, approving notes, SOAP
-- notes and ortho visits, and editing notes on approval. Treatments themselves are approved by the
-- approval library (017), which stamps TRX "AppUser"/"AppDate"; their TRX rows (GetTrx, GetTrx2) and
-- the server's time (GetServerTime) are in 40_fportal_eval_lookups.sql.
-- An approval gives 0 when it stamped the entry and 2 when there was nothing to stamp (approved
-- already, deleted or missing).

-- The chart lines of the given ids ("5,9"), in the order they are approved: by date, then id.
CREATE OR REPLACE FUNCTION fportal_pkg.getchartlnks(vChartLnk text, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT "Id" FROM chartlnk
         WHERE "Id" = ANY (string_to_array(regexp_replace(vChartLnk, '[^0-9,]', '', 'g'), ',')::bigint[])
         ORDER BY "TxDate", "Id";
END $$;

-- The chart lines of the treatment that a chart line belongs to: one, or one per unit of a bridge.
CREATE OR REPLACE FUNCTION fportal_pkg.getbridgetreatments(vChartLnk integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT b."Id" FROM chartlnk c JOIN chartlnk b ON b."Auto" = c."Auto"
         WHERE c."Id" = vChartLnk ORDER BY b."Id";
END $$;

-- 1 when the practice the user works in does not exist (none chosen), else 0.
CREATE OR REPLACE FUNCTION fportal_pkg.checkpractice(vPracticeId integer, OUT vInactive integer)
LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM practice WHERE "Id" = vPracticeId) THEN 0 ELSE 1 END
$$;

-- What the instructor may approve of the student's work: the instructor's USERS rights (1 yes, 0 no).
-- "ApproveNotes" is -1 when the instructor's approval is restricted ("RestrictedApproval") and no
-- UAPPROVE row of the instructor admits the student's provider type and group (blank: any).
CREATE OR REPLACE FUNCTION fportal_pkg.getcanapprove(vInstructor integer, vStudent integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT CASE WHEN coalesce(i."RestrictedApproval", 0) = 1 AND NOT EXISTS (
                        SELECT 1 FROM uapprove a
                         WHERE a."User" = vInstructor
                           AND (coalesce(btrim(a."ProdType"), '') = '' OR a."ProdType" = p."TypeCode")
                           AND (coalesce(btrim(a."PGroup"), '') = '' OR a."PGroup" = p."PGroup"))
                    THEN -1 ELSE coalesce(i."ApproveNotes", 0) END AS "ApproveNotes",
               coalesce(i."ApproveOrthoV", 0) AS "ApproveOrthoV", coalesce(i."ApproveConditionTx", 0) AS "ApproveConditionTx",
               coalesce(i."ApproveEHRForms", 0) AS "ApproveEHRForms", coalesce(i."ApproveExistingTx", 0) AS "ApproveExistingTx",
               coalesce(i."ApproveLetters", 0) AS "ApproveLetters", coalesce(i."ApprovePerio", 0) AS "ApprovePerio"
          FROM (SELECT 1) one
          LEFT JOIN users i ON i."User" = vInstructor
          LEFT JOIN users s ON s."User" = vStudent
          LEFT JOIN producer p ON p."Producer" = s."Producer";
END $$;

-- The provider type and group of a user's provider code.
CREATE OR REPLACE FUNCTION fportal_pkg.getprovtypegroup(vUser integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT rtrim(p."TypeCode") AS "TypeCode", rtrim(p."PGroup") AS "PGroup"
          FROM users u JOIN producer p ON p."Producer" = u."Producer" WHERE u."User" = vUser;
END $$;

-- Approves a note (NOTES2 "Auto") in the instructor's name.
CREATE OR REPLACE FUNCTION fportal_pkg.doapprovenotes(vAuto integer, vInstructor integer, OUT vResult integer)
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE notes2 SET "AppUser" = vInstructor, "AppDate" = localtimestamp(0)
     WHERE "Auto" = vAuto AND coalesce("AppUser", 0) = 0 AND "DeletionDate" IS NULL;
    vResult := CASE WHEN FOUND THEN 0 ELSE 2 END;
END $$;

-- Approves the four parts of a SOAP note (NOTES2 type 4 rows with "OtherId" = vOtherId).
CREATE OR REPLACE FUNCTION fportal_pkg.doapprovesoapnotes(vOtherId integer, vInstructor integer, OUT vResult integer)
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE notes2 SET "AppUser" = vInstructor, "AppDate" = localtimestamp(0)
     WHERE "OtherId" = vOtherId AND "Type" = 4 AND coalesce("AppUser", 0) = 0 AND "DeletionDate" IS NULL;
    vResult := CASE WHEN FOUND THEN 0 ELSE 2 END;
END $$;

-- Approves the lines of an ortho visit (the TREATME2 rows on chart line vChartLnk, or only vAuto when
-- it is given) and gives the number approved.
CREATE OR REPLACE FUNCTION fportal_pkg.doapproveorthovisits(vChartLnk integer, vAuto integer, vInstructor integer, OUT vResult integer)
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE treatme2 t SET "AppUser" = vInstructor, "AppDate" = localtimestamp(0)
     WHERE coalesce(t."AppUser", 0) = 0 AND coalesce(t."Deleted", 0) = 0
       AND (t."Auto" = vAuto OR coalesce(vAuto, 0) = 0 AND t."Auto" IN (SELECT "Auto" FROM chartlnk WHERE "Id" = vChartLnk));
    GET DIAGNOSTICS vResult = ROW_COUNT;
END $$;

-- The codes a note's custom field may hold (CUSTCODE of the field's type), active ones.
CREATE OR REPLACE FUNCTION fportal_pkg.getcustomcodes(vType integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT rtrim("Code") AS "Code", rtrim("Description") AS "Description" FROM custcode
         WHERE "Type" = vType AND coalesce("Inactive", 0) = 0 ORDER BY "Code";
END $$;

-- The custom field type (CUSTTYPE): "Validatefield" 1 when its value is chosen from the codes; no
-- row when the field is not set up.
CREATE OR REPLACE FUNCTION fportal_pkg.getcustomvalidaterequired(vType integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT coalesce("Validatefield", 0) AS "Validatefield", coalesce("RequiredField", 0) AS "RequiredField"
          FROM custtype WHERE "Type" = vType;
END $$;

-- Saves an edited note: its text and custom fields.
CREATE OR REPLACE FUNCTION fportal_pkg.doeditnotes(vAuto integer, vCustom1Val text, vCustom2Val text, vNoteText text)
RETURNS void LANGUAGE sql AS $$
    UPDATE notes2 SET "Text" = vNoteText, "Custom1" = nullif(vCustom1Val, ''), "Custom2" = nullif(vCustom2Val, ''),
           "ModifiedDateTime" = localtimestamp(0)
     WHERE "Auto" = vAuto;
$$;

-- Saves an edited SOAP note (vAuto: its "OtherId"): the date (YYYY/M/D), the custom fields and the
-- four parts.
CREATE OR REPLACE FUNCTION fportal_pkg.doeditsoapnotes(vAuto integer, vCustom1Val text, vCustom2Val text, vDate text,
    vSubjectiveNote text, vObjectiveNote text, vAssessmentNote text, vPlannedNote text)
RETURNS void LANGUAGE sql AS $$
    UPDATE notes2 SET "Text" = CASE "SectionNo" WHEN 1 THEN vSubjectiveNote WHEN 2 THEN vObjectiveNote
                                                WHEN 3 THEN vAssessmentNote WHEN 4 THEN vPlannedNote ELSE "Text" END,
           "Custom1" = nullif(vCustom1Val, ''), "Custom2" = nullif(vCustom2Val, ''),
           "Date" = CASE WHEN vDate ~ '^[0-9]{4}/[0-9]{1,2}/[0-9]{1,2}$' THEN to_timestamp(vDate, 'YYYY/MM/DD')::timestamp ELSE "Date" END,
           "ModifiedDateTime" = localtimestamp(0)
     WHERE "OtherId" = vAuto AND "Type" = 4;
$$;
