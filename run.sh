#!/usr/bin/env bash
# bash run.sh test                        installs what is missing, starts PostgreSQL, creates the
#                                         database from src/schema.sql, builds and runs the tests
# bash run.sh example [单据名称] [单据模型]  the same set-up, then starts the example dialog
set -euo pipefail
cd "$(dirname "$0")"
dpkg -s mono-complete xvfb xauth postgresql >/dev/null 2>&1 || {
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete xvfb xauth postgresql; }
# a server ended just before (as at the end of a session) can hold its socket's lock for a few seconds
for t in 1 2 3 4 5 6 7 8 9 10; do service postgresql start >/dev/null && break; [ $t -lt 10 ] || exit 1; sleep 3; done
sql() { su postgres -c "psql -qtA -c \"$1\""; }
[ -n "$(sql "select 1 from pg_roles where rolname='gy'")" ] || sql "create role gy login password 'gy'"
[ -n "$(sql "select 1 from pg_database where datname='gy_opentmp'")" ] ||
    sql "create database gy_opentmp owner gy encoding 'UTF8' template template0"
PGPASSWORD=gy psql -h localhost -U gy -d gy_opentmp -q -v ON_ERROR_STOP=1 -c 'set client_min_messages=warning' -f src/schema.sql
x() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a "$@"; fi; }   # a screen for the dialog
case "${1:-}" in
    test) x dotnet test tests/Tests.csproj ;;
    example) dotnet build -v q example/Example.csproj && shift && x mono example/bin/Debug/net48/Example.exe "$@" ;;
    *) echo "usage: bash run.sh test | bash run.sh example [单据名称] [单据模型]"; exit 2 ;;
esac
