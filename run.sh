#!/bin/sh
# Installs what the site needs, loads the database when it is missing and serves the site
# under mono-fastcgi-server4 behind nginx on 127.0.0.1:$PORT.
# Settings: PORT (8080), FASTCGI_PORT (9000), RESET=1 loads the schema and seed afresh.
set -e
cd "$(dirname "$0")"
ROOT=$(pwd)
SITE=$ROOT/002_DrameRex/src
RUN=$ROOT/.run
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}

PACKAGES="mono-complete libmono-system-web-mvc3.0-cil libmono-system-web-razor2.0-cil libmono-system-web-webpages2.0-cil libmono-system-web-webpages-razor2.0-cil libmono-microsoft-web-infrastructure1.0-cil mono-fastcgi-server4 nginx-light mariadb-server curl"
MISSING=$(for p in $PACKAGES; do dpkg -s $p >/dev/null 2>&1 || echo $p; done)
if [ -n "$MISSING" ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q $MISSING
fi

if ! mysqladmin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  mysqld_safe >/dev/null 2>&1 &
  until mysqladmin ping >/dev/null 2>&1; do sleep 1; done
fi
mysql -e "create database if not exists myblog character set utf8mb4;
  create user if not exists 'myblog'@'127.0.0.1' identified by 'myblog';
  grant all on myblog.* to 'myblog'@'127.0.0.1';"
if [ "$RESET" = 1 ] || ! mysql myblog -e "select 1 from article limit 1" >/dev/null 2>&1; then
  mysql myblog < 002_DrameRex/db/myblog.sql
fi

dotnet build "$SITE/DrameRex.csproj" -nologo -v q

mkdir -p "$RUN"
[ -f "$RUN/fastcgi.pid" ] && kill $(cat "$RUN/fastcgi.pid") 2>/dev/null || true
[ -f "$RUN/nginx.pid" ] && kill $(cat "$RUN/nginx.pid") 2>/dev/null || true
sleep 1
cat > "$RUN/nginx.conf" <<CONF
pid $RUN/nginx.pid;
error_log $RUN/nginx.log;
events {}
http {
  access_log off;
  client_body_temp_path $RUN; fastcgi_temp_path $RUN; proxy_temp_path $RUN;
  uwsgi_temp_path $RUN; scgi_temp_path $RUN;
  client_max_body_size 20m;
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
    }
  }
}
CONF
nohup fastcgi-mono-server4 /applications=/:"$SITE"/ /socket=tcp:127.0.0.1:$FASTCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
nginx -c "$RUN/nginx.conf"
for i in $(seq 120); do curl -sf -o /dev/null "http://127.0.0.1:$PORT/" && break; sleep 1; done
curl -sf -o /dev/null "http://127.0.0.1:$PORT/" || { cat "$RUN/fastcgi.log"; exit 1; }
echo "The site is at http://127.0.0.1:$PORT/"
