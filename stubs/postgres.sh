#!/usr/bin/env bash
# Stands in for the SQL Server that holds uoftDatabase, which can't be had here: starts a throwaway
# PostgreSQL cluster on 127.0.0.1:5433 (once) and loads uoftDatabase.sql into a fresh database uoftDatabase.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
data=/tmp/uoftDatabase-postgres
bin=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | tail -n 1)
if [ -z "$bin" ]; then
  apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
  bin=$(ls -d /usr/lib/postgresql/*/bin | tail -n 1)
fi
as_owner() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
if ! as_owner "$bin/pg_ctl" -D "$data" status >/dev/null 2>&1; then
  [ -f "$data/PG_VERSION" ] || as_owner "$bin/initdb" -D "$data" -U postgres -A trust >/dev/null
  as_owner "$bin/pg_ctl" -D "$data" -l "$data/log" -w start -o "-p 5433 -k /tmp -c listen_addresses=127.0.0.1" >/dev/null
fi
psql() { "$bin/psql" -h 127.0.0.1 -p 5433 -U postgres -v ON_ERROR_STOP=1 -q "$@"; }
psql -d postgres -c 'DROP DATABASE IF EXISTS "uoftDatabase" WITH (FORCE)' -c 'CREATE DATABASE "uoftDatabase"'
psql -d uoftDatabase -f "$top/src/Parsing/DataModels/DataModels/uoftDatabase.sql"
