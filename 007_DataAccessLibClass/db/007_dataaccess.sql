-- Database routines that part 007 (DataAccessLibLite) calls, in PostgreSQL's dialect.
-- Needs the orafce extension (DUAL, DBMS_OUTPUT). Run once per database, as the schema owner.

-- DBMS_LOCK: named session locks on PostgreSQL advisory locks (key 7, hash of the name).
CREATE SCHEMA IF NOT EXISTS dbms_lock;

CREATE OR REPLACE FUNCTION dbms_lock.allocate_unique(lockname varchar, OUT lockhandle varchar)
LANGUAGE sql IMMUTABLE AS $$ SELECT hashtext(lockname)::varchar $$;

-- 0 granted, 1 timed out, 4 already held by this session.
CREATE OR REPLACE FUNCTION dbms_lock.request(lockhandle varchar, timeout integer) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE
  k integer := lockhandle::integer;
  deadline timestamptz := clock_timestamp() + make_interval(secs => timeout);
BEGIN
  IF EXISTS (SELECT 1 FROM pg_locks WHERE locktype = 'advisory' AND pid = pg_backend_pid()
             AND classid = 7 AND objid = (k::bigint & 4294967295)::oid AND objsubid = 2) THEN
    RETURN 4;
  END IF;
  LOOP
    IF pg_try_advisory_lock(7, k) THEN
      RETURN 0;
    END IF;
    IF clock_timestamp() >= deadline THEN
      RETURN 1;
    END IF;
    PERFORM pg_sleep(0.1);
  END LOOP;
END $$;

-- 0 released, 4 not held by this session.
CREATE OR REPLACE FUNCTION dbms_lock.release(lockhandle varchar) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
  SET LOCAL client_min_messages = error;
  RETURN CASE WHEN pg_advisory_unlock(7, lockhandle::integer) THEN 0 ELSE 4 END;
END $$;

-- Audit set-up of a session: who works on it, kept as session settings auditlog.*.
CREATE SCHEMA IF NOT EXISTS auditlog;

CREATE OR REPLACE FUNCTION auditlog.setlogparameters(nsecurelog integer, nuserid integer, nstationid integer,
  csecretkey varchar, capplication varchar, OUT nsessioninit integer)
LANGUAGE plpgsql AS $$
BEGIN
  PERFORM set_config('auditlog.secure_log', coalesce(nsecurelog, 0)::text, false),
          set_config('auditlog.user_id', coalesce(nuserid, 0)::text, false),
          set_config('auditlog.station_id', coalesce(nstationid, 0)::text, false),
          set_config('auditlog.secret_key', coalesce(csecretkey, ''), false),
          set_config('auditlog.application', coalesce(capplication, ''), false);
  nsessioninit := 1;
END $$;
