-- Objects that tests/DataAccessLib.Tests use; tests/pg.sh loads this into the test database after db/make.sh.
DROP TABLE IF EXISTS dal_item;
CREATE TABLE dal_item (id serial PRIMARY KEY, name varchar(50) NOT NULL UNIQUE, code char(4));

CREATE SCHEMA IF NOT EXISTS dal_pkg;

-- Procedure with a scalar OUT and a REF CURSOR OUT.
CREATE OR REPLACE FUNCTION dal_pkg.get_items(pnamelike varchar, OUT pcount integer, OUT pitems refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  SELECT count(*) INTO pcount FROM dal_item WHERE name LIKE pnamelike;
  OPEN pitems FOR SELECT id, name, code FROM dal_item WHERE name LIKE pnamelike ORDER BY id;
END $$;
