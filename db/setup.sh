#!/usr/bin/env bash
# Starts the local PostgreSQL server and creates the station's database "station" (role "station",
# password "station") from db/schema.sql, replacing one that is there. Run as root.
set -eu
schema="$(cd "$(dirname "$0")" && pwd)/schema.sql"
pg_ctlcluster 15 main start 2>/dev/null || pg_ctlcluster 15 main status >/dev/null
as_pg() { su postgres -c "$*"; }
as_pg "psql -qtAc \"SELECT 1 FROM pg_roles WHERE rolname='station'\"" | grep -q 1 \
    || as_pg "psql -qc \"CREATE ROLE station LOGIN PASSWORD 'station'\""
as_pg "dropdb --if-exists station"
as_pg "createdb -O station station"
PGPASSWORD=station psql -q -h 127.0.0.1 -U station -d station -v ON_ERROR_STOP=1 -f "$schema"
echo "database station ready"
