#!/usr/bin/env bash
# Serves the example page on http://127.0.0.1:8081/ with Debian's nginx in front of
# mono-fastcgi-server4 (both installed when missing, with Mono); runs until stopped (Ctrl+C).
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v nginx >/dev/null || ! command -v fastcgi-mono-server4 >/dev/null; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete nginx mono-fastcgi-server4 >/dev/null
fi
dotnet build ../Cylabex.Web.csproj -o bin
APP=$(pwd)
RUN=$(mktemp -d)
cat > "$RUN/nginx.conf" <<CONF
pid $RUN/nginx.pid;
error_log $RUN/error.log;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:8081;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_index Default.aspx;
      fastcgi_param SCRIPT_FILENAME $APP\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:9081;
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$APP" /socket=tcp:127.0.0.1:9081 &
FCGI=$!
trap 'kill $FCGI; rm -rf "$RUN"' EXIT
echo "Serving http://127.0.0.1:8081/"
nginx -p "$RUN" -c "$RUN/nginx.conf" -g 'daemon off;'
