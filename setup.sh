#!/usr/bin/env bash
# Installs what is missing, starts PostgreSQL and creates the garretix database with its schema and seed.
# `bash setup.sh --reset` loads the schema and seed again over an existing database.
set -e
cd "$(dirname "$0")"
need=()
for p in mono-complete xvfb fonts-nanum postgresql gcc; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
# A server of a run that is still ending holds its lock files for a moment: try the start again.
n=0; until service postgresql start >/dev/null; do [ $((n += 1)) -lt 10 ] || exit 1; sleep 3; done
until su postgres -c "pg_isready -q"; do sleep 1; done
if [ -z "$(su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='garretix'\"")" ]; then
  su postgres -c "psql -qc \"CREATE ROLE garretix LOGIN PASSWORD 'garretix'\""
fi
if [ -z "$(su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='garretix'\"")" ]; then
  su postgres -c "psql -qc 'CREATE DATABASE garretix OWNER garretix'"
  reset=1
fi
if [ -n "$reset" ] || [ "$1" = "--reset" ]; then
  PGPASSWORD=garretix PGOPTIONS='-c client_min_messages=warning' psql -q -h 127.0.0.1 -U garretix -d garretix -v ON_ERROR_STOP=1 -f GarreTix_Manager_Dao/Schema.sql
fi
