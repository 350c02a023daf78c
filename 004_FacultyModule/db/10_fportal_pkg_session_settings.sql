-- The faculty portal's (004) database package FPORTAL_PKG, part 1: the schema, and the procedures of
-- sign-in, the version check, the user's and the administrator's settings; and, at the end, the
-- ways every later file names a patient (sex and age) and finds the user of a provider code.
-- The Oracle client stand-in runs a call of "FPORTAL_PKG.Name" as SELECT * FROM fportal_pkg.name(...):
-- the IN parameters are the arguments (by name where the caller binds by name, else in order), the
-- OUT parameters the columns of the result row, a REF CURSOR a refcursor opened on the rows.
CREATE SCHEMA IF NOT EXISTS fportal_pkg;

-- One setting of a user (0: the site); always one row. vType is -1 when the user has no row for
-- the key. The descriptions come from the site's row of the key, which also defines user keys.
CREATE OR REPLACE FUNCTION fportal_pkg.getfsetting(
    vUser integer, vKey text,
    OUT vScope integer, OUT vType integer, OUT vTextVal text, OUT vIntVal integer, OUT vDateVal timestamp,
    OUT vShortDescription text, OUT vLongDescription text, OUT vDefaultValue text, OUT vRules text)
LANGUAGE plpgsql AS $$
DECLARE
    s fsetting%ROWTYPE;
    d fsetting%ROWTYPE;
BEGIN
    SELECT * INTO s FROM fsetting WHERE "User" = vUser AND "Key" = vKey;
    SELECT * INTO d FROM fsetting WHERE "User" = 0 AND "Key" = vKey;
    vType := COALESCE(s."SettingType", -1);
    vScope := COALESCE(s."Scope", d."Scope");
    vTextVal := s."Value";
    vIntVal := CASE WHEN vType = 1 AND btrim(s."Value") ~ '^-?[0-9]{1,9}$' THEN btrim(s."Value")::integer END;
    vDateVal := CASE WHEN vType = 2 AND btrim(s."Value") ~ '^[0-9]{4}-[0-9]{2}-[0-9]{2}' THEN btrim(s."Value")::timestamp END;
    vShortDescription := COALESCE(s."ShortDescription", d."ShortDescription");
    vLongDescription := COALESCE(s."LongDescription", d."LongDescription");
    vDefaultValue := COALESCE(s."DefaultValue", d."DefaultValue");
    vRules := COALESCE(s."Rules", d."Rules");
END $$;

-- Changes the value of a setting the user has.
CREATE OR REPLACE FUNCTION fportal_pkg.setfsetting(vUserId integer, vKey text, vValue text)
RETURNS void LANGUAGE sql AS $$
    UPDATE fsetting SET "Value" = vValue WHERE "User" = vUserId AND "Key" = vKey;
$$;

-- Gives the user a setting.
CREATE OR REPLACE FUNCTION fportal_pkg.addfsetting(vUserId integer, vKey text, vSettingType integer, vValue text, vScope integer)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO fsetting ("User", "Key", "Scope", "SettingType", "Value") VALUES (vUserId, vKey, vScope, vSettingType, vValue);
$$;

-- The release of the clinic database as the practices record it (e.g. 20240100): the lowest and
-- the highest.
CREATE OR REPLACE FUNCTION fportal_pkg.getpracticeminversion(OUT vVersion text)
LANGUAGE sql AS $$ SELECT min("Version")::text FROM practice $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getpracticemaxversion(OUT vVersion text)
LANGUAGE sql AS $$ SELECT max("Version")::text FROM practice $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getpractices(OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT "Id", rtrim("Name") AS "Name" FROM practice ORDER BY "Name";
END $$;

-- The active clinics the user may choose: those of the practice the user's settings name, or all
-- when none is named.
CREATE OR REPLACE FUNCTION fportal_pkg.getcliniclist(vUserId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
DECLARE
    vPractice integer;
BEGIN
    SELECT CASE WHEN btrim("Value") ~ '^[0-9]{1,9}$' THEN btrim("Value")::integer END INTO vPractice
      FROM fsetting WHERE "User" = vUserId AND "Key" = 'FP.User.PracticeId';
    OPEN results_cur FOR
        SELECT "Clinic", rtrim("Description") AS "Description" FROM clinic
         WHERE COALESCE("Inactive", 0) = 0 AND (COALESCE(vPractice, 0) = 0 OR "Practice" = vPractice)
         ORDER BY "Description";
END $$;

-- The sessions of a clinic.
CREATE OR REPLACE FUNCTION fportal_pkg.getclinictimelist(vClinicId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT "ClinicTime", rtrim("Description") AS "Description" FROM clinict
         WHERE "Clinic" = vClinicId ORDER BY "Start", "Description";
END $$;

-- The disciplines with the evaluation template they use in the given year; sorted by code
-- (vSortType 0) or by description.
CREATE OR REPLACE FUNCTION fportal_pkg.getevaldiscipllist(vYear integer, vSortType integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT d."Discipline", rtrim(d."Description") AS "Description", t."Template"
          FROM discipl d LEFT JOIN dtemplat t ON t."Discipline" = d."Discipline" AND t."Year" = vYear
         ORDER BY CASE WHEN vSortType = 0 THEN d."Discipline" ELSE d."Description" END, d."Discipline";
END $$;

-- The security levels and roles that are not deleted, for the administrator settings.
CREATE OR REPLACE FUNCTION fportal_pkg.getslevels(OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT "SLevel", "Description" FROM slevel WHERE COALESCE("Deleted", 0) = 0 ORDER BY "Description";
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getsroles(OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR
        SELECT "SRole", "Description" FROM srole WHERE COALESCE("Deleted", 0) = 0 ORDER BY "Description";
END $$;

-- A patient's sex as the pages show it beside the age: the letters of the code (GeneralFunction.
-- ConvertSex) for 0 unknown, 1 male, 2 female, 3 transgender, 4 undisclosed, 5 other; '' without one.
CREATE OR REPLACE FUNCTION fportal_pkg.sexletter(vSex integer)
RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce((ARRAY['U', 'M', 'F', 'T', 'X', 'O'])[vSex + 1], '');
$$;

-- A patient's age in whole years today (NULL without a birth date).
CREATE OR REPLACE FUNCTION fportal_pkg.age_years(vBirth timestamp)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT extract(year FROM age(current_date, vBirth))::integer;
$$;

-- A patient's sex letter and age as one text, e.g. F34.
CREATE OR REPLACE FUNCTION fportal_pkg.age_sex(vSex integer, vBirth timestamp)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT fportal_pkg.sexletter(vSex) || coalesce(fportal_pkg.age_years(vBirth)::text, '');
$$;

-- The user whose provider code ("Producer") it is: of several, the lowest number, deleted users
-- after the others; NULL for a blank code or one no user has.
CREATE OR REPLACE FUNCTION fportal_pkg.provider_user(vProducer text)
RETURNS bigint LANGUAGE sql STABLE AS $$
    SELECT "User" FROM users WHERE "Producer" = vProducer AND btrim(coalesce(vProducer, '')) <> ''
     ORDER BY coalesce("Deleted", 0), "User" LIMIT 1;
$$;
