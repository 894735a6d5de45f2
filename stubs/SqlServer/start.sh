#!/usr/bin/env bash
# Starts the SQL Server stand-in (stubs/SqlServer): its own PostgreSQL cluster on 127.0.0.1 and the
# TDS listener that the program connects to with
#   Data Source=127.0.0.1,11433;Initial Catalog=P88FK;User ID=sa;Password=any;Encrypt=false
# Does nothing when the stand-in already answers. Creates the database (db/create.sh) when it is
# missing or db/*.sql changed.
# Settings: SQLSTANDIN_PORT (11433), SQLSTANDIN_PGPORT (15432), SQLSTANDIN_DB (P88FK),
# SQLSTANDIN_DATA (folder for the cluster and logs, /tmp/p88-sqlstandin). Stop: start.sh stop
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd); root=$(cd "$here/../.." && pwd)
export SQLSTANDIN_PORT=${SQLSTANDIN_PORT:-11433} SQLSTANDIN_PGPORT=${SQLSTANDIN_PGPORT:-15432}
export SQLSTANDIN_DB=${SQLSTANDIN_DB:-P88FK} SQLSTANDIN_DBDIR=$root/db
data=${SQLSTANDIN_DATA:-/tmp/p88-sqlstandin}
bin=$(dirname "$(command -v pg_ctl || ls /usr/lib/postgresql/*/bin/pg_ctl | sort -V | tail -1)")
as=()
if [ "$(id -u)" = 0 ]; then   # PostgreSQL refuses to run as root
  id postgres >/dev/null 2>&1 || useradd -r -M -s /usr/sbin/nologin postgres
  as=(runuser -u postgres --)
fi
pg() { "${as[@]}" "$bin/pg_ctl" -D "$data/pg" "$@"; }
answers() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

if [ "${1:-}" = stop ]; then
  [ -f "$data/standin.pid" ] && kill "$(cat "$data/standin.pid")" 2>/dev/null || true
  rm -f "$data/standin.pid"
  pg status >/dev/null 2>&1 && pg -m fast stop >/dev/null
  exit 0
fi
answers "$SQLSTANDIN_PORT" && { echo "SQL Server stand-in already answers on 127.0.0.1:$SQLSTANDIN_PORT"; exit 0; }

mkdir -p "$data"
[ ${#as[@]} -eq 0 ] || chown postgres "$data"
if [ ! -f "$data/pg/PG_VERSION" ]; then
  "${as[@]}" "$bin/initdb" -D "$data/pg" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
fi
pg status >/dev/null 2>&1 || pg -w -l "$data/pg.log" -o "-p $SQLSTANDIN_PGPORT -k $data -c listen_addresses=127.0.0.1" start >/dev/null
db=$(echo "$SQLSTANDIN_DB" | tr '[:upper:]' '[:lower:]')
psql=("$bin/psql" -X -h 127.0.0.1 -p "$SQLSTANDIN_PGPORT" -U postgres)
[ -x "$bin/psql" ] || psql[0]=psql
# (re)create the database when it is missing or db/*.sql changed since it was made (its data is lost then)
sum=$(cat "$root"/db/*.sql | sha1sum | cut -c1-40)
if [ "$("${psql[@]}" -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$db'")" != 1 ] || [ "$(cat "$data/$db.sha1" 2>/dev/null)" != "$sum" ]; then
  "$root/db/create.sh" "$db"; echo "$sum" >"$data/$db.sha1"
fi

dotnet build "$here/SqlServer.csproj" -c Release -nologo -v q --disable-build-servers -o "$here/bin/out" >"$data/build.log" 2>&1 || { cat "$data/build.log"; exit 1; }
nohup dotnet "$here/bin/out/SqlServer.dll" >"$data/standin.log" 2>&1 &
echo $! >"$data/standin.pid"
for _ in $(seq 100); do answers "$SQLSTANDIN_PORT" && { echo "SQL Server stand-in on 127.0.0.1:$SQLSTANDIN_PORT (database $SQLSTANDIN_DB)"; exit 0; }; sleep 0.2; done
cat "$data/standin.log"; exit 1
