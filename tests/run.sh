#!/usr/bin/env bash
# Builds every project of the solution and runs all tests, one test project after another (the
# server's and the adapter's tests bind the same fixed ports; the server's come last, because closing
# the server kills redis-server, which the adapter's tests use).
# Starts the servers the tests talk to when they are installed and not running:
# Redis on 127.0.0.1:6379, MariaDB on 127.0.0.1:3306 with the database and user of GameSystemConfig.xml.
set -e
cd "$(dirname "$0")/.."
if command -v redis-server >/dev/null && ! redis-cli -h 127.0.0.1 ping >/dev/null 2>&1; then
  redis-server --bind 127.0.0.1 --port 6379 --daemonize yes --save "" >/dev/null
fi
if command -v mysqld_safe >/dev/null && ! mysqladmin ping --silent >/dev/null 2>&1; then
  (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 60); do mysqladmin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
if command -v mysql >/dev/null; then
  mysql -uroot -e "CREATE DATABASE IF NOT EXISTS selvavel;
    CREATE USER IF NOT EXISTS 'selvavel'@'localhost' IDENTIFIED BY 'selvavel';
    CREATE USER IF NOT EXISTS 'selvavel'@'127.0.0.1' IDENTIFIED BY 'selvavel';
    GRANT ALL ON selvavel.* TO 'selvavel'@'localhost'; GRANT ALL ON selvavel.* TO 'selvavel'@'127.0.0.1';"
fi
dotnet build SelvaVel.sln
status=0
for t in Tools SoftException AdapterSvrS0 SelvaVel; do
  dotnet test tests/$t.Tests --no-build || status=1
done
exit $status
