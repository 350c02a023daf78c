-- Part 020's score functions, that its SQL calls as PSR_PKG.GetPtPSR, PSR_PKG.GetPtPSRByDate,
-- PPS_PKG.GetPtPPS, PPS_PKG.GetPtPPSByDate and DPSI_PKG.GetPtPSRByDate. A score is taken from the
-- patient's chart (PTPERIO, not deleted): the latest one, or the latest one charted on or before a
-- day. Its charted values (PTPERIT, not deleted; three sites per tooth) are read per tooth, numbered
-- 1 to 32 as the charts number them (1 to 16 the maxilla). A site's value is the condition's value of
-- its text (PERVAL), else the text as a number, else the charted number. Conditions count by type
-- (PERCOND."CondType", as part 008's PerioConditionType numbers them): 0 pocket depth, 4 deposits.
-- No chart gives no score.
CREATE SCHEMA psr_pkg;
CREATE SCHEMA pps_pkg;
CREATE SCHEMA dpsi_pkg;

CREATE FUNCTION psr_pkg.chart(vpatientid bigint, vdate timestamp) RETURNS bigint
LANGUAGE sql STABLE AS $$
  SELECT p."PtPerio" FROM ptperio p
   WHERE p."Patient" = vpatientid AND coalesce(p."Deleted", 0) = 0
     AND (vdate IS NULL OR p."ChartDate" < date_trunc('day', vdate) + interval '1 day')
   ORDER BY p."ChartDate" DESC, p."PtPerio" DESC
   LIMIT 1;
$$;

-- The deepest pocket (type 0) and the largest deposit value (type 4) charted on teeth vfirst to vlast.
CREATE FUNCTION psr_pkg.findings(vptperio bigint, vfirst integer, vlast integer, OUT depth numeric, OUT deposits numeric)
LANGUAGE sql STABLE AS $$
  SELECT max(s.v) FILTER (WHERE c."CondType" = 0), max(s.v) FILTER (WHERE c."CondType" = 4)
    FROM ptperit i
    JOIN percond c ON c."PerCond" = i."PerCond"
    CROSS JOIN LATERAL (VALUES (i."Value1", i."DValue1"), (i."Value2", i."DValue2"), (i."Value3", i."DValue3")) AS site(t, d)
    CROSS JOIN LATERAL (SELECT coalesce((SELECT pv."Value" FROM perval pv WHERE pv."PerCond" = i."PerCond" AND pv."TextValue" = site.t),
                                        CASE WHEN trim(site.t) ~ '^[0-9]+([.][0-9]+)?$' THEN trim(site.t)::numeric END,
                                        nullif(site.d, 0)) AS v) s
   WHERE i."PtPerio" = vptperio AND coalesce(i."Deleted", 0) = 0 AND i."Site" BETWEEN vfirst AND vlast;
$$;

-- PSR code of sextant vindex (1 teeth 1-5, 2 6-11, 3 12-16, 4 17-21, 5 22-27, 6 28-32): 4 a pocket of
-- 6 mm or more, 3 of 4 to 5 mm, 2 deposits, else 0.
CREATE FUNCTION psr_pkg.sextant_code(vptperio bigint, vindex integer) RETURNS integer
LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN vptperio IS NULL OR vindex NOT BETWEEN 1 AND 6 THEN NULL
              WHEN f.depth >= 6 THEN 4 WHEN f.depth >= 4 THEN 3 WHEN f.deposits > 0 THEN 2 ELSE 0 END
    FROM psr_pkg.findings(vptperio, (ARRAY[1, 6, 12, 17, 22, 28])[vindex], (ARRAY[5, 11, 16, 21, 27, 32])[vindex]) f;
$$;

CREATE FUNCTION psr_pkg.getptpsr(vpatientid bigint, vindex integer) RETURNS integer
LANGUAGE sql STABLE AS $$ SELECT psr_pkg.sextant_code(psr_pkg.chart(vpatientid, NULL), vindex) $$;

CREATE FUNCTION psr_pkg.getptpsrbydate(vdate timestamp, vpatientid bigint, vindex integer) RETURNS integer
LANGUAGE sql STABLE AS $$ SELECT psr_pkg.sextant_code(psr_pkg.chart(vpatientid, vdate), vindex) $$;

-- The Dutch periodontal screening index of a sextant, coded as the PSR code.
CREATE FUNCTION dpsi_pkg.getptpsrbydate(vdate timestamp, vpatientid bigint, vindex integer) RETURNS integer
LANGUAGE sql STABLE AS $$ SELECT psr_pkg.sextant_code(psr_pkg.chart(vpatientid, vdate), vindex) $$;

-- PPS of quadrant vindex (1 teeth 1-8, 2 9-16, 3 17-24, 4 25-32): 3 a pocket of 6 mm or more, 2 of
-- 4 to 5 mm, else 1.
CREATE FUNCTION pps_pkg.quadrant_score(vptperio bigint, vindex integer) RETURNS integer
LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN vptperio IS NULL OR vindex NOT BETWEEN 1 AND 4 THEN NULL
              WHEN f.depth >= 6 THEN 3 WHEN f.depth >= 4 THEN 2 ELSE 1 END
    FROM psr_pkg.findings(vptperio, vindex * 8 - 7, vindex * 8) f;
$$;

CREATE FUNCTION pps_pkg.getptpps(vpatientid bigint, vindex integer) RETURNS integer
LANGUAGE sql STABLE AS $$ SELECT pps_pkg.quadrant_score(psr_pkg.chart(vpatientid, NULL), vindex) $$;

CREATE FUNCTION pps_pkg.getptppsbydate(vdate timestamp, vpatientid bigint, vindex integer) RETURNS integer
LANGUAGE sql STABLE AS $$ SELECT pps_pkg.quadrant_score(psr_pkg.chart(vpatientid, vdate), vindex) $$;
