-- FPORTAL_PKG, part 2: today's appointments (iPad/ApptList.aspx), their counts, watching them,
-- chair notification states (iPad/ApptStateChair.aspx) and the start check (iPad/ApptStartCheck.aspx).
-- An appointment (APPOINT) is on "Date" at "From" (minutes after midnight) for the length of its
-- time blocks "Time0" to "Time5" (minutes), in a chair of a clinic; "Producer" is its provider,
-- "Assistant" its second provider, "Instructor" the instructor whose appointment it is, "Type" its
-- state (0 active, 1 checked in, 2 checked out, then pending, rescheduled, failed, cancelled,
-- deleted, requested, ortho, planned). Its treatments are the TRX rows that APPTRX links to it.

-- The length of an appointment in minutes.
CREATE OR REPLACE FUNCTION fportal_pkg.appt_length(a appoint) RETURNS bigint
LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(a."Time0", 0) + coalesce(a."Time1", 0) + coalesce(a."Time2", 0)
         + coalesce(a."Time3", 0) + coalesce(a."Time4", 0) + coalesce(a."Time5", 0);
$$;

-- The clinic session (CLINICT) whose hours hold a start time in the clinic.
CREATE OR REPLACE FUNCTION fportal_pkg.appt_session(vClinic bigint, vFrom bigint) RETURNS bigint
LANGUAGE sql STABLE AS $$
    SELECT "ClinicTime" FROM clinict
     WHERE "Clinic" = vClinic AND vFrom >= "Start" AND vFrom < "End"
     ORDER BY "Start", "ClinicTime" LIMIT 1;
$$;

-- A chair's notification state (CHAIRST): the one of session vTimer2, else the one of vTimer1
-- (0: a state that holds all day); a blank state is none.
CREATE OR REPLACE FUNCTION fportal_pkg.chair_state(vChair bigint, vTimer1 bigint, vTimer2 bigint) RETURNS text
LANGUAGE sql STABLE AS $$
    SELECT trim("CNState") FROM chairst
     WHERE "Chair" = vChair AND "ClinicTime" IN (coalesce(vTimer1, 0), coalesce(vTimer2, 0))
       AND trim(coalesce("CNState", '')) <> ''
     ORDER BY "ClinicTime" = coalesce(vTimer2, 0) DESC LIMIT 1;
$$;

-- 1 when one of the patient's types (PTTYPES, PATTYPE) asks for a start check.
CREATE OR REPLACE FUNCTION fportal_pkg.patient_requires_start_check(vPatient bigint) RETURNS integer
LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM pttypes p JOIN pattype t ON t."PatType" = p."PatType"
                              WHERE p."Patient" = vPatient AND coalesce(p."Deleted", 0) = 0
                                AND coalesce(t."StartChkRequired", 0) = 1) THEN 1 ELSE 0 END;
$$;

-- 1 when the appointment needs a start check: its clinic checks starts ("StartChkMethod" not 0),
-- its patient needs one, it has treatments, and its provider requires start checks (or, with
-- method 2, its second provider does).
CREATE OR REPLACE FUNCTION fportal_pkg.appt_requires_start_check(vAppointment bigint) RETURNS integer
LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN coalesce(c."StartChkMethod", 0) <> 0
                 AND fportal_pkg.patient_requires_start_check(a."Patient") = 1
                 AND EXISTS (SELECT 1 FROM apptrx x WHERE x."Appointment" = a."Appointment")
                 AND (coalesce(p."RequireStartCheck", 0) = 1 OR c."StartChkMethod" = 2 AND coalesce(s."RequireStartCheck", 0) = 1)
                THEN 1 ELSE 0 END
      FROM appoint a
      LEFT JOIN clinic c ON c."Clinic" = a."Clinic"
      LEFT JOIN producer p ON p."Producer" = a."Producer"
      LEFT JOIN producer s ON s."Producer" = a."Assistant"
     WHERE a."Appointment" = vAppointment;
$$;

-- The user who last start-checked the appointment (STARTCHK), 0 when nobody has.
CREATE OR REPLACE FUNCTION fportal_pkg.appt_start_check_user(vAppointment bigint) RETURNS bigint
LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT "AppUser" FROM startchk WHERE "Appointment" = vAppointment ORDER BY "StartChk" DESC LIMIT 1), 0);
$$;

-- Today's active, checked-in and checked-out appointments of the list vMode (0: the instructor's
-- own, 1: those the instructor watches, 2: all), in the clinic and session given (0: any), with
-- the filters of the list page: past ones hidden (vHidePast 1), only those needing a start check
-- (vStartCheckOnly 1), the chairs' notification states (vFilterNotification: the states shown,
-- comma separated, empty for all; vIncludeNoNotification 1 shows chairs without one) and the
-- search (the keyword starts the field vSearchType names). vOrderBy is FIELD_ASC or FIELD_DESC
-- (PROVIDERFIRST, PROVIDERLAST, PATIENTFIRST, PATIENTLAST, CLINIC, TIMEFIRST, TIMELAST), or
-- CHAIRSTATE (the states' order, chairs without one last); ties go by start time.
CREATE OR REPLACE FUNCTION fportal_pkg.appt_list(
    vMode integer, vUserId integer, vClinicId integer, vClinicTimeId integer, vHidePast integer, vStartCheckOnly integer,
    vIncludeNoNotification integer, vSearchKeyword text, vSearchType text, vFilterNotification text, vOrderBy text)
RETURNS refcursor LANGUAGE plpgsql AS $$
DECLARE
    c refcursor;
    shown text[] := array_remove(string_to_array(replace(coalesce(vFilterNotification, ''), ' ', ''), ','), '');
    kw text := upper(trim(coalesce(vSearchKeyword, '')));
    field text := split_part(coalesce(vOrderBy, ''), '_', 1);
    down boolean := coalesce(vOrderBy, '') LIKE '%\_DESC';
    nowMinutes integer := minutes_of_day(localtimestamp);
BEGIN
    OPEN c FOR
    WITH l AS (
        SELECT a."Appointment", a."From" AS "StartTime", fportal_pkg.appt_length(a) AS "ApptLength",
               coalesce(rtrim(p."FirstName"), '') AS "FirstName", coalesce(rtrim(p."LastName"), '') AS "LastName",
               rtrim(a."Producer") AS "Producer", coalesce(rtrim(pt."First"), '') AS "First", coalesce(rtrim(pt."Last"), '') AS "Last",
               coalesce(pt."Sex", 0) AS "Sex",
               (extract(year FROM age(localtimestamp, pt."Birth")) * 12 + extract(month FROM age(localtimestamp, pt."Birth")))::integer AS "Birth",
               coalesce(rtrim(ct."Description"), '') AS "ClinicTimeName", coalesce(rtrim(ch."Name"), '') AS "Chair",
               coalesce(a."Reason", '') AS "Reason", coalesce(a."Type", 0) AS "ApptType", coalesce(a."IsConfirm", 0) AS "ApptIsConfirm",
               cn."BkgColor" AS "CNBkgColor", cn."Order" AS state_order
          FROM appoint a
          LEFT JOIN producer p ON p."Producer" = a."Producer"
          LEFT JOIN patient pt ON pt."Patient" = a."Patient"
          LEFT JOIN chair ch ON ch."Chair" = a."Chair"
          CROSS JOIN LATERAL (SELECT fportal_pkg.appt_session(a."Clinic", a."From") AS id) s
          LEFT JOIN clinict ct ON ct."ClinicTime" = s.id
          CROSS JOIN LATERAL (SELECT fportal_pkg.chair_state(a."Chair", 0, s.id) AS code) st
          LEFT JOIN cnstate cn ON trim(cn."CNState") = st.code
         WHERE date_trunc('day', a."Date") = date_trunc('day', localtimestamp)
           AND coalesce(a."Type", 0) IN (0, 1, 2)
           AND (coalesce(vClinicId, 0) = 0 OR a."Clinic" = vClinicId)
           AND (coalesce(vClinicTimeId, 0) = 0 OR s.id = vClinicTimeId)
           AND (vMode <> 0 OR a."Instructor" = vUserId)
           AND (vMode <> 1 OR EXISTS (SELECT 1 FROM faptwatch w WHERE w."Appointment" = a."Appointment" AND w."Instructor" = vUserId))
           AND (coalesce(vHidePast, 0) = 0 OR a."From" + fportal_pkg.appt_length(a) > nowMinutes)
           AND (coalesce(vStartCheckOnly, 0) = 0 OR fportal_pkg.appt_requires_start_check(a."Appointment") = 1)
           AND CASE WHEN st.code IS NULL THEN coalesce(vIncludeNoNotification, 1) = 1
                    ELSE cardinality(shown) = 0 OR st.code = ANY (shown) END
           AND (kw = '' OR left(upper(trim(coalesce(CASE vSearchType
                    WHEN 'ProviderLastName' THEN p."LastName" WHEN 'Producer' THEN a."Producer"
                    WHEN 'PatientFirstName' THEN pt."First" WHEN 'PatientLastName' THEN pt."Last"
                    ELSE p."FirstName" END, ''))), length(kw)) = kw)
    ), k AS (
        SELECT l.*, CASE field
                   WHEN 'PROVIDERFIRST' THEN upper("FirstName" || ' ' || "LastName")
                   WHEN 'PROVIDERLAST' THEN upper("LastName" || ' ' || "FirstName")
                   WHEN 'PATIENTFIRST' THEN upper("First" || ' ' || "Last")
                   WHEN 'PATIENTLAST' THEN upper("Last" || ' ' || "First")
                   WHEN 'CLINIC' THEN upper("ClinicTimeName" || ' ' || "Chair")
                   WHEN 'CHAIRSTATE' THEN coalesce(lpad(state_order::text, 10, '0'), '~')
                   WHEN 'TIMELAST' THEN lpad("StartTime"::text, 6, '0') || upper("LastName" || ' ' || "FirstName")
                   ELSE lpad("StartTime"::text, 6, '0') || upper("FirstName" || ' ' || "LastName") END AS sort_key
          FROM l
    )
    SELECT "Appointment", "StartTime", "ApptLength", "FirstName", "LastName", "Producer", "First", "Last", "Sex", "Birth",
           "ClinicTimeName", "Chair", "Reason", "ApptType", "ApptIsConfirm", "CNBkgColor"
      FROM k
     ORDER BY CASE WHEN NOT down THEN sort_key END, CASE WHEN down THEN sort_key END DESC, "StartTime", "Appointment";
    RETURN c;
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getapptmylist(
    vUserId integer, vClinicId integer, vClinicTimeId integer, vIncludeNoNotification integer,
    vSearchKeyword text, vSearchType text, vFilterNotification text, vOrderBy text, OUT vResults refcursor)
LANGUAGE sql AS $$
    SELECT fportal_pkg.appt_list(0, vUserId, vClinicId, vClinicTimeId, 0, 0, vIncludeNoNotification, vSearchKeyword, vSearchType, vFilterNotification, vOrderBy);
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.getapptwatchedlist(
    vUserId integer, vClinicId integer, vClinicTimeId integer, vIncludeNoNotification integer,
    vSearchKeyword text, vSearchType text, vFilterNotification text, vOrderBy text, OUT vResults refcursor)
LANGUAGE sql AS $$
    SELECT fportal_pkg.appt_list(1, vUserId, vClinicId, vClinicTimeId, 0, 0, vIncludeNoNotification, vSearchKeyword, vSearchType, vFilterNotification, vOrderBy);
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.getapptalllist(
    vUserId integer, vClinicId integer, vClinicTimeId integer, vHidePast integer, vIncludeNoNotification integer,
    vSearchKeyword text, vSearchType text, vFilterNotification text, vOrderBy text, OUT vResults refcursor)
LANGUAGE sql AS $$
    SELECT fportal_pkg.appt_list(2, vUserId, vClinicId, vClinicTimeId, vHidePast, 0, vIncludeNoNotification, vSearchKeyword, vSearchType, vFilterNotification, vOrderBy);
$$;

-- As GetApptAllList, with only the appointments that need a start check.
CREATE OR REPLACE FUNCTION fportal_pkg.getapptalllistwithstartcheck(
    vUserId integer, vClinicId integer, vClinicTimeId integer, vHidePast integer, vIncludeNoNotification integer,
    vSearchKeyword text, vSearchType text, vFilterNotification text, vOrderBy text, OUT vResults refcursor)
LANGUAGE sql AS $$
    SELECT fportal_pkg.appt_list(2, vUserId, vClinicId, vClinicTimeId, vHidePast, 1, vIncludeNoNotification, vSearchKeyword, vSearchType, vFilterNotification, vOrderBy);
$$;

-- Watching appointments (FAPTWATCH): one row per appointment and instructor, dated with the
-- appointment's day.
CREATE OR REPLACE FUNCTION fportal_pkg.checkapptwatcheditem(vAppointment integer, vInstructor integer, OUT vCount integer)
LANGUAGE sql AS $$
    SELECT count(*)::integer FROM faptwatch WHERE "Appointment" = vAppointment AND "Instructor" = vInstructor;
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.addapptwatcheditem(vAppointment integer, vInstructor integer)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO faptwatch ("Appointment", "Instructor", "Date")
    SELECT a."Appointment", vInstructor, date_trunc('day', a."Date") FROM appoint a
     WHERE a."Appointment" = vAppointment
       AND NOT EXISTS (SELECT 1 FROM faptwatch w WHERE w."Appointment" = vAppointment AND w."Instructor" = vInstructor);
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.deleteapptwatcheditem(vAppointment integer, vInstructor integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM faptwatch WHERE "Appointment" = vAppointment AND "Instructor" = vInstructor;
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.deleteallapptwatcheditems(vInstructor integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM faptwatch WHERE "Instructor" = vInstructor;
$$;

-- A provider's appointments of today (the provider being the user's provider code), for watching
-- them all.
CREATE OR REPLACE FUNCTION fportal_pkg.getproviderappointments(vUserId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT a."Appointment" FROM appoint a JOIN users u ON u."Producer" = a."Producer"
         WHERE u."User" = vUserId AND trim(coalesce(u."Producer", '')) <> ''
           AND date_trunc('day', a."Date") = date_trunc('day', localtimestamp) AND coalesce(a."Type", 0) IN (0, 1, 2)
         ORDER BY a."From", a."Appointment";
END $$;

-- The notification states with their colour (a Windows COLORREF), in their order.
CREATE OR REPLACE FUNCTION fportal_pkg.getcnstate(OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT trim("CNState") AS "CNState", coalesce("Description", '') AS "Description", coalesce("BkgColor", 0) AS "BkgColor",
               coalesce("Inactive", 0) AS "Inactive"
          FROM cnstate ORDER BY "Order", "CNState";
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getchairstate(vChair integer, vTimer1 integer, vTimer2 integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT s AS "CNState" FROM fportal_pkg.chair_state(vChair, vTimer1, vTimer2) s WHERE s IS NOT NULL;
END $$;

-- A state's colour (-1 for a state that does not exist), description, whether it is kept per
-- session, and its order.
CREATE OR REPLACE FUNCTION fportal_pkg.getchairstatedetails(
    vCnState text, OUT vBkgColor integer, OUT vDescription text, OUT vSessionBased integer, OUT vOrder integer)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT coalesce("BkgColor", 0), coalesce("Description", ''), coalesce("SessionBased", 0), coalesce("Order", 0)
      INTO vBkgColor, vDescription, vSessionBased, vOrder
      FROM cnstate WHERE trim("CNState") = trim(vCnState);
    IF NOT FOUND THEN
        vBkgColor := -1; vDescription := ''; vSessionBased := 0; vOrder := 0;
    END IF;
END $$;

-- Clears the chair's notification state of the session vTimer2 and the all-day one (vTimer1);
-- vResult is the number of states cleared, -1 when there was none.
CREATE OR REPLACE FUNCTION fportal_pkg.updatechairstate(vChair integer, vTimer1 integer, vTimer2 integer, vUser integer, OUT vResult integer)
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE chairst SET "CNState" = NULL
     WHERE "Chair" = vChair AND "ClinicTime" IN (coalesce(vTimer1, 0), coalesce(vTimer2, 0)) AND trim(coalesce("CNState", '')) <> '';
    GET DIAGNOSTICS vResult = ROW_COUNT;
    IF vResult = 0 THEN
        vResult := -1;
    END IF;
END $$;

-- The session of an appointment (0 when its start is in none).
CREATE OR REPLACE FUNCTION fportal_pkg.getclinictimeprocedure(vApptId integer, OUT vClinicTime integer)
LANGUAGE sql AS $$
    SELECT coalesce((SELECT fportal_pkg.appt_session(a."Clinic", a."From") FROM appoint a WHERE a."Appointment" = vApptId), 0)::integer;
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.getclinictimename(vClinicTime integer, OUT vDescription text)
LANGUAGE sql AS $$
    SELECT coalesce((SELECT rtrim("Description") FROM clinict WHERE "ClinicTime" = vClinicTime), '');
$$;

-- The notice shown before a start check: the SYSOPTS option StartCheckText.
CREATE OR REPLACE FUNCTION fportal_pkg.getstartchecktext(OUT vStartCheckText text)
LANGUAGE sql AS $$
    SELECT coalesce((SELECT "Value" FROM sysopts WHERE "Name" = 'StartCheckText'), '');
$$;

-- Whether the instructor may start-check the appointment now, with vStartCheckMinutes the
-- minutes before its start from which it may be: vTiming -1 too early (vEarlyTimeToStartCheck
-- is then the first minute allowed), 1 too late (the appointment is over); vHasAccess 0 outside
-- the instructor's hours (UACCESS); vCanApprove the instructor's "ApproveStartChks",
-- vCanApproveStartWithOutConsent "ApproveNoTxConsent"; vHasConsent 0 when a treatment's
-- procedure or the patient asks for a treatment consent, of which the clinic database keeps no
-- record; vPhaseOrder 0 when the provider checks phases ("PhaseCheck") and the patient has a
-- planned treatment of an earlier phase outside the appointment; vIsRestrictedDisc and
-- vIsRestrictedProv 1 when the instructor's approval is restricted ("RestrictedApproval") and one
-- of the instructor's UAPPROVE rows blocks a treatment's discipline (type 0) or the provider's
-- type and group (type 1; a blank group: providers without one); vAlreadyStartChecked the user of
-- the last start check; vMakeInactive 1 when a treatment's procedure is inactive.
CREATE OR REPLACE FUNCTION fportal_pkg.prestartchk(
    vInstructor integer, vAppointment integer, vStartCheckMinutes integer,
    OUT vTiming integer, OUT vCanApprove integer, OUT vCanApproveStartWithOutConsent integer, OUT vHasAccess integer,
    OUT vAlreadyStartChecked integer, OUT vHasConsent integer, OUT vPhaseOrder integer, OUT vIsRestrictedProv integer,
    OUT vRestProvType text, OUT vRestProvGroup text, OUT vIsRestrictedDisc integer, OUT vLastBlockedDisc text,
    OUT vEarlyTimeToStartCheck integer, OUT vMakeInactive integer)
LANGUAGE plpgsql AS $$
DECLARE
    a appoint%ROWTYPE;
    u users%ROWTYPE;
    p producer%ROWTYPE;
    hours text;
    nowMinutes integer := minutes_of_day(localtimestamp);
    today timestamp := date_trunc('day', localtimestamp);
BEGIN
    SELECT * INTO a FROM appoint WHERE "Appointment" = vAppointment;
    SELECT * INTO u FROM users WHERE "User" = vInstructor;
    SELECT * INTO p FROM producer WHERE "Producer" = a."Producer";
    vEarlyTimeToStartCheck := greatest(coalesce(a."From", 0) - coalesce(vStartCheckMinutes, 0), 0);
    vTiming := CASE WHEN date_trunc('day', a."Date") > today THEN -1
                    WHEN date_trunc('day', a."Date") < today THEN 1
                    WHEN nowMinutes < vEarlyTimeToStartCheck THEN -1
                    WHEN nowMinutes > coalesce(a."From", 0) + fportal_pkg.appt_length(a) THEN 1
                    ELSE 0 END;
    SELECT CASE extract(dow FROM localtimestamp) WHEN 0 THEN "Sunday" WHEN 1 THEN "Monday" WHEN 2 THEN "Tuesday"
                WHEN 3 THEN "Wednesday" WHEN 4 THEN "Thursday" WHEN 5 THEN "Friday" ELSE "Saturday" END
      INTO hours FROM uaccess WHERE "User" = vInstructor;
    vHasAccess := CASE WHEN hours IS NULL OR substr(hours, extract(hour FROM localtimestamp)::integer + 1, 1) = '1' THEN 1 ELSE 0 END;
    vCanApprove := coalesce(u."ApproveStartChks", 0);
    vCanApproveStartWithOutConsent := coalesce(u."ApproveNoTxConsent", 0);
    vAlreadyStartChecked := fportal_pkg.appt_start_check_user(vAppointment);

    vHasConsent := CASE WHEN EXISTS (
        SELECT 1 FROM apptrx x JOIN trx t ON t."Type" = x."Type" AND t."Id" = x."Id" AND t."Treatment" = x."Treatment"
          LEFT JOIN procedur pr ON pr."Procedure" = t."Procedure" LEFT JOIN patient pt ON pt."Patient" = t."Patient"
         WHERE x."Appointment" = vAppointment AND (coalesce(pr."RequireTxConsent", 0) = 1 OR coalesce(pt."RequireTxConsent", 0) = 1))
        THEN 0 ELSE 1 END;
    vPhaseOrder := CASE WHEN coalesce(p."PhaseCheck", 0) = 1 AND EXISTS (
        SELECT 1 FROM trx o
         WHERE o."Patient" = a."Patient" AND trim(o."Status") = 'P' AND coalesce(o."Deleted", 0) = 0
           AND NOT EXISTS (SELECT 1 FROM apptrx x WHERE x."Appointment" = vAppointment AND x."Type" = o."Type" AND x."Id" = o."Id" AND x."Treatment" = o."Treatment")
           AND trim(o."Phase") < (SELECT max(trim(t."Phase")) FROM apptrx x JOIN trx t ON t."Type" = x."Type" AND t."Id" = x."Id" AND t."Treatment" = x."Treatment"
                                   WHERE x."Appointment" = vAppointment))
        THEN 0 ELSE 1 END;

    vIsRestrictedDisc := 0; vLastBlockedDisc := ''; vIsRestrictedProv := 0; vRestProvType := ''; vRestProvGroup := '';
    IF coalesce(u."RestrictedApproval", 0) = 1 THEN
        SELECT trim(r."Discipline") INTO vLastBlockedDisc
          FROM uapprove r JOIN apptrx x ON x."Appointment" = vAppointment
          JOIN trx t ON t."Type" = x."Type" AND t."Id" = x."Id" AND t."Treatment" = x."Treatment"
         WHERE r."User" = vInstructor AND r."Type" = 0 AND trim(r."Discipline") = trim(t."Discipline")
         ORDER BY r."UApprove" DESC LIMIT 1;
        vIsRestrictedDisc := CASE WHEN vLastBlockedDisc IS NULL THEN 0 ELSE 1 END;
        vLastBlockedDisc := coalesce(vLastBlockedDisc, '');
        SELECT trim(r."ProdType"), trim(coalesce(r."PGroup", '')) INTO vRestProvType, vRestProvGroup
          FROM uapprove r
         WHERE r."User" = vInstructor AND r."Type" = 1 AND trim(r."ProdType") = trim(p."TypeCode")
           AND trim(coalesce(r."PGroup", '')) = trim(coalesce(p."PGroup", ''))
         LIMIT 1;
        vIsRestrictedProv := CASE WHEN vRestProvType IS NULL THEN 0 ELSE 1 END;
        vRestProvType := coalesce(vRestProvType, ''); vRestProvGroup := coalesce(vRestProvGroup, '');
    END IF;

    vMakeInactive := CASE WHEN EXISTS (
        SELECT 1 FROM apptrx x JOIN trx t ON t."Type" = x."Type" AND t."Id" = x."Id" AND t."Treatment" = x."Treatment"
          JOIN procedur pr ON pr."Procedure" = t."Procedure"
         WHERE x."Appointment" = vAppointment AND coalesce(pr."Inactive", 0) = 1)
        THEN 1 ELSE 0 END;
END $$;

-- Records the instructor's start check of the appointment (STARTCHK, with its AUDITHIS moment);
-- vResult 0 when it is recorded, 1 when there is no such appointment.
CREATE OR REPLACE FUNCTION fportal_pkg.dostartchk(vInstructor integer, vAppointment integer, vProviderUser integer, vPatient integer, OUT vResult integer)
LANGUAGE plpgsql AS $$
DECLARE
    code text;
    audit bigint;
BEGIN
    SELECT a."Producer" INTO code FROM appoint a WHERE a."Appointment" = vAppointment;
    IF NOT FOUND THEN
        vResult := 1;
        RETURN;
    END IF;
    code := coalesce((SELECT "Producer" FROM users WHERE "User" = vProviderUser AND trim(coalesce("Producer", '')) <> ''), code);
    INSERT INTO audithis ("Date", "Time", "User", "StationId", "TableName", "HistoryType")
    VALUES (date_trunc('day', localtimestamp), minutes_of_day(localtimestamp), vInstructor, 0, 'STARTCHK', 1)
    RETURNING "Audit" INTO audit;
    INSERT INTO startchk ("Patient", "Appointment", "Provider", "AppUser", "Audit")
    VALUES (vPatient, vAppointment, code, vInstructor, audit);
    vResult := 0;
END $$;

-- The counts of an appointment's row in the lists: whether it needs a start check, who last
-- start-checked it, and its lines not yet approved (those of GetApptLines): treatments, ortho
-- visits, notes and SOAP notes, the ortho visits' notes, and the treatments still waiting for a
-- start check the appointment needs.
CREATE OR REPLACE FUNCTION fportal_pkg.getapptapprovecount(vAppointment integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        WITH l AS (SELECT * FROM fportal_pkg.appt_lines(vAppointment, 0) WHERE "Approved" = 0),
             s AS (SELECT fportal_pkg.appt_requires_start_check(vAppointment) AS req, fportal_pkg.appt_start_check_user(vAppointment) AS who)
        SELECT s.req AS "RequireStartCheck", s.who AS "LastStartChkUser",
               (SELECT count(*) FROM l WHERE "LineType" IN (-1, 0, 1))::integer AS "NumTrx",
               (SELECT count(*) FROM l WHERE "LineType" IN (14, 15))::integer AS "NumOrthoVisit",
               (SELECT count(*) FROM l WHERE "LineType" IN (2, 4))::integer AS "NumNotes",
               (SELECT count(*) FROM l WHERE "LineType" = 3)::integer AS "NumOrthoVisitNotes",
               CASE WHEN s.req = 1 AND s.who = 0 THEN (SELECT count(*) FROM l WHERE "LineType" IN (-1, 0, 1)) ELSE 0 END::integer AS "TxMissingStartChk"
          FROM s;
END $$;
