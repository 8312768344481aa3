#!/usr/bin/env bash
# Starts (start) or stops (stop) a throwaway PostgreSQL on 127.0.0.1:5432 as the postgres user,
# with the database saletestproduct made from db/schema.sql.
set -euo pipefail
PGBIN=/usr/lib/postgresql/15/bin
PGDATA=/tmp/saletestproduct-pg
case "${1:-start}" in
start)
  if runuser -u postgres -- $PGBIN/pg_isready -q -h 127.0.0.1 -p 5432; then
    echo "PostgreSQL already runs on 127.0.0.1:5432" >&2; exit 1
  fi
  rm -rf "$PGDATA"; mkdir -p "$PGDATA"; chown postgres "$PGDATA"
  runuser -u postgres -- $PGBIN/initdb -D "$PGDATA" -U postgres --auth=trust >/dev/null
  runuser -u postgres -- $PGBIN/pg_ctl -D "$PGDATA" -l "$PGDATA/server.log" -w \
    -o "-h 127.0.0.1 -p 5432 -k $PGDATA -c max_prepared_transactions=20" start >/dev/null
  psql -q -h 127.0.0.1 -U postgres -c "create database saletestproduct"
  psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U postgres -d saletestproduct -f "$(dirname "$0")/schema.sql"
  ;;
stop)
  runuser -u postgres -- $PGBIN/pg_ctl -D "$PGDATA" -m fast -w stop >/dev/null || true
  rm -rf "$PGDATA"
  ;;
esac
