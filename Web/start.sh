#!/usr/bin/env bash
# Builds the parts into Web/bin, starts MariaDB with the schema, then the ASP.NET host (Debian's
# fastcgi-mono-server4 behind nginx) serving Web/ on http://127.0.0.1:8080/.
set -e
cd "$(dirname "$0")/.."
bash install.sh mono-devel libgdiplus mariadb-server mono-fastcgi-server4 nginx-light
bash db/start.sh
dotnet build Web/Web.csproj
run=$PWD/.data/web
mkdir -p "$run"
pkill -f "fastcgi-mono-server4.exe /applications=/:$PWD/Web" || true
[ -f "$run/nginx.pid" ] && kill "$(cat "$run/nginx.pid")" 2>/dev/null || true
nohup fastcgi-mono-server4 /applications=/:$PWD/Web /socket=tcp:127.0.0.1:9000 >"$run/fastcgi.log" 2>&1 &
sed "s|@RUN@|$run|g; s|@WEB@|$PWD/Web|g" Web/nginx.conf >"$run/nginx.conf"
sleep 1
nginx -c "$run/nginx.conf"
echo "serving http://127.0.0.1:8080/"
