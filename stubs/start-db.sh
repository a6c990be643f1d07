#!/usr/bin/env bash
# Starts the database stand-in for the SQL Server the program expects ("escolar", catalog
# habitatbde): a private PostgreSQL cluster on 127.0.0.1:5433 holding db/escolar.sql, and in front
# of it the SQL Server stand-in (stubs/SqlServer, a TDS listener on 127.0.0.1:1433).
# Installs PostgreSQL with apt-get when it is missing. Safe to run again: whatever already exists
# or already runs is left as it is. Run as root (or as the postgres user).
set -euo pipefail

STUBS_DIR="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
ROOT_DIR="$(dirname "$STUBS_DIR")"
PGDATA_DIR="${ESCOLAR_PGDATA:-/var/tmp/escolar-pg}"
PG_PORT=5433
TDS_PORT=1433
TDS_LOG=/tmp/escolar-tds.log

# The bin folder of the newest installed server version.
pg_bin() {
    dirname "$(ls /usr/lib/postgresql/*/bin/initdb | sort -V | tail -n 1)"
}

# Runs a command as the postgres user (initdb and the server refuse root).
as_postgres() {
    if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}

port_open() {
    (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null
}

# 1. PostgreSQL binaries
if ! ls /usr/lib/postgresql/*/bin/initdb >/dev/null 2>&1; then
    echo "Installing PostgreSQL..."
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
PGBIN="$(pg_bin)"
PSQL=("$PGBIN/psql" -X -q -h 127.0.0.1 -p "$PG_PORT" -U postgres)

# 2. Cluster
if [ ! -f "$PGDATA_DIR/PG_VERSION" ]; then
    echo "Creating cluster in $PGDATA_DIR"
    mkdir -p "$PGDATA_DIR"
    if [ "$(id -u)" = 0 ]; then chown postgres:postgres "$PGDATA_DIR"; fi
    chmod 700 "$PGDATA_DIR"
    as_postgres "$PGBIN/initdb" -D "$PGDATA_DIR" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >/dev/null
fi

# 3. Server
# The Unix socket lies in the cluster's own folder, so a lock left in /tmp by another cluster on
# this port does not stop it. When nothing answers on the port, a postmaster.pid left behind by a
# server that was killed is stale: its PID may belong to another process by now.
if ! "$PGBIN/pg_isready" -q -h 127.0.0.1 -p "$PG_PORT"; then
    echo "Starting PostgreSQL on 127.0.0.1:$PG_PORT"
    if ! port_open "$PG_PORT"; then rm -f "$PGDATA_DIR/postmaster.pid"; fi
    if ! as_postgres "$PGBIN/pg_ctl" -D "$PGDATA_DIR" -l "$PGDATA_DIR/server.log" -w -t 60 \
        -o "-p $PG_PORT -h 127.0.0.1 -k $PGDATA_DIR" start >/dev/null; then
        tail -n 20 "$PGDATA_DIR/server.log" >&2
        exit 1
    fi
fi

# 4. Database and schema
if [ -z "$("${PSQL[@]}" -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'habitatbde'")" ]; then
    "${PSQL[@]}" -d postgres -c "CREATE DATABASE habitatbde"
    "${PSQL[@]}" -d postgres -c "ALTER DATABASE habitatbde SET search_path = dbo, public"
fi
if [ -z "$("${PSQL[@]}" -d habitatbde -tAc "SELECT 1 FROM pg_namespace WHERE nspname = 'dbo'")" ]; then
    echo "Loading db/escolar.sql"
    "${PSQL[@]}" -d habitatbde -v ON_ERROR_STOP=1 -f "$ROOT_DIR/db/escolar.sql"
fi

# 5. SQL Server stand-in
if ! port_open "$TDS_PORT"; then
    export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
    echo "Building and starting the SQL Server stand-in on 127.0.0.1:$TDS_PORT (log $TDS_LOG)"
    if ! dotnet build -c Release -nologo -v q "$STUBS_DIR/SqlServer" >"$TDS_LOG.build" 2>&1; then
        cat "$TDS_LOG.build" >&2
        echo "Building stubs/SqlServer failed" >&2
        exit 1
    fi
    nohup dotnet "$STUBS_DIR/SqlServer/bin/Release/net10.0/SqlServer.dll" >>"$TDS_LOG" 2>&1 </dev/null &
    for _ in $(seq 1 60); do
        if port_open "$TDS_PORT"; then break; fi
        sleep 1
    done
    if ! port_open "$TDS_PORT"; then
        echo "The SQL Server stand-in did not open port $TDS_PORT; see $TDS_LOG" >&2
        exit 1
    fi
fi
echo "Database ready: PostgreSQL 127.0.0.1:$PG_PORT, SQL Server stand-in 127.0.0.1:$TDS_PORT"
