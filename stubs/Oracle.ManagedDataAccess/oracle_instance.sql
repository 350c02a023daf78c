-- Part of the Oracle client stand-in: the two pieces of Oracle's own SQL that the upgrade program's
-- login (parts 009, 010) reads, V$INSTANCE (column VERSION) and SYS_CONTEXT('USERENV', 'CURRENT_SCHEMA').
-- Both tell the truth about this PostgreSQL server: V$INSTANCE gives its real version number.

CREATE OR REPLACE VIEW "v$instance" AS
  SELECT split_part(current_setting('server_version'), ' ', 1)::varchar AS version;

-- Oracle names are upper case; USERENV's other parameters and other namespaces are not used.
CREATE OR REPLACE FUNCTION sys_context(namespace varchar, parameter varchar) RETURNS varchar
LANGUAGE plpgsql STABLE AS $$
BEGIN
  IF upper(namespace) = 'USERENV' AND upper(parameter) = 'CURRENT_SCHEMA' THEN
    RETURN upper(current_schema());
  END IF;
  RAISE EXCEPTION 'SYS_CONTEXT(%, %) is not supported', namespace, parameter;
END $$;
