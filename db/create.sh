#!/usr/bin/env bash
# Creates an empty database for the program in the SQL Server stand-in's PostgreSQL: drops it if
# it is there, then applies db/*.sql in name order. The files are PostgreSQL's dialect (tables,
# functions in PL/pgSQL), so they go straight to PostgreSQL with psql, not through the TDS side.
# Usage: db/create.sh [NAME]   (NAME defaults to $SQLSTANDIN_DB or P88FK; lowercased as the stand-in does)
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
db=$(echo "${1:-${SQLSTANDIN_DB:-P88FK}}" | tr '[:upper:]' '[:lower:]')
export PGOPTIONS="-c client_min_messages=warning"
psql=("$(command -v psql || ls /usr/lib/postgresql/*/bin/psql | sort -V | tail -1)" -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "${SQLSTANDIN_PGPORT:-15432}" -U "${SQLSTANDIN_PGUSER:-postgres}")
"${psql[@]}" -d postgres -c "DROP DATABASE IF EXISTS \"$db\"" \
  -c "CREATE DATABASE \"$db\" ENCODING 'UTF8' LOCALE_PROVIDER icu ICU_LOCALE 'pl-PL' LOCALE 'C.UTF-8' TEMPLATE template0"
for f in "$here"/*.sql; do "${psql[@]}" -d "$db" -1 -f "$f"; done
echo "database $db created"
