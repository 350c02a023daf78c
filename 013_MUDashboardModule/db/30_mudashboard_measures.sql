-- Part 013 (dashboard site): the rules of the measures of Measures.xml (package "Modified Stage 2",
-- MUDASHBOARD_PKG.MU_CALC_STAGE2) and MeasuresX.xml (package "Stage 3", MUDASHBOARDX_PKG.MU_CALC_STAGE3),
-- and of stage 1 measures of either (MU_CALC_STAGE1),
-- and the attestation and exclusion answers that the measure pages save (MUATTEST2, MUATTEST3).
--
-- The EP is a user (USERS."User") whose provider code (USERS."Producer") the clinic rows carry. The
-- period runs from the start day to the end day, both whole. What the clinic rows mean here:
--   seen patients      patients with a visit of the EP in the period (mudashboard_pkg.visits);
--   medication orders  the EP's prescriptions (PRESCRIP."Provider") in the period, neither voided nor
--                      deleted; entered by CPOE when approved by a user ("ApprovalUser"), sent
--                      electronically when "IsSentEDI" is 1;
--   laboratory orders  LABORDER rows of the period with an item (LABITEM) of the EP; entered by CPOE
--                      when an item is approved;
--   radiology orders   x-rays (PTXRAY) taken in the period of the EP's seen patients; entered by CPOE
--                      when the EP recorded them;
--   documents          patient letters (PTLETTER) whose description starts with MU_EDUCATION
--                      (education given), MU_SUMMARY_OF_CARE (summary of care sent), MU_TOC_RECEIVED
--                      (summary of care received) or MU_PATIENT_GENERATED (data from the patient);
--   referrals          PTREFER rows: "FromToFlag" 1 the EP refers the patient to another provider,
--                      0 the patient is referred to the EP;
--   reconciliation     RECON_TRACKING rows of a letter of the patient ("Type" 1 problems,
--                      3 medications, 4 allergies);
--   online access      a patient web account (IUSER "Type" 0), its use a PACCDA row (viewed,
--                      downloaded or transmitted), secure messages MESSAGE/MSGSENT between the
--                      patient's account and the EP.
CREATE SCHEMA IF NOT EXISTS mudashboardx_pkg;

-- The visits of the EP (USERS."User" vuser) in the period, from the start day to the end day, both
-- whole: the appointments (APPOINT) with the EP's provider code as producer, not cancelled, of a
-- patient not deleted. The patients seen are the patients of these visits; the measures, the CQMs
-- and the QRDA documents all take them from here.
CREATE FUNCTION mudashboard_pkg.visits(vuser integer, vstart timestamp, vend timestamp)
RETURNS SETOF appoint LANGUAGE sql STABLE AS $$
  SELECT a.* FROM appoint a
    JOIN users u ON trim(u."Producer") = trim(a."Producer")
    JOIN patient p ON p."Patient" = a."Patient"
   WHERE u."User" = vuser AND a."Date" >= date_trunc('day', vstart) AND a."Date" < date_trunc('day', vend) + interval '1 day'
     AND coalesce(trim(a."Cancel"), '') = '' AND coalesce(p."Deleted", 0) = 0
$$;

-- Whether a patient has a letter of this kind (a description starting with vkind) dated from vfrom
-- up to (not including) vto.
CREATE FUNCTION mudashboard_pkg.has_letter(vpatient bigint, vkind varchar, vfrom timestamp, vto timestamp)
RETURNS boolean LANGUAGE sql STABLE AS $$
  SELECT EXISTS (SELECT 1 FROM ptletter l
                  WHERE l."Patient" = vpatient AND coalesce(l."Deleted", 0) = 0
                    AND starts_with(upper(l."Description"), vkind) AND l."Date" >= vfrom AND l."Date" < vto)
$$;

-- The rows a measure rule counts for an EP and period: one per patient (id = the patient), per
-- order (prescription, lab order or x-ray) or per referral; flag 1 puts the row in the numerator.
-- "Date", description and appruser (the approving or recording user) describe order and referral rows.
CREATE FUNCTION mudashboard_pkg.measure_rows(vrule varchar, vuser integer, vstart timestamp, vend timestamp)
RETURNS TABLE (id bigint, patient bigint, flag integer, "Date" timestamp, description varchar, appruser bigint)
LANGUAGE plpgsql STABLE AS $$
DECLARE
  code varchar := (SELECT trim(u."Producer") FROM users u WHERE u."User" = vuser);
  d0 timestamp := date_trunc('day', vstart);
  d1 timestamp := date_trunc('day', vend) + interval '1 day';
BEGIN
  IF vrule IN ('rx_cpoe', 'rx_erx') THEN
    RETURN QUERY
      SELECT r."Prescription", r."Patient",
             CASE WHEN vrule = 'rx_erx' THEN (coalesce(r."IsSentEDI", 0) = 1)::integer
                  ELSE (coalesce(r."ApprovalUser", 0) > 0)::integer END,
             r."Date"::timestamp, r."DrugDescription", r."ApprovalUser"
        FROM prescrip r
       WHERE trim(r."Provider") = code AND r."Date" >= d0 AND r."Date" < d1
         AND coalesce(r."IsVoided", 0) = 0 AND coalesce(r."Deleted", 0) = 0;
  ELSIF vrule = 'lab_cpoe' THEN
    RETURN QUERY
      SELECT o."LabOrder", o."Patient", (a."ApprovalUser" IS NOT NULL)::integer, o."Date"::timestamp,
             coalesce((SELECT p."Description" FROM procedur p WHERE p."Procedure" = o."LabProcedure" LIMIT 1),
                      trim(o."LabProcedure"))::varchar,
             a."ApprovalUser"
        FROM laborder o
        LEFT JOIN LATERAL (SELECT i."ApprovalUser" FROM labitem i
                            WHERE i."LabOrder" = o."LabOrder" AND coalesce(i."Deleted", 0) = 0
                              AND coalesce(i."ApprovalUser", 0) > 0
                            ORDER BY i."Item" LIMIT 1) a ON true
       WHERE o."Date" >= d0 AND o."Date" < d1 AND coalesce(o."Deleted", 0) = 0
         AND EXISTS (SELECT 1 FROM labitem i WHERE i."LabOrder" = o."LabOrder" AND trim(i."Provider") = code
                        AND coalesce(i."Deleted", 0) = 0);
  ELSIF vrule = 'xray_cpoe' THEN
    RETURN QUERY
      SELECT x."PtXRay", x."Patient", (x."User" = vuser)::integer, x."DateTaken"::timestamp, x."Description", x."User"
        FROM ptxray x
       WHERE x."DateTaken" >= d0 AND x."DateTaken" < d1 AND coalesce(x."Deleted", 0) = 0
         AND x."Patient" IN (SELECT v."Patient" FROM mudashboard_pkg.visits(vuser, vstart, vend) v);
  ELSIF vrule = 'soc_referral' THEN
    RETURN QUERY
      SELECT f."PtRefer", f."Patient", coalesce(s.found, false)::integer, f."Date"::timestamp,
             ('Referral to ' || coalesce(nullif(trim(concat_ws(' ', trim(rf."First"), trim(rf."Name"))), ''), 'another provider'))::varchar,
             s."AppUser"
        FROM ptrefer f
        LEFT JOIN referral rf ON rf."Referral" = f."Referral"
        LEFT JOIN LATERAL (SELECT l."AppUser", true AS found FROM ptletter l
                            WHERE l."Patient" = f."Patient" AND coalesce(l."Deleted", 0) = 0
                              AND starts_with(upper(l."Description"), 'MU_SUMMARY_OF_CARE')
                              AND l."Date" >= date_trunc('day', f."Date") AND l."Date" < d1
                            ORDER BY l."Date" LIMIT 1) s ON true
       WHERE f."FromToFlag" = 1 AND coalesce(f."Deleted", 0) = 0 AND f."Date" >= d0 AND f."Date" < d1
         AND f."Patient" IN (SELECT v."Patient" FROM mudashboard_pkg.visits(vuser, vstart, vend) v);
  ELSE
    -- Patient rules: the seen patients (those referred out or in, for the referral rules).
    RETURN QUERY
      WITH seen AS (SELECT DISTINCT v."Patient" AS p FROM mudashboard_pkg.visits(vuser, vstart, vend) v),
           referred AS (SELECT f."Patient" AS p, f."FromToFlag" AS dir, min(f."Date") AS since FROM ptrefer f
                         WHERE coalesce(f."Deleted", 0) = 0 AND f."Date" >= d0 AND f."Date" < d1
                         GROUP BY f."Patient", f."FromToFlag")
      SELECT s.p, s.p,
             (CASE vrule
                WHEN 'education' THEN mudashboard_pkg.has_letter(s.p, 'MU_EDUCATION', d0, d1)
                WHEN 'pghd' THEN mudashboard_pkg.has_letter(s.p, 'MU_PATIENT_GENERATED', d0, d1)
                WHEN 'toc_received' THEN mudashboard_pkg.has_letter(s.p, 'MU_TOC_RECEIVED', d0, d1)
                WHEN 'soc_patient' THEN mudashboard_pkg.has_letter(s.p, 'MU_SUMMARY_OF_CARE', date_trunc('day', r.since), d1)
                WHEN 'access' THEN EXISTS (SELECT 1 FROM iuser iu WHERE iu."Type" = 0 AND iu."Id" = s.p AND coalesce(iu."Deleted", 0) = 0)
                WHEN 'vdt' THEN EXISTS (SELECT 1 FROM paccda c WHERE c."Patient" = s.p AND c."Date" >= d0 AND c."Date" < d1)
                WHEN 'messaging' THEN EXISTS (
                  SELECT 1 FROM iuser iu JOIN message m ON m."Sender" IN (iu."iUser", vuser)
                    JOIN msgsent t ON t."Message" = m."Message" AND t."User" = CASE WHEN m."Sender" = vuser THEN iu."iUser" ELSE vuser END
                   WHERE iu."Type" = 0 AND iu."Id" = s.p AND coalesce(m."Deleted", 0) = 0 AND m."Date" >= d0 AND m."Date" < d1)
                WHEN 'medrec' THEN EXISTS (
                  SELECT 1 FROM recon_tracking rt JOIN ptletter l ON l."PtLetter" = rt."PtLetter"
                   WHERE l."Patient" = s.p AND rt."Type" = 3 AND rt."ReconDate" >= d0 AND rt."ReconDate" < d1)
                WHEN 'cir' THEN (
                  SELECT count(DISTINCT rt."Type") = 3 FROM recon_tracking rt JOIN ptletter l ON l."PtLetter" = rt."PtLetter"
                   WHERE l."Patient" = s.p AND rt."Type" IN (1, 3, 4) AND rt."ReconDate" >= d0 AND rt."ReconDate" < d1)
              END)::integer,
             NULL::timestamp, NULL::varchar, NULL::bigint
        FROM seen s
        LEFT JOIN referred r ON r.p = s.p AND r.dir = CASE WHEN vrule = 'soc_patient' THEN 1 ELSE 0 END
       WHERE vrule NOT IN ('soc_patient', 'toc_received', 'medrec', 'cir') OR r.p IS NOT NULL;
  END IF;
END $$;

-- The rule of a core measure of a stage: the rows it counts (none for attested measures), the
-- percentage the numerator must pass, and the orders whose count is the "written" number, under 100 of
-- which the EP is excluded. Stage 1's order measures are core 1 (CPOE) and 4 (e-prescribing), the two
-- whose exclusion the measure page shows with the written count.
CREATE FUNCTION mudashboard_pkg.measure_rule(vstage integer, vmeasure integer, vsubmeasure integer,
  OUT rule varchar, OUT threshold integer, OUT ordersrule varchar)
LANGUAGE sql IMMUTABLE AS $$
  SELECT r.rule, r.threshold, r.orders FROM (VALUES
    (1, 1, 0, 'rx_cpoe', 30, 'rx_cpoe'),
    (1, 4, 0, 'rx_erx', 40, 'rx_erx'),
    (2, 2, 2, NULL, NULL, 'rx_cpoe'),
    (2, 3, 1, 'rx_cpoe', 60, 'rx_cpoe'),
    (2, 3, 2, 'lab_cpoe', 30, 'lab_cpoe'),
    (2, 3, 3, 'xray_cpoe', 30, 'xray_cpoe'),
    (2, 4, 0, 'rx_erx', 50, 'rx_erx'),
    (2, 5, 0, 'soc_patient', 10, NULL),
    (2, 6, 0, 'education', 10, NULL),
    (2, 7, 0, 'medrec', 50, NULL),
    (2, 8, 1, 'access', 50, NULL),
    (2, 8, 2, 'vdt', 5, NULL),
    (2, 9, 0, 'messaging', 5, NULL),
    (3, 2, 0, 'rx_erx', 60, 'rx_erx'),
    (3, 3, 2, NULL, NULL, 'rx_cpoe'),
    (3, 4, 1, 'rx_cpoe', 60, 'rx_cpoe'),
    (3, 4, 2, 'lab_cpoe', 60, 'lab_cpoe'),
    (3, 4, 3, 'xray_cpoe', 60, 'xray_cpoe'),
    (3, 5, 1, 'access', 80, NULL),
    (3, 5, 2, 'education', 35, NULL),
    (3, 6, 1, 'vdt', 5, NULL),
    (3, 6, 2, 'messaging', 5, NULL),
    (3, 6, 3, 'pghd', 5, NULL),
    (3, 7, 1, 'soc_referral', 50, NULL),
    (3, 7, 2, 'toc_received', 40, NULL),
    (3, 7, 3, 'cir', 80, NULL)
  ) r(stage, measure, sub, rule, threshold, orders)
  WHERE r.stage = vstage AND r.measure = vmeasure AND r.sub = vsubmeasure
$$;

-- One measure's result for an EP, a program year and a period. pNumerator/pDenominator count the
-- rule's rows; pAttestation and pExclusion are the stored answers of the year (stage 2: MUATTEST2,
-- else MUATTEST3; with no year, the latest), and an EP with fewer than 100 orders of the rule is
-- excluded (pExclusion 1) with pAdditional = the orders written. pResult: 2 excluded, 1 passed
-- (attested, or the numerator above the threshold), 0 failed; pResultType: 1 calculated, 0 attested.
CREATE FUNCTION mudashboard_pkg.mu_calc(vstage integer, pmeasuretype integer, pmeasure integer, psubmeasure integer,
  pepuser integer, pyear integer, pstartdate timestamp, penddate timestamp,
  OUT pnumerator integer, OUT pdenominator integer, OUT pexclusion integer, OUT pattestation integer,
  OUT padditional integer, OUT presult integer, OUT presulttype integer)
LANGUAGE plpgsql STABLE AS $$
DECLARE
  vrule varchar; vthreshold integer; vorders varchar; vattest integer; vexclusion integer;
BEGIN
  IF pmeasuretype = 0 THEN
    SELECT r.rule, r.threshold, r.ordersrule INTO vrule, vthreshold, vorders
      FROM mudashboard_pkg.measure_rule(vstage, pmeasure, coalesce(psubmeasure, 0)) r;
  END IF;
  EXECUTE format('SELECT "Attest", "Exclusion" FROM %I WHERE "User" = $1 AND ($2 IS NULL OR "Year" = $2) AND "Measure" = $3
     AND "SubMeasure" = $4 AND "Core" = $5 ORDER BY "Year" DESC LIMIT 1', CASE WHEN vstage = 2 THEN 'muattest2' ELSE 'muattest3' END)
    INTO vattest, vexclusion USING pepuser, pyear, pmeasure, coalesce(psubmeasure, 0), CASE WHEN pmeasuretype = 0 THEN 1 ELSE 0 END;
  pnumerator := 0; pdenominator := 0; padditional := 0;
  pattestation := coalesce(vattest, 0);
  pexclusion := coalesce(vexclusion, 0);
  IF vrule IS NOT NULL THEN
    SELECT count(*), coalesce(sum(m.flag), 0) INTO pdenominator, pnumerator
      FROM mudashboard_pkg.measure_rows(vrule, pepuser, pstartdate, penddate) m;
  END IF;
  IF vorders IS NOT NULL THEN
    IF vorders = vrule THEN
      padditional := pdenominator;
    ELSE
      SELECT count(*) INTO padditional FROM mudashboard_pkg.measure_rows(vorders, pepuser, pstartdate, penddate);
    END IF;
    IF pexclusion = 0 AND padditional < 100 THEN
      pexclusion := 1;
    END IF;
  END IF;
  presulttype := (vrule IS NOT NULL)::integer;
  presult := CASE WHEN pexclusion > 0 THEN 2
                  WHEN vrule IS NULL THEN (pattestation > 0)::integer
                  ELSE (pdenominator > 0 AND pnumerator * 100 > vthreshold * pdenominator)::integer END;
END $$;

CREATE FUNCTION mudashboard_pkg.mu_calc_stage2(pmeasuretype integer, pmeasure integer, psubmeasure integer, palternate integer,
  pepuser integer, pyear integer, pstartdate timestamp, penddate timestamp,
  OUT pnumerator integer, OUT pdenominator integer, OUT pexclusion integer, OUT pattestation integer,
  OUT padditional integer, OUT presult integer, OUT presulttype integer)
LANGUAGE sql STABLE AS $$
  SELECT * FROM mudashboard_pkg.mu_calc(2, pmeasuretype, pmeasure, psubmeasure, pepuser, pyear, pstartdate, penddate)
$$;

-- The sub-measure and the year may be left out: the sub-measure is then 0 and the latest year's
-- answers count.
CREATE FUNCTION mudashboardx_pkg.mu_calc_stage3(pmeasuretype integer, pmeasure integer, palternate integer,
  pepuser integer, pstartdate timestamp, penddate timestamp, psubmeasure integer DEFAULT 0, pyear integer DEFAULT NULL,
  OUT pnumerator integer, OUT pdenominator integer, OUT pexclusion integer, OUT pattestation integer,
  OUT padditional integer, OUT presult integer, OUT presulttype integer)
LANGUAGE sql STABLE AS $$
  SELECT * FROM mudashboard_pkg.mu_calc(3, pmeasuretype, pmeasure, psubmeasure, pepuser, pyear, pstartdate, penddate)
$$;

-- Stage 1 measures, of either package, have neither sub-measure nor year: the sub-measure is 0 and
-- the latest year's answers count.
CREATE FUNCTION mudashboard_pkg.mu_calc_stage1(pmeasuretype integer, pmeasure integer, palternate integer,
  pepuser integer, pstartdate timestamp, penddate timestamp,
  OUT pnumerator integer, OUT pdenominator integer, OUT pexclusion integer, OUT pattestation integer,
  OUT padditional integer, OUT presult integer, OUT presulttype integer)
LANGUAGE sql STABLE AS $$
  SELECT * FROM mudashboard_pkg.mu_calc(1, pmeasuretype, pmeasure, 0, pepuser, NULL, pstartdate, penddate)
$$;

CREATE FUNCTION mudashboardx_pkg.mu_calc_stage1(pmeasuretype integer, pmeasure integer, palternate integer,
  pepuser integer, pstartdate timestamp, penddate timestamp,
  OUT pnumerator integer, OUT pdenominator integer, OUT pexclusion integer, OUT pattestation integer,
  OUT padditional integer, OUT presult integer, OUT presulttype integer)
LANGUAGE sql STABLE AS $$
  SELECT * FROM mudashboard_pkg.mu_calc_stage1(pmeasuretype, pmeasure, palternate, pepuser, pstartdate, penddate)
$$;

-- The attestation and exclusion answers of a measure (vCore 1 core, 0 menu) for a user and year,
-- kept in MUATTEST2 for stage 2 and MUATTEST3 for the other stages (vtable).
CREATE FUNCTION mudashboard_pkg.getanswers(vtable varchar, vuser integer, vyear integer, vmeasure integer, vsubmeasure integer,
  vcore integer, OUT results_cur refcursor) LANGUAGE plpgsql AS $$
BEGIN
  OPEN results_cur FOR EXECUTE format('SELECT "Attest", "Exclusion" FROM %I
     WHERE "User" = $1 AND "Year" = $2 AND "Measure" = $3 AND "SubMeasure" = $4 AND "Core" = $5', vtable)
    USING vuser, vyear, vmeasure, vsubmeasure, vcore;
END $$;

CREATE FUNCTION mudashboard_pkg.saveanswers(vtable varchar, vuser integer, vyear integer, vmeasure integer, vsubmeasure integer,
  vcore integer, vattest integer, vexclusion integer) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  EXECUTE format('INSERT INTO %I ("User", "Year", "Measure", "Core", "SubMeasure", "Attest", "Exclusion") VALUES ($1, $2, $3, $4, $5, $6, $7)
     ON CONFLICT ("User", "Year", "Measure", "Core", "SubMeasure") DO UPDATE SET "Attest" = EXCLUDED."Attest", "Exclusion" = EXCLUDED."Exclusion"', vtable)
    USING vuser, vyear, vmeasure, vcore, vsubmeasure, vattest, vexclusion;
END $$;

CREATE FUNCTION mudashboard_pkg.getmuattest(vuser integer, vyear integer, vmeasure integer, vsubmeasure integer, vcore integer,
  OUT results_cur refcursor) LANGUAGE sql AS $$
  SELECT mudashboard_pkg.getanswers('muattest2', vuser, vyear, vmeasure, vsubmeasure, vcore)
$$;

CREATE FUNCTION mudashboard_pkg.savemuattest(vuser integer, vyear integer, vmeasure integer, vsubmeasure integer, vcore integer,
  vattest integer, vexclusion integer) RETURNS void LANGUAGE sql AS $$
  SELECT mudashboard_pkg.saveanswers('muattest2', vuser, vyear, vmeasure, vsubmeasure, vcore, vattest, vexclusion)
$$;

CREATE FUNCTION mudashboardx_pkg.getmuattest3(vuser integer, vyear integer, vmeasure integer, vsubmeasure integer, vcore integer,
  OUT results_cur refcursor) LANGUAGE sql AS $$
  SELECT mudashboard_pkg.getanswers('muattest3', vuser, vyear, vmeasure, vsubmeasure, vcore)
$$;

CREATE FUNCTION mudashboardx_pkg.savemuattest3(vuser integer, vyear integer, vmeasure integer, vsubmeasure integer, vcore integer,
  vattest integer, vexclusion integer) RETURNS void LANGUAGE sql AS $$
  SELECT mudashboard_pkg.saveanswers('muattest3', vuser, vyear, vmeasure, vsubmeasure, vcore, vattest, vexclusion)
$$;
