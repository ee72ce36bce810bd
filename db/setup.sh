#!/usr/bin/env bash
# Creates the sample database on the local PostgreSQL, as root: role and database cphoto (password
# cphoto, as in src/App.config), then the roster of db/roster.sql.
set -euo pipefail
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 <<'SQL'
SELECT 'CREATE ROLE cphoto LOGIN PASSWORD ''cphoto''' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'cphoto')\gexec
SELECT 'CREATE DATABASE cphoto OWNER cphoto' WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = 'cphoto')\gexec
SQL
PGPASSWORD=cphoto psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U cphoto -d cphoto -f "$(dirname "$0")/roster.sql"
