#!/usr/bin/env bash
# Brings up what the program and its tests need on this machine, as root: a private PostgreSQL 15 cluster
# on 127.0.0.1:5433 holding the database BRANODOR_ReportBuilder with the schema loaded afresh, and Redis
# on 127.0.0.1:6379. Installs Debian's packages that are missing.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
pgbin=/usr/lib/postgresql/15/bin
need=()
[ -x $pgbin/initdb ] || need+=(postgresql-15)
command -v redis-server >/dev/null || need+=(redis-server)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

data=/tmp/equationbuildertest-pg
if ! su postgres -c "$pgbin/pg_ctl -D $data status" >/dev/null 2>&1; then
  rm -rf $data && mkdir -p $data && chown postgres: $data
  su postgres -c "$pgbin/initdb -D $data -A trust -U postgres" >/dev/null
  su postgres -c "$pgbin/pg_ctl -D $data -l $data/server.log -o '-h 127.0.0.1 -p 5433 -k /tmp' -w start" >/dev/null
fi
psql="psql -h 127.0.0.1 -p 5433 -U postgres -v ON_ERROR_STOP=1 -q"
$psql -c 'DROP DATABASE IF EXISTS "BRANODOR_ReportBuilder"' -c 'CREATE DATABASE "BRANODOR_ReportBuilder"'
$psql -d BRANODOR_ReportBuilder -f "$top/src/Model/BRANODOR_ReportBuilder.sql"

redis-cli -h 127.0.0.1 -p 6379 ping >/dev/null 2>&1 || redis-server --bind 127.0.0.1 --port 6379 --daemonize yes --save '' >/dev/null
