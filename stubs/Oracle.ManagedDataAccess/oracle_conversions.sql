-- Part of the Oracle client stand-in: Oracle's implicit conversions that given SQL relies on and
-- PostgreSQL refuses, as functions and operators in the database (loaded by db/make.sh after orafce).

-- Text met with a number is read as a number: TO_CHAR(SYSDATE, 'D') = 1, TO_CHAR(..) * 60 + TO_CHAR(..),
-- a text value against a number column.
DO $$
DECLARE
  o record;
BEGIN
  FOR o IN SELECT * FROM (VALUES ('=', 'eq', 'boolean'), ('<>', 'ne', 'boolean'), ('<', 'lt', 'boolean'),
      ('>', 'gt', 'boolean'), ('<=', 'le', 'boolean'), ('>=', 'ge', 'boolean'), ('+', 'add', 'numeric'),
      ('-', 'sub', 'numeric'), ('*', 'mul', 'numeric'), ('/', 'div', 'numeric')) AS v(op, name, result)
  LOOP
    EXECUTE format('CREATE FUNCTION ora_text_%s_num(text, numeric) RETURNS %s LANGUAGE sql IMMUTABLE AS $f$ SELECT $1::numeric %s $2 $f$', o.name, o.result, o.op);
    EXECUTE format('CREATE FUNCTION ora_num_%s_text(numeric, text) RETURNS %s LANGUAGE sql IMMUTABLE AS $f$ SELECT $1 %s $2::numeric $f$', o.name, o.result, o.op);
    EXECUTE format('CREATE OPERATOR %s (LEFTARG = text, RIGHTARG = numeric, FUNCTION = ora_text_%s_num)', o.op, o.name);
    EXECUTE format('CREATE OPERATOR %s (LEFTARG = numeric, RIGHTARG = text, FUNCTION = ora_num_%s_text)', o.op, o.name);
  END LOOP;
END $$;

-- SUBSTR with a text position: the position is read as a number (0 counts as 1); as in Oracle, no
-- characters give NULL.
CREATE FUNCTION substr(str text, start text, len integer) RETURNS text
LANGUAGE sql IMMUTABLE AS $$ SELECT nullif(oracle.substr(str, trunc(start::numeric)::integer, len), '') $$;

-- NVL of a text and a number gives text. NVL of two texts is declared too, so that a text with a
-- literal still resolves to text.
CREATE FUNCTION nvl(value text, otherwise integer) RETURNS text
LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce(value, otherwise::text) $$;
CREATE FUNCTION nvl(value text, otherwise text) RETURNS text
LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce(value, otherwise) $$;

-- TO_DATE of a date goes through the default date format, which has no time of day: the day.
CREATE FUNCTION to_date(value timestamp) RETURNS timestamp(0)
LANGUAGE sql IMMUTABLE AS $$ SELECT date_trunc('day', value) $$;
