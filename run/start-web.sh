#!/usr/bin/env bash
# Starts ID Manager (part 001) on this machine: nginx on 127.0.0.1:${PORT:-8080} passing
# /IDManager/ by FastCGI to fastcgi-mono-server4, which runs the site folder 001_Tracehandler.
#   run/start-web.sh          build if needed, start, print the address
#   run/start-web.sh stop     stop what a previous start left running
# Settings (environment): PORT (8080), FCGI_PORT (PORT+1000), SITE (site folder, default
# 001_Tracehandler), RUN_DIR (run/web: nginx config, pids, logs), NO_BUILD=1 (skip the build),
# TRANSLATOR_PORT (8095: the translation services stand-in, see web.config).
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-$((PORT+1000))}
SITE=${SITE:-$ROOT/001_Tracehandler}
RUN_DIR=${RUN_DIR:-$ROOT/run/web}
mkdir -p "$RUN_DIR/logs" "$RUN_DIR/tmp"

stop() {
  for p in nginx fcgi translator; do
    if [ -f "$RUN_DIR/$p.pid" ]; then
      pid=$(cat "$RUN_DIR/$p.pid")
      kill "$pid" 2>/dev/null || true
      rm -f "$RUN_DIR/$p.pid"
    fi
  done
}
if [ "${1:-}" = "stop" ]; then stop; echo "stopped"; exit 0; fi
stop

# Build: only when a source file is newer than the site's IDManager.dll.
if [ "${NO_BUILD:-}" != "1" ]; then
  DLL="$SITE/bin/IDManager.dll"
  if [ ! -f "$DLL" ] || [ -n "$(find "$ROOT/001_Tracehandler/src" "$ROOT/stubs" "$ROOT/004_comobriviacomponentsRTCDesigner/src" \
        -name '*.cs' -newer "$DLL" -print -quit 2>/dev/null)" ] || [ "$ROOT/001_Tracehandler/IDManager.csproj" -nt "$DLL" ]; then
    echo "building 001_Tracehandler/IDManager.csproj ..."
    dotnet build "$ROOT/001_Tracehandler/IDManager.csproj" -nologo -v q -clp:NoSummary
  fi
fi

# The application keeps its data under the site folder (web.config appSettings).
mkdir -p "$SITE/DBXML" "$SITE/logs" "$SITE/BACKUP" "$SITE/temp" "$SITE/DB"
# ID Manager's own RTC database (web.config IDManager.RTCConnStr, $DB/IDManagerRTC.db): the RTC
# component's tables, created once from 004's schema (the component expects them to exist).
if [ ! -f "$SITE/DB/IDManagerRTC.db" ] && command -v sqlite3 >/dev/null; then
  sqlite3 "$SITE/DB/IDManagerRTC.db" < "$ROOT/004_comobriviacomponentsRTCDesigner/sql/RTCSchema.sql"
fi

export MONO_IOMAP=all
nohup fastcgi-mono-server4 /applications=/IDManager:"$SITE" /socket=tcp:127.0.0.1:$FCGI_PORT \
  /logfile="$RUN_DIR/logs/fastcgi.log" /printlog=false >"$RUN_DIR/logs/fastcgi.out" 2>&1 &
echo $! > "$RUN_DIR/fcgi.pid"

# The translation services' stand-in (stubs/Translator), at the address web.config's
# RTCDesigner.*TranslateUrl settings give (TRANSLATOR_PORT, default 8095).
TR_EXE="$ROOT/stubs/Translator/bin/Debug/TranslatorStandIn.exe"
if [ ! -f "$TR_EXE" ] || [ "$ROOT/stubs/Translator/Translator.cs" -nt "$TR_EXE" ]; then
  dotnet build "$ROOT/stubs/Translator/Translator.csproj" -nologo -v q -clp:NoSummary >/dev/null || true
fi
if [ -f "$TR_EXE" ]; then
  nohup mono "$TR_EXE" "http://127.0.0.1:${TRANSLATOR_PORT:-8095}/" >"$RUN_DIR/logs/translator.out" 2>&1 &
  echo $! > "$RUN_DIR/translator.pid"
fi

cat > "$RUN_DIR/nginx.conf" <<NGX
worker_processes 1;
daemon off;
pid $RUN_DIR/nginx.pid;
error_log $RUN_DIR/logs/nginx-error.log;
events { worker_connections 256; }
http {
  access_log $RUN_DIR/logs/nginx-access.log;
  client_body_temp_path $RUN_DIR/tmp/body;
  fastcgi_temp_path $RUN_DIR/tmp/fastcgi;
  proxy_temp_path $RUN_DIR/tmp/proxy;
  uwsgi_temp_path $RUN_DIR/tmp/uwsgi;
  scgi_temp_path $RUN_DIR/tmp/scgi;
  client_max_body_size 100m;
  server {
    listen 127.0.0.1:$PORT;
    server_name 127.0.0.1 localhost;
    location = / { return 302 /IDManager/IDManager.aspx; }
    location = /IDManager/ { return 302 /IDManager/IDManager.aspx; }
    location /IDManager/ {
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME $SITE\$fastcgi_script_name;
      fastcgi_read_timeout 600s;
    }
  }
}
NGX
nohup nginx -c "$RUN_DIR/nginx.conf" >"$RUN_DIR/logs/nginx.out" 2>&1 &
echo $! > "$RUN_DIR/nginx.pid"

# Wait until the page answers (the first request compiles Global.asax and starts the app).
for i in $(seq 1 60); do
  code=$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/IDManager/IDManager.aspx" || true)
  [ "$code" = "200" ] && break
  sleep 1
done
echo "ID Manager: http://127.0.0.1:$PORT/IDManager/IDManager.aspx"
