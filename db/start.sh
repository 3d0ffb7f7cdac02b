#!/usr/bin/env bash
# Starts Debian's MariaDB on 127.0.0.1:3308 with its own data folder (db/data), where nothing
# listens there yet, then creates the database and user of the connection string and loads
# db/schema.sql. Running it again changes nothing.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
data="$here/data"
sock="$data/mariadb.sock"
if ! (exec 3<>/dev/tcp/127.0.0.1/3308) 2>/dev/null; then
    if [ ! -d "$data/mysql" ]; then
        mkdir -p "$data"
        chown mysql:mysql "$data"
        mariadb-install-db --skip-test-db --user=mysql --datadir="$data" >/dev/null 2>&1
    fi
    mariadbd --user=mysql --datadir="$data" --port=3308 --socket="$sock" --bind-address=127.0.0.1 \
        >"$data/server.log" 2>&1 &
    for i in $(seq 60); do
        [ -S "$sock" ] && mariadb-admin --socket="$sock" ping >/dev/null 2>&1 && break
        sleep 1
    done
fi
mariadb --socket="$sock" -u root <<SQL
CREATE DATABASE IF NOT EXISTS SC_RaldaRen;
CREATE USER IF NOT EXISTS 'coa_user'@'%' IDENTIFIED BY 'coa_local_pw';
GRANT ALL PRIVILEGES ON SC_RaldaRen.* TO 'coa_user'@'%';
SQL
mariadb --socket="$sock" -u root SC_RaldaRen <"$here/schema.sql"
