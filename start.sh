#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:8080 until stopped: fastcgi-mono-server4
# behind nginx. test.sh serves its copy of the site the same way, naming SITE_DIR and HTTP_PORT.
set -euo pipefail
cd "$(dirname "$0")"
[ -d Web/node_modules ] || (cd Web && npm ci)
dotnet build Web
site=${SITE_DIR:-$PWD/Web}
port=${HTTP_PORT:-8080}
fastcgi_port=$((port + 1))
conf=$(mktemp -d)
cat > "$conf/nginx.conf" <<NGINX
daemon off;
pid $conf/nginx.pid;
error_log stderr;
events {}
http {
    access_log off;
    client_body_temp_path $conf;
    fastcgi_temp_path $conf;
    proxy_temp_path $conf;
    uwsgi_temp_path $conf;
    scgi_temp_path $conf;
    include /etc/nginx/mime.types;
    server {
        listen 127.0.0.1:$port;
        location / {
            root $site;
            fastcgi_pass 127.0.0.1:$fastcgi_port;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
NGINX
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$conf"' EXIT
fastcgi-mono-server4 --applications=/:"$site" --socket=tcp:127.0.0.1:$fastcgi_port &
nginx -c "$conf/nginx.conf" &
echo "Serving $site at http://127.0.0.1:$port/"
wait
