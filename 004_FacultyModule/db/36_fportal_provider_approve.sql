-- The faculty portal's (004) FPORTAL_PKG, approving a provider's other entries: findings and
-- conditions, forms, perio charts and letters, and what a form's approval deletes.
-- A form deletes on approval the patient's alerts, allergies, medical problems (PTALERT rows of
-- "AlertType" 0, 1 and 2) and needs (PTNEED) that it names: a question of the form (FITEM) whose
-- "Code" is the alert's MEDALERT "Code" or the need's code, answered No (PITEM "AnsYes" 0) on this
-- patient form. An approval gives 0 when it stamped the entry and 2 when there was nothing to stamp.

-- The patient's alerts of one type that a form's answers name.
CREATE OR REPLACE FUNCTION fportal_pkg.formalerts(vFormCode text, vPForm integer, vPatient integer, vAlertType integer)
RETURNS TABLE ("PtAlert" bigint, "MedAlert" bigint, "Description" text)
LANGUAGE sql STABLE AS $$
    SELECT DISTINCT a."PtAlert", a."MedAlert", coalesce(nullif(rtrim(a."Description"), ''), rtrim(m."Description"))
      FROM ptalert a
      JOIN medalert m ON m."MedAlert" = a."MedAlert"
      JOIN fitem q ON q."FormCode" = vFormCode AND btrim(q."Code") = btrim(m."Code") AND coalesce(q."Deleted", 0) = 0
      JOIN pitem i ON i."FormCode" = vFormCode AND i."PForm" = vPForm AND i."Patient" = vPatient AND i."FItem" = q."FItem"
     WHERE a."Patient" = vPatient AND coalesce(a."AlertType", 0) = vAlertType AND coalesce(a."Deleted", 0) = 0
       AND i."AnsYes" = 0
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.getalertstodeletefromform(vFormCode text, vPForm integer, vPatient integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT * FROM fportal_pkg.formalerts(vFormCode, vPForm, vPatient, 0);
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getallergiestodeletefromform(vFormCode text, vPForm integer, vPatient integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT * FROM fportal_pkg.formalerts(vFormCode, vPForm, vPatient, 1);
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getmedproblemstodeletefromform(vFormCode text, vPForm integer, vPatient integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT * FROM fportal_pkg.formalerts(vFormCode, vPForm, vPatient, 2);
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getneedstodeletefromform(vFormCode text, vPForm integer, vPatient integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT DISTINCT n."PtNeed", coalesce(rtrim(c."Description"), rtrim(n."NeedCode")) AS "Description"
          FROM ptneed n
          LEFT JOIN needcode c ON c."NeedCode" = n."NeedCode"
          JOIN fitem q ON q."FormCode" = vFormCode AND btrim(q."Code") = btrim(n."NeedCode") AND coalesce(q."Deleted", 0) = 0
          JOIN pitem i ON i."FormCode" = vFormCode AND i."PForm" = vPForm AND i."Patient" = vPatient AND i."FItem" = q."FItem"
         WHERE n."Patient" = vPatient AND coalesce(n."Deleted", 0) = 0 AND i."AnsYes" = 0;
END $$;

-- Deletes (marks deleted) a patient's alert, allergy or medical problem, recording who deleted it.
CREATE OR REPLACE FUNCTION fportal_pkg.deleteptalert(vPtAlert integer, vUserId integer)
RETURNS void LANGUAGE sql AS $$
    UPDATE ptalert SET "Deleted" = 1, "User" = vUserId WHERE "PtAlert" = vPtAlert;
$$;

-- Deletes (marks deleted) a patient's need; the need keeps no user.
CREATE OR REPLACE FUNCTION fportal_pkg.deleteptneed(vPtNeed integer, vUserId integer)
RETURNS void LANGUAGE sql AS $$
    UPDATE ptneed SET "Deleted" = 1 WHERE "PtNeed" = vPtNeed;
$$;

-- Before a form is approved: whether the instructor may approve forms (vCanApprove 1) and how many of
-- its questions that take an answer ("AnsType" set) have none on this patient form (vRequiredBlank).
CREATE OR REPLACE FUNCTION fportal_pkg.preapproveforms(vFormCode text, vPForm integer, vPatient integer, vInstructor integer,
    OUT vCanApprove integer, OUT vRequiredBlank integer)
LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT "ApproveEHRForms" FROM users WHERE "User" = vInstructor), 0),
           (SELECT count(*)::integer FROM fitem q
             WHERE q."FormCode" = vFormCode AND coalesce(q."Deleted", 0) = 0 AND coalesce(q."AnsType", 0) <> 0
               AND NOT EXISTS (SELECT 1 FROM pitem i
                                WHERE i."FormCode" = vFormCode AND i."PForm" = vPForm AND i."Patient" = vPatient
                                  AND i."FItem" = q."FItem"
                                  AND (i."AnsYes" IS NOT NULL OR coalesce(btrim(i."AnsText"), '') <> ''
                                       OR coalesce(btrim(i."AnsList"), '') <> '')))
$$;

-- Approves a patient form and its answers.
CREATE OR REPLACE FUNCTION fportal_pkg.doapproveforms(vFormCode text, vPForm integer, vPatient integer, vInstructor integer,
    OUT vResult integer)
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE pform SET "Approved" = 1, "LastAppUser" = vInstructor, "LastAppDate" = localtimestamp(0)
     WHERE "FormCode" = vFormCode AND "PForm" = vPForm AND "Patient" = vPatient AND coalesce("Approved", 0) = 0;
    vResult := CASE WHEN FOUND THEN 0 ELSE 2 END;
    IF vResult = 0 THEN
        UPDATE pitem SET "AppUser" = vInstructor, "AppDate" = localtimestamp(0), "AppDateTime" = localtimestamp(0)
         WHERE "FormCode" = vFormCode AND "PForm" = vPForm AND "Patient" = vPatient;
    END IF;
END $$;

-- Approves a condition or a finding (TREATME2 vAuto on chart line vChartLnk).
CREATE OR REPLACE FUNCTION fportal_pkg.approvechart(vChartLnk integer, vAuto integer, vInstructor integer)
RETURNS integer LANGUAGE plpgsql AS $$
BEGIN
    UPDATE treatme2 t SET "AppUser" = vInstructor, "AppDate" = localtimestamp(0)
     WHERE t."Auto" = vAuto AND coalesce(t."AppUser", 0) = 0
       AND EXISTS (SELECT 1 FROM chartlnk c WHERE c."Id" = vChartLnk AND c."Auto" = vAuto);
    RETURN CASE WHEN FOUND THEN 0 ELSE 2 END;
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.doapproveconditions(vChartLnk integer, vAuto integer, vInstructor integer, OUT vResult integer)
LANGUAGE sql AS $$ SELECT fportal_pkg.approvechart(vChartLnk, vAuto, vInstructor) $$;

CREATE OR REPLACE FUNCTION fportal_pkg.doapprovefindings(vChartLnk integer, vAuto integer, vInstructor integer, OUT vResult integer)
LANGUAGE sql AS $$ SELECT fportal_pkg.approvechart(vChartLnk, vAuto, vInstructor) $$;

CREATE OR REPLACE FUNCTION fportal_pkg.doapproveperio(vPtPerio integer, vInstructor integer, OUT vResult integer)
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE ptperio SET "AppUser" = vInstructor, "AppDate" = localtimestamp(0)
     WHERE "PtPerio" = vPtPerio AND coalesce("AppUser", 0) = 0 AND coalesce("Deleted", 0) = 0;
    vResult := CASE WHEN FOUND THEN 0 ELSE 2 END;
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.doapproveletter(vPtLetter integer, vInstructor integer, OUT vResult integer)
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE ptletter SET "AppUser" = vInstructor, "AppDate" = localtimestamp(0)
     WHERE "PtLetter" = vPtLetter AND coalesce("AppUser", 0) = 0 AND coalesce("Deleted", 0) = 0;
    vResult := CASE WHEN FOUND THEN 0 ELSE 2 END;
END $$;
