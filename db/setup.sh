#!/usr/bin/env bash
# Prepares one database of the site: starts the PostgreSQL cluster when it is down, creates the
# role and the database when missing, loads db/schema.sql, then each further SQL file named.
# Usage: db/setup.sh DBNAME [FILE.sql ...]   (run as root; loopback only)
set -euo pipefail
db=${1:?usage: db/setup.sh DBNAME [FILE.sql ...]}
shift
host=127.0.0.1 port=5432 user=recruitify password=recruitify
# A server that was just killed still counts as running for a moment: wait until it accepts or is gone.
for _ in $(seq 30); do
  pg_isready -q -h "$host" -p "$port" && break
  pg_ctlcluster 15 main status >/dev/null || pg_ctlcluster 15 main start || true
  sleep 1
done
admin() { runuser -u postgres -- psql -p "$port" -v ON_ERROR_STOP=1 -qtA -v db="$db" -v user="$user" -v password="$password" <<< "$1"; }
[ -n "$(admin "SELECT 1 FROM pg_roles WHERE rolname = :'user'")" ] ||
  admin "CREATE ROLE :\"user\" LOGIN PASSWORD :'password'"
[ -n "$(admin "SELECT 1 FROM pg_database WHERE datname = :'db'")" ] ||
  admin "CREATE DATABASE :\"db\" OWNER :\"user\""
files=(-f "$(dirname "$0")/schema.sql")
for f in "$@"; do files+=(-f "$f"); done
PGPASSWORD=$password PGOPTIONS="-c client_min_messages=warning" psql -h "$host" -p "$port" -U "$user" -d "$db" -v ON_ERROR_STOP=1 -q "${files[@]}"
