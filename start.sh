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
for f in db/*.sql; do mysql < "$f"; done
mysql -e "CREATE USER IF NOT EXISTS 'valbero'@'%' IDENTIFIED BY 'valbero';
  CREATE USER IF NOT EXISTS 'valbero'@'localhost' IDENTIFIED BY 'valbero';
  GRANT ALL ON *.* TO 'valbero'@'%'; GRANT ALL ON *.* TO 'valbero'@'localhost'; FLUSH PRIVILEGES;"
echo "MariaDB ready on 127.0.0.1:3306"
