-- Part of the Oracle client stand-in: Oracle's dictionary view USER_OBJECTS, for the stored
-- functions of the connected user (orafce's oracle.user_objects is not readable by a plain user). As
-- in Oracle, a function's name is given in upper case; a package's functions are not objects of
-- their own.
CREATE VIEW user_objects AS
SELECT upper(p.proname)::varchar(128) AS object_name,
       CASE p.prokind WHEN 'p' THEN 'PROCEDURE' ELSE 'FUNCTION' END::varchar(23) AS object_type,
       'VALID'::varchar(7) AS status
  FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace
 WHERE n.nspname = 'public' AND p.prokind IN ('f', 'p') AND p.proowner = (SELECT oid FROM pg_roles WHERE rolname = current_user);
