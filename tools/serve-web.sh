#!/usr/bin/env bash
# Serves an ASP.NET app folder (Global.asax, Web.config, bin/) on http://127.0.0.1:<port>/ under Mono:
# fastcgi-mono-server4 runs the app, nginx (config made in a temp dir) passes every request to it.
# Both stop together when this script ends (exit, Ctrl-C, TERM) or when either of them stops.
# Usage: tools/serve-web.sh <app-dir> <port>     (needs: apt-get install -y mono-fastcgi-server4 nginx-light)
# The app runs with MONO_IOMAP=all: paths the code joins with a backslash (as for a Windows server) stay as they are.
# FASTCGI_LOG=1 makes the Mono server log each request to stderr.
set -u
[ $# -eq 2 ] || { echo "usage: $0 <app-dir> <port>" >&2; exit 2; }
app=$(cd "$1" && pwd) || exit 2
port=$2
tmp=$(mktemp -d /tmp/serve-web.XXXXXX)
sock=$tmp/fastcgi.sock
pids=()

stop() {
    trap - EXIT INT TERM
    for p in "${pids[@]}"; do kill "$p" 2>/dev/null; done
    wait 2>/dev/null
    rm -rf "$tmp"
}
trap stop EXIT
trap 'exit 143' INT TERM

cat > "$tmp/nginx.conf" <<CONF
$( [ "$(id -u)" = 0 ] && echo "user root;" )
worker_processes 1;
daemon off;
pid $tmp/nginx.pid;
error_log $tmp/error.log;
events { worker_connections 256; }
http {
    access_log off;
    client_max_body_size 200m;
    client_body_temp_path $tmp/body;
    fastcgi_temp_path $tmp/fastcgi;
    proxy_temp_path $tmp/proxy;
    uwsgi_temp_path $tmp/uwsgi;
    scgi_temp_path $tmp/scgi;
    server {
        listen 127.0.0.1:$port;
        root $app;
        location / {
            fastcgi_pass unix:$sock;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF

log=()
[ -n "${FASTCGI_LOG:-}" ] && log=(/printlog=True /loglevels=Standard)
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$app" /socket=unix:"$sock" "${log[@]}" &
pids+=($!)
for _ in $(seq 100); do [ -S "$sock" ] && break; sleep 0.1; done
nginx -p "$tmp" -c "$tmp/nginx.conf" -e "$tmp/error.log" &
pids+=($!)
echo "serving $app on http://127.0.0.1:$port/" >&2
wait -n
