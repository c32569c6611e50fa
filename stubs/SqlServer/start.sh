#!/usr/bin/env bash
# A stand-in for SQL Server, used for running and testing this program here (not part of the product).
# Starts PostgreSQL as user postgres in a data folder of its own (unix socket only, no TCP), then the TDS
# stand-in (SqlServerStandIn, net10) on 127.0.0.1,1433, and waits until that port accepts connections.
# Safe to call again while running. Needs: dotnet SDK 10 and Debian's postgresql. Reads no stdin.
# Settings (environment): SQLSTANDIN_DIR (default /tmp/sqlserver-standin), SQLSTANDIN_PGPORT (default 5433),
# SQLSTANDIN_PORT (default 1433; another value runs a second, separate stand-in with its own SQLSTANDIN_DIR),
# SQLSTANDIN_TRACE=1 (log each PostgreSQL statement and its parameters to $SQLSTANDIN_DIR/standin.log).
set -euo pipefail
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
BASE="${SQLSTANDIN_DIR:-/tmp/sqlserver-standin}"
PGPORT="${SQLSTANDIN_PGPORT:-5433}"
export SQLSTANDIN_PORT="${SQLSTANDIN_PORT:-1433}"
PGBIN="$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)"
[ -x "$PGBIN/postgres" ] || { echo "start.sh: PostgreSQL not found (apt-get install postgresql)" >&2; exit 1; }
PGDATA="$BASE/pgdata"; SOCK="$BASE/run"
DLL="$HERE/bin/Release/net10.0/SqlServerStandIn.dll"
export SQLSTANDIN_PG="Host=$SOCK;Port=$PGPORT;Username=postgres;Database=postgres;Pooling=false"

as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$SQLSTANDIN_PORT") 2>/dev/null; }
# the pid of the stand-in this script started, if that process still runs
our_pid() { local p; p="$(cat "$BASE/standin.pid" 2>/dev/null)" && grep -qa SqlServerStandIn "/proc/$p/cmdline" 2>/dev/null && echo "$p"; }

mkdir -p "$BASE" "$SOCK"
[ "$(id -u)" = 0 ] && chown postgres: "$BASE" "$SOCK"
exec 9>"$BASE/start.lock"      # one start.sh at a time (tests may call it in parallel); children get no fd 9
flock -w 300 9 || { echo "start.sh: another start.sh is still running" >&2; exit 1; }
if [ ! -s "$PGDATA/PG_VERSION" ]; then
  rm -rf "$PGDATA"
  as_pg "$PGBIN/initdb" -D "$PGDATA" -U postgres -A trust -E UTF8 --locale=C.UTF-8 \
    --locale-provider=icu --icu-locale=hr-HR >"$BASE/initdb.log" 2>&1 \
    || { cat "$BASE/initdb.log" >&2; exit 1; }
fi
# a running server whose socket file was removed cannot be reached: restart it (fast shutdown keeps the data)
if as_pg "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1 && [ ! -S "$SOCK/.s.PGSQL.$PGPORT" ]; then
  as_pg "$PGBIN/pg_ctl" -D "$PGDATA" stop -m fast -w -t 60 </dev/null >/dev/null
fi
if ! as_pg "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; then
  as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -l "$BASE/postgres.log" -w -t 60 \
    -o "-c listen_addresses='' -k $SOCK -p $PGPORT" start </dev/null >/dev/null 9>&- \
    || { tail -20 "$BASE/postgres.log" >&2; exit 1; }
fi

# Build the stand-in when a source is newer than the built program; a running older one is then stopped.
if [ ! -f "$DLL" ] || [ -n "$(find "$HERE" -maxdepth 1 -newer "$DLL" \( -name '*.cs' -o -name '*.sql' -o -name '*.csproj' \))" ]; then
  (cd "$HERE" && timeout 600 dotnet build -c Release -nologo -v q --disable-build-servers </dev/null >"$BASE/build.log" 2>&1 9>&-) \
    || { tail -30 "$BASE/build.log" >&2; exit 1; }
  touch "$DLL"
  if pid="$(our_pid)"; then
    kill "$pid"
    for _ in $(seq 1 40); do port_open || break; sleep 0.25; done
  fi
fi

if ! port_open; then
  setsid nohup dotnet "$DLL" serve </dev/null >>"$BASE/standin.log" 2>&1 9>&- &
  echo $! >"$BASE/standin.pid"
  for _ in $(seq 1 120); do
    port_open && break
    our_pid >/dev/null || port_open || { tail -20 "$BASE/standin.log" >&2; exit 1; }
    sleep 0.5
  done
  port_open || { echo "start.sh: stand-in did not open 127.0.0.1:$SQLSTANDIN_PORT within 60 s" >&2; tail -20 "$BASE/standin.log" >&2; exit 1; }
fi
echo "SQL Server stand-in listening on 127.0.0.1,$SQLSTANDIN_PORT (PostgreSQL socket $SOCK, port $PGPORT; logs in $BASE)"
