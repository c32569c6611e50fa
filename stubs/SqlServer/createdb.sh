#!/usr/bin/env bash
# A stand-in for SQL Server, used for running and testing this program here (not part of the product).
# Usage: createdb.sh NAME FILE.sql
# Makes SQL Server database NAME anew (a PostgreSQL schema; an existing one is dropped first) from a T-SQL
# script, sending its batches (split on GO lines) through the stand-in's T-SQL translation. Starts the stand-in
# first if needed (start.sh). Stops at the first error and exits non-zero.
set -euo pipefail
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
[ $# -eq 2 ] || { echo "usage: $0 NAME FILE.sql" >&2; exit 2; }
[ -f "$2" ] || { echo "createdb.sh: no such file: $2" >&2; exit 2; }
"$HERE/start.sh" >/dev/null
BASE="${SQLSTANDIN_DIR:-/tmp/sqlserver-standin}"
export SQLSTANDIN_PG="Host=$BASE/run;Port=${SQLSTANDIN_PGPORT:-5433};Username=postgres;Database=postgres;Pooling=false"
exec timeout 600 dotnet "$HERE/bin/Release/net10.0/SqlServerStandIn.dll" createdb "$1" "$2" </dev/null
