#!/bin/bash
# Installs what SPM needs when it is missing, starts MariaDB and makes the database user.
# Sourced by test.sh and start.sh.
set -e
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v fastcgi-mono-server4 >/dev/null || need="$need mono-fastcgi-server4"
command -v nginx >/dev/null || need="$need nginx-light"
command -v mariadbd >/dev/null || need="$need mariadb-server"
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null || (mysqld_safe >/dev/null 2>&1 &)
    for i in $(seq 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -e "CREATE USER IF NOT EXISTS 'spm'@'localhost' IDENTIFIED BY 'spm';
          CREATE USER IF NOT EXISTS 'spm'@'127.0.0.1' IDENTIFIED BY 'spm';
          GRANT ALL ON \`spm%\`.* TO 'spm'@'localhost';
          GRANT ALL ON \`spm%\`.* TO 'spm'@'127.0.0.1';"

# load_database NAME: makes the database NAME anew from the shipped schema and seed.
load_database() {
    mysql -e "DROP DATABASE IF EXISTS \`$1\`; CREATE DATABASE \`$1\` CHARACTER SET utf8mb4;"
    mysql "$1" < "$ROOT/src/SPM.Entities/Schema.sql"
    mysql "$1" < "$ROOT/src/SPM.Entities/Seed.sql"
}
