#!/usr/bin/env bash
# Installs what is missing, builds and starts the site on http://127.0.0.1:8080/Resources;
# ./run.sh serves it until stopped, ./run.sh test runs the tests against it and stops it.
set -e
cd "$(dirname "$0")"
dpkg -s mono-complete mono-fastcgi-server4 nginx-light >/dev/null 2>&1 || {
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends mono-complete mono-fastcgi-server4 nginx-light
}
(cd src && npm ci --no-audit --no-fund)
dotnet build src/Web.csproj
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c nginx.conf &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
for i in $(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8080/Resources && break; sleep 1; done
if [ "$1" = test ]; then dotnet test tests; else echo "Serving http://127.0.0.1:8080/Resources"; wait; fi
