#!/bin/bash
# Starts MariaDB (Debian mariadb-server; stands in for SQL Server) on 127.0.0.1:3306 with sql_mode=MSSQL and
# lower_case_table_names=1, unless it already runs so; creates the databases and the user of tests/App.config, and
# loads the schema that ships with 005 (GTA.ZENVOVEL.DAL.DDataQueryDAL/sql/). Idempotent. Run as root.
#   databases: ZENVOVEL (ZenvovelData, the default database), ZENVOVEL_LOG (ZenvovelLog, the local log),
#              GTA_LOG (ZenvovelGTALog, the central log), master (ZenvovelDataMaster)
set -e
cd "$(dirname "$0")/../.."
sock=/run/mysqld/mysqld.sock
sql="mariadb --socket=$sock -u root --default-character-set=utf8mb4"
# a server started otherwise (e.g. by the package's service) lacks these options: stop it
if mariadb-admin --socket=$sock ping >/dev/null 2>&1 && [ "$($sql -N -e 'SELECT @@lower_case_table_names')" != 1 ]; then
  mariadb-admin --socket=$sock -u root shutdown
fi
if ! mariadb-admin --socket=$sock ping >/dev/null 2>&1; then
  [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql --datadir=/var/lib/mysql >/dev/null
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  setsid mariadbd --user=mysql --datadir=/var/lib/mysql --socket=$sock --bind-address=127.0.0.1 --port=3306 \
    --sql-mode=MSSQL --lower-case-table-names=1 --character-set-server=utf8mb4 >/tmp/mariadb.log 2>&1 < /dev/null &
  for i in $(seq 100); do mariadb-admin --socket=$sock ping >/dev/null 2>&1 && break; sleep 0.2; done
fi
$sql -e "CREATE USER IF NOT EXISTS 'zenvovel'@'localhost' IDENTIFIED BY 'zenvovel';
  CREATE USER IF NOT EXISTS 'zenvovel'@'127.0.0.1' IDENTIFIED BY 'zenvovel';"
for db in ZENVOVEL ZENVOVEL_LOG GTA_LOG master; do
  $sql -e "CREATE DATABASE IF NOT EXISTS $db CHARACTER SET utf8mb4;
    GRANT ALL ON $db.* TO 'zenvovel'@'localhost'; GRANT ALL ON $db.* TO 'zenvovel'@'127.0.0.1';"
done
for db in ZENVOVEL ZENVOVEL_LOG GTA_LOG; do $sql $db < GTA.ZENVOVEL.DAL.DDataQueryDAL/sql/getdate.sql; done
for db in ZENVOVEL_LOG GTA_LOG; do $sql $db < GTA.ZENVOVEL.DAL.DDataQueryDAL/sql/log-schema.sql; done
$sql master < stubs/Database/master.sql
# the CONNECT engine (Debian mariadb-plugin-connect) writes the dBase files of p_exportdbf
[ "$($sql -N -e "SELECT COUNT(*) FROM information_schema.ENGINES WHERE ENGINE='CONNECT'")" = 1 ] || \
  $sql -e "INSTALL SONAME 'ha_connect'" || echo "start-db.sh: no CONNECT engine (mariadb-plugin-connect): no dbf export" >&2
for f in GTA.ZENVOVEL.DAL.DDataQueryDAL/sql/data-schema.sql GTA.ZENVOVEL.DAL.DDataQueryDAL/sql/export-procs.sql \
  stubs/Database/sample-data.sql; do $sql ZENVOVEL < $f; done
