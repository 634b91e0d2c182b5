#!/bin/bash
# Starts the built site on 127.0.0.1: fastcgi-mono-server4 behind nginx.
# Usage: ./start.sh [PORT] [SITE_DIR]    (PORT defaults to $HR_PORT or 8080, SITE_DIR to ./site)
set -e
PORT=${1:-${HR_PORT:-8080}}
SITE=$(realpath "${2:-$(dirname "$0")/site}")
FCGI_PORT=$((PORT + 1000))
RUN=${HR_RUN_DIR:-/tmp/hr-run-$PORT}
mkdir -p "$RUN/logs"
cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/logs/error.log;
events { worker_connections 64; }
http {
  access_log $RUN/logs/access.log;
  client_body_temp_path $RUN/body;
  fastcgi_temp_path $RUN/fastcgi;
  proxy_temp_path $RUN/proxy;
  uwsgi_temp_path $RUN/uwsgi;
  scgi_temp_path $RUN/scgi;
  client_max_body_size 50m;
  server {
    listen 127.0.0.1:$PORT;
    location / {
      root $SITE;
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
export MONO_IOMAP=all
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/logs/mono.log" 2>&1 &
MONO_PID=$!
nginx -c "$RUN/nginx.conf" &
NGINX_PID=$!
trap 'kill $MONO_PID $NGINX_PID 2>/dev/null' EXIT INT TERM
echo "serving $SITE at http://127.0.0.1:$PORT/"
wait
