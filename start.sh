#!/usr/bin/env bash
# Builds the program, lays out the site and serves it on 127.0.0.1 through Mono's FastCGI server
# behind nginx, until stopped (Ctrl-C or SIGTERM).
# Settings: PORT (default 8080), FASTCGI_PORT (default 9000), SITE (default ./site).
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
fastcgi_port=${FASTCGI_PORT:-9000}
site=${SITE:-$root/site}

if ! command -v fastcgi-mono-server4 >/dev/null || ! command -v nginx >/dev/null || ! command -v sqlite3 >/dev/null \
   || ! command -v curl >/dev/null || [ ! -f /usr/lib/mono/4.5/Mono.Data.Sqlite.dll ]; then
   apt-get update
   DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel libmono-sqlite4.0-cil libsqlite3-0 mono-fastcgi-server4 nginx sqlite3 curl
fi

dotnet build "$root/src/Program.csproj" -c Release -o "$site/bin" --disable-build-servers -nologo -v quiet -clp:ErrorsOnly
cp "$root/src/web.config" "$site/web.config"
mkdir -p "$site/App_Data" "$site/.run/tmp"
if [ ! -f "$site/App_Data/otabiertas.db" ]; then
   sqlite3 "$site/App_Data/otabiertas.db" < "$root/src/schema.sql"
fi

run=$site/.run
cat > "$run/nginx.conf" <<EOF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events { worker_connections 64; }
http {
   access_log off;
   client_body_temp_path $run/tmp;
   fastcgi_temp_path $run/tmp;
   proxy_temp_path $run/tmp;
   uwsgi_temp_path $run/tmp;
   scgi_temp_path $run/tmp;
   server {
      listen 127.0.0.1:$port;
      root $site;
      location / {
         include /etc/nginx/fastcgi_params;
         fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
         fastcgi_param PATH_INFO "";
         fastcgi_pass 127.0.0.1:$fastcgi_port;
      }
   }
}
EOF

fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:"$fastcgi_port" > "$run/fastcgi.log" 2>&1 &
fastcgi=$!
nginx -e "$run/error.log" -c "$run/nginx.conf" &
web=$!
trap 'kill $fastcgi $web 2>/dev/null; wait' EXIT
trap 'exit 0' INT TERM

# Ready once the application itself answers the site root (nginx gives 502 until then).
until [[ "$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$port/")" =~ ^[1-4] ]]; do
   kill -0 $fastcgi $web || exit 1
   sleep 1
done
echo "http://127.0.0.1:$port/otabiertaswwexportcsv.aspx"
wait
