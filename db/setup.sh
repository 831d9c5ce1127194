#!/usr/bin/env bash
# Starts PostgreSQL, makes the role "travel" with the program's database "travel" and the tests'
# database "travel_test" where they are missing, and loads src/schema.sql into both. Run as root.
set -e
cd "$(dirname "$0")/.."
service postgresql start
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<'SQL'
SELECT 'CREATE ROLE travel LOGIN PASSWORD ''travel''' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'travel')\gexec
SELECT format('CREATE DATABASE %I OWNER travel', d) FROM unnest(ARRAY['travel', 'travel_test']) d WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = d)\gexec
SQL
for db in travel travel_test; do
  PGPASSWORD=travel PGOPTIONS=--client-min-messages=warning psql -h localhost -U travel -d "$db" -q -v ON_ERROR_STOP=1 -f src/schema.sql
done
