-- Part 012's package WEB_EPR_PKG: the procedures that write. A patient form is created for an
-- internet form (IPTFORM."PForm"); an answer is never overwritten: each save adds a version with the
-- next "AuditNumber" (PITEM), and a reset adds a blank version of each answer it clears. Dates are
-- kept as a day and the minutes since its midnight. The web user is the one who saves.

-- Adds a version of the answer of item vformitemid in patient column vcolumnid (0: no column) of
-- patient form vpform and gives its id; 0 when the item is not on the form. The answer type and answer
-- list are the column's when its form column sets them, else the item's; an answer that is a choice of
-- that list also keeps the list, the choice and its reference code.
CREATE FUNCTION web_epr_pkg.add_answer(vpform bigint, vformitemid bigint, vcolumnid bigint, vanswer text, vwebuserid bigint)
RETURNS bigint LANGUAGE plpgsql AS $$
DECLARE
  p pform;
  t record;
  l listitem;
  id bigint;
BEGIN
  SELECT * INTO p FROM pform WHERE "PForm" = vpform;
  SELECT coalesce(c."AnsType", fi."AnsType") AS anstype, coalesce(nullif(trim(c."AnsList"), ''), fi."AnsList") AS anslist INTO t
    FROM fitem fi
    LEFT JOIN pitemcol pc ON pc."PItemCol" = vcolumnid
    LEFT JOIN fitemcol c ON c."FItemCol" = pc."FItemCol"
   WHERE fi."FItem" = vformitemid AND fi."FormCode" = p."FormCode";
  IF NOT FOUND THEN
    RETURN 0;
  END IF;
  SELECT * INTO l FROM listitem WHERE "ListCode" = t.anslist AND "Description" = vanswer ORDER BY "Order" LIMIT 1;
  INSERT INTO pitem ("Patient", "FormCode", "PForm", "FItem", "PItemCol", "AuditNumber", "PItem", "AnsType", "AnsText",
                     "AnsList", "AnsListDesc", "AnsListRefCode", "Date", "Time", "EntryDateTime", "User", "Status")
  VALUES (p."Patient", p."FormCode", p."PForm", vformitemid, coalesce(vcolumnid, 0),
          (SELECT coalesce(max(i."AuditNumber"), 0) + 1 FROM pitem i
            WHERE i."PForm" = p."PForm" AND i."FItem" = vformitemid AND i."PItemCol" = coalesce(vcolumnid, 0)),
          nextval('pitem_pitem_seq'), t.anstype, vanswer, l."ListCode", l."Description", l."RefCode",
          date_trunc('day', localtimestamp), minutes_of_day(localtimestamp), localtimestamp, vwebuserid, 0)
  RETURNING "PItem" INTO id;
  RETURN id;
END $$;

-- Adds a blank version of every current answer of the given items on the internet form's patient form.
CREATE FUNCTION web_epr_pkg.clear_answers(vinternetformid bigint, vitems bigint[], vwebuserid bigint)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM web_epr_pkg.add_answer(c."PForm", c."FItem", c."PItemCol", NULL, vwebuserid)
     FROM (SELECT DISTINCT ON (i."FItem", i."PItemCol") i.*
             FROM iptform f JOIN pitem i ON i."PForm" = f."PForm"
            WHERE f."iPtForm" = vinternetformid AND i."FItem" = ANY (vitems)
            ORDER BY i."FItem", i."PItemCol", i."AuditNumber" DESC) c
    WHERE c."AnsText" IS NOT NULL OR c."AnsYes" IS NOT NULL OR c."AnsDate" IS NOT NULL OR c."AnsListDesc" IS NOT NULL;
END $$;

-- Marks deleted the columns the patient added to the internet form's patient form and the patient's
-- copies of the item's form columns, so that the item shows the form's columns again.
CREATE FUNCTION web_epr_pkg.drop_columns(vinternetformid bigint, vformitemid bigint)
RETURNS void LANGUAGE sql AS $$
  UPDATE pitemcol pc SET "Deleted" = 1, "DeletionDateTime" = localtimestamp
    FROM iptform f
   WHERE f."iPtForm" = vinternetformid AND pc."PForm" = f."PForm" AND coalesce(pc."Deleted", 0) = 0
     AND (coalesce(pc."FItemCol", 0) = 0
          OR pc."FItemCol" IN (SELECT c."FItemCol" FROM fitemcol c WHERE c."FItem" = vformitemid));
$$;

-- Starts the internet form's patient form in status vfstatus and gives its id; no id when the
-- internet form does not exist.
CREATE FUNCTION web_epr_pkg.createpatientform(vinternetformid bigint, vwebuserid bigint, vfstatus text, OUT vpatientformid bigint)
LANGUAGE plpgsql AS $$
DECLARE
  i iptform;
BEGIN
  SELECT * INTO i FROM iptform WHERE "iPtForm" = vinternetformid;
  IF NOT FOUND THEN
    RETURN;
  END IF;
  vpatientformid := nextval('pform_pform_seq');
  INSERT INTO pform ("Patient", "FormCode", "Date", "User", "PForm", "Description", "CreatedDate", "Approved", "Inactive",
                     "FStatus", "LastStartDateTime")
  SELECT i."Patient", i."FormCode", date_trunc('day', localtimestamp), vwebuserid, vpatientformid, f."Description",
         localtimestamp, 0, 0, vfstatus, localtimestamp
    FROM form f WHERE f."Code" = i."FormCode";
  UPDATE iptform SET "PForm" = vpatientformid WHERE "iPtForm" = vinternetformid;
END $$;

-- The patient changed the form: it needs the clinic's attention.
CREATE FUNCTION web_epr_pkg.updatepatientform(vinternetformid bigint)
RETURNS void LANGUAGE sql AS $$
  UPDATE iptform SET "RequiresAttention" = 1 WHERE "iPtForm" = vinternetformid;
$$;

CREATE FUNCTION web_epr_pkg.clearpformrequireattnflag(vinternetformid bigint)
RETURNS void LANGUAGE sql AS $$
  UPDATE iptform SET "RequiresAttention" = 0 WHERE "iPtForm" = vinternetformid;
$$;

CREATE FUNCTION web_epr_pkg.updatepatientformcompletion(vinternetformid bigint, vformstatus smallint)
RETURNS void LANGUAGE sql AS $$
  UPDATE iptform SET "FormStatus" = vformstatus WHERE "iPtForm" = vinternetformid;
$$;

-- Saves an answer; 0 when the internet form has no patient form or the item is not on it.
CREATE FUNCTION web_epr_pkg.savepatientformitem(vinternetformid bigint, vformitemid bigint, vcolumnid bigint, vanswer text,
                                                vwebuserid bigint, OUT vpatientitem bigint)
LANGUAGE plpgsql AS $$
BEGIN
  SELECT web_epr_pkg.add_answer(i."PForm", vformitemid, vcolumnid, vanswer, vwebuserid) INTO vpatientitem
    FROM iptform i WHERE i."iPtForm" = vinternetformid AND i."PForm" > 0;
  vpatientitem := coalesce(vpatientitem, 0);
END $$;

-- A column the patient adds, after the patient form's last column; 0 without a patient form.
CREATE FUNCTION web_epr_pkg.addpatientcolumn(vinternetformid bigint, OUT vpatientcolumnid bigint)
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO pitemcol ("FItemCol", "FormCode", "Patient", "PForm", "VariableColumn", "EntryDateTime", "Deleted")
  SELECT 0, i."FormCode", i."Patient", i."PForm",
         (SELECT coalesce(max(pc."VariableColumn"), 0) + 1 FROM pitemcol pc WHERE pc."PForm" = i."PForm"), localtimestamp, 0
    FROM iptform i WHERE i."iPtForm" = vinternetformid AND i."PForm" > 0
  RETURNING "PItemCol" INTO vpatientcolumnid;
  vpatientcolumnid := coalesce(vpatientcolumnid, 0);
END $$;

-- The patient's copy of form column vformcolumnid, made at the form column's place when there is
-- none yet; 0 without a patient form or form column.
CREATE FUNCTION web_epr_pkg.savepatientcolumn(vinternetformid bigint, vformcolumnid bigint, OUT vpatientcolumnid bigint)
LANGUAGE plpgsql AS $$
BEGIN
  SELECT pc."PItemCol" INTO vpatientcolumnid
    FROM iptform i JOIN pitemcol pc ON pc."PForm" = i."PForm"
   WHERE i."iPtForm" = vinternetformid AND pc."FItemCol" = vformcolumnid AND coalesce(pc."Deleted", 0) = 0;
  IF NOT FOUND THEN
    INSERT INTO pitemcol ("FItemCol", "FormCode", "Patient", "PForm", "VariableColumn", "EntryDateTime", "Deleted")
    SELECT c."FItemCol", i."FormCode", i."Patient", i."PForm", c."Column", localtimestamp, 0
      FROM iptform i, fitemcol c
     WHERE i."iPtForm" = vinternetformid AND i."PForm" > 0 AND c."FItemCol" = vformcolumnid
    RETURNING "PItemCol" INTO vpatientcolumnid;
  END IF;
  vpatientcolumnid := coalesce(vpatientcolumnid, 0);
END $$;

-- Marks deleted patient column vpatientcolumnid, or without one the patient's copy of form column
-- vformcolumnid.
CREATE FUNCTION web_epr_pkg.deletepatientcolumn(vinternetformid bigint, vformcolumnid bigint, vpatientcolumnid bigint)
RETURNS void LANGUAGE sql AS $$
  UPDATE pitemcol pc SET "Deleted" = 1, "DeletionDateTime" = localtimestamp
    FROM iptform i
   WHERE i."iPtForm" = vinternetformid AND pc."PForm" = i."PForm" AND coalesce(pc."Deleted", 0) = 0
     AND (pc."PItemCol" = vpatientcolumnid OR (coalesce(vpatientcolumnid, 0) <= 0 AND pc."FItemCol" = vformcolumnid));
$$;

-- Archives the patient's answers to the item ("Status" 1).
CREATE FUNCTION web_epr_pkg.archivepatientformitem(vinternetformid bigint, vformitemid bigint)
RETURNS void LANGUAGE sql AS $$
  UPDATE pitem p SET "Status" = 1
    FROM iptform i
   WHERE i."iPtForm" = vinternetformid AND p."PForm" = i."PForm" AND p."FItem" = vformitemid;
$$;

-- A spreadsheet item's header: the patient's header texts are cleared and its columns are the form's again.
CREATE FUNCTION web_epr_pkg.resetcolumnheader(vinternetformid bigint, vformitemid bigint, vwebuserid bigint)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM web_epr_pkg.clear_answers(vinternetformid, ARRAY[vformitemid], vwebuserid);
  PERFORM web_epr_pkg.drop_columns(vinternetformid, vformitemid);
END $$;

-- One spreadsheet row: its answers are cleared.
CREATE FUNCTION web_epr_pkg.resetcolumnrow(vinternetformid bigint, vformitemid bigint, vwebuserid bigint)
RETURNS void LANGUAGE sql AS $$
  SELECT web_epr_pkg.clear_answers(vinternetformid, ARRAY[vformitemid], vwebuserid);
$$;

-- The whole spreadsheet: header and every row (the items under it) are cleared, its columns are the
-- form's again.
CREATE FUNCTION web_epr_pkg.resetspreadsheet(vinternetformid bigint, vformitemid bigint, vwebuserid bigint)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM web_epr_pkg.clear_answers(vinternetformid,
    ARRAY[vformitemid] || ARRAY(SELECT fi."FItem" FROM fitem fi WHERE fi."ParentFItem" = vformitemid), vwebuserid);
  PERFORM web_epr_pkg.drop_columns(vinternetformid, vformitemid);
END $$;

-- A status change of patient form vpformid: an event (PFORMEVT, with its AUDITHIS row, whose user is
-- the web user) assigned as the status says, and the form takes the status. Gives the event's id; 0
-- when the patient form does not exist.
CREATE FUNCTION web_epr_pkg.createformaction(vpformid bigint, vwebuserid bigint, vfstatus text, OUT vformevt bigint)
LANGUAGE plpgsql AS $$
DECLARE
  p pform;
  s fstatus;
  a bigint;
BEGIN
  vformevt := 0;
  SELECT * INTO p FROM pform WHERE "PForm" = vpformid;
  IF NOT FOUND THEN
    RETURN;
  END IF;
  SELECT * INTO s FROM fstatus WHERE "FormCode" = p."FormCode" AND "FStatus" = vfstatus;
  INSERT INTO audithis ("Date", "Time", "User", "StationId", "TableName", "HistoryType")
  VALUES (date_trunc('day', localtimestamp), minutes_of_day(localtimestamp), vwebuserid, 0, 'PFORMEVT', 1)
  RETURNING "Audit" INTO a;
  INSERT INTO pformevt ("PForm", "Audit", "FStatus", "AssignedUser", "AssignedUGroup")
  VALUES (vpformid, a, vfstatus, s."DefaultAssignToUser", s."DefaultAssignToUGroup")
  RETURNING "PFormEvt" INTO vformevt;
  UPDATE pform SET "FStatus" = vfstatus, "AssignedUser" = coalesce(s."DefaultAssignToUser", "AssignedUser"),
         "AssignedUGroup" = coalesce(s."DefaultAssignToUGroup", "AssignedUGroup")
   WHERE "PForm" = vpformid;
END $$;
