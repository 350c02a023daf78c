-- Part of the Oracle client stand-in: Oracle's TRIM, which the stand-in's translation calls as
-- ORA_TRIM. Oracle keeps no empty text, so trimming blanks only gives NULL ("TRIM(col) IS NULL" holds
-- for a blank column).
CREATE FUNCTION ora_trim(value text) RETURNS text
LANGUAGE sql IMMUTABLE AS $$ SELECT nullif(btrim(value), '') $$;
