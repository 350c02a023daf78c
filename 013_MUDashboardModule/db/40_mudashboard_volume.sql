-- Part 013 (dashboard site): the Medicaid patient volume of a provider (MU.General.MedicaidVolume*Procedure
-- name these functions by default). Encounters are the appointments (APPOINT) of the period, from the
-- start day to the end day, both whole; a Medicaid encounter is one of a patient with a policy
-- (PTPOL -> POLINS) of an insurance company that is a Medicaid program (INSURANC."MedicaidProgram").
-- vNumerator counts the Medicaid encounters, vDenominator all of them, vResult is the percentage.

-- vkind 0 (EP): the provider's own appointments; 1 (faculty): also those of the students the
-- provider supervises (APPOINT."Instructor" is one of the provider's users); 2 (proxy): every
-- appointment in the clinics where the provider had appointments in the period.
CREATE FUNCTION mudashboard_pkg.medicaidvolume(vkind integer, vprovider varchar, vdatestart timestamp, vdateend timestamp,
  OUT vresult integer, OUT vnumerator integer, OUT vdenominator integer)
LANGUAGE sql STABLE AS $$
  WITH period AS (SELECT date_trunc('day', vdatestart) AS d0, date_trunc('day', vdateend) + interval '1 day' AS d1),
  encounters AS (
    SELECT a."Patient" FROM appoint a, period
     WHERE a."Date" >= period.d0 AND a."Date" < period.d1
       AND CASE vkind
             WHEN 1 THEN trim(a."Producer") = trim(vprovider)
                      OR a."Instructor" IN (SELECT u."User" FROM users u WHERE trim(u."Producer") = trim(vprovider))
             WHEN 2 THEN a."Clinic" IN (SELECT c."Clinic" FROM appoint c
                                         WHERE trim(c."Producer") = trim(vprovider) AND c."Date" >= period.d0 AND c."Date" < period.d1)
             ELSE trim(a."Producer") = trim(vprovider) END),
  counts AS (
    SELECT count(*) FILTER (WHERE EXISTS (
             SELECT 1 FROM ptpol pp JOIN polins pi ON pi."PolIns" = pp."PolIns" JOIN insuranc i ON i."Company" = pi."Company"
              WHERE pp."Patient" = e."Patient" AND coalesce(pp."Deleted", 0) = 0 AND coalesce(pi."Deleted", 0) = 0
                AND coalesce(i."MedicaidProgram", 0) <> 0))::integer AS medicaid,
           count(*)::integer AS total
      FROM encounters e)
  SELECT CASE WHEN total > 0 THEN medicaid * 100 / total ELSE 0 END, medicaid, total FROM counts
$$;

CREATE FUNCTION mudashboard_pkg.getmedicaidvolume(vprovider varchar, vdatestart timestamp, vdateend timestamp,
  OUT vresult integer, OUT vnumerator integer, OUT vdenominator integer)
LANGUAGE sql STABLE AS $$ SELECT * FROM mudashboard_pkg.medicaidvolume(0, vprovider, vdatestart, vdateend) $$;

CREATE FUNCTION mudashboard_pkg.getmedicaidvolumefaculty(vprovider varchar, vdatestart timestamp, vdateend timestamp,
  OUT vresult integer, OUT vnumerator integer, OUT vdenominator integer)
LANGUAGE sql STABLE AS $$ SELECT * FROM mudashboard_pkg.medicaidvolume(1, vprovider, vdatestart, vdateend) $$;

CREATE FUNCTION mudashboard_pkg.getmedicaidvolumeproxy(vprovider varchar, vdatestart timestamp, vdateend timestamp,
  OUT vresult integer, OUT vnumerator integer, OUT vdenominator integer)
LANGUAGE sql STABLE AS $$ SELECT * FROM mudashboard_pkg.medicaidvolume(2, vprovider, vdatestart, vdateend) $$;
