#!/usr/bin/env bash
# Prepares a Debian machine for the program and its tests (run as root): installs the Debian
# packages when missing, starts PostgreSQL, creates the northwind role and the northwindnet
# database, and loads the schema and seed script when the database is new (always with --reload).
set -euo pipefail
cd "$(dirname "$0")/.."

missing=()
for package in mono-devel libgdiplus xvfb xauth postgresql; do
    dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
done
if [ ${#missing[@]} -gt 0 ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${missing[@]}"
fi

service postgresql start >/dev/null
until pg_isready -q -h localhost; do sleep 1; done

psql_admin() { su postgres -c "psql -q -tA -c \"$1\""; }
reload=${1:-}
if [ -z "$(psql_admin "SELECT 1 FROM pg_roles WHERE rolname = 'northwind'")" ]; then
    psql_admin "CREATE ROLE northwind LOGIN PASSWORD 'northwind'"
fi
if [ -z "$(psql_admin "SELECT 1 FROM pg_database WHERE datname = 'northwindnet'")" ]; then
    psql_admin "CREATE DATABASE northwindnet OWNER northwind"
    reload=--reload
fi
if [ "$reload" = --reload ]; then
    PGPASSWORD=northwind PGOPTIONS=--client-min-messages=warning psql -q -h localhost -U northwind -d northwindnet -v ON_ERROR_STOP=1 \
        -f src/Northwind.NET.BLL/Database/NorthwindNET.sql
fi
