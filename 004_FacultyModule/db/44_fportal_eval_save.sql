-- FPORTAL_PKG, evaluations: saving one. The site runs each save in one transaction: DoGrading (a
-- new evaluation) then DoGradItem for each answer and UpdateTRXGrade for each treatment attached
-- without questions; DoEditGrading then DoEditGradItem (changing a saved one); DoResumeGrading then
-- DoResumeGradItem (resuming one: a new evaluation takes the place of the old, which is marked
-- deleted). A result of 0 makes the site roll the whole save back.

-- Attaches a treatment to an evaluation with a status (1 graded on questions, 0 without any).
CREATE OR REPLACE FUNCTION fportal_pkg.attachtrx(vType integer, vId integer, vTreatment integer, vGrading integer, vStatus integer)
RETURNS integer LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO trxgrade ("Type", "Id", "Treatment", "Grading", "Status") VALUES (vType, vId, vTreatment, vGrading, vStatus)
        ON CONFLICT ("Type", "Id", "Treatment", "Grading") DO UPDATE SET "Status" = GREATEST(trxgrade."Status", EXCLUDED."Status");
    UPDATE trx SET "Grading" = vGrading WHERE "Type" = vType AND "Id" = vId AND "Treatment" = vTreatment;
    RETURN 1;
END $$;

-- A new evaluation; its number, or 0 when the template does not exist.
CREATE OR REPLACE FUNCTION fportal_pkg.dograding(vProducer text, vDate timestamp, vInstructor integer, vPatient integer, vDiscipline text,
    vTemplate text, vTimeSpent double precision, vPassed integer, vComment text, vCompetency integer, vIncomplete integer, vHeldForUser integer,
    OUT vResult integer)
LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM template WHERE "Template" = rtrim(vTemplate)) THEN
        vResult := 0;
        RETURN;
    END IF;
    INSERT INTO grading ("Producer", "Year", "Date", "CreateDate", "Instructor", "Patient", "Discipline", "Template", "Deleted", "TimeSpent",
                         "Passed", "Comment", "IsCompetency", "Incomplete", "HeldForUser")
    VALUES (rtrim(vProducer), (SELECT "Year" FROM producer WHERE "Producer" = rtrim(vProducer)), date_trunc('day', COALESCE(vDate, localtimestamp)),
            localtimestamp(0), vInstructor, COALESCE(vPatient, 0), NULLIF(btrim(vDiscipline), ''), rtrim(vTemplate), 0, COALESCE(vTimeSpent, 0),
            COALESCE(vPassed, 0), vComment, COALESCE(vCompetency, 0), COALESCE(vIncomplete, 0),
            CASE WHEN COALESCE(vIncomplete, 0) = 1 THEN NULLIF(vHeldForUser, 0) END)
    RETURNING "Grading" INTO vResult;
END $$;

-- An answer of a new evaluation: the question (template item) with its text and scheme, the grade
-- given, the grader and the comment. An answer to a treatment's question attaches the treatment.
CREATE OR REPLACE FUNCTION fportal_pkg.dogradeitem_row(vGrading integer, vTrxSpecific integer, vRow integer, vItem integer, vType integer, vID integer,
    vTreatment integer, vAnswer text, vUser integer, vDate timestamp, vComment text)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    n integer;
BEGIN
    INSERT INTO graditem ("Grading", "TrxSpecific", "Row", "IsHeading", "QuestionText", "Text", "Type", "Id", "Treatment", "RelValue", "Scheme",
                          "User", "Date", "Note", "Item")
    SELECT vGrading, vTrxSpecific, vRow, COALESCE(i."IsHeading", 0),
           CASE WHEN COALESCE(i."IsHeading", 0) = 0 THEN COALESCE(q."Description", i."QuestionText") ELSE i."QuestionText" END,
           NULLIF(btrim(vAnswer), ''), COALESCE(vType, 0), COALESCE(vID, 0), COALESCE(vTreatment, 0),
           (SELECT pr."RelValue" FROM trx t JOIN procedur pr ON pr."Procedure" = t."Procedure"
             WHERE t."Type" = vType AND t."Id" = vID AND t."Treatment" = vTreatment),
           i."Scheme", NULLIF(vUser, 0), date_trunc('day', COALESCE(vDate, localtimestamp)), vComment, vItem
      FROM titem i LEFT JOIN question q ON q."Question" = i."Question"
     WHERE i."Item" = vItem;
    GET DIAGNOSTICS n = ROW_COUNT;
    IF n > 0 AND vTrxSpecific = 1 THEN
        PERFORM fportal_pkg.attachtrx(vType, vID, vTreatment, vGrading, 1);
    END IF;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.dograditem(vGrading integer, vTrxSpecific integer, vRow integer, vItem integer, vType integer, vID integer,
    vTreatment integer, vAnswer text, vUser integer, vDate timestamp, vComment text, OUT vResult integer)
LANGUAGE sql AS $$
    SELECT fportal_pkg.dogradeitem_row(vGrading, vTrxSpecific, vRow, vItem, vType, vID, vTreatment, vAnswer, vUser, vDate, vComment)
$$;

CREATE OR REPLACE FUNCTION fportal_pkg.updatetrxgrade(vType integer, vID integer, vTreatment integer, vGrading integer, vStatus integer, OUT vResult integer)
LANGUAGE sql AS $$ SELECT fportal_pkg.attachtrx(vType, vID, vTreatment, vGrading, vStatus) $$;

-- The evaluation's treatments become those of another evaluation too.
CREATE OR REPLACE FUNCTION fportal_pkg.copytrxgrade(vPrevGrading integer, vNewGrading integer)
RETURNS void LANGUAGE sql AS $$
    SELECT fportal_pkg.attachtrx(x."Type", x."Id"::integer, x."Treatment", vNewGrading, x."Status") FROM trxgrade x WHERE x."Grading" = vPrevGrading;
$$;

-- Changes a saved evaluation: date ("MON DD, YYYY" as the page shows it; empty keeps the date),
-- provider, instructor (0 keeps it), kind, time, discipline, comment and result.
CREATE OR REPLACE FUNCTION fportal_pkg.doeditgrading(vGrading integer, vDate text, vProducer text, vInstructor integer, vCompetency integer,
    vTimeSpent real, vDiscipline text, vComment text, vPassed integer, OUT vResult integer)
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE grading SET
        "Date" = COALESCE(to_timestamp(NULLIF(btrim(vDate), ''), 'MON DD, YYYY')::timestamp, "Date"),
        "Producer" = COALESCE(NULLIF(rtrim(vProducer), ''), "Producer"),
        "Year" = COALESCE((SELECT "Year" FROM producer WHERE "Producer" = NULLIF(rtrim(vProducer), '')), "Year"),
        "Instructor" = COALESCE(NULLIF(vInstructor, 0), "Instructor"),
        "IsCompetency" = COALESCE(vCompetency, 0), "TimeSpent" = COALESCE(vTimeSpent, 0), "Discipline" = NULLIF(btrim(vDiscipline), ''),
        "Comment" = vComment, "Passed" = COALESCE(vPassed, 0)
     WHERE "Grading" = vGrading;
    GET DIAGNOSTICS vResult = ROW_COUNT;
END $$;

-- Changes an answer of a saved evaluation: the grade (NULL keeps it), the comment and the grader
-- (0 keeps it); a new grader dates the answer today. 0 when there is no such answer.
CREATE OR REPLACE FUNCTION fportal_pkg.doeditgraditem(vGrading integer, vTrxSpecific integer, vRow integer, vAnswer text, vComment text, vUser integer,
    OUT vResult integer)
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE graditem SET
        "Text" = CASE WHEN vAnswer IS NULL THEN "Text" ELSE NULLIF(btrim(vAnswer), '') END,
        "Note" = CASE WHEN vAnswer IS NULL AND vComment IS NULL THEN "Note" ELSE vComment END,
        "Date" = CASE WHEN COALESCE(vUser, 0) <> 0 AND vUser IS DISTINCT FROM "User" THEN date_trunc('day', localtimestamp) ELSE "Date" END,
        "User" = COALESCE(NULLIF(vUser, 0), "User")
     WHERE "Grading" = vGrading AND "TrxSpecific" = vTrxSpecific AND "Row" = vRow;
    GET DIAGNOSTICS vResult = ROW_COUNT;
END $$;

-- Resumes an evaluation: a new one with its provider, patient, template, date and kind, and the
-- instructor (0: the same), hold, time, comment and result given; the old one is marked deleted and
-- its treatments move to the new one. The new one's number, or 0 when the old one is deleted.
CREATE OR REPLACE FUNCTION fportal_pkg.doresumegrading(vGrading integer, vInstructor integer, vIncomplete integer, vHeldForUser integer,
    vTimeSpent real, vComment text, vPassed integer, OUT vResult integer)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO grading ("Producer", "Year", "Date", "CreateDate", "Instructor", "Patient", "Discipline", "Template", "Deleted", "TimeSpent", "Period",
                         "Passed", "Comment", "IsCompetency", "Incomplete", "HeldForUser", "SelfEval")
    SELECT "Producer", "Year", "Date", localtimestamp(0), COALESCE(NULLIF(vInstructor, 0), "Instructor"), "Patient", "Discipline", "Template", 0,
           COALESCE(vTimeSpent, 0), "Period", COALESCE(vPassed, 0), vComment, "IsCompetency", COALESCE(vIncomplete, 0),
           CASE WHEN COALESCE(vIncomplete, 0) = 1 THEN NULLIF(vHeldForUser, 0) END, "SelfEval"
      FROM grading WHERE "Grading" = vGrading AND COALESCE("Deleted", 0) = 0
    RETURNING "Grading" INTO vResult;
    IF vResult IS NULL THEN
        vResult := 0;
        RETURN;
    END IF;
    PERFORM fportal_pkg.copytrxgrade(vGrading, vResult);
    UPDATE grading SET "Deleted" = 1 WHERE "Grading" = vGrading;
END $$;

-- An answer of a resumed evaluation: the old answer with the grade (NULL keeps it), comment and
-- grader (0 keeps it) given. 0 when there is no such answer.
CREATE OR REPLACE FUNCTION fportal_pkg.doresumegraditem(vGrading integer, vNewGrading integer, vTrxSpecific integer, vRow integer, vAnswer text,
    vComment text, vUser integer, OUT vResult integer)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO graditem ("Grading", "TrxSpecific", "Row", "IsHeading", "QuestionText", "Text", "Type", "Id", "Treatment", "RelValue", "Scheme",
                          "User", "Date", "Note", "Item")
    SELECT vNewGrading, "TrxSpecific", "Row", "IsHeading", "QuestionText",
           CASE WHEN vAnswer IS NULL THEN "Text" ELSE NULLIF(btrim(vAnswer), '') END, "Type", "Id", "Treatment", "RelValue", "Scheme",
           COALESCE(NULLIF(vUser, 0), "User"),
           CASE WHEN COALESCE(vUser, 0) <> 0 AND vUser IS DISTINCT FROM "User" THEN date_trunc('day', localtimestamp) ELSE "Date" END,
           CASE WHEN vAnswer IS NULL AND vComment IS NULL THEN "Note" ELSE vComment END, "Item"
      FROM graditem WHERE "Grading" = vGrading AND "TrxSpecific" = vTrxSpecific AND "Row" = vRow;
    GET DIAGNOSTICS vResult = ROW_COUNT;
END $$;
