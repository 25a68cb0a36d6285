#!/bin/bash
# Serves the site on localhost:8080 with payroll.db in the current folder; Ctrl-C stops it.
d=$(cd "$(dirname "$0")" && pwd)
[ -f payroll.db ] || sqlite3 payroll.db < "$d/schema.sql"
trap 'kill $(jobs -p) 2>/dev/null' EXIT
LD_LIBRARY_PATH=$d/src/bin fastcgi-mono-server4 /applications=/:$d/src /socket=tcp:127.0.0.1:9000 &
nginx -p "$d/" -c nginx.conf -g "daemon off;" &
wait -n
