-- Part of the Oracle client stand-in: Oracle's DBMS_LOB.GETLENGTH, which the upgrade engine (009)
-- reads of a BLOB column (SROLE's RIGHTS). A BLOB is bytea here; its length is in bytes, NULL for NULL.
CREATE SCHEMA IF NOT EXISTS dbms_lob;
CREATE FUNCTION dbms_lob.getlength(lob bytea) RETURNS integer
LANGUAGE sql IMMUTABLE AS $$ SELECT length(lob) $$;
