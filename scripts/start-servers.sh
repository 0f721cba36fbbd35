#!/usr/bin/env bash
# Starts Redis and MariaDB on 127.0.0.1 without a service manager, then lays the two databases
# anew: the main database (src/Schema/RedisData.sql) and the ERP's stand-in (stubs/ErpSchema.sql).
set -euo pipefail
cd "$(dirname "$0")/.."

if ! redis-cli -h 127.0.0.1 ping >/dev/null 2>&1; then
    redis-server --bind 127.0.0.1 --port 6379 --daemonize yes --save '' --appendonly no
fi

if ! mariadb-admin --protocol=socket ping >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql --datadir=/var/lib/mysql >/dev/null
    (mariadbd --user=mysql --bind-address=127.0.0.1 --port=3306 >/tmp/mariadbd.log 2>&1 &)
fi
for _ in $(seq 1 60); do
    redis-cli -h 127.0.0.1 ping >/dev/null 2>&1 && mariadb-admin --protocol=socket ping >/dev/null 2>&1 && break
    sleep 1
done
mariadb-admin --protocol=socket ping >/dev/null

mariadb --protocol=socket <<'SQL'
DROP DATABASE IF EXISTS redisdata;
DROP DATABASE IF EXISTS erp;
CREATE DATABASE redisdata CHARACTER SET utf8mb4;
CREATE DATABASE erp CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'redisdata'@'127.0.0.1' IDENTIFIED BY 'redisdata';
CREATE USER IF NOT EXISTS 'redisdata'@'localhost' IDENTIFIED BY 'redisdata';
GRANT ALL PRIVILEGES ON redisdata.* TO 'redisdata'@'127.0.0.1', 'redisdata'@'localhost';
GRANT ALL PRIVILEGES ON erp.* TO 'redisdata'@'127.0.0.1', 'redisdata'@'localhost';
SQL
mariadb --protocol=socket redisdata < src/Schema/RedisData.sql
mariadb --protocol=socket erp < stubs/ErpSchema.sql
echo "servers ready: Redis 127.0.0.1:6379, MariaDB 127.0.0.1:3306 (redisdata, erp)"
