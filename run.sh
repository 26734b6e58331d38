#!/usr/bin/env bash
# ./run.sh start: installs what is missing, builds, and serves the site on http://127.0.0.1:8090/
# ./run.sh test:  the same, then runs the tests against the started site
# ./run.sh stop:  stops what start started
set -e
cd "$(dirname "$0")"
root=$PWD
run=/tmp/creditmanagement
packages="mono-devel mono-fastcgi-server4 libmono-system-web-mvc3.0-cil libmono-system-data-linq4.0-cil nginx mariadb-server curl"

stop() {
    [ -f $run/nginx.pid ] && nginx -p "$root/" -c host/nginx.conf -s stop 2>/dev/null || true
    for f in $run/*.pid; do [ -f "$f" ] && { kill "$(cat "$f")" 2>/dev/null || true; rm -f "$f"; }; done
    sleep 1
}

start() {
    dpkg -s $packages >/dev/null 2>&1 || { apt-get update -q; DEBIAN_FRONTEND=noninteractive apt-get install -y -q $packages; }
    dotnet build src -nologo -v q
    dotnet build stubs/SqlServer -nologo -v q
    stop
    mkdir -p $run
    service mariadb start
    # The SQL Server stand-in (stubs/SqlServer) loads the schema into a fresh database.
    setsid dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14330 src/App_Data/CreditManagement.sql >$run/sqlserver.log 2>&1 &
    echo $! >$run/sqlserver.pid
    for i in $(seq 30); do grep -q Listening $run/sqlserver.log && break; sleep 1; done
    setsid fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9000 >$run/fastcgi.log 2>&1 &
    echo $! >$run/fastcgi.pid
    nginx -p "$root/" -c host/nginx.conf
    for i in $(seq 120); do
        curl -sf -o /dev/null http://127.0.0.1:8090/ && { echo "Site: http://127.0.0.1:8090/"; return; }
        sleep 1
    done
    echo "The site did not start; see $run/fastcgi.log" >&2; exit 1
}

case "$1" in
    start) start ;;
    stop) stop ;;
    test) start; dotnet test tests -nologo ;;
    *) echo "usage: $0 start|stop|test" >&2; exit 2 ;;
esac
