#!/usr/bin/env bash
# Starts what the system needs on 127.0.0.1: MariaDB (in MSSQL mode, with the schema in db/),
# then the backend API (8081) and the site (8080), each a fastcgi-mono-server4 behind nginx.
# Builds first if nothing is built yet.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
mkdir -p run

if ! mysqladmin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql >/dev/null
  (mysqld_safe --bind-address=127.0.0.1 --port=3306 >/dev/null 2>&1 &)
  for i in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -e "SET GLOBAL sql_mode='MSSQL'"
for f in $(printf "%s\n" db/*.sql | LC_ALL=C sort); do mysql < "$f"; done
mysql -e "CREATE USER IF NOT EXISTS 'valbero'@'%' IDENTIFIED BY 'valbero';
  CREATE USER IF NOT EXISTS 'valbero'@'localhost' IDENTIFIED BY 'valbero';
  GRANT ALL ON *.* TO 'valbero'@'%'; GRANT ALL ON *.* TO 'valbero'@'localhost'; FLUSH PRIVILEGES;"
echo "MariaDB ready on 127.0.0.1:3306"

# The web apps: one fastcgi-mono-server4 each, behind nginx.
# name, content root, public port, fastcgi port
apps="backend:CaldeZo/src:8081:9081 site:BRABEVANMVC/src:8080:9080"
[ -f CaldeZo/src/bin/CaldeZo.dll ] || dotnet build Enterprise.slnx -nologo -v q

# The MirrorDB stand-in (stubs/MirrorDb), a WCF service on 127.0.0.1:8733, before the web apps.
mirror=stubs/MirrorDb/bin/Debug/net48/MirrorDb.exe
[ -f "$mirror" ] || dotnet build Enterprise.slnx -nologo -v q
while pkill -f "mono $mirror"; do sleep 1; done
(exec mono "$mirror" > run/mirrordb.log 2>&1 < /dev/null) &
for i in $(seq 60); do curl -s -o /dev/null http://127.0.0.1:8733/ServiceVALBERO_MirrorDB/ && break; sleep 1; done
echo "MirrorDB stand-in ready on http://127.0.0.1:8733/"

conf="$PWD/run/nginx.conf"
{
  echo "pid $PWD/run/nginx.pid; error_log $PWD/run/nginx-error.log;"
  echo "events {}"
  echo "http { access_log off; client_max_body_size 50m;"
  for app in $apps; do
    IFS=: read -r name dir port fport <<< "$app"
    echo "  server { listen 127.0.0.1:$port; root $PWD/$dir; location ~ ^/(bin|obj)/ { deny all; } location / {"
    echo "    fastcgi_pass 127.0.0.1:$fport; include /etc/nginx/fastcgi_params;"
    echo "    fastcgi_param PATH_INFO \"\"; fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name; } }"
  done
  echo "}"
} > "$conf"
for app in $apps; do
  IFS=: read -r name dir port fport <<< "$app"
  [ -d "$dir/bin" ] || continue
  while pkill -f "socket=tcp:127.0.0.1:$fport"; do sleep 1; done
  (cd "$dir" && exec fastcgi-mono-server4 /applications=/:"$PWD" /socket=tcp:127.0.0.1:"$fport" \
    > "$OLDPWD/run/$name.log" 2>&1 < /dev/null) &
done
[ -f run/nginx.pid ] && kill "$(cat run/nginx.pid)" 2>/dev/null && sleep 1 || true
nginx -c "$conf" </dev/null >/dev/null 2>&1
for app in $apps; do
  IFS=: read -r name dir port fport <<< "$app"
  [ -d "$dir/bin" ] || continue
  for i in $(seq 120); do
    case "$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$port/")" in 000|502|504) sleep 1;; *) break;; esac
  done
  echo "$name ready on http://127.0.0.1:$port/"
done
