-- Part 013 (dashboard site): the MUDASHBOARD_PKG functions behind the provider search of the
-- coordinators and the reporting years (MRYEAR), and the measure packages offered for a year
-- (MU_PROCSETTING; the year page preselects package Id 2 where a year has none).

-- Whether a field starts with the search text (case and outer blanks aside); an empty search text
-- lets every field through. The searches of the provider, measure and CQM lists use it.
CREATE FUNCTION mudashboard_pkg.fieldstarts(vfield text, vsearchstring text)
RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
  SELECT coalesce(trim(vsearchstring), '') = '' OR upper(trim(vfield)) LIKE upper(trim(vsearchstring)) || '%'
$$;

-- The paging of a list of vTotal rows shown vNumRows (10 when not given) at a time: the page size,
-- the number of pages (0 when the list is empty), vPage kept within 1..that number, and the rows
-- before that page.
CREATE FUNCTION mudashboard_pkg.paging(vtotal integer, vnumrows integer, vpage integer,
  OUT pagesize integer, OUT totalpages integer, OUT currentpage integer, OUT skiprows integer)
LANGUAGE plpgsql IMMUTABLE AS $$
BEGIN
  pagesize := greatest(coalesce(vnumrows, 10), 1);
  totalpages := (vtotal + pagesize - 1) / pagesize;
  currentpage := greatest(1, least(coalesce(vpage, 1), totalpages));
  skiprows := (currentpage - 1) * pagesize;
END $$;

-- The MU-eligible providers (USERS with a PRODUCER row whose MUEligible is 1) that a search finds.
-- vSearchOn names the field the text starts: 0 provider code, 1 last name, 2 first name, 4 group;
-- vSearchInactive -1 all, 0 active, 1 inactive; expired and deleted users only when asked for (1).
CREATE FUNCTION mudashboard_pkg.providers(vsearchstring varchar, vsearchon integer, vsearchinactive integer,
  vsearchexpired integer, vsearchdeleted integer)
RETURNS TABLE ("User" bigint, "Producer" char(10), "LastName" char(30), "FirstName" char(30), "PGroup" char(6),
  "Inactive" integer, "Year" bigint, "RequireGrading" integer)
LANGUAGE sql STABLE AS $$
  SELECT u."User", p."Producer", p."LastName", p."FirstName", p."PGroup", coalesce(p."Inactive", 0), p."Year", p."RequireGrading"
    FROM users u JOIN producer p ON p."Producer" = u."Producer"
   WHERE p."MUEligible" = 1
     AND mudashboard_pkg.fieldstarts(CASE vsearchon WHEN 0 THEN p."Producer" WHEN 2 THEN p."FirstName" WHEN 4 THEN p."PGroup" ELSE p."LastName" END,
                                     vsearchstring)
     AND (vsearchinactive < 0 OR (vsearchinactive = 0) = (coalesce(p."Inactive", 0) = 0))
     AND (vsearchexpired = 1 OR u."ExpDate" IS NULL OR u."ExpDate" >= date_trunc('day', localtimestamp))
     AND (vsearchdeleted = 1 OR coalesce(u."Deleted", 0) = 0)
$$;

-- One page of vNumRows providers, sorted by vSortBy (0 code, 1 last name, 2 first name, 3 year,
-- 4 group, 5 grading, 6 status), ascending when vSortDir is 0. vCurrentPage is vPage kept within
-- 1..vTotalPage; vTotalPage is 0 when nobody matches.
CREATE FUNCTION mudashboard_pkg.doprovidersearch(vsearchstring varchar, vsearchon integer, vsearchinactive integer,
  vsearchexpired integer, vsearchdeleted integer, vsortby integer, vsortdir integer, vnumrows integer, vpage integer,
  OUT vcurrentpage integer, OUT vtotalpage integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
DECLARE
  pg record;
  sortcol text := CASE vsortby WHEN 1 THEN '"LastName"' WHEN 2 THEN '"FirstName"' WHEN 3 THEN '"Year"'
                    WHEN 4 THEN '"PGroup"' WHEN 5 THEN '"RequireGrading"' WHEN 6 THEN '"Inactive"' ELSE '"Producer"' END;
BEGIN
  SELECT * INTO pg FROM mudashboard_pkg.paging((SELECT count(*)::integer
    FROM mudashboard_pkg.providers(vsearchstring, vsearchon, vsearchinactive, vsearchexpired, vsearchdeleted)), vnumrows, vpage);
  vtotalpage := pg.totalpages;
  vcurrentpage := pg.currentpage;
  OPEN results_cur FOR EXECUTE format(
    'SELECT "User", "Producer", "LastName", "FirstName", "PGroup", "Inactive"
       FROM mudashboard_pkg.providers($1, $2, $3, $4, $5) ORDER BY %s %s, "Producer" LIMIT $6 OFFSET $7',
    sortcol, CASE WHEN vsortdir = 0 THEN 'ASC' ELSE 'DESC' END)
    USING vsearchstring, vsearchon, vsearchinactive, vsearchexpired, vsearchdeleted, pg.pagesize, pg.skiprows;
END $$;

-- The reporting years (program years 2..6) of a provider's user.
CREATE FUNCTION mudashboard_pkg.getmryears(vuser integer, OUT results_cur refcursor) LANGUAGE plpgsql AS $$
BEGIN
  OPEN results_cur FOR
    SELECT "User", "Year", "DateFrom", "DateTo", "Status", "Submitted", "Stage" FROM mryear WHERE "User" = vuser ORDER BY "Year";
END $$;

CREATE FUNCTION mudashboard_pkg.getmryear(vuser integer, vyear integer, OUT results_cur refcursor) LANGUAGE plpgsql AS $$
BEGIN
  OPEN results_cur FOR
    SELECT "User", "Year", "DateFrom", "DateTo", "Status", "MedicaidVolumeType", "Submitted", "Stage", "PDFName", "PDFSummary"
      FROM mryear WHERE "User" = vuser AND "Year" = vyear;
END $$;

-- Saves a year (added when missing); its stored summary PDF is left as it is.
CREATE FUNCTION mudashboard_pkg.savemryear(vuser integer, vyear integer, vdatefrom timestamp, vdateto timestamp,
  vstatus integer, vmedicaidvolumetype integer, vsubmitted integer, vstage integer)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO mryear ("User", "Year", "DateFrom", "DateTo", "Status", "MedicaidVolumeType", "Submitted", "Stage")
  VALUES (vuser, vyear, vdatefrom, vdateto, vstatus, vmedicaidvolumetype, vsubmitted, vstage)
  ON CONFLICT ("User", "Year") DO UPDATE SET "DateFrom" = EXCLUDED."DateFrom", "DateTo" = EXCLUDED."DateTo",
    "Status" = EXCLUDED."Status", "MedicaidVolumeType" = EXCLUDED."MedicaidVolumeType",
    "Submitted" = EXCLUDED."Submitted", "Stage" = EXCLUDED."Stage"
$$;

-- Marks a year submitted or not, with the summary PDF stored for it (none when cancelled).
CREATE FUNCTION mudashboard_pkg.savemryearpdf(vuser integer, vyear integer, vsubmitted integer, vname varchar, vsummary bytea)
RETURNS void LANGUAGE sql AS $$
  UPDATE mryear SET "Submitted" = vsubmitted, "PDFName" = vname, "PDFSummary" = vsummary WHERE "User" = vuser AND "Year" = vyear
$$;

-- The packages shipped (Default 1: the admin page does not let them be changed or deleted). The
-- infix names the package's files and functions: Measures<infix>.xml, CQMs<infix>.xml,
-- MUDASHBOARD<infix>_PKG.
INSERT INTO mu_procsetting ("Id", "Stage", "Default", "Description", "PackageInfixName") VALUES
  (1, 2, 1, 'Modified Stage 2', ''),
  (2, 3, 1, 'Stage 3', 'X');
SELECT setval('mu_procsetting_id_seq', 2);
