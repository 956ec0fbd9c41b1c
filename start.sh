#!/usr/bin/env bash
# Builds the site, prepares its database recruitify (schema only) and serves src/ on
# $HOST:$PORT (127.0.0.1:8080 unless set) through nginx and fastcgi-mono-server4, which listens on
# $HOST:$FASTCGI_PORT (9000 unless set), until stopped.
set -euo pipefail
cd "$(dirname "$0")"
listen=${HOST:-127.0.0.1}:${PORT:-8080} fastcgi=${HOST:-127.0.0.1}:${FASTCGI_PORT:-9000}
dotnet build src/Seminario.csproj
db/setup.sh recruitify
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
sed -e "s|@LISTEN@|$listen|" -e "s|@ROOT@|$PWD/src|" -e "s|@FASTCGI@|$fastcgi|" -e "s|@RUN@|$run|" stubs/nginx.conf > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:"$fastcgi" &
nginx -c "$run/nginx.conf" &
echo "Serving on http://$listen/api/ ; Ctrl-C stops."
wait -n
