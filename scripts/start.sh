#!/bin/bash
# Starts the site on http://127.0.0.1:${PORT:-8080}: MariaDB (the database made and seeded
# when it is missing), fastcgi-mono-server4 serving the web project's folder, and nginx in front.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
. "$ROOT/scripts/setup.sh"
PORT=${PORT:-8080}
FCGI_PORT=$((PORT + 1000))
mysql -e "USE spm" 2>/dev/null || load_database spm
cd "$ROOT/src"
dotnet build SPM.Web/SPM.Web/SPM.Web.csproj -nologo -v q
RUN="$ROOT/.run/$PORT"
mkdir -p "$RUN"
pkill -f "socket=tcp:127.0.0.1:$FCGI_PORT" 2>/dev/null || true
[ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null || true
WEB="$ROOT/src/SPM.Web/SPM.Web"
nohup fastcgi-mono-server4 /applications=/:"$WEB" /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
cat > "$RUN/nginx.conf" <<CONF
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
    include /etc/nginx/mime.types;
    access_log off;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:$PORT;
        root $WEB;
        location /Content/ { }
        location ~* ^/App_Data/ { return 403; }
        location / {
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
nginx -c "$RUN/nginx.conf"
for i in $(seq 120); do curl -sf -o /dev/null "http://127.0.0.1:$PORT/" && break; sleep 1; done
echo "SPM serves http://127.0.0.1:$PORT/"
