-- Part 016's package WEB_MESSAGE_PKG: finding recipients. A keyword matches the start of a name or
-- code in any case; an empty keyword matches all. Search types: users 0 last name, 1 first name,
-- 2 provider code, 3 provider group; groups 0 code, 1 description; patients 0 last name, 1 first
-- name, 2 chart. Paged searches go through open_page.

-- Persons (RecipientType 0) and groups (1) matching a keyword.
CREATE FUNCTION web_message_pkg.getmatchingrecipientlist(vkeyword text, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
DECLARE
  k text := upper(coalesce(vkeyword, '')) || '%';
BEGIN
  OPEN vresult FOR
    SELECT 0 AS "RecipientType", p."Id" AS "User", p."FirstName", p."LastName", p."PreferredName", p."ProdCode", p."Deleted",
           p."Expired", p."PatientId", NULL::char(6) AS "UGroup", NULL::char(30) AS "Description"
      FROM web_message_pkg.person p
     WHERE p."Deleted" = 0
       AND (upper(p."LastName") LIKE k OR upper(p."FirstName") LIKE k OR upper(p."PreferredName") LIKE k OR upper(p."ProdCode") LIKE k)
    UNION ALL
    SELECT 1, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, g."UGroup", g."Description"
      FROM ugroup g
     WHERE upper(g."UGroup") LIKE k OR upper(g."Description") LIKE k
     ORDER BY 1, 4, 3, 10;
END $$;

CREATE FUNCTION web_message_pkg.getgrouplist(vorderby text, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR EXECUTE 'SELECT g."UGroup", g."Description" FROM ugroup g ORDER BY '
    || web_message_pkg.order_by(vorderby, ARRAY['UGroup', 'Description'], '"Description"') || ', "UGroup"';
END $$;

CREATE FUNCTION web_message_pkg.getuserdetail(vuserid integer, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT p."Id" AS "User", p."FirstName", p."LastName", p."PreferredName", p."ProdCode", p."PGroup", p."PGroupDescription",
           p."Deleted", p."Expired", p."PatientId"
      FROM web_message_pkg.person p WHERE p."Id" = vuserid;
END $$;

CREATE FUNCTION web_message_pkg.getgroupdetail(vgroupid text, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR SELECT g."UGroup", g."Description" FROM ugroup g WHERE g."UGroup" = vgroupid;
END $$;

-- Staff users with messaging, with their security level.
CREATE VIEW web_message_pkg.staff AS
SELECT p."Id" AS "User", p."FirstName" AS "First", p."LastName" AS "Name", p."ProdCode" AS "Producer", p."PGroup",
       p."PGroupDescription" AS "Description", u."Level", l."Description" AS "TypeLevel", u."IsInstructor"
  FROM web_message_pkg.person p
  JOIN users u ON u."User" = p."UserId"
  LEFT JOIN slevel l ON l."SLevel" = u."Level"
 WHERE p."Kind" = 0 AND p."Deleted" = 0 AND p."MsgAccess" <> 0;

-- The staff a patient may write to: its appointments' providers, its own providers, faculty and
-- administrative staff (no provider code), as allowed; within the security levels of
-- vsearchtypelevel and the users of vcontactarray (comma lists, empty: any), named like vsearchstring
-- (vsearchon 'First': the first name, else the last name).
CREATE FUNCTION web_message_pkg.docontactsearch(vpatientid integer, vsearchtypelevel text, vsearchstring text,
    vallowappointprov integer, vallowprov integer, vallowfaculty integer, vallowadmin integer, vcontactarray text, vsearchon text,
    vorderby text, vitemsperpage integer, INOUT vpage integer, OUT vtotalpages integer, OUT results_cur refcursor)
LANGUAGE sql AS $$
  SELECT * FROM web_message_pkg.open_page(
    'SELECT s."User", s."First", s."Name", s."TypeLevel" FROM web_message_pkg.staff s
      WHERE (($1[4]::integer <> 0 AND trim(s."Producer") <> '''' AND EXISTS (SELECT 1 FROM appoint a
               WHERE a."Patient" = $1[1]::bigint AND a."Producer" = s."Producer"))
          OR ($1[5]::integer <> 0 AND trim(s."Producer") <> '''' AND EXISTS (SELECT 1 FROM ptprod p
               WHERE p."Patient" = $1[1]::bigint AND p."Producer" = s."Producer" AND coalesce(p."Deleted", 0) = 0))
          OR ($1[6]::integer <> 0 AND coalesce(s."IsInstructor", 0) <> 0)
          OR ($1[7]::integer <> 0 AND coalesce(trim(s."Producer"), '''') = ''''))
        AND ($1[2] IS NULL OR s."Level"::text = ANY (string_to_array(replace($1[2], '' '', ''''), '','')))
        AND ($1[8] IS NULL OR s."User"::text = ANY (string_to_array(replace($1[8], '' '', ''''), '','')))
        AND upper(CASE WHEN upper($1[9]) = ''FIRST'' THEN s."First" ELSE s."Name" END) LIKE upper(coalesce($1[3], '''')) || ''%''',
    ARRAY[vpatientid::text, vsearchtypelevel, vsearchstring, coalesce(vallowappointprov, 0)::text, coalesce(vallowprov, 0)::text,
          coalesce(vallowfaculty, 0)::text, coalesce(vallowadmin, 0)::text, vcontactarray, vsearchon],
    web_message_pkg.order_by(vorderby, ARRAY['User', 'First', 'Name', 'TypeLevel'], '"Name", "First"') || ', "User"',
    vitemsperpage, vpage);
$$;

-- The staff users this user last wrote to, the most recent first (at most vnumberofrows), in the
-- order asked for.
CREATE FUNCTION web_message_pkg.getrecentusers(vuserid bigint, vnumberofrows integer, vorderby text, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR EXECUTE
    'SELECT s."User", s."First", s."Name", s."Producer", s."PGroup", s."Description", r."LastSent"
       FROM (SELECT ms."User", max(to_datetime(m."Date", m."Time")) AS "LastSent"
               FROM message m JOIN msgsent ms ON ms."Message" = m."Message"
              WHERE m."Sender" = $1 AND ms."User" <> $1
              GROUP BY ms."User" ORDER BY 2 DESC, 1 LIMIT $2) r
       JOIN web_message_pkg.staff s ON s."User" = r."User"
      ORDER BY ' || web_message_pkg.order_by(vorderby, ARRAY['User', 'First', 'Name', 'Producer', 'PGroup', 'Description', 'LastSent'],
                                             '"LastSent" DESC') || ', "User"'
    USING vuserid, CASE WHEN vnumberofrows > 0 THEN vnumberofrows END;
END $$;

CREATE FUNCTION web_message_pkg.searchusers(vsearchtype integer, vsearchkeyword text, vorderby text, vnumberofrows integer,
                                            INOUT vpagenumber integer, OUT vtotalpagenumber integer, OUT vresult refcursor)
LANGUAGE sql AS $$
  SELECT * FROM web_message_pkg.open_page(
    'SELECT s."User", s."First", s."Name", s."Producer", s."PGroup", s."Description" FROM web_message_pkg.staff s
      WHERE upper(CASE $1[2]::integer WHEN 1 THEN s."First" WHEN 2 THEN s."Producer" WHEN 3 THEN s."PGroup" ELSE s."Name" END)
            LIKE upper(coalesce($1[1], '''')) || ''%''',
    ARRAY[vsearchkeyword, coalesce(vsearchtype, 0)::text],
    web_message_pkg.order_by(vorderby, ARRAY['User', 'First', 'Name', 'Producer', 'PGroup', 'Description'], '"Name", "First"') || ', "User"',
    vnumberofrows, vpagenumber);
$$;

CREATE FUNCTION web_message_pkg.searchgroups(vsearchtype integer, vsearchkeyword text, vorderby text, vnumberofrows integer,
                                             INOUT vpagenumber integer, OUT vtotalpagenumber integer, OUT vresult refcursor)
LANGUAGE sql AS $$
  SELECT * FROM web_message_pkg.open_page(
    'SELECT g."UGroup", g."Description" FROM ugroup g
      WHERE upper(CASE $1[2]::integer WHEN 1 THEN g."Description" ELSE g."UGroup" END) LIKE upper(coalesce($1[1], '''')) || ''%''',
    ARRAY[vsearchkeyword, coalesce(vsearchtype, 0)::text],
    web_message_pkg.order_by(vorderby, ARRAY['UGroup', 'Description'], '"Description"') || ', "UGroup"',
    vnumberofrows, vpagenumber);
$$;

-- Patients with a web account that may get messages, of the patient types the staff user's security
-- level may see (PATACCES; no row: every type).
CREATE FUNCTION web_message_pkg.searchpatients(vsearchtype integer, vsearchkeyword text, vorderby text, vnumberofrows integer,
                                               vuserid integer, INOUT vpagenumber integer, OUT vtotalpagenumber integer, OUT vresult refcursor)
LANGUAGE sql AS $$
  SELECT * FROM web_message_pkg.open_page(
    'SELECT iu."iUser", p."Patient", p."First", p."Last" AS "Name", p."Chart"
       FROM iuser iu JOIN patient p ON p."Patient" = iu."Id"
      WHERE iu."Type" = 0 AND coalesce(iu."Deleted", 0) = 0 AND coalesce(iu."MsgAccess", 0) <> 0
        AND upper(CASE $1[2]::integer WHEN 1 THEN p."First" WHEN 2 THEN p."Chart" ELSE p."Last" END) LIKE upper(coalesce($1[1], '''')) || ''%''
        AND NOT EXISTS (SELECT 1 FROM patacces pa JOIN users u ON u."Level" = pa."SLevel"
                         WHERE u."User" = $1[3]::bigint AND trim(pa."PatType") = trim(p."PatType") AND coalesce(pa."Patients", 0) = 0)',
    ARRAY[vsearchkeyword, coalesce(vsearchtype, 0)::text, vuserid::text],
    web_message_pkg.order_by(vorderby, ARRAY['iUser', 'Patient', 'First', 'Name', 'Chart'], '"Name", "First"') || ', "iUser"',
    vnumberofrows, vpagenumber);
$$;

-- The staff a user can write to, with their security levels, but the user itself.
CREATE FUNCTION web_message_pkg.douserlevels(vuserid integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN results_cur FOR
    SELECT s."User", s."First", s."Name", s."TypeLevel" AS "Description" FROM web_message_pkg.staff s
     WHERE s."User" <> vuserid ORDER BY s."TypeLevel", s."Name", s."First", s."User";
END $$;
