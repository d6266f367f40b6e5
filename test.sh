#!/usr/bin/env bash
# Builds everything and runs the tests: installs Mono, libgdiplus and MariaDB where missing and
# starts MariaDB with the schema first.
set -e
cd "$(dirname "$0")"
bash install.sh mono-devel libgdiplus mariadb-server
bash db/start.sh
dotnet test Backend.slnx
