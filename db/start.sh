#!/usr/bin/env bash
# Starts MariaDB, the stand-in for SQL Server, on 127.0.0.1:3307 with its data in .data/ (outside
# git), creates the database dd and its user dd, and loads schema.sql. Running it again does no harm.
set -e
cd "$(dirname "$0")/.."
bash install.sh mariadb-server
data=$PWD/.data/mariadb
sock=$data/mysqld.sock
if ! mariadb-admin --socket="$sock" ping >/dev/null 2>&1; then
    [ -d "$data/mysql" ] || { mkdir -p "$data"; mariadb-install-db --user=root --datadir="$data" >/dev/null 2>&1; }
    mariadbd --user=root --datadir="$data" --socket="$sock" --bind-address=127.0.0.1 --port=3307 \
        --pid-file="$data/mysqld.pid" --log-error="$data/error.log" >/dev/null 2>&1 &
    for i in $(seq 60); do mariadb-admin --socket="$sock" ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb --socket="$sock" <<SQL
CREATE DATABASE IF NOT EXISTS dd CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'dd'@'127.0.0.1' IDENTIFIED BY 'dd';
GRANT ALL ON dd.* TO 'dd'@'127.0.0.1';
SQL
mariadb --socket="$sock" dd < db/schema.sql
