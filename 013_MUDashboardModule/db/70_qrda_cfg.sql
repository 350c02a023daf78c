-- Part 013 (dashboard site): the QRDA documents of the CQM pages. QRDA_CFG<infix>_PKG.QRDA_Type3_XML
-- (the CQM dashboard's export) writes the aggregate report (QRDA Category III) of the checked
-- measures, QRDA_Type1_XML (the CQM details' export) the report of one patient for one measure
-- (QRDA Category I); both for a provider (PRODUCER code vProducer) and a reporting year of theirs
-- (MRYEAR, program year vReportingYear), whose dates are the measurement period. vError: 0 done,
-- 1 no measure checked (III) or no such patient (I), 2 no such provider or reporting year with
-- dates, 3 a measure these documents do not report (I). The counts come from MU_CQM_PKG's rules;
-- the measures' identities from CQMVALSET. QRDA_CFGX_PKG (the Stage 3 package) writes the same.
CREATE SCHEMA IF NOT EXISTS qrda_cfg_pkg;
CREATE SCHEMA IF NOT EXISTS qrda_cfgx_pkg;

-- The measures the documents report (CQMVALSET."cqm"), with the rule of their population and those
-- of their strata.
CREATE FUNCTION qrda_cfg_pkg.measures()
RETURNS TABLE ("CQM" varchar, "Rule" varchar, "Strata" varchar[])
LANGUAGE sql IMMUTABLE AS $$
  VALUES ('74'::varchar, '74A'::varchar, ARRAY['74B', '74C', '74D']::varchar[]), ('75', '75', '{}'), ('138', '138', '{}'),
         ('165', '165', '{}')
$$;

-- The provider and period of a document: the first user (not deleted) with the producer code
-- vProducer and a reporting year vReportingYear with both dates.
CREATE FUNCTION qrda_cfg_pkg.reporting(vproducer varchar, vreportingyear integer)
RETURNS TABLE ("User" integer, "LastName" text, "FirstName" text, "NPI" text, "TIN" text, "DateFrom" timestamp, "DateTo" timestamp)
LANGUAGE sql STABLE AS $$
  SELECT u."User"::integer, trim(p."LastName"), trim(p."FirstName"), trim(p."npi"),
         CASE WHEN p."IsTIN" = 1 THEN trim(p."Specialist") END, y."DateFrom", y."DateTo"
    FROM users u
    JOIN producer p ON p."Producer" = u."Producer"
    JOIN mryear y ON y."User" = u."User" AND y."Year" = vreportingyear
   WHERE trim(u."Producer") = trim(vproducer) AND coalesce(u."Deleted", 0) = 0
     AND y."DateFrom" IS NOT NULL AND y."DateTo" IS NOT NULL
   ORDER BY u."User" LIMIT 1
$$;

-- An identifier element: the value's extension under the root, or nullFlavor UNK without a value.
CREATE FUNCTION qrda_cfg_pkg.id(vroot text, vextension text)
RETURNS xml LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN coalesce(vextension, '') = '' THEN xmlelement(name id, xmlattributes(vroot AS root, 'UNK' AS "nullFlavor"))
              ELSE xmlelement(name id, xmlattributes(vroot AS root, vextension AS extension)) END
$$;

-- The header of both documents after the record target: author, custodian and the service event
-- of the period with the provider (NPI and TIN).
CREATE FUNCTION qrda_cfg_pkg.header(vlast text, vfirst text, vnpi text, vtin text, vfrom timestamp, vto timestamp)
RETURNS xml LANGUAGE sql STABLE AS $$
  SELECT xmlconcat(
    xmlelement(name author,
      xmlelement(name time, xmlattributes(to_char(localtimestamp, 'YYYYMMDDHH24MISS') AS value)),
      xmlelement(name "assignedAuthor", qrda_cfg_pkg.id('2.16.840.1.113883.4.6', vnpi),
        xmlelement(name "assignedPerson", xmlelement(name name, xmlelement(name given, vfirst), xmlelement(name family, vlast))))),
    xmlelement(name custodian, xmlelement(name "assignedCustodian", xmlelement(name "representedCustodianOrganization",
      qrda_cfg_pkg.id('2.16.840.1.113883.4.2', vtin)))),
    xmlelement(name "documentationOf", xmlelement(name "serviceEvent", xmlattributes('PCPR' AS "classCode"),
      xmlelement(name "effectiveTime",
        xmlelement(name low, xmlattributes(to_char(vfrom, 'YYYYMMDD') AS value)),
        xmlelement(name high, xmlattributes(to_char(vto, 'YYYYMMDD') AS value))),
      xmlelement(name performer, xmlattributes('PRF' AS "typeCode"),
        xmlelement(name "assignedEntity", qrda_cfg_pkg.id('2.16.840.1.113883.4.6', vnpi),
          xmlelement(name "representedOrganization", qrda_cfg_pkg.id('2.16.840.1.113883.4.2', vtin)))))))
$$;

-- The document's beginning: its kind (templates, code, title), id and time.
CREATE FUNCTION qrda_cfg_pkg.opening(vtemplates text[], vcode text, vcodename text, vtitle text)
RETURNS xml LANGUAGE sql VOLATILE AS $$
  SELECT xmlconcat(
    xmlelement(name "realmCode", xmlattributes('US' AS code)),
    xmlelement(name "typeId", xmlattributes('2.16.840.1.113883.1.3' AS root, 'POCD_HD000040' AS extension)),
    (SELECT xmlagg(xmlelement(name "templateId", xmlattributes(t AS root))) FROM unnest(vtemplates) t),
    xmlelement(name id, xmlattributes(gen_random_uuid()::text AS root)),
    xmlelement(name code, xmlattributes(vcode AS code, '2.16.840.1.113883.6.1' AS "codeSystem", vcodename AS "displayName")),
    xmlelement(name title, vtitle),
    xmlelement(name "effectiveTime", xmlattributes(to_char(localtimestamp, 'YYYYMMDDHH24MISS') AS value)),
    xmlelement(name "confidentialityCode", xmlattributes('N' AS code, '2.16.840.1.113883.5.25' AS "codeSystem")),
    xmlelement(name "languageCode", xmlattributes('en' AS code)))
$$;

-- The reporting parameters section: the measurement period.
CREATE FUNCTION qrda_cfg_pkg.parameters(vfrom timestamp, vto timestamp)
RETURNS xml LANGUAGE sql IMMUTABLE AS $$
  SELECT xmlelement(name component, xmlelement(name section,
    xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.17.2.1' AS root)),
    xmlelement(name code, xmlattributes('55187-9' AS code, '2.16.840.1.113883.6.1' AS "codeSystem")),
    xmlelement(name title, 'Reporting Parameters'),
    xmlelement(name text, 'Reporting period: ' || to_char(vfrom, 'Mon FMDD, YYYY') || ' - ' || to_char(vto, 'Mon FMDD, YYYY')),
    xmlelement(name entry, xmlattributes('DRIV' AS "typeCode"),
      xmlelement(name act, xmlattributes('ACT' AS "classCode", 'EVN' AS "moodCode"),
        xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.17.3.8' AS root)),
        xmlelement(name code, xmlattributes('252116004' AS code, '2.16.840.1.113883.6.96' AS "codeSystem", 'Observation Parameters' AS "displayName")),
        xmlelement(name "effectiveTime",
          xmlelement(name low, xmlattributes(to_char(vfrom, 'YYYYMMDD') AS value)),
          xmlelement(name high, xmlattributes(to_char(vto, 'YYYYMMDD') AS value)))))))
$$;

-- The reference to a measure (CQMVALSET row vCqm): its version specific id, title, set id and version.
CREATE FUNCTION qrda_cfg_pkg.reference(vcqm varchar)
RETURNS xml LANGUAGE sql STABLE AS $$
  SELECT xmlelement(name reference, xmlattributes('REFR' AS "typeCode"),
    xmlelement(name "externalDocument", xmlattributes('DOC' AS "classCode", 'EVN' AS "moodCode"),
      xmlelement(name id, xmlattributes('2.16.840.1.113883.4.738' AS root, trim(c."SpecificId") AS extension)),
      xmlelement(name code, xmlattributes('57024-2' AS code, '2.16.840.1.113883.6.1' AS "codeSystem", 'Health Quality Measure Document' AS "displayName")),
      xmlelement(name text, c."Title"),
      xmlelement(name "setId", xmlattributes(trim(c."NeutralId") AS root)),
      xmlelement(name "versionNumber", xmlattributes(c."Version" AS value))))
    FROM cqmvalset c WHERE trim(c."cqm") = trim(vcqm)
$$;

-- The count of a population (or stratum) of the aggregate report.
CREATE FUNCTION qrda_cfg_pkg.aggregate(vcount bigint)
RETURNS xml LANGUAGE sql IMMUTABLE AS $$
  SELECT xmlelement(name "entryRelationship", xmlattributes('SUBJ' AS "typeCode", 'true' AS "inversionInd"),
    xmlelement(name observation, xmlattributes('OBS' AS "classCode", 'EVN' AS "moodCode"),
      xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.27.3.3' AS root)),
      xmlelement(name code, xmlattributes('MSRAGG' AS code, '2.16.840.1.113883.5.4' AS "codeSystem", 'rate aggregation' AS "displayName")),
      xmlelement(name value, xmlattributes('INT' AS "xsi:type", vcount AS value)),
      xmlelement(name "methodCode", xmlattributes('COUNT' AS code, '2.16.840.1.113883.5.84' AS "codeSystem"))))
$$;

-- A population count of the aggregate report: its code (IPP, DENOM, DENEX, DENEXCEP, NUMER) and
-- count, with the counts of the strata (vStrata: label and count).
CREATE FUNCTION qrda_cfg_pkg.population(vcode text, vcount bigint, vstrata jsonb)
RETURNS xml LANGUAGE sql IMMUTABLE AS $$
  SELECT xmlelement(name component, xmlelement(name observation, xmlattributes('OBS' AS "classCode", 'EVN' AS "moodCode"),
    xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.27.3.5' AS root)),
    xmlelement(name code, xmlattributes('ASSERTION' AS code, '2.16.840.1.113883.5.4' AS "codeSystem")),
    xmlelement(name "statusCode", xmlattributes('completed' AS code)),
    xmlelement(name value, xmlattributes('CD' AS "xsi:type", vcode AS code, '2.16.840.1.113883.5.4' AS "codeSystem")),
    qrda_cfg_pkg.aggregate(vcount),
    (SELECT xmlagg(xmlelement(name "entryRelationship", xmlattributes('COMP' AS "typeCode"),
       xmlelement(name observation, xmlattributes('OBS' AS "classCode", 'EVN' AS "moodCode"),
         xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.27.3.4' AS root)),
         xmlelement(name code, xmlattributes('ASSERTION' AS code, '2.16.840.1.113883.5.4' AS "codeSystem")),
         xmlelement(name "statusCode", xmlattributes('completed' AS code)),
         xmlelement(name value, xmlattributes('CD' AS "xsi:type", 'OTH' AS "nullFlavor"), xmlelement(name "originalText", s ->> 'label')),
         qrda_cfg_pkg.aggregate((s ->> 'count')::bigint))) ORDER BY n)
       FROM jsonb_array_elements(vstrata) WITH ORDINALITY AS e(s, n))))
$$;

-- The strata's labels with one of their counts.
CREATE FUNCTION qrda_cfg_pkg.strata(vstrata jsonb, vcount text)
RETURNS jsonb LANGUAGE sql IMMUTABLE AS $$
  SELECT coalesce(jsonb_agg(jsonb_build_object('label', e ->> 'label', 'count', e -> vcount) ORDER BY n), '[]')
    FROM jsonb_array_elements(coalesce(vstrata, '[]')) WITH ORDINALITY AS a(e, n)
$$;

-- A measure of the aggregate report: the reference and the five population counts of its rule,
-- each with the counts of the strata rules.
CREATE FUNCTION qrda_cfg_pkg.measuredata(vcqm varchar, vrule varchar, vstrata varchar[], vuser integer,
  vfrom timestamp, vto timestamp)
RETURNS xml LANGUAGE sql STABLE AS $$
  WITH c AS (
    SELECT 0 AS n, count(*) AS pop, coalesce(sum("Ex"), 0) AS ex, coalesce(sum("Exc"), 0) AS exc, coalesce(sum("Flag"), 0) AS num
      FROM mu_cqm_pkg.cqmpatients(vrule, vuser, vfrom, vto)
    UNION ALL
    SELECT s.n, count(p."Patient"), coalesce(sum(p."Ex"), 0), coalesce(sum(p."Exc"), 0), coalesce(sum(p."Flag"), 0)
      FROM unnest(vstrata) WITH ORDINALITY AS s(rule, n)
      LEFT JOIN LATERAL mu_cqm_pkg.cqmpatients(s.rule, vuser, vfrom, vto) p ON true
     GROUP BY s.n),
  s AS (
    SELECT jsonb_agg(jsonb_build_object('label', 'Stratum ' || n, 'pop', pop, 'ex', ex, 'exc', exc, 'num', num) ORDER BY n) AS strata
      FROM c WHERE n > 0)
  SELECT xmlelement(name entry, xmlelement(name organizer, xmlattributes('CLUSTER' AS "classCode", 'EVN' AS "moodCode"),
    xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.24.3.98' AS root)),
    xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.27.3.1' AS root)),
    xmlelement(name "statusCode", xmlattributes('completed' AS code)),
    qrda_cfg_pkg.reference(vcqm),
    qrda_cfg_pkg.population('IPP', c.pop, qrda_cfg_pkg.strata(s.strata, 'pop')),
    qrda_cfg_pkg.population('DENOM', c.pop, qrda_cfg_pkg.strata(s.strata, 'pop')),
    qrda_cfg_pkg.population('DENEX', c.ex, qrda_cfg_pkg.strata(s.strata, 'ex')),
    qrda_cfg_pkg.population('DENEXCEP', c.exc, qrda_cfg_pkg.strata(s.strata, 'exc')),
    qrda_cfg_pkg.population('NUMER', c.num, qrda_cfg_pkg.strata(s.strata, 'num'))))
    FROM c, s WHERE c.n = 0
$$;

CREATE FUNCTION qrda_cfg_pkg.qrda_type3_xml(vproducer varchar, vreportingyear integer, vcqm22 integer, vcqm50 integer,
  vcqm68 integer, vcqm69 integer, vcqm74 integer, vcqm75 integer, vcqm124 integer, vcqm125 integer, vcqm127 integer,
  vcqm130 integer, vcqm138 integer, vcqm147 integer, vcqm155 integer, vcqm156 integer, vcqm165 integer,
  OUT verror integer, OUT voutputfile text)
LANGUAGE plpgsql AS $$
DECLARE
  flags integer[] := ARRAY[vcqm22, vcqm50, vcqm68, vcqm69, vcqm74, vcqm75, vcqm124, vcqm125, vcqm127, vcqm130, vcqm138,
                           vcqm147, vcqm155, vcqm156, vcqm165];
  numbers varchar[] := ARRAY['22', '50', '68', '69', '74', '75', '124', '125', '127', '130', '138', '147', '155', '156', '165'];
  checked varchar[];
  r record;
  measures xml;
BEGIN
  SELECT array_agg(numbers[i]) INTO checked FROM generate_subscripts(flags, 1) i WHERE flags[i] = 1;
  IF NOT EXISTS (SELECT 1 FROM qrda_cfg_pkg.measures() m WHERE m."CQM" = ANY (checked)) THEN
    verror := 1;
    RETURN;
  END IF;
  SELECT * INTO r FROM qrda_cfg_pkg.reporting(vproducer, vreportingyear);
  IF NOT FOUND THEN
    verror := 2;
    RETURN;
  END IF;
  SELECT xmlagg(qrda_cfg_pkg.measuredata(m."CQM", m."Rule", m."Strata", r."User", r."DateFrom", r."DateTo") ORDER BY m."CQM"::integer)
    INTO measures FROM qrda_cfg_pkg.measures() m WHERE m."CQM" = ANY (checked);
  voutputfile := '<?xml version="1.0" encoding="utf-8"?>' || chr(10) || xmlelement(name "ClinicalDocument",
    xmlattributes('urn:hl7-org:v3' AS xmlns, 'http://www.w3.org/2001/XMLSchema-instance' AS "xmlns:xsi"),
    qrda_cfg_pkg.opening(ARRAY['2.16.840.1.113883.10.20.27.1.1'], '55184-6',
      'Quality Reporting Document Architecture Calculated Summary Report', 'QRDA Calculated Summary Report'),
    xmlelement(name "recordTarget", xmlelement(name "patientRole", xmlelement(name id, xmlattributes('NA' AS "nullFlavor")))),
    qrda_cfg_pkg.header(r."LastName", r."FirstName", r."NPI", r."TIN", r."DateFrom", r."DateTo"),
    xmlelement(name component, xmlelement(name "structuredBody",
      qrda_cfg_pkg.parameters(r."DateFrom", r."DateTo"),
      xmlelement(name component, xmlelement(name section,
        xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.24.2.2' AS root)),
        xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.27.2.1' AS root)),
        xmlelement(name code, xmlattributes('55186-1' AS code, '2.16.840.1.113883.6.1' AS "codeSystem")),
        xmlelement(name title, 'Measure Section'),
        measures)))))::text;
  verror := 0;
END $$;

-- The patient data section of a patient-level report: the patient's visits with the provider in
-- the period, the treatments and medical alerts in the measure's value sets (up to the period's
-- end) and the blood pressure readings of the period.
CREATE FUNCTION qrda_cfg_pkg.patientdata(vpatient bigint, vcqm varchar, vuser integer, vfrom timestamp, vto timestamp)
RETURNS xml LANGUAGE sql STABLE AS $$
  SELECT xmlelement(name component, xmlelement(name section,
    xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.17.2.4' AS root)),
    xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.24.2.1' AS root)),
    xmlelement(name code, xmlattributes('55188-7' AS code, '2.16.840.1.113883.6.1' AS "codeSystem")),
    xmlelement(name title, 'Patient Data'),
    (SELECT xmlagg(xmlelement(name entry, xmlelement(name encounter, xmlattributes('ENC' AS "classCode", 'EVN' AS "moodCode"),
              xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.24.3.23' AS root)),
              xmlelement(name id, xmlattributes(md5('appointment:' || a."Appointment")::uuid::text AS root)),
              xmlelement(name code, xmlattributes('OTH' AS "nullFlavor"), xmlelement(name "originalText", 'Visit: ' || coalesce(trim(a."Code"), ''))),
              xmlelement(name "statusCode", xmlattributes('completed' AS code)),
              xmlelement(name "effectiveTime", xmlelement(name low, xmlattributes(to_char(a."Date", 'YYYYMMDD') AS value)))))
              ORDER BY a."Date", a."Appointment")
       FROM mudashboard_pkg.visits(vuser, vfrom, vto) a
      WHERE a."Patient" = vpatient),
    (SELECT xmlagg(xmlelement(name entry, xmlelement(name procedure, xmlattributes('PROC' AS "classCode", 'EVN' AS "moodCode"),
              xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.24.3.64' AS root)),
              xmlelement(name code, xmlattributes(trim(t."Procedure") AS code, '2.16.840.1.113883.6.13' AS "codeSystem")),
              xmlelement(name "statusCode", xmlattributes('completed' AS code)),
              xmlelement(name "effectiveTime", xmlattributes(to_char(t."Date", 'YYYYMMDD') AS value))))
              ORDER BY t."Date", t."Id")
       FROM trx t
      WHERE t."Patient" = vpatient AND coalesce(t."Deleted", 0) = 0 AND t."Date"::date <= vto::date
        AND EXISTS (SELECT 1 FROM qrdavalset v WHERE v."CQMId" = vcqm AND v."DataElement" = 1 AND trim(v."Code") = trim(t."Procedure"))),
    (SELECT xmlagg(xmlelement(name entry, xmlelement(name observation, xmlattributes('OBS' AS "classCode", 'EVN' AS "moodCode"),
              xmlelement(name "templateId", xmlattributes(CASE WHEN e = 8 THEN '2.16.840.1.113883.10.20.24.3.103' ELSE '2.16.840.1.113883.10.20.24.3.11' END AS root)),
              xmlelement(name code, xmlattributes(CASE WHEN e = 8 THEN 'ASSERTION' ELSE '282291009' END AS code,
                CASE WHEN e = 8 THEN '2.16.840.1.113883.5.4' ELSE '2.16.840.1.113883.6.96' END AS "codeSystem")),
              xmlelement(name "statusCode", xmlattributes('completed' AS code)),
              xmlelement(name "effectiveTime", xmlelement(name low, xmlattributes(to_char(coalesce(pa."OnsetDate", pa."AddDateTime"), 'YYYYMMDD') AS value))),
              xmlelement(name value, xmlattributes('CD' AS "xsi:type", trim(m."SNOCode") AS code, '2.16.840.1.113883.6.96' AS "codeSystem",
                m."Description" AS "displayName"))))
              ORDER BY coalesce(pa."OnsetDate", pa."AddDateTime"), pa."PtAlert")
       FROM ptalert pa JOIN medalert m ON m."MedAlert" = pa."MedAlert",
            LATERAL (SELECT min(v."DataElement") AS e FROM qrdavalset v
                      WHERE v."CQMId" = vcqm AND v."DataElement" IN (0, 8) AND trim(v."Code") = trim(m."SNOCode")) k
      WHERE pa."Patient" = vpatient AND coalesce(pa."Deleted", 0) = 0 AND k.e IS NOT NULL
        AND coalesce(pa."OnsetDate", pa."AddDateTime")::date <= vto::date),
    (SELECT xmlagg(xmlelement(name entry, xmlelement(name observation, xmlattributes('OBS' AS "classCode", 'EVN' AS "moodCode"),
              xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.24.3.57' AS root)),
              xmlelement(name code, xmlattributes(l.code AS code, '2.16.840.1.113883.6.1' AS "codeSystem", l.name AS "displayName")),
              xmlelement(name "statusCode", xmlattributes('completed' AS code)),
              xmlelement(name "effectiveTime", xmlattributes(to_char(b."Date", 'YYYYMMDDHH24MISS') AS value)),
              xmlelement(name value, xmlattributes('PQ' AS "xsi:type", l.value AS value, 'mm[Hg]' AS unit))))
              ORDER BY b."Date", l.code DESC)
       FROM mu_cqm_pkg.bloodpressures(vpatient, vfrom, vto) b,
            LATERAL (VALUES ('8480-6', 'Systolic blood pressure', b."SystolicBP"),
                            ('8462-4', 'Diastolic blood pressure', b."DiastolicBP")) l(code, name, value))))
$$;

CREATE FUNCTION qrda_cfg_pkg.qrda_type1_xml(vproducer varchar, vpatient integer, vreportingyear integer, vmeasure varchar,
  OUT verror integer, OUT voutputfile text)
LANGUAGE plpgsql AS $$
DECLARE
  r record;
  p patient%ROWTYPE;
BEGIN
  SELECT * INTO p FROM patient WHERE "Patient" = vpatient AND coalesce("Deleted", 0) = 0;
  IF NOT FOUND THEN
    verror := 1;
    RETURN;
  END IF;
  SELECT * INTO r FROM qrda_cfg_pkg.reporting(vproducer, vreportingyear);
  IF NOT FOUND THEN
    verror := 2;
    RETURN;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM qrda_cfg_pkg.measures() m WHERE m."CQM" = trim(vmeasure)) THEN
    verror := 3;
    RETURN;
  END IF;
  voutputfile := '<?xml version="1.0" encoding="utf-8"?>' || chr(10) || xmlelement(name "ClinicalDocument",
    xmlattributes('urn:hl7-org:v3' AS xmlns, 'http://www.w3.org/2001/XMLSchema-instance' AS "xmlns:xsi"),
    qrda_cfg_pkg.opening(ARRAY['2.16.840.1.113883.10.20.24.1.1', '2.16.840.1.113883.10.20.24.1.2'], '55182-0',
      'Quality Measure Report', 'QRDA Incidence Report'),
    xmlelement(name "recordTarget", xmlelement(name "patientRole",
      xmlelement(name id, xmlattributes(md5('patient:' || p."Patient")::uuid::text AS root, trim(p."Chart") AS extension)),
      xmlelement(name addr, xmlattributes('HP' AS use),
        xmlelement(name "streetAddressLine", trim(p."Address1")), xmlelement(name city, trim(p."City")),
        xmlelement(name state, trim(p."Province")), xmlelement(name "postalCode", trim(p."Postal"))),
      xmlelement(name patient,
        xmlelement(name name, xmlelement(name given, trim(p."First")), xmlelement(name family, trim(p."Last"))),
        xmlelement(name "administrativeGenderCode", xmlattributes(CASE p."Sex" WHEN 1 THEN 'M' WHEN 2 THEN 'F' ELSE 'UN' END AS code,
          '2.16.840.1.113883.5.1' AS "codeSystem")),
        xmlelement(name "birthTime", xmlattributes(to_char(p."Birth", 'YYYYMMDD') AS value))))),
    qrda_cfg_pkg.header(r."LastName", r."FirstName", r."NPI", r."TIN", r."DateFrom", r."DateTo"),
    xmlelement(name component, xmlelement(name "structuredBody",
      xmlelement(name component, xmlelement(name section,
        xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.24.2.2' AS root)),
        xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.24.2.3' AS root)),
        xmlelement(name code, xmlattributes('55186-1' AS code, '2.16.840.1.113883.6.1' AS "codeSystem")),
        xmlelement(name title, 'Measure Section'),
        xmlelement(name entry, xmlelement(name organizer, xmlattributes('CLUSTER' AS "classCode", 'EVN' AS "moodCode"),
          xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.24.3.98' AS root)),
          xmlelement(name "templateId", xmlattributes('2.16.840.1.113883.10.20.24.3.97' AS root)),
          xmlelement(name "statusCode", xmlattributes('completed' AS code)),
          qrda_cfg_pkg.reference(trim(vmeasure)))))),
      qrda_cfg_pkg.parameters(r."DateFrom", r."DateTo"),
      qrda_cfg_pkg.patientdata(p."Patient", trim(vmeasure), r."User", r."DateFrom", r."DateTo"))))::text;
  verror := 0;
END $$;

-- The Stage 3 package writes the same documents.
CREATE FUNCTION qrda_cfgx_pkg.qrda_type3_xml(vproducer varchar, vreportingyear integer, vcqm22 integer, vcqm50 integer,
  vcqm68 integer, vcqm69 integer, vcqm74 integer, vcqm75 integer, vcqm124 integer, vcqm125 integer, vcqm127 integer,
  vcqm130 integer, vcqm138 integer, vcqm147 integer, vcqm155 integer, vcqm156 integer, vcqm165 integer,
  OUT verror integer, OUT voutputfile text)
LANGUAGE sql AS $$
  SELECT * FROM qrda_cfg_pkg.qrda_type3_xml(vproducer, vreportingyear, vcqm22, vcqm50, vcqm68, vcqm69, vcqm74, vcqm75,
    vcqm124, vcqm125, vcqm127, vcqm130, vcqm138, vcqm147, vcqm155, vcqm156, vcqm165)
$$;

CREATE FUNCTION qrda_cfgx_pkg.qrda_type1_xml(vproducer varchar, vpatient integer, vreportingyear integer, vmeasure varchar,
  OUT verror integer, OUT voutputfile text)
LANGUAGE sql AS $$
  SELECT * FROM qrda_cfg_pkg.qrda_type1_xml(vproducer, vpatient, vreportingyear, vmeasure)
$$;
