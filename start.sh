#!/bin/bash
# Builds the module, then serves web/ on http://127.0.0.1:${PORT:-8080}/ with nginx in front of
# Debian's fastcgi-mono-server4 (over a unix socket). Foreground; Ctrl-C / SIGTERM stops both.
# SKIP_BUILD=1 skips the build. The environment reaches the web application unchanged.
set -e
DIR="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
WEB="$DIR/web"
PORT="${PORT:-8080}"

if [ "${SKIP_BUILD:-}" != 1 ]; then
  (cd "$DIR" && dotnet build WebConfigurationTelephony.csproj -nologo -v q)
fi

TMP="$(mktemp -d)"
SOCK="$TMP/fcgi.sock"
cat > "$TMP/nginx.conf" <<EOF
daemon off;
master_process off;
worker_processes 1;
pid $TMP/nginx.pid;
error_log $TMP/error.log;
events { worker_connections 256; }
http {
  access_log $TMP/access.log;
  client_body_temp_path $TMP/body;
  fastcgi_temp_path $TMP/fastcgi;
  proxy_temp_path $TMP/proxy;
  scgi_temp_path $TMP/scgi;
  uwsgi_temp_path $TMP/uwsgi;
  client_max_body_size 50m;
  server {
    listen 127.0.0.1:$PORT;
    root $WEB;
    charset utf-8;
    index Default.aspx;
    location = / { }
    location ~* ^/(bin|app_data)/ { return 404; }
    location / {
      fastcgi_pass unix:$SOCK;
      fastcgi_index Default.aspx;
      fastcgi_param QUERY_STRING \$query_string;
      fastcgi_param REQUEST_METHOD \$request_method;
      fastcgi_param CONTENT_TYPE \$content_type;
      fastcgi_param CONTENT_LENGTH \$content_length;
      fastcgi_param SCRIPT_NAME \$fastcgi_script_name;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_param REQUEST_URI \$request_uri;
      fastcgi_param DOCUMENT_URI \$document_uri;
      fastcgi_param DOCUMENT_ROOT \$document_root;
      fastcgi_param SERVER_PROTOCOL \$server_protocol;
      fastcgi_param GATEWAY_INTERFACE CGI/1.1;
      fastcgi_param SERVER_SOFTWARE nginx;
      fastcgi_param REMOTE_ADDR \$remote_addr;
      fastcgi_param REMOTE_PORT \$remote_port;
      fastcgi_param SERVER_ADDR \$server_addr;
      fastcgi_param SERVER_PORT \$server_port;
      fastcgi_param SERVER_NAME \$server_name;
      fastcgi_param HTTP_HOST \$http_host;
    }
  }
}
EOF

PIDS=(); WATCH=
cleanup() {
  trap - EXIT INT TERM
  kill "${PIDS[@]}" $WATCH 2>/dev/null || true
  wait 2>/dev/null || true
  rm -rf "$TMP"
}
trap cleanup EXIT
trap 'exit 143' INT TERM

fastcgi-mono-server4 /applications=/:"$WEB" /socket=unix /filename="$SOCK" /printlog /loglevels=Standard &
PIDS+=($!)
# Let nginx listen only once mono is ready (else the first requests get 502).
until [ -S "$SOCK" ]; do kill -0 "${PIDS[0]}"; sleep 0.1; done
nginx -c "$TMP/nginx.conf" -p "$TMP" &
PIDS+=($!)
# Should this script be killed outright (SIGKILL), stop the servers too.
( while kill -0 $$ 2>/dev/null; do sleep 1; done; kill "${PIDS[@]}" 2>/dev/null; rm -rf "$TMP" ) &
WATCH=$!
echo "Serving $WEB on http://127.0.0.1:$PORT/ (logs in $TMP)"
wait -n "${PIDS[@]}"
