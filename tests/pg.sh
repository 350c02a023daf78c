#!/bin/bash
# Starts a throwaway PostgreSQL 15 cluster on 127.0.0.1 for the tests (data in /tmp), with the
# clinic database dal_test that db/make.sh makes, plus the objects of tests/DataAccessLib.Tests.
# Usage: bash tests/pg.sh [start|stop]    Port: $PG_TEST_PORT (default 54329).
set -e
cd "$(dirname "$0")/.."
bin=/usr/lib/postgresql/15/bin
port=${PG_TEST_PORT:-54329}
data=${PG_TEST_DATA:-/tmp/backend-pg}
as_pg() { if [ "$(id -un)" = postgres ]; then "$@"; else runuser -u postgres -- "$@"; fi; }

if [ "$1" = stop ]; then
  as_pg $bin/pg_ctl -D "$data" -m fast stop || true
  exit 0
fi
if [ ! -x $bin/initdb ] || [ ! -f /usr/share/postgresql/15/extension/orafce.control ]; then
  echo "PostgreSQL 15 and orafce are missing: apt-get install postgresql-15 postgresql-15-orafce" >&2
  exit 1
fi
if ! as_pg $bin/pg_ctl -D "$data" status >/dev/null 2>&1; then
  if [ ! -f "$data/PG_VERSION" ]; then
    rm -rf "$data"; mkdir -p "$data"; chown postgres "$data"
    as_pg $bin/initdb -D "$data" -U postgres --auth-local=trust --auth-host=md5 -E UTF8 --locale=C.UTF-8 >/dev/null
    echo "password_encryption = md5" >> "$data/postgresql.conf"
  fi
  as_pg $bin/pg_ctl -D "$data" -w -l "$data/server.log" \
    -o "-c listen_addresses=127.0.0.1 -p $port -k /tmp" start >/dev/null
fi
PG_TEST_PORT=$port bash db/make.sh dal_test >/dev/null
as_pg env PGOPTIONS=--client-min-messages=warning /usr/bin/psql -h /tmp -p $port -v ON_ERROR_STOP=1 -q \
  -U dal_test -d dal_test < tests/DataAccessLib.Tests/dal_test_fixture.sql
echo "PostgreSQL on 127.0.0.1:$port, database dal_test"
