#!/bin/sh
# Stand-in for the IBM i server: starts the local PostgreSQL 15 cluster, creates role and database
# caldalio (password caldalio; another name may be given as $1) and loads libraries DJPGM30 and DJDATA30
# with fresh demo data.
set -e
name=${1:-caldalio}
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
as_postgres /usr/bin/psql -q -X -v ON_ERROR_STOP=1 -v name="$name" -d postgres <<'SQL'
SELECT format('CREATE ROLE %I LOGIN', :'name')
    WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = :'name') \gexec
ALTER ROLE :"name" LOGIN PASSWORD :'name';
SELECT format('CREATE DATABASE %I OWNER %I', :'name', :'name')
    WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = :'name') \gexec
ALTER DATABASE :"name" SET datestyle TO 'ISO, MDY';
SQL
cd - > /dev/null

PGPASSWORD=$name /usr/bin/psql -q -X -v ON_ERROR_STOP=1 -h 127.0.0.1 -U "$name" -d "$name" \
    -c 'SET client_min_messages TO warning' -f schema.sql -f procedures.sql -f demo.sql
echo "Server stand-in ready: host 127.0.0.1, user $name, password $name, database $name"
