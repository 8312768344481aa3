#!/usr/bin/env bash
# PostgreSQL for this project on 127.0.0.1:5432, run as the postgres user from /tmp/saletestproduct-pg,
# with the database saletestproduct made from db/schema.sql on first start.
#   start: start it (made anew when its folder is missing; nothing done when it already runs)
#   stop:  stop it, keeping its data      reset: stop it and drop its data
set -euo pipefail
PGBIN=/usr/lib/postgresql/15/bin
PGDATA=/tmp/saletestproduct-pg
case "${1:-start}" in
start)
  if runuser -u postgres -- $PGBIN/pg_isready -q -h 127.0.0.1 -p 5432; then exit 0; fi
  fresh=
  if [ ! -f "$PGDATA/PG_VERSION" ]; then
    rm -rf "$PGDATA"; mkdir -p "$PGDATA"; chown postgres "$PGDATA"
    runuser -u postgres -- $PGBIN/initdb -D "$PGDATA" -U postgres --auth=trust >/dev/null
    fresh=1
  fi
  runuser -u postgres -- $PGBIN/pg_ctl -D "$PGDATA" -l "$PGDATA/server.log" -w \
    -o "-h 127.0.0.1 -p 5432 -k $PGDATA" start >/dev/null
  if [ -n "$fresh" ]; then
    psql -q -h 127.0.0.1 -U postgres -c "create database saletestproduct"
    psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U postgres -d saletestproduct -f "$(dirname "$0")/schema.sql"
  fi
  ;;
stop|reset)
  if [ -f "$PGDATA/PG_VERSION" ]; then
    runuser -u postgres -- $PGBIN/pg_ctl -D "$PGDATA" -m fast -w stop >/dev/null 2>&1 || true
  fi
  if [ "$1" = reset ]; then rm -rf "$PGDATA"; fi
  ;;
esac
