-- Part 012's package WEB_EPR_PKG (the patient portal's internet forms), as PostgreSQL functions in
-- schema web_epr_pkg: the reading procedures. A web user (IUSER) is given internet forms (IPTFORM:
-- a form of FORM for a patient); the patient's filled-in copy is a patient form (PFORM) with its
-- answers (PITEM, one row per answer version, the highest "AuditNumber" being the current one) and its
-- spreadsheet columns (PITEMCOL). IN parameters are the arguments, OUT parameters the result row, a
-- REF CURSOR an OUT refcursor (see the Oracle client stand-in's command).
CREATE SCHEMA web_epr_pkg;

-- Ids of patient forms and answers, whose tables are keyed by more than one column.
CREATE SEQUENCE pform_pform_seq;
CREATE SEQUENCE pitem_pitem_seq;

-- An internet form with its form and, once started, its patient form. The patient can complete it
-- while the form is active, the web user has access, and the patient form is neither inactive nor
-- in a closed status.
CREATE VIEW web_epr_pkg.internet_form AS
SELECT i."iPtForm", i."iUser", i."Order", f."Id", f."Code", f."Description", f."Inactive", i."PForm", pf."Date",
       i."Access", i."RequiresAttention", i."FormStatus",
       CASE WHEN coalesce(f."Inactive", 0) = 0 AND coalesce(i."Access", 0) <> 0 AND coalesce(pf."Inactive", 0) = 0
                 AND coalesce(s."Open", 1) <> 0 THEN 1 ELSE 0 END AS "CanPatientCompleteForm"
  FROM iptform i
  JOIN form f ON f."Code" = i."FormCode"
  LEFT JOIN pform pf ON pf."PForm" = i."PForm" AND pf."Patient" = i."Patient" AND pf."FormCode" = i."FormCode"
  LEFT JOIN fstatus s ON s."FormCode" = pf."FormCode" AND s."FStatus" = pf."FStatus";

-- The web users who represent this web user (IACCESS).
CREATE FUNCTION web_epr_pkg.getrepresentativelist(vwebuserid bigint, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT a."RespiUser" FROM iaccess a
     WHERE a."iUser" = vwebuserid AND coalesce(a."Deleted", 0) = 0
     ORDER BY a."RespiUser";
END $$;

CREATE FUNCTION web_epr_pkg.getinternetformlist(vwebuserid bigint, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT * FROM web_epr_pkg.internet_form WHERE "iUser" = vwebuserid ORDER BY "Order", "iPtForm";
END $$;

CREATE FUNCTION web_epr_pkg.getinternetformdetail(vwebuserid bigint, vinternetformid bigint, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT * FROM web_epr_pkg.internet_form WHERE "iUser" = vwebuserid AND "iPtForm" = vinternetformid;
END $$;

CREATE FUNCTION web_epr_pkg.getformdetail(vformid bigint, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT f."Id", f."Code", f."Description", f."Instructions", f."Inactive", f."Multiple", f."CanBeAssigned"
      FROM form f WHERE f."Id" = vformid;
END $$;

-- The form's items that are not deleted, page by page and row by row, with their number scheme.
CREATE FUNCTION web_epr_pkg.getformitemlist(vformid bigint, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT fi."FItem", fi."Page", fi."Row", fi."Text", fi."ParentFItem", fi."Instructions", fi."LimitChildAnswers",
           fi."AllowDontKnow", fi."CanChange", fi."Type", fi."AnsType", fi."AnsList", fi."HasChildQuestions",
           fi."SubQAnswer", fi."FIScheme", s."Min", s."Max", s."Increment"
      FROM form f
      JOIN fitem fi ON fi."FormCode" = f."Code"
      LEFT JOIN fischeme s ON s."FIScheme" = fi."FIScheme"
     WHERE f."Id" = vformid AND coalesce(fi."Deleted", 0) = 0
     ORDER BY fi."Page", fi."Row", fi."FItem";
END $$;

-- The item's spreadsheet columns defined on the form. A column deleted from the form is still
-- listed, as archived, while the patient form holds answers in it.
CREATE FUNCTION web_epr_pkg.getformitemcolumnlist(vformitemid bigint, vpatientformid bigint, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT c."FItemCol", c."Column", c."AnsType", c."AnsText", c."AnsListDesc", c."AnsDate", c."CanChangeText",
           c."CanDelete", coalesce(c."Deleted", 0) AS "Archived"
      FROM fitemcol c
     WHERE c."FItem" = vformitemid
       AND (coalesce(c."Deleted", 0) = 0
            OR EXISTS (SELECT 1 FROM pitem i JOIN pitemcol pc ON pc."PItemCol" = i."PItemCol"
                        WHERE i."PForm" = vpatientformid AND pc."FItemCol" = c."FItemCol"))
     ORDER BY c."Column", c."FItemCol";
END $$;

-- The patient form's own columns for the item: columns the patient added ("FItemCol" 0) and the
-- patient's copies of the item's form columns, not deleted.
CREATE FUNCTION web_epr_pkg.getpatientformitemcolumnlist(vformitemid bigint, vpatientformid bigint, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT pc."PItemCol", coalesce(pc."FItemCol", 0) AS "FItemCol", pc."VariableColumn"
      FROM pitemcol pc
     WHERE pc."PForm" = vpatientformid AND coalesce(pc."Deleted", 0) = 0
       AND (coalesce(pc."FItemCol", 0) = 0
            OR pc."FItemCol" IN (SELECT c."FItemCol" FROM fitemcol c WHERE c."FItem" = vformitemid))
     ORDER BY pc."VariableColumn", pc."PItemCol";
END $$;

-- The choices of an answer list (LISTITEM), in their order.
CREATE FUNCTION web_epr_pkg.getanswerschemelist(vlistid text, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT l."Description" FROM listitem l WHERE l."ListCode" = vlistid ORDER BY l."Order", l."Description";
END $$;

CREATE FUNCTION web_epr_pkg.getpatientformdetail(vptformid bigint, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT p."PForm", p."Patient", p."User", p."Inactive", p."Date" FROM pform p WHERE p."PForm" = vptformid;
END $$;

-- The current answers of a patient form: the latest version of each item's answer in each column.
CREATE FUNCTION web_epr_pkg.getpatientformitemlist(vptformid bigint, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT DISTINCT ON (i."FItem", i."PItemCol")
           i."PItem", i."FItem", i."PItemCol", i."AnsType", i."AnsYes", i."AnsDate", i."AnsText", i."AnsListDesc",
           i."Date", i."Time", i."Status", i."AppUser", i."AuditNumber", i."User"
      FROM pitem i
     WHERE i."PForm" = vptformid
     ORDER BY i."FItem", i."PItemCol", i."AuditNumber" DESC;
END $$;

-- The form's default status (FSTATUS), the first active one marked default.
CREATE FUNCTION web_epr_pkg.getdefaultfstatus(vinternetformid bigint, OUT vresult refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN vresult FOR
    SELECT s."FStatus" FROM fstatus s JOIN iptform i ON i."FormCode" = s."FormCode"
     WHERE i."iPtForm" = vinternetformid AND coalesce(s."IsDefault", 0) <> 0 AND coalesce(s."Inactive", 0) = 0
     ORDER BY s."Order", s."FStatus"
     LIMIT 1;
END $$;
