#!/usr/bin/env bash
# Serves one web app of the suite as its users run it, all on 127.0.0.1:
#   the app's server stand-in (stubs/<Name>/bin/<Name>.exe under mono, WCF net.tcp),
#   fastcgi-mono-server4 hosting the app folder (Global.asax, Web.config, Views/, bin/),
#   nginx (own config, pid, logs and temp dirs under the run dir) passing requests to it.
# Prints the URL when the app answers.
#
# usage: ./serve.sh remoteshutdown|pingmonitor [stop]
#   env: PORT (nginx port), FCGI_PORT, RUN_DIR (default /tmp/serve-<app>), NO_BUILD=1 (skip dotnet build),
#        NO_STUB=1 (start no stand-in: a test hosts it in its own process)
set -eu
cd "$(dirname "$0")"
root=$(pwd)

app=${1:-}
case "$app" in
  remoteshutdown) appdir=IXREVAN.RemoteShutdown.Web; stub=RemoteShutdownServer; port=${PORT:-8008}; fport=${FCGI_PORT:-9008} ;;
  pingmonitor)    appdir=IXREVAN.PingMonitor.Web;    stub=PingMonitorServer;    port=${PORT:-8006}; fport=${FCGI_PORT:-9006} ;;
  *) echo "usage: $0 remoteshutdown|pingmonitor [stop]" >&2; exit 2 ;;
esac
run=${RUN_DIR:-/tmp/serve-$app}

stop() {
  for p in nginx fcgi stub; do
    if [ -f "$run/$p.pid" ]; then
      pid=$(cat "$run/$p.pid")
      kill "$pid" 2>/dev/null || true
      for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
      kill -9 "$pid" 2>/dev/null || true
      rm -f "$run/$p.pid"
    fi
  done
}

if [ "${2:-}" = "stop" ]; then stop; echo "stopped $app"; exit 0; fi
stop
mkdir -p "$run"

for p in mono fastcgi-mono-server4 nginx; do
  command -v "$p" >/dev/null || { echo "$p is not installed (Debian: mono-complete, mono-fastcgi-server4, nginx-light)" >&2; exit 1; }
done

if [ -z "${NO_BUILD:-}" ]; then
  dotnet build "$appdir/$appdir.csproj" -nologo -v q >"$run/build.log" 2>&1 || { tail -n 30 "$run/build.log"; echo "build of $appdir failed" >&2; exit 1; }
  [ -n "${NO_STUB:-}" ] || dotnet build "stubs/$stub/$stub.csproj" -nologo -v q >>"$run/build.log" 2>&1 || { tail -n 30 "$run/build.log"; echo "build of stubs/$stub failed" >&2; exit 1; }
fi

# 1. the server stand-in; it prints a line starting with "listening" once its endpoints are open.
if [ -z "${NO_STUB:-}" ]; then
(cd "stubs/$stub/bin" && exec mono "$stub.exe" >"$run/stub.log" 2>&1) &
echo $! >"$run/stub.pid"
for _ in $(seq 1 300); do
  grep -q '^listening' "$run/stub.log" 2>/dev/null && break
  kill -0 "$(cat "$run/stub.pid")" 2>/dev/null || { cat "$run/stub.log"; echo "stand-in $stub exited" >&2; exit 1; }
  sleep 0.1
done
grep -q '^listening' "$run/stub.log" || { cat "$run/stub.log"; echo "stand-in $stub did not start" >&2; stop; exit 1; }
fi

# 2. fastcgi-mono-server4 with the app folder as application root "/".
(cd "$root/$appdir" && exec fastcgi-mono-server4 "/applications=/:$root/$appdir" "/socket=tcp:127.0.0.1:$fport" >"$run/fcgi.log" 2>&1) &
echo $! >"$run/fcgi.pid"

# 3. nginx, master and workers root-owned, listening on 127.0.0.1 only.
mkdir -p "$run/nginx"
cat >"$run/nginx.conf" <<EOF
user root;
daemon on;
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx/error.log;
events { worker_connections 128; }
http {
  access_log $run/nginx/access.log;
  client_body_temp_path $run/nginx/body;
  fastcgi_temp_path $run/nginx/fastcgi;
  proxy_temp_path $run/nginx/proxy;
  uwsgi_temp_path $run/nginx/uwsgi;
  scgi_temp_path $run/nginx/scgi;
  server {
    listen 127.0.0.1:$port;
    root $root/$appdir;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_read_timeout 300s;
      fastcgi_pass 127.0.0.1:$fport;
    }
  }
}
EOF
nginx -c "$run/nginx.conf" -p "$run/nginx/"

# HTTP status of GET / (bash's /dev/tcp, so no HTTP client is needed); the first answer waits for the app to compile its views.
status() {
  local line=""
  exec 3<>"/dev/tcp/127.0.0.1/$port" || return 0
  printf 'GET / HTTP/1.0\r\nHost: 127.0.0.1:%s\r\n\r\n' "$port" >&3
  read -r -t 180 line <&3 || true
  exec 3<&- 3>&-
  echo "$line" | cut -d' ' -f2
}
url="http://127.0.0.1:$port/"
code=""
for _ in $(seq 1 100); do
  code=$(status 2>/dev/null || true)
  case "$code" in 2??|3??) break ;; esac
  sleep 0.5
done
case "$code" in 2??|3??) ;; *) tail -n 20 "$run/fcgi.log" "$run/nginx/error.log" >&2; echo "the app did not answer (HTTP $code)" >&2; exit 1 ;; esac
echo "$app: stand-in $stub${NO_STUB:+ (not started: NO_STUB)}, fastcgi-mono-server4 on 127.0.0.1:$fport, nginx on 127.0.0.1:$port (logs in $run; stop: $0 $app stop)"
echo "$url"
