-- Part 013 (dashboard site): the clinical quality measures (CQMs) that CQMs<infix>.xml names for
-- the CQM dashboard, its patient lists and the printed summary: one set of rules in MU_CQM_PKG,
-- and for each package (MUDASHBOARD_PKG = Modified Stage 2, infix empty; MUDASHBOARDX_PKG = Stage
-- 3, infix X) the count function the XML's Procedure names (vUser, vDateStart, vDateEnd ->
-- vNumerator, vDenominator, vExcluded, vException), the paged patient list its ProcedureDetail
-- names, the whole list MU_CQM<infix>_PKG.CQMnn_DETAILS that "export all patients" reads, and
-- CQMAllPatientsDetails, which hands on to that list.
-- The measures' codes are value sets in QRDAVALSET (data element 0 diagnosis, 1 procedure, 8
-- patient characteristic), matched against the SNOMED code of a patient's medical alerts
-- (PTALERT -> MEDALERT."SNOCode") and against the procedure code of a patient's treatments (TRX).
CREATE SCHEMA IF NOT EXISTS mu_cqm_pkg;
CREATE SCHEMA IF NOT EXISTS mu_cqmx_pkg;

-- The patients the provider (USERS."User" vUser) saw in the period (mudashboard_pkg.visits), with
-- the age at the start of the period and the number of visits.
CREATE FUNCTION mu_cqm_pkg.seen(vuser integer, vdatestart timestamp, vdateend timestamp)
RETURNS TABLE ("Patient" bigint, "Age" integer, "Visits" integer)
LANGUAGE sql STABLE AS $$
  SELECT p."Patient", extract(year FROM age(vdatestart::date, p."Birth"::date))::integer, count(*)::integer
    FROM mudashboard_pkg.visits(vuser, vdatestart, vdateend) a
    JOIN patient p ON p."Patient" = a."Patient"
   GROUP BY p."Patient", p."Birth"
$$;

-- Whether a patient has a medical alert (not deleted) whose SNOMED code is in a value set of the
-- measure (data element vElement; value set vUid, any when null), with its onset (else the day it
-- was added) on or before vTo and, when vFrom is given, not before vFrom.
CREATE FUNCTION mu_cqm_pkg.hascondition(vpatient bigint, vcqm varchar, velement integer, vuid varchar,
  vfrom timestamp, vto timestamp)
RETURNS boolean LANGUAGE sql STABLE AS $$
  SELECT EXISTS (
    SELECT 1 FROM ptalert pa
      JOIN medalert m ON m."MedAlert" = pa."MedAlert"
      JOIN qrdavalset v ON trim(v."Code") = trim(m."SNOCode")
     WHERE pa."Patient" = vpatient AND coalesce(pa."Deleted", 0) = 0
       AND v."CQMId" = vcqm AND v."DataElement" = velement AND (vuid IS NULL OR v."uid" = vuid)
       AND coalesce(pa."OnsetDate", pa."AddDateTime")::date <= vto::date
       AND (vfrom IS NULL OR coalesce(pa."OnsetDate", pa."AddDateTime")::date >= vfrom::date))
$$;

-- Whether a patient has a treatment (not deleted) whose procedure code is in a procedure value set
-- (data element 1) of the measure, dated on or before vTo and, when vFrom is given, not before it.
CREATE FUNCTION mu_cqm_pkg.hasprocedure(vpatient bigint, vcqm varchar, vfrom timestamp, vto timestamp)
RETURNS boolean LANGUAGE sql STABLE AS $$
  SELECT EXISTS (
    SELECT 1 FROM trx t JOIN qrdavalset v ON trim(v."Code") = trim(t."Procedure")
     WHERE t."Patient" = vpatient AND coalesce(t."Deleted", 0) = 0
       AND v."CQMId" = vcqm AND v."DataElement" = 1
       AND t."Date"::date <= vto::date AND (vfrom IS NULL OR t."Date"::date >= vfrom::date))
$$;

-- The patient's blood pressure readings (PTVITAL, not deleted, systolic and diastolic given) taken
-- at their appointments from vFrom to vTo, the latest first.
CREATE FUNCTION mu_cqm_pkg.bloodpressures(vpatient bigint, vfrom timestamp, vto timestamp)
RETURNS TABLE ("Appointment" bigint, "Date" timestamp, "SystolicBP" integer, "DiastolicBP" integer)
LANGUAGE sql STABLE AS $$
  SELECT a."Appointment", coalesce(v."EntryTime", a."Date"), v."SystolicBP", v."DiastolicBP"
    FROM ptvital v JOIN appoint a ON a."Appointment" = v."Appointment"
   WHERE a."Patient" = vpatient AND coalesce(v."Deleted", 0) = 0 AND v."SystolicBP" > 0 AND v."DiastolicBP" > 0
     AND a."Date" >= vfrom::date AND a."Date" < vto::date + 1
   ORDER BY 2 DESC, v."PtVital" DESC
$$;

-- The patients of a measure (vCqm: 74A total and 74B..74D its age strata, 75, 138, 165) for the
-- provider and period: one row for each patient of the initial population, which is also the
-- denominator. Ex is 1 when a denominator exclusion applies; Exc 1 for a denominator exception of
-- a patient who is neither excluded nor in the numerator; Flag 1 for the numerator (not excluded);
-- Denom 1 while the patient counts in the denominator of the rate (neither Ex nor Exc).
--   74  Primary caries prevention: ages 0-20 (strata 0-5, 6-12, 13-20); numerator: a fluoride
--       varnish procedure in the period.
--   75  Children who have dental decay: ages 0-20; numerator: a dental caries diagnosis in the period.
--   138 Tobacco use screening: ages 18 and older with two visits or more; numerator: a tobacco user
--       or non-user finding recorded in the period; exception: a limited life expectancy in the period.
--   165 Controlling high blood pressure: ages 18-85 with essential hypertension by the period's end;
--       numerator: the latest reading of the period below 140/90; exclusion: end stage renal disease,
--       chronic kidney disease stage 5, dialysis or kidney transplant by the period's end, or a
--       pregnancy in the period.
CREATE FUNCTION mu_cqm_pkg.cqmpatients(vcqm varchar, vuser integer, vdatestart timestamp, vdateend timestamp)
RETURNS TABLE ("Patient" bigint, "Flag" integer, "Ex" integer, "Exc" integer, "Denom" integer)
LANGUAGE sql STABLE AS $$
  WITH m AS (
    SELECT s."Patient",
      CASE upper(vcqm)
        WHEN '74A' THEN s."Age" BETWEEN 0 AND 20
        WHEN '74B' THEN s."Age" BETWEEN 0 AND 5
        WHEN '74C' THEN s."Age" BETWEEN 6 AND 12
        WHEN '74D' THEN s."Age" BETWEEN 13 AND 20
        WHEN '75' THEN s."Age" BETWEEN 0 AND 20
        WHEN '138' THEN s."Age" >= 18 AND s."Visits" >= 2
        WHEN '165' THEN s."Age" BETWEEN 18 AND 85
          AND mu_cqm_pkg.hascondition(s."Patient", '165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', NULL, vdateend)
        ELSE false
      END AS inpop,
      CASE upper(vcqm)
        WHEN '165' THEN mu_cqm_pkg.hascondition(s."Patient", '165', 0, '2.16.840.1.113883.3.526.3.353', NULL, vdateend)
          OR mu_cqm_pkg.hascondition(s."Patient", '165', 0, '2.16.840.1.113883.3.526.3.1002', NULL, vdateend)
          OR mu_cqm_pkg.hascondition(s."Patient", '165', 0, '2.16.840.1.113883.3.526.3.378', vdatestart, vdateend)
          OR mu_cqm_pkg.hasprocedure(s."Patient", '165', NULL, vdateend)
        ELSE false
      END AS ex,
      CASE upper(vcqm)
        WHEN '138' THEN mu_cqm_pkg.hascondition(s."Patient", '138', 0, '2.16.840.1.113883.3.526.3.1259', vdatestart, vdateend)
        ELSE false
      END AS exc,
      CASE upper(vcqm)
        WHEN '75' THEN mu_cqm_pkg.hascondition(s."Patient", '75', 0, NULL, vdatestart, vdateend)
        WHEN '138' THEN mu_cqm_pkg.hascondition(s."Patient", '138', 8, NULL, vdatestart, vdateend)
        WHEN '165' THEN coalesce((SELECT b."SystolicBP" < 140 AND b."DiastolicBP" < 90
                                    FROM mu_cqm_pkg.bloodpressures(s."Patient", vdatestart, vdateend) b LIMIT 1), false)
        ELSE upper(vcqm) LIKE '74_' AND mu_cqm_pkg.hasprocedure(s."Patient", '74', vdatestart, vdateend)
      END AS num
      FROM mu_cqm_pkg.seen(vuser, vdatestart, vdateend) s)
  SELECT "Patient", (num AND NOT ex)::integer, ex::integer, (exc AND NOT ex AND NOT num)::integer,
         (NOT ex AND NOT (exc AND NOT num))::integer
    FROM m WHERE inpop
$$;

-- The counts of a measure: vNumerator, vDenominator (without the excluded and excepted patients),
-- vExcluded and vException.
CREATE FUNCTION mu_cqm_pkg.cqmcount(vcqm varchar, vuser integer, vdatestart timestamp, vdateend timestamp,
  OUT vnumerator integer, OUT vdenominator integer, OUT vexcluded integer, OUT vexception integer)
LANGUAGE sql STABLE AS $$
  SELECT coalesce(sum("Flag"), 0)::integer, coalesce(sum("Denom"), 0)::integer, coalesce(sum("Ex"), 0)::integer,
         coalesce(sum("Exc"), 0)::integer
    FROM mu_cqm_pkg.cqmpatients(vcqm, vuser, vdatestart, vdateend)
$$;

-- The patients of a measure as the lists show them (MUDASHBOARD_PKG.PATIENT_INFO), those whose chart,
-- last or first name (vSearchOn 0, 1, 2) starts with vSearchString, of the kind vType asks: 0 all,
-- 1 in the numerator, 2 in the denominator only, 3 counted in the measure.
CREATE FUNCTION mu_cqm_pkg.cqmlist(vcqm varchar, vuser integer, vdatestart timestamp, vdateend timestamp,
  vsearchstring varchar, vsearchon integer, vtype integer)
RETURNS TABLE ("Patient" bigint, "First" char(30), "Last" char(25), "Chart" char(10), "Prefered" char(30),
  "Age" integer, "Birth" timestamp, "Sex" integer, "Address1" char(30), "Address2" char(30), "City" char(24),
  "Province" char(6), "Postal" char(15), "AddressOther" char(15), "Country" char(30), "Area" char(4),
  "Phone" char(8), "Ext" varchar(6), "ContactAt" integer, "ContactTime" char(15), "Email" varchar(100),
  "Flag" integer, "Ex" integer, "Exc" integer, "Denom" integer)
LANGUAGE sql STABLE AS $$
  SELECT p.*, c."Flag", c."Ex", c."Exc", c."Denom"
    FROM mu_cqm_pkg.cqmpatients(vcqm, vuser, vdatestart, vdateend) c
    JOIN mudashboard_pkg.patient_info p ON p."Patient" = c."Patient"
   WHERE mudashboard_pkg.fieldstarts(CASE vsearchon WHEN 0 THEN p."Chart" WHEN 2 THEN p."First" ELSE p."Last" END, vsearchstring)
     AND CASE vtype WHEN 1 THEN c."Flag" = 1 WHEN 2 THEN c."Denom" = 1 AND c."Flag" = 0 WHEN 3 THEN c."Denom" = 1 ELSE true END
$$;

-- The ORDER BY of a list: vSortBy 0 chart, 1 last name, 2 first name, 3 in the numerator,
-- 4 (a date; patients have none: last name), 5 excluded, 6 excepted; ascending when vSortDir is 0.
CREATE FUNCTION mu_cqm_pkg.cqmorder(vsortby integer, vsortdir integer)
RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE vsortby WHEN 0 THEN '"Chart"' WHEN 2 THEN '"First"' WHEN 3 THEN '"Flag"' WHEN 5 THEN '"Ex"' WHEN 6 THEN '"Exc"'
           ELSE '"Last"' END || CASE WHEN vsortdir = 0 THEN ' ASC' ELSE ' DESC' END || ', "Last", "First", "Patient"'
$$;

-- One page of vNumRows patients of a measure's list. vCurrentPage is vPage kept within
-- 1..vTotalPage; vTotalPage is 0 when the list is empty.
CREATE FUNCTION mu_cqm_pkg.cqmdetails(vcqm varchar, vuser integer, vdatestart timestamp, vdateend timestamp,
  vsearchstring varchar, vsearchon integer, vsortby integer, vsortdir integer, vtype integer, vnumrows integer,
  vpage integer, OUT vcurrentpage integer, OUT vtotalpage integer, OUT muweakcursor refcursor)
LANGUAGE plpgsql AS $$
DECLARE
  pg record;
BEGIN
  SELECT * INTO pg FROM mudashboard_pkg.paging((SELECT count(*)::integer
    FROM mu_cqm_pkg.cqmlist(vcqm, vuser, vdatestart, vdateend, vsearchstring, vsearchon, vtype)), vnumrows, vpage);
  vtotalpage := pg.totalpages;
  vcurrentpage := pg.currentpage;
  OPEN muweakcursor FOR EXECUTE format(
    'SELECT * FROM mu_cqm_pkg.cqmlist($1, $2, $3, $4, $5, $6, $7) ORDER BY %s LIMIT $8 OFFSET $9',
    mu_cqm_pkg.cqmorder(vsortby, vsortdir))
    USING vcqm, vuser, vdatestart, vdateend, vsearchstring, vsearchon, vtype, pg.pagesize, pg.skiprows;
END $$;

-- The whole list of a measure, sorted as the paged one.
CREATE FUNCTION mu_cqm_pkg.cqmallrows(vcqm varchar, vuser integer, vdatestart timestamp, vdateend timestamp,
  vsearchstring varchar, vsearchon integer, vsortby integer, vsortdir integer, vtype integer, OUT muweakcursor refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN muweakcursor FOR EXECUTE format(
    'SELECT * FROM mu_cqm_pkg.cqmlist($1, $2, $3, $4, $5, $6, $7) ORDER BY %s', mu_cqm_pkg.cqmorder(vsortby, vsortdir))
    USING vcqm, vuser, vdatestart, vdateend, vsearchstring, vsearchon, vtype;
END $$;

-- The functions the packages' files name, for each measure: MUDASHBOARD<infix>_PKG.CQMnn (the
-- counts), MUDASHBOARD<infix>_PKG.CQMnnDetails (a page of the list) and MU_CQM<infix>_PKG.CQMnn_DETAILS
-- (the whole list). The Stage 3 package gives exclusions and exceptions apart; the Modified Stage 2
-- package is asked for vExcluded alone, so its vExcluded holds every patient taken out of the
-- denominator (the exceptions too).
DO $do$
DECLARE
  m text;
  p record;
BEGIN
  FOR p IN SELECT * FROM (VALUES ('', 'vexcluded + vexception'), ('x', 'vexcluded')) v(infix, excluded) LOOP
    FOREACH m IN ARRAY ARRAY['74A', '74B', '74C', '74D', '75', '138', '165'] LOOP
      EXECUTE format($f$
        CREATE FUNCTION mudashboard%1$s_pkg.cqm%2$s(vuser integer, vdatestart timestamp, vdateend timestamp,
          OUT vnumerator integer, OUT vdenominator integer, OUT vexcluded integer, OUT vexception integer)
        LANGUAGE sql STABLE AS $b$SELECT vnumerator, vdenominator, %3$s, vexception FROM mu_cqm_pkg.cqmcount(%4$L, vuser, vdatestart, vdateend)$b$$f$,
        p.infix, lower(m), p.excluded, m);
      EXECUTE format($f$
        CREATE FUNCTION mudashboard%1$s_pkg.cqm%2$sdetails(vuser integer, vdatestart timestamp, vdateend timestamp,
          vsearchstring varchar, vsearchon integer, vsortby integer, vsortdir integer, vtype integer, vnumrows integer,
          vpage integer, OUT vcurrentpage integer, OUT vtotalpage integer, OUT muweakcursor refcursor)
        LANGUAGE sql AS $b$SELECT * FROM mu_cqm_pkg.cqmdetails(%3$L, vuser, vdatestart, vdateend, vsearchstring, vsearchon,
          vsortby, vsortdir, vtype, vnumrows, vpage)$b$$f$,
        p.infix, lower(m), m);
      EXECUTE format($f$
        CREATE FUNCTION mu_cqm%1$s_pkg.cqm%2$s_details(vuser integer, vdatestart timestamp, vdateend timestamp,
          vsearchstring varchar, vsearchon integer, vsortby integer, vsortdir integer, vtype integer,
          OUT muweakcursor refcursor)
        LANGUAGE sql AS $b$SELECT mu_cqm_pkg.cqmallrows(%3$L, vuser, vdatestart, vdateend, vsearchstring, vsearchon,
          vsortby, vsortdir, vtype)$b$$f$,
        p.infix, lower(m), m);
    END LOOP;
    -- "Export all patients": the whole list of the function vProc (MU_CQM<infix>_PKG.CQMnn_DETAILS).
    EXECUTE format($f$
      CREATE FUNCTION mudashboard%1$s_pkg.cqmallpatientsdetails(vproc varchar, vuser integer, vdatestart timestamp,
        vdateend timestamp, vsearchstring varchar, vsearchon integer, vsortby integer, vsortdir integer, vtype integer,
        OUT muweakcursor refcursor)
      LANGUAGE plpgsql AS $b$
      BEGIN
        EXECUTE format('SELECT muweakcursor FROM %%I.%%I($1, $2, $3, $4, $5, $6, $7, $8)',
          lower(split_part(vproc, '.', 1)), lower(split_part(vproc, '.', 2)))
          INTO muweakcursor USING vuser, vdatestart, vdateend, vsearchstring, vsearchon, vsortby, vsortdir, vtype;
      END $b$$f$, p.infix);
  END LOOP;
END $do$;

-- The measures' identities that the QRDA documents cite (the rows of the upgrade step, 005
-- Version61000Upgrade.CqmValueSets.cs, for the measures CQMs<infix>.xml holds).
INSERT INTO cqmvalset ("cqm", "nqf", "Title", "NeutralId", "SpecificId", "Version") VALUES
  ('74', 'PrimaryCariesPrevention', 'Primary caries prevention intervention as offered by Primary Care Providers, including Dentists', '0B81B6BA-3B30-41BF-A2F3-95BDC9F558F2', '40280381-3D61-56A7-013E-8ACBFE873BCB', 3),
  ('75', 'ChildDentalDecay', 'Children who have dental decay or cavities', '61947125-4376-4A7B-AB7A-AC2BE9BD9138', '40280381-3D61-56A7-013E-8F2F5AD054E2', 2),
  ('138', '28', 'Preventive Care and Screening: Tobacco Use: Screening and Cessation Intervention', 'E35791DF-5B25-41BB-B260-673337BC44A8', '40280381-3D61-56A7-013E-5CD94A4D64FA', 2),
  ('165', '18', 'Controlling High Blood Pressure', 'ABDC37CC-BAC6-4156-9B91-D1BE2C8B7268', '40280381-3D61-56A7-013E-66BC02DA4DEE', 2);

-- The value sets the measures read: those of the upgrade step (005, Version61000Upgrade.QrdaValueSets.cs) for
-- 75 (dental caries), 138 (limited life expectancy) and 165 (essential hypertension; end stage renal
-- disease, chronic kidney disease stage 5, pregnancy; dialysis and kidney transplant procedures).
INSERT INTO qrdavalset ("CQMId", "DataElement", "uid", "Code") VALUES
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '95254009'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '95253003'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '95252008'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '95249000'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '95248008'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '95247003'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '95246007'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '80967001'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '80753001'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '80353004'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '5170009'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '442551007'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '442231009'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '30512007'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '234976000'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '196305005'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '196302008'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '196301001'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '196299008'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '196298000'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '163152009'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '15733007'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109581004'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109580003'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109579001'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109578009'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109577004'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109576008'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109575007'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109574006'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109573000'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109572005'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109571003'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109569003'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109568006'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109566005'),
  ('75', 0, '2.16.840.1.113883.3.464.1003.125.12.1004', '109564008'),
  ('138', 0, '2.16.840.1.113883.3.526.3.1259', '300936002'),
  ('138', 0, '2.16.840.1.113883.3.526.3.1259', '27143004'),
  ('138', 0, '2.16.840.1.113883.3.526.3.1259', '170969009'),
  ('138', 0, '2.16.840.1.113883.3.526.3.1259', '162608008'),
  ('138', 0, '2.16.840.1.113883.3.526.3.1259', '162607003'),
  ('165', 0, '2.16.840.1.113883.3.526.3.1002', '433146000'),
  ('165', 0, '2.16.840.1.113883.3.526.3.353', '46177005'),
  ('165', 0, '2.16.840.1.113883.3.526.3.353', '236436003'),
  ('165', 0, '2.16.840.1.113883.3.526.3.353', '236435004'),
  ('165', 0, '2.16.840.1.113883.3.526.3.353', '236434000'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '78975002'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '65518004'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '62275004'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '59720008'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '59621000'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '56218007'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '52698002'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '48146000'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '46481004'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '429457004'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '429198000'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '371125006'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '276789009'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '1201005'),
  ('165', 0, '2.16.840.1.113883.3.464.1003.104.12.1011', '10725009'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '9279009'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '83074005'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '77386006'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '72892002'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '65727000'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '59466002'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '58532003'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '57630001'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '47200007'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '45307008'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '442478007'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '41587001'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '314204000'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '281307002'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '248985009'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '237244005'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '237242009'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '237241002'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '237240001'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '237239003'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '237238006'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '237233002'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '199715003'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '169568001'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '169567006'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '169566002'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '169565003'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '169564004'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '169563005'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '169562000'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '169561007'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '169560008'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '14418008'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '102875003'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '102873005'),
  ('165', 0, '2.16.840.1.113883.3.526.3.378', '102872000'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1013', '90947'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1013', '90945'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1013', '90940'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1013', '90937'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1013', '90935'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1013', '90925'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1013', '90924'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1013', '90921'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1013', '90920'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1012', '50380'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1012', '50370'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1012', '50365'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1012', '50360'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1012', '50340'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1012', '50320'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1012', '50300'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1011', '36833'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1011', '36832'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1011', '36831'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1011', '36821'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1011', '36820'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1011', '36819'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1011', '36818'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1011', '36815'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1011', '36810'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1011', '36800'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1011', '36148'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1011', '36147'),
  ('165', 1, '2.16.840.1.113883.3.464.1003.109.12.1011', '36145');
-- The numerator codes the upgrade step has no rows for: fluoride varnish (CDT D1206) for 74, and the
-- tobacco user and non-user findings for 138.
INSERT INTO qrdavalset ("CQMId", "DataElement", "uid", "Code") VALUES
  ('74', 1, '2.16.840.1.113883.3.464.1003.125.12.1002', 'D1206'),
  ('138', 8, '2.16.840.1.113883.3.526.3.1170', '77176002'),
  ('138', 8, '2.16.840.1.113883.3.526.3.1189', '8517006'),
  ('138', 8, '2.16.840.1.113883.3.526.3.1189', '266919005');
