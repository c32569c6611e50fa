#!/usr/bin/env bash
# A stand-in for the REST services (transfer service), used for running and testing this program here (not part
# of the product). Starts server.py on 127.0.0.1,PORT in the background unless the port already answers, and
# waits for it. Set the program's registry value TransferiRESTServer to http://127.0.0.1:PORT to use it.
# Settings (environment): RESTSTANDIN_PORT (default 5080), RESTSTANDIN_DIR (log and pid, default /tmp/rest-standin).
set -euo pipefail
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
PORT="${RESTSTANDIN_PORT:-5080}"
BASE="${RESTSTANDIN_DIR:-/tmp/rest-standin}"
port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }
mkdir -p "$BASE"
if ! port_open; then
  setsid nohup python3 "$HERE/server.py" "$PORT" </dev/null >>"$BASE/server.log" 2>&1 &
  echo $! >"$BASE/server.pid"
  for _ in $(seq 1 50); do port_open && break; sleep 0.1; done
  port_open || { tail -20 "$BASE/server.log" >&2; exit 1; }
fi
echo "REST stand-in listening on http://127.0.0.1:$PORT"
