#!/bin/bash
# Starts or stops one of the web sites (004, 013) or a SOAP stand-in on 127.0.0.1: Debian's nginx in
# front of fastcgi-mono-server4, as shared by every site.
# Usage: bash tools/site.sh start|stop <folder> [port]
#   <folder> holds the web root `web/` (markup, web.config, static files) and the built DLLs
#   (`bin/Debug/net48`, or `bin/` where the folder keeps its own); they are assembled in /tmp/site-<port>/root.
#   SITE_DB=host:port/database replaces 127.0.0.1:54329/dal_test in the copied web.config.
#   SITE_PATH=/name serves the site in that virtual directory (http://127.0.0.1:<port>/name/, assembled in
#   /tmp/site-<port>/root/name) instead of at /.
#   /javascript/ serves Debian's shared JavaScript libraries (/usr/share/javascript: jQuery, jQuery UI).
set -e
cd "$(dirname "$0")/.."
cmd=$1; src=${2%/}; port=${3:-8080}
[ -n "$cmd" ] && [ -d "$src" ] || { echo "usage: bash tools/site.sh start|stop <folder> [port]" >&2; exit 2; }
vpath=${SITE_PATH%/}; run=/tmp/site-$port; root=$run/root$vpath

stop() {
  for p in "$run/nginx.pid" "$run/fastcgi.pid"; do
    [ -f "$p" ] && kill "$(cat "$p")" 2>/dev/null || true
    rm -f "$p"
  done
}
if [ "$cmd" = stop ]; then stop; exit 0; fi

stop
rm -rf "$run"; mkdir -p "$root/bin" "$run/tmp"
cp -r "$src/web/." "$root/"
if [ -d "$src/bin/Debug/net48" ]; then bin="$src/bin/Debug/net48"; else bin="$src/bin"; fi
cp "$bin"/*.dll "$root/bin/"
[ -n "$SITE_DB" ] && [ -f "$root/web.config" ] && sed -i "s#127\.0\.0\.1:54329/dal_test#$SITE_DB#g" "$root/web.config"

cat > "$run/nginx.conf" <<CONF
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { worker_connections 64; }
http {
  include /etc/nginx/mime.types;
  access_log off;
  client_body_temp_path $run/tmp; fastcgi_temp_path $run/tmp; proxy_temp_path $run/tmp;
  scgi_temp_path $run/tmp; uwsgi_temp_path $run/tmp;
  client_max_body_size 50m;
  server {
    listen 127.0.0.1:$port;
    root $run/root;
    location ^~ /javascript/ { alias /usr/share/javascript/; }
    location ~* \.(css|js|png|gif|jpg|jpeg|ico|svg|htm|html|woff|woff2|ttf|eot|map)\$ { try_files \$uri =404; }
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass unix:$run/fastcgi.sock;
    }
  }
}
CONF
MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=${vpath:-/}:"$root" /socket=unix:"$run/fastcgi.sock" \
  /logfile="$run/fastcgi.log" /loglevels=Standard > "$run/fastcgi.out" 2>&1 &
echo $! > "$run/fastcgi.pid"
for i in $(seq 50); do [ -S "$run/fastcgi.sock" ] && break; sleep 0.2; done
chmod 666 "$run/fastcgi.sock" 2>/dev/null || true
nginx -c "$run/nginx.conf" -p "$run"
echo "http://127.0.0.1:$port$vpath/"
