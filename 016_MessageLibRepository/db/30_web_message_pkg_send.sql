-- Part 016's package WEB_MESSAGE_PKG: sending (a message, then its recipients one call each), reading,
-- moving and deleting, who may write to whom, and the settings the pages read.

-- A new message from vuserid (on behalf of a patient when vsenderrespiuser is its representative),
-- sent at vdate; its recipients' names are added as they are added.
CREATE FUNCTION web_message_pkg.createnewmsg(vuserid integer, vpriority integer, vsubject text, vtext text, vdate timestamp,
                                             vhash text, vsenderrespiuser integer, OUT vmessageid integer)
LANGUAGE sql AS $$
  INSERT INTO message ("Date", "Time", "Sender", "Subject", "text", "Deleted", "IsPriority", "UMsgFld", "IsAutoReply",
                       "HashValue", "SenderRespiUser", "SendEMail", "EMailType", "EMailStatus")
  VALUES (date_trunc('day', coalesce(vdate, localtimestamp)), minutes_of_day(coalesce(vdate, localtimestamp)), vuserid, vsubject,
          vtext, 0, vpriority, 0, 0, vhash, coalesce(vsenderrespiuser, 0), 0, 0, 0)
  RETURNING "Message"::integer;
$$;

-- Adds user vuserid as a recipient (unread, in the built-in folder), once per message, through group
-- vgroup ('None': addressed directly); its name goes into the message's "To" or "Cc" text.
CREATE FUNCTION web_message_pkg.add_recipient(vmessageid integer, vuserid bigint, vgroup text, vdeliverytype integer)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
  who text;
BEGIN
  INSERT INTO msgsent ("Message", "User", "UGroup", "Status", "UMsgFld", "RecType", "EMailStatus")
  SELECT vmessageid, vuserid, vgroup, 0, 0, vdeliverytype, 0
   WHERE NOT EXISTS (SELECT 1 FROM msgsent WHERE "Message" = vmessageid AND "User" = vuserid);
  IF FOUND AND vgroup = 'None' THEN
    SELECT trim(p."LastName") || ', ' || trim(p."FirstName") INTO who FROM web_message_pkg.person p WHERE p."Id" = vuserid;
    UPDATE message SET
      "Recipients" = CASE WHEN vdeliverytype = 0 THEN concat_ws('; ', "Recipients", who) ELSE "Recipients" END,
      "CCRecipients" = CASE WHEN vdeliverytype = 1 THEN concat_ws('; ', "CCRecipients", who) ELSE "CCRecipients" END
     WHERE "Message" = vmessageid;
  END IF;
END $$;

CREATE FUNCTION web_message_pkg.adduser(vmessageid integer, vuserid integer, vdeliverytype integer)
RETURNS void LANGUAGE sql AS $$
  SELECT web_message_pkg.add_recipient(vmessageid, vuserid, 'None', vdeliverytype);
$$;

-- A patient recipient: the patient's own web account, else the web user given.
CREATE FUNCTION web_message_pkg.addrecipientpatient(vmessageid integer, vuserid integer, vdeliverytype integer, vpatientid integer)
RETURNS void LANGUAGE sql AS $$
  SELECT web_message_pkg.add_recipient(vmessageid,
    coalesce((SELECT min(iu."iUser") FROM iuser iu WHERE iu."Id" = vpatientid AND iu."Type" = 0 AND coalesce(iu."Deleted", 0) = 0),
             vuserid), 'None', vdeliverytype);
$$;

-- A group recipient: each member of the group; the group's name goes into the "To" or "Cc" text.
CREATE FUNCTION web_message_pkg.addgroup(vmessageid integer, vgroupid text, vdeliverytype integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM web_message_pkg.add_recipient(vmessageid, m."User", vgroupid, vdeliverytype)
     FROM umember m WHERE m."UGroup" = vgroupid ORDER BY m."User";
  UPDATE message SET
    "Recipients" = CASE WHEN vdeliverytype = 0 THEN concat_ws('; ', "Recipients", trim(g."Description")) ELSE "Recipients" END,
    "CCRecipients" = CASE WHEN vdeliverytype = 1 THEN concat_ws('; ', "CCRecipients", trim(g."Description")) ELSE "CCRecipients" END
    FROM ugroup g
   WHERE "Message" = vmessageid AND g."UGroup" = vgroupid;
END $$;

CREATE FUNCTION web_message_pkg.markmsgread(vmessageid integer, vuserid integer)
RETURNS void LANGUAGE sql AS $$
  UPDATE msgsent SET "Status" = 1 WHERE "Message" = vmessageid AND "User" = vuserid AND "Status" = 0;
$$;

CREATE FUNCTION web_message_pkg.moveinboxmsg(vmessageid integer, vuserid integer, vtargetfolderid integer)
RETURNS void LANGUAGE sql AS $$
  UPDATE msgsent SET "UMsgFld" = vtargetfolderid WHERE "Message" = vmessageid AND "User" = vuserid;
$$;

-- The sender's copy is found by id and hash together.
CREATE FUNCTION web_message_pkg.moveoutboxmsg(vmessageid integer, vtargetfolderid integer, vhash text)
RETURNS void LANGUAGE sql AS $$
  UPDATE message SET "UMsgFld" = vtargetfolderid WHERE "Message" = vmessageid AND "HashValue" IS NOT DISTINCT FROM vhash;
$$;

CREATE FUNCTION web_message_pkg.deleteinboxmsg(vmessageid integer, vuserid integer)
RETURNS void LANGUAGE sql AS $$
  UPDATE msgsent SET "Status" = 2 WHERE "Message" = vmessageid AND "User" = vuserid;
$$;

CREATE FUNCTION web_message_pkg.deleteoutboxmsg(vmessageid integer, vhash text)
RETURNS void LANGUAGE sql AS $$
  UPDATE message SET "Deleted" = 1 WHERE "Message" = vmessageid AND "HashValue" IS NOT DISTINCT FROM vhash;
$$;

-- The message and every recipient's copy.
CREATE FUNCTION web_message_pkg.deletemsg(vmessageid integer)
RETURNS void LANGUAGE sql AS $$
  DELETE FROM msgsent WHERE "Message" = vmessageid;
  DELETE FROM message WHERE "Message" = vmessageid;
$$;

-- Takes the message back from the recipients who have not read it.
CREATE FUNCTION web_message_pkg.deletemsgunreadrecipients(vmessageid integer)
RETURNS void LANGUAGE sql AS $$
  DELETE FROM msgsent WHERE "Message" = vmessageid AND "Status" = 0;
$$;

-- 1 when the staff user may write to patients.
CREATE FUNCTION web_message_pkg.cansendmessagetopatient(vuserid bigint, OUT vresult integer)
LANGUAGE sql STABLE AS $$
  SELECT coalesce((SELECT CASE WHEN coalesce(u."MsgAccess", 0) <> 0 AND coalesce(u."Deleted", 0) = 0 THEN 1 ELSE 0 END
                     FROM users u WHERE u."User" = vuserid), 0);
$$;

-- Why the sender may write to the recipient: 1 staff to staff, 2 patient to staff with messaging,
-- 3 staff with messaging to a patient, 4 between a web user and one it represents or that represents
-- it; 0 when it may not (either missing, deleted or locked, or no messaging).
CREATE FUNCTION web_message_pkg.cansendmessagetouser(vsenderuserid integer, vrecipientuserid integer, OUT vresult integer)
LANGUAGE sql STABLE AS $$
  SELECT coalesce((
    SELECT CASE
             WHEN s."Deleted" <> 0 OR s."Locked" <> 0 OR r."Deleted" <> 0 OR r."Locked" <> 0 OR r."Expired" <> 0 THEN 0
             WHEN EXISTS (SELECT 1 FROM iaccess a WHERE coalesce(a."Deleted", 0) = 0
                            AND ((a."iUser" = s."Id" AND a."RespiUser" = r."Id") OR (a."iUser" = r."Id" AND a."RespiUser" = s."Id"))) THEN 4
             WHEN s."Kind" = 0 AND r."Kind" = 0 THEN 1
             WHEN s."Kind" = 2 AND r."Kind" = 0 AND s."MsgAccess" <> 0 AND r."MsgAccess" <> 0 THEN 2
             WHEN s."Kind" = 0 AND r."Kind" = 2 AND s."MsgAccess" <> 0 AND r."MsgAccess" <> 0 THEN 3
             ELSE 0
           END
      FROM web_message_pkg.person s, web_message_pkg.person r
     WHERE s."Id" = vsenderuserid AND r."Id" = vrecipientuserid), 0);
$$;

-- The clinic option that messages are stored encrypted (1: yes), from the clinic options row.
CREATE FUNCTION web_message_pkg.getmsgencryptaxiumparam(OUT vmsgencryptparam integer)
LANGUAGE sql STABLE AS $$
  SELECT (SELECT o."MsgEncryption" FROM axiumopt o LIMIT 1);
$$;

-- The hours the database's local time is ahead of UTC, in which message times are kept, for a
-- station that exists; none for an unknown station.
CREATE FUNCTION web_message_pkg.gettimezoneoffset(vstationid integer, OUT voffset integer)
LANGUAGE sql STABLE AS $$
  SELECT (SELECT extract(timezone_hour FROM current_timestamp)::integer FROM station s WHERE s."StationId" = vstationid);
$$;
