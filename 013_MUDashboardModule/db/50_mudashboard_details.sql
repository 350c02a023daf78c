-- Part 013 (dashboard site): the lists behind the measures (Details.aspx), named by the measures'
-- ProcedureDetail in Measures.xml and MeasuresX.xml. Each lists the rows its measure counts
-- (mudashboard_pkg.measure_rows), "Flag" 1 for those in the numerator, as patients, prescriptions or
-- orders (lab orders, x-rays and referrals), one page of vNumRows at a time.

-- A patient as the lists show it; the phone is the one of the patient's ContactAt (1 home, 2 work,
-- 3 other, 4 mobile).
CREATE VIEW mudashboard_pkg.patient_info AS
SELECT p."Patient", p."First", p."Last", p."Chart", p."Prefered", date_part('year', age(p."Birth"))::integer AS "Age",
       p."Birth", p."Sex", p."Address1", p."Address2", p."City", p."Province", p."Postal", p."AddressOther", p."Country",
       CASE p."ContactAt" WHEN 2 THEN p."WorkArea" WHEN 3 THEN p."OtherArea" WHEN 4 THEN p."MobileArea" ELSE p."HomeArea" END AS "Area",
       CASE p."ContactAt" WHEN 2 THEN p."WorkPhone" WHEN 3 THEN p."OtherPhone" WHEN 4 THEN p."MobilePhone" ELSE p."HomePhone" END AS "Phone",
       CASE p."ContactAt" WHEN 2 THEN p."WorkExt" WHEN 3 THEN p."OtherExt" WHEN 4 THEN NULL ELSE p."HomeExt" END AS "Ext",
       p."ContactAt", p."ContactTime", p."Email"
  FROM patient p;

-- One page of a measure's list (vList: patients, prescriptions or orders). vSearchString is the start
-- of the field vSearchOn names (0 chart, 1 last name, drug or description, 2 first name); vType 1
-- keeps the numerator's rows, 2 the others; vSortBy 0 chart, 1 last name, drug or description,
-- 2 first name, 3 in numerator, 4 date, ascending when vSortDir is 0. vCurrentPage is vPage kept
-- within 1..vTotalPage.
CREATE FUNCTION mudashboard_pkg.details(vlist varchar, vrule varchar, vuser integer, vdatestart timestamp, vdateend timestamp,
  vsearchstring varchar, vsearchon integer, vsortby integer, vsortdir integer, vtype integer, vnumrows integer, vpage integer,
  OUT vcurrentpage integer, OUT vtotalpage integer, OUT muweakcursor refcursor)
LANGUAGE plpgsql AS $$
DECLARE
  total integer;
  pg record;
  src text := CASE vlist
    WHEN 'patients' THEN
      'SELECT p.*, m.flag AS "Flag", m.id AS "RowId", p."Last"::text AS "SortName", NULL::timestamp AS "SortDate"
         FROM mudashboard_pkg.measure_rows($1, $2, $3, $4) m JOIN mudashboard_pkg.patient_info p ON p."Patient" = m.patient'
    WHEN 'prescriptions' THEN
      'SELECT r."Prescription", r."DrugDescription", r."Dose", r."DrugFrqDesc", r."Total", r."Refills", r."Date", r."Provider",
              pr."FirstName" AS "PFirstName", pr."LastName" AS "PLastName", pr."PGroup", r."IsVoided",
              au."Name" AS "ApprLast", au."First" AS "ApprFirst", r."IsSentEDI", r."IsPrinted", p.*, m.flag AS "Flag",
              m.id AS "RowId", r."DrugDescription"::text AS "SortName", r."Date"::timestamp AS "SortDate"
         FROM mudashboard_pkg.measure_rows($1, $2, $3, $4) m JOIN prescrip r ON r."Prescription" = m.id
         JOIN mudashboard_pkg.patient_info p ON p."Patient" = m.patient
         LEFT JOIN producer pr ON pr."Producer" = r."Provider" LEFT JOIN users au ON au."User" = m.appruser'
    ELSE
      'SELECT m.description AS "Description", m."Date", au."Name" AS "ApprLast", au."First" AS "ApprFirst",
              p."Patient", p."First", p."Last", p."Chart", p."Prefered", m.flag AS "Flag",
              m.id AS "RowId", m.description::text AS "SortName", m."Date" AS "SortDate"
         FROM mudashboard_pkg.measure_rows($1, $2, $3, $4) m JOIN mudashboard_pkg.patient_info p ON p."Patient" = m.patient
         LEFT JOIN users au ON au."User" = m.appruser'
  END;
  filter text := ' WHERE mudashboard_pkg.fieldstarts(CASE $6 WHEN 0 THEN "Chart"::text WHEN 2 THEN "First"::text ELSE "SortName" END, $5)
                     AND ($7 NOT IN (1, 2) OR "Flag" = CASE $7 WHEN 1 THEN 1 ELSE 0 END)';
  sortcol text := CASE vsortby WHEN 1 THEN 'upper("SortName")' WHEN 2 THEN 'upper("First")' WHEN 3 THEN '"Flag"'
                    WHEN 4 THEN '"SortDate"' ELSE 'upper("Chart")' END;
BEGIN
  EXECUTE 'SELECT count(*) FROM (' || src || ') s' || filter INTO total
    USING vrule, vuser, vdatestart, vdateend, vsearchstring, vsearchon, vtype;
  SELECT * INTO pg FROM mudashboard_pkg.paging(total, vnumrows, vpage);
  vtotalpage := pg.totalpages;
  vcurrentpage := pg.currentpage;
  OPEN muweakcursor FOR EXECUTE 'SELECT * FROM (' || src || ') s' || filter || ' ORDER BY ' || sortcol
      || CASE WHEN vsortdir = 0 THEN ' ASC' ELSE ' DESC' END || ', upper("Chart"), "RowId" LIMIT $8 OFFSET $9'
    USING vrule, vuser, vdatestart, vdateend, vsearchstring, vsearchon, vtype, pg.pagesize, pg.skiprows;
END $$;

-- The lists by the names the measure files give them: package, function, list and the measure's rule.
DO $do$
DECLARE w record;
BEGIN
  FOR w IN SELECT * FROM (VALUES
    ('mudashboard_pkg', 'getcpoemedicationdetails', 'prescriptions', 'rx_cpoe'),
    ('mudashboard_pkg', 'geterxdetails', 'prescriptions', 'rx_erx'),
    ('mudashboard_pkg', 'getsummaryofcaredetails', 'patients', 'soc_patient'),
    ('mudashboard_pkg', 'geteducationdetails', 'patients', 'education'),
    ('mudashboard_pkg', 'getmedicationreconciliationdetails', 'patients', 'medrec'),
    ('mudashboard_pkg', 'getonlineaccessdetails', 'patients', 'access'),
    ('mudashboard_pkg', 'getviewdownloadtransmitdetails', 'patients', 'vdt'),
    ('mudashboard_pkg', 'getsecuremessagingdetails', 'patients', 'messaging'),
    ('mudashboardx_pkg', 'geterxdetails', 'prescriptions', 'rx_erx'),
    ('mudashboardx_pkg', 'getcpoemedicationdetails', 'prescriptions', 'rx_cpoe'),
    ('mudashboardx_pkg', 'getcpoelabdetails', 'orders', 'lab_cpoe'),
    ('mudashboardx_pkg', 'getcpoeimagingdetails', 'orders', 'xray_cpoe'),
    ('mudashboardx_pkg', 'getonlineaccessdetails', 'patients', 'access'),
    ('mudashboardx_pkg', 'geteducationdetails', 'patients', 'education'),
    ('mudashboardx_pkg', 'getviewdownloadtransmitdetails', 'patients', 'vdt'),
    ('mudashboardx_pkg', 'getsecuremessagingdetails', 'patients', 'messaging'),
    ('mudashboardx_pkg', 'getpatientgenerateddatadetails', 'patients', 'pghd'),
    ('mudashboardx_pkg', 'getsummaryofcaredetails', 'orders', 'soc_referral'),
    ('mudashboardx_pkg', 'getsummaryofcarereceiveddetails', 'patients', 'toc_received'),
    ('mudashboardx_pkg', 'getreconciliationdetails', 'patients', 'cir')
  ) v(pkg, name, list, rule) LOOP
    EXECUTE format($f$CREATE FUNCTION %I.%I(vuser integer, vdatestart timestamp, vdateend timestamp, vsearchstring varchar,
        vsearchon integer, vsortby integer, vsortdir integer, vtype integer, vnumrows integer, vpage integer,
        OUT vcurrentpage integer, OUT vtotalpage integer, OUT muweakcursor refcursor)
      LANGUAGE sql AS $b$SELECT * FROM mudashboard_pkg.details(%L, %L, vuser, vdatestart, vdateend, vsearchstring,
        vsearchon, vsortby, vsortdir, vtype, vnumrows, vpage)$b$$f$, w.pkg, w.name, w.list, w.rule);
  END LOOP;
END $do$;
