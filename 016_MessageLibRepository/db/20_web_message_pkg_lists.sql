-- Part 016's package WEB_MESSAGE_PKG: counts, folders, message lists, a message's detail and its
-- recipients. A folder id of -1 stands for every folder. The "Patient" variants are for a web user:
-- they take in the web users it represents.

CREATE FUNCTION web_message_pkg.countnewmsgs(vuserid integer, vfolderid integer, OUT vcount integer)
LANGUAGE sql STABLE AS $$
  SELECT web_message_pkg.message_count('received', '"Status" = 0', ARRAY[vuserid::bigint], vfolderid);
$$;

CREATE FUNCTION web_message_pkg.countnewmsgspatient(vuserid integer, vfolderid integer, OUT vcount integer)
LANGUAGE sql STABLE AS $$
  SELECT web_message_pkg.message_count('received', '"Status" = 0', web_message_pkg.acting_for(vuserid), vfolderid);
$$;

CREATE FUNCTION web_message_pkg.countnewurgmsgs(vuserid integer, vfolderid integer, OUT vcount integer)
LANGUAGE sql STABLE AS $$
  SELECT web_message_pkg.message_count('received', '"Status" = 0 AND "IsPriority" > 0', ARRAY[vuserid::bigint], vfolderid);
$$;

CREATE FUNCTION web_message_pkg.countmsgs(vuserid integer, vfolderid integer, OUT vcount integer)
LANGUAGE sql STABLE AS $$
  SELECT web_message_pkg.message_count('received', NULL, ARRAY[vuserid::bigint], vfolderid);
$$;

CREATE FUNCTION web_message_pkg.countmsgspatients(vuserid integer, vfolderid integer, OUT vcount integer)
LANGUAGE sql STABLE AS $$
  SELECT web_message_pkg.message_count('received', NULL, web_message_pkg.acting_for(vuserid), vfolderid);
$$;

CREATE FUNCTION web_message_pkg.gettotalinboxpatientmsg(vuserid integer, vfolderid integer, vstationid integer,
                                                        OUT vtotalmsg integer, OUT vtotalunread integer)
LANGUAGE sql STABLE AS $$
  SELECT web_message_pkg.message_count('received', NULL, web_message_pkg.acting_for(vuserid), vfolderid),
         web_message_pkg.message_count('received', '"Status" = 0', web_message_pkg.acting_for(vuserid), vfolderid);
$$;

CREATE FUNCTION web_message_pkg.getfolderlist(vuserid integer, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT f."UMsgFld", f."User", f."Folder", f."FolderType" FROM umsgfld f
     WHERE f."User" = vuserid ORDER BY f."FolderType", f."Folder", f."UMsgFld";
END $$;

CREATE FUNCTION web_message_pkg.getfolderdetail(vfolderid integer, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT f."UMsgFld", f."User", f."Folder", f."FolderType" FROM umsgfld f WHERE f."UMsgFld" = vfolderid;
END $$;

-- Unread urgent messages received, in every folder.
CREATE FUNCTION web_message_pkg.geturgmsglist(vuserid integer, vstationid integer, vorderby text, vitemsperpage integer,
                                              INOUT vpage integer, OUT vtotalpages integer, OUT vresult refcursor)
LANGUAGE sql AS $$
  SELECT * FROM web_message_pkg.message_page('received', '"Status" = 0 AND "IsPriority" > 0', ARRAY[vuserid::bigint], -1,
                                             vorderby, vitemsperpage, vpage);
$$;

CREATE FUNCTION web_message_pkg.getinboxmsglist(vuserid integer, vfolderid integer, vstationid integer, vorderby text,
                                                vitemsperpage integer, INOUT vpage integer, OUT vtotalpages integer, OUT vresult refcursor)
LANGUAGE sql AS $$
  SELECT * FROM web_message_pkg.message_page('received', NULL, ARRAY[vuserid::bigint], vfolderid, vorderby, vitemsperpage, vpage);
$$;

CREATE FUNCTION web_message_pkg.getinboxpatientmsglist(vuserid integer, vfolderid integer, vstationid integer, vorderby text,
                                                       vitemsperpage integer, INOUT vpage integer, OUT vtotalpages integer, OUT vresult refcursor)
LANGUAGE sql AS $$
  SELECT * FROM web_message_pkg.message_page('received', NULL, web_message_pkg.acting_for(vuserid), vfolderid, vorderby,
                                             vitemsperpage, vpage);
$$;

CREATE FUNCTION web_message_pkg.getoutboxmsglist(vuserid integer, vfolderid integer, vstationid integer, vorderby text,
                                                 vitemsperpage integer, INOUT vpage integer, OUT vtotalpages integer, OUT vresult refcursor)
LANGUAGE sql AS $$
  SELECT * FROM web_message_pkg.message_page('sent', NULL, ARRAY[vuserid::bigint], vfolderid, vorderby, vitemsperpage, vpage);
$$;

-- Sent by the web user, by those it represents, or by the web user on behalf of a patient.
CREATE FUNCTION web_message_pkg.getoutboxpatientmsglist(vuserid integer, vfolderid integer, vstationid integer, vorderby text,
                                                        vitemsperpage integer, INOUT vpage integer, OUT vtotalpages integer, OUT vresult refcursor)
LANGUAGE sql AS $$
  SELECT * FROM web_message_pkg.message_page('sent', NULL,
    web_message_pkg.acting_for(vuserid) || ARRAY(SELECT m."Sender" FROM message m WHERE m."SenderRespiUser" = vuserid),
    vfolderid, vorderby, vitemsperpage, vpage);
$$;

CREATE FUNCTION web_message_pkg.getmsgdetail(vmessageid integer, vstationid integer, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT r.*, r."SenderFolder" AS "UMsgFld" FROM web_message_pkg.message_row r WHERE r."Message" = vmessageid;
END $$;

-- Every recipient user of a message, groups expanded.
CREATE VIEW web_message_pkg.recipient_user AS
SELECT ms."Message", 0 AS "RecipientType", ms."RecType" AS "DeliveryType", ms."User", p."FirstName", p."LastName",
       p."PreferredName", p."ProdCode", p."PGroup", p."PGroupDescription", p."Deleted", p."Expired", p."PatientId",
       NULL::char(6) AS "UGroup", NULL::char(30) AS "Description", ms."UGroup" AS "ThroughGroup"
  FROM msgsent ms LEFT JOIN web_message_pkg.person p ON p."Id" = ms."User";

CREATE FUNCTION web_message_pkg.getallrecipientlist(vmessageid integer, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT * FROM web_message_pkg.recipient_user r WHERE r."Message" = vmessageid
     ORDER BY r."DeliveryType", r."LastName", r."FirstName", r."User";
END $$;

-- The recipients as the message was addressed: users addressed directly, and groups.
CREATE FUNCTION web_message_pkg.getrecipientlist(vmessageid integer, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT r."RecipientType", r."DeliveryType", r."User", r."FirstName", r."LastName", r."PreferredName", r."ProdCode",
           r."PGroup", r."PGroupDescription", r."Deleted", r."Expired", r."PatientId", r."UGroup", r."Description"
      FROM web_message_pkg.recipient_user r
     WHERE r."Message" = vmessageid AND coalesce(trim(r."ThroughGroup"), 'None') IN ('None', '')
    UNION ALL
    SELECT 1, min(ms."RecType"), NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, g."UGroup", g."Description"
      FROM msgsent ms JOIN ugroup g ON g."UGroup" = ms."UGroup"
     WHERE ms."Message" = vmessageid
     GROUP BY g."UGroup", g."Description"
     ORDER BY 1, 2, 5, 4;
END $$;

CREATE FUNCTION web_message_pkg.gettotalrecipients(vmessageid integer, OUT vcount integer)
LANGUAGE sql STABLE AS $$
  SELECT count(*)::integer FROM msgsent WHERE "Message" = vmessageid;
$$;

CREATE FUNCTION web_message_pkg.getmsgstatusbyuser(vmessageid integer, vuserid integer, OUT vstatus integer)
LANGUAGE sql STABLE AS $$
  SELECT (SELECT "Status" FROM msgsent WHERE "Message" = vmessageid AND "User" = vuserid LIMIT 1);
$$;
