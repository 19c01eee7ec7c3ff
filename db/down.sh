#!/bin/bash
# Stops what db/up.sh started: the TDS stand-in for SQL Server and the private MariaDB.
here="$(cd "$(dirname "$0")" && pwd)"; run="$(dirname "$here")/.run"
stop() { [ -f "$1" ] || return 0; local p; p="$(cat "$1")"
  if kill "$p" 2>/dev/null; then for _ in $(seq 1 60); do kill -0 "$p" 2>/dev/null || break; sleep 0.5; done; fi
  rm -f "$1"; }
stop "$run/sqlserver.pid"
stop "$run/mariadb.pid"
