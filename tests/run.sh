#!/usr/bin/env bash
# Builds every project of the solution and runs all tests.
# Starts the servers the tests talk to (Redis on 127.0.0.1:6379) when they are installed and not running.
set -e
cd "$(dirname "$0")/.."
if command -v redis-server >/dev/null && ! redis-cli -h 127.0.0.1 ping >/dev/null 2>&1; then
  redis-server --bind 127.0.0.1 --port 6379 --daemonize yes --save "" >/dev/null
fi
dotnet test SelvaVel.sln
