#!/usr/bin/env bash
# Installs what is missing, starts PostgreSQL, creates the role and the database $1 when missing
# (anew when $2 is "fresh") and loads the schema into it.
set -e
cd "$(dirname "$0")/.."
need=""
for p in mono-complete xvfb xauth postgresql; do dpkg -s $p >/dev/null 2>&1 || need="$need $p"; done
if [ -n "$need" ]; then
  apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need
fi
service postgresql start >/dev/null
sql() { runuser -u postgres -- psql -qtAc "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname='lordelix'")" = 1 ] || sql "CREATE ROLE lordelix LOGIN PASSWORD 'lordelix'"
[ "$2" = fresh ] && sql "DROP DATABASE IF EXISTS $1"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname='$1'")" = 1 ] || sql "CREATE DATABASE $1 OWNER lordelix"
PGPASSWORD=lordelix psql -h localhost -U lordelix -d "$1" -qv ON_ERROR_STOP=1 -f 002_LORDELIXHospitalSMS/schema.sql
