#!/bin/bash
# Makes a clinic database ready, from scratch, on the PostgreSQL cluster that tests/pg.sh starts
# (port $PG_TEST_PORT, default 54329; socket in /tmp): drops database and role NAME if they exist,
# creates role NAME (LOGIN, password NAME) and database NAME owned by it, the orafce extension, then
# loads as NAME, in this order: the Oracle client stand-in's SQL (stubs/Oracle.ManagedDataAccess/*.sql),
# the clinic schema (db/*.sql), and each part's database logic and settings rows (NNN_*/db/*.sql),
# each group in folder and file name order.
# Usage: bash db/make.sh [NAME]    (default dal_test)
set -e
shopt -s nullglob
cd "$(dirname "$0")/.."
name=${1:-dal_test}
port=${PG_TEST_PORT:-54329}
export LC_ALL=C
as_pg() { if [ "$(id -un)" = postgres ]; then "$@"; else runuser -u postgres -- "$@"; fi; }
psql() { as_pg env PGOPTIONS=--client-min-messages=warning /usr/bin/psql -h /tmp -p "$port" -v ON_ERROR_STOP=1 -q "$@"; }

psql -U postgres -d postgres -v name="$name" <<'SQL'
DROP DATABASE IF EXISTS :"name" WITH (FORCE);
DROP ROLE IF EXISTS :"name";
CREATE ROLE :"name" LOGIN PASSWORD :'name';
CREATE DATABASE :"name" OWNER :"name";
SQL
psql -U postgres -d "$name" -c "CREATE EXTENSION orafce"
for f in stubs/Oracle.ManagedDataAccess/*.sql db/*.sql [0-9][0-9][0-9]_*/db/*.sql; do
  psql -U "$name" -d "$name" < "$f" || { echo "db/make.sh: $f did not load" >&2; exit 1; }
done
echo "database $name ready on 127.0.0.1:$port"
