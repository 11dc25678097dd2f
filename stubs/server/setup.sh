#!/bin/sh
# Stand-in for the IBM i server: starts the local PostgreSQL 15 cluster, creates role and database
# caldalio (password caldalio) and loads libraries DJPGM30 and DJDATA30 with fresh demo data.
set -e
cd "$(dirname "$0")"

as_postgres()
{
    if [ "$(id -un)" = postgres ]; then "$@"
    elif [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"
    else sudo -u postgres "$@"
    fi
}

if ! /usr/bin/pg_lsclusters -h | awk '$1 == "15" && $2 == "main" { print $4 }' | grep -q online; then
    if [ "$(id -u)" = 0 ]; then /usr/bin/pg_ctlcluster 15 main start || service postgresql start
    else sudo /usr/bin/pg_ctlcluster 15 main start
    fi
fi
i=0
until /usr/bin/pg_isready -q -h 127.0.0.1 -p 5432; do
    i=$((i + 1)); [ "$i" -lt 30 ] || { echo "PostgreSQL does not answer on 127.0.0.1:5432" >&2; exit 1; }
    sleep 1
done

cd /tmp
as_postgres /usr/bin/psql -q -X -v ON_ERROR_STOP=1 -d postgres <<'SQL'
SELECT format('CREATE ROLE caldalio LOGIN PASSWORD %L', 'caldalio')
    WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'caldalio') \gexec
ALTER ROLE caldalio LOGIN PASSWORD 'caldalio';
SELECT 'CREATE DATABASE caldalio OWNER caldalio'
    WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = 'caldalio') \gexec
ALTER DATABASE caldalio SET datestyle TO 'ISO, MDY';
SQL
cd - > /dev/null

PGPASSWORD=caldalio /usr/bin/psql -q -X -v ON_ERROR_STOP=1 -h 127.0.0.1 -U caldalio -d caldalio \
    -c 'SET client_min_messages TO warning' -f schema.sql -f procedures.sql -f demo.sql
echo "Server stand-in ready: host 127.0.0.1, user caldalio, password caldalio, database caldalio"
