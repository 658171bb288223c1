#!/usr/bin/env bash
# Builds the site, serves a copy of it on other ports and runs the HTTP tests against it.
set -euo pipefail
cd "$(dirname "$0")"
[ -d Web/node_modules ] || (cd Web && npm ci)
dotnet build Web
export SITE_DIR=$(mktemp -d) HTTP_PORT=8180
export SITE_URL=http://127.0.0.1:$HTTP_PORT/
cp -r Web/. "$SITE_DIR"
setsid ./start.sh > "$SITE_DIR/site.log" 2>&1 &
site=$!
trap 'kill -- -$site 2>/dev/null; rm -rf "$SITE_DIR"' EXIT
# The first request compiles the views: wait until the site answers.
for _ in $(seq 120); do
    curl -sf -o /dev/null "$SITE_URL" && break
    sleep 1
done
dotnet test Tests
