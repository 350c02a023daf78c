-- Part 016's package WEB_MESSAGE_PKG (the web portal's messages), as PostgreSQL functions in schema
-- web_message_pkg: the shared views and helpers. Messages are the ones part 019 keeps: MESSAGE (the
-- sender's copy: "UMsgFld" its folder, 0 the built-in one, "Deleted" when the sender deleted it) and
-- MSGSENT (one row per recipient user: "Status" 0 unread, 1 read, 2 deleted; "UMsgFld" the
-- recipient's folder; "RecType" the delivery, 0 to, 1 copy, 2 blind copy; "UGroup" the group it came
-- through, 'None' when addressed to the user). A person is a row of USER_VIEW: a staff user (USERS)
-- or a patient's web account (IUSER of type 0). A web user also acts for the web users it represents
-- (IACCESS: "RespiUser" represents "iUser").
CREATE SCHEMA web_message_pkg;

CREATE VIEW web_message_pkg.person AS
SELECT uv."User" AS "Id", CASE WHEN uv."Type" = 2 THEN 2 ELSE 0 END AS "Kind", uv."Last" AS "LastName", uv."First" AS "FirstName",
       uv."Preferred" AS "PreferredName", uv."Provider" AS "ProdCode", pr."PGroup", g."Description" AS "PGroupDescription",
       coalesce(uv."Deleted", 0) AS "Deleted", uv."Expired", coalesce(u."User", 0) AS "UserId", coalesce(iu."Id", 0) AS "PatientId",
       coalesce(u."MsgAccess", iu."MsgAccess", 0) AS "MsgAccess", coalesce(u."Locked", iu."IsLocked", 0) AS "Locked"
  FROM user_view uv
  LEFT JOIN users u ON uv."Type" <> 2 AND u."User" = uv."User"
  LEFT JOIN iuser iu ON uv."Type" = 2 AND iu."iUser" = uv."User"
  LEFT JOIN producer pr ON pr."Producer" = uv."Provider"
  LEFT JOIN pgroup g ON g."PGroup" = pr."PGroup";

-- A message with its sender and its number of unread recipients.
CREATE VIEW web_message_pkg.message_row AS
SELECT me."Message", me."Subject", me."text" AS "TEXT", me."IsPriority", me."Date", me."Time", me."Recipients",
       me."CCRecipients", me."Sender", s."FirstName" AS "SenderFirstName", s."LastName" AS "SenderLastName",
       s."PreferredName" AS "SenderPreferredName", s."ProdCode" AS "SenderProdCode", s."Deleted" AS "SenderDeleted",
       s."UserId" AS "SenderUserId", s."PatientId" AS "SenderPatientId", s."PGroup" AS "SenderPGroup",
       s."PGroupDescription" AS "SenderPGroupDescription", me."SenderRespiUser", me."HashValue", me."IsAutoReply",
       coalesce(me."Deleted", 0) AS "Deleted", me."UMsgFld" AS "SenderFolder",
       (SELECT count(*) FROM msgsent u WHERE u."Message" = me."Message" AND u."Status" = 0)::integer AS "Unread"
  FROM message me LEFT JOIN web_message_pkg.person s ON s."Id" = me."Sender";

-- Received messages that are due and not deleted by the recipient ("Owner"), in the recipient's folder.
CREATE VIEW web_message_pkg.received AS
SELECT ms."User" AS "Owner", ms."Status", ms."UMsgFld", r.*
  FROM msgsent ms JOIN web_message_pkg.message_row r ON r."Message" = ms."Message"
 WHERE ms."Status" <> 2 AND to_datetime(r."Date", r."Time") <= localtimestamp;

-- Sent messages not deleted by the sender ("Owner"), in the sender's folder.
CREATE VIEW web_message_pkg.sent AS
SELECT r."Sender" AS "Owner", r."SenderFolder" AS "UMsgFld", r.*
  FROM web_message_pkg.message_row r
 WHERE r."Deleted" = 0;

-- The web user and the web users it represents.
CREATE FUNCTION web_message_pkg.acting_for(vuserid bigint) RETURNS bigint[]
LANGUAGE sql STABLE AS $$
  SELECT ARRAY[vuserid] || ARRAY(SELECT a."iUser" FROM iaccess a WHERE a."RespiUser" = vuserid AND coalesce(a."Deleted", 0) = 0);
$$;

-- An ORDER BY list from a caller's "column [ASC|DESC], ..." text, taking only the given column
-- names (in any case); vdefault when none is given.
CREATE FUNCTION web_message_pkg.order_by(vorderby text, vallowed text[], vdefault text) RETURNS text
LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE
  part text;
  words text[];
  col text;
  result text[] := '{}';
BEGIN
  FOREACH part IN ARRAY string_to_array(coalesce(vorderby, ''), ',') LOOP
    words := regexp_split_to_array(trim(part), '\s+');
    SELECT a INTO col FROM unnest(vallowed) a WHERE lower(a) = lower(trim(both '"' FROM words[1]));
    IF col IS NOT NULL THEN
      result := result || (quote_ident(col) || CASE WHEN upper(coalesce(words[2], '')) = 'DESC' THEN ' DESC' ELSE '' END);
    END IF;
  END LOOP;
  RETURN CASE WHEN cardinality(result) = 0 THEN vdefault ELSE array_to_string(result, ', ') END;
END $$;

-- One page of the rows of query vsql (given SQL of this package; its parameter $1 is the text array
-- vargs): vpage is moved into 1 .. the number of pages, vitemsperpage 0 or less is one page of all rows.
CREATE FUNCTION web_message_pkg.open_page(vsql text, vargs text[], vorder text, vitemsperpage integer,
                                          INOUT vpage integer, OUT vtotalpages integer, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
DECLARE
  n bigint;
  per bigint;
BEGIN
  EXECUTE 'SELECT count(*) FROM (' || vsql || ') q' INTO n USING vargs;
  per := CASE WHEN coalesce(vitemsperpage, 0) > 0 THEN vitemsperpage ELSE greatest(n, 1) END;
  SELECT * INTO vpage, vtotalpages FROM page_clamp(n, per, vpage);
  OPEN vresult FOR EXECUTE 'SELECT * FROM (' || vsql || ') q ORDER BY ' || vorder || ' LIMIT $2 OFFSET $3'
    USING vargs, per, (vpage - 1) * per;
END $$;

-- One page of messages of view vview ("received" or "sent") owned by vowners, in folder vfolderid
-- (-1: every folder), with the extra condition vwhere.
CREATE FUNCTION web_message_pkg.message_page(vview text, vwhere text, vowners bigint[], vfolderid integer, vorderby text,
                                             vitemsperpage integer, INOUT vpage integer, OUT vtotalpages integer, OUT vresult refcursor)
LANGUAGE sql AS $$
  SELECT * FROM web_message_pkg.open_page(
    'SELECT * FROM web_message_pkg.' || quote_ident(vview) || ' WHERE "Owner" = ANY ($1[1]::bigint[])'
      || ' AND ($1[2]::integer = -1 OR "UMsgFld" = $1[2]::integer)' || coalesce(' AND ' || vwhere, ''),
    ARRAY[vowners::text, vfolderid::text],
    web_message_pkg.order_by(vorderby, ARRAY['Message', 'Date', 'Time', 'IsPriority', 'Status', 'Sender', 'SenderLastName',
                                             'SenderFirstName', 'Unread', 'UMsgFld'], '"Date" DESC, "Time" DESC') || ', "Message" DESC',
    vitemsperpage, vpage);
$$;

-- The number of messages of view vview owned by vowners in folder vfolderid (-1: every folder) with
-- the extra condition vwhere.
CREATE FUNCTION web_message_pkg.message_count(vview text, vwhere text, vowners bigint[], vfolderid integer) RETURNS integer
LANGUAGE plpgsql STABLE AS $$
DECLARE
  n integer;
BEGIN
  EXECUTE 'SELECT count(*) FROM web_message_pkg.' || quote_ident(vview) || ' WHERE "Owner" = ANY ($1) AND ($2 = -1 OR "UMsgFld" = $2)'
    || coalesce(' AND ' || vwhere, '') INTO n USING vowners, vfolderid;
  RETURN n;
END $$;
