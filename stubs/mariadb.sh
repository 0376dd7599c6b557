#!/usr/bin/env bash
# Stand-in for the Access (Jet) engine that the program was written for: starts MariaDB when it
# is not running, sets sql_mode MSSQL,NO_BACKSLASH_ESCAPES so that the program's SQL runs as
# written, and creates the database (default PanDB, or the name given), its login and the schema
# of src/PanDB.sql when they are missing.
set -e
db=${1:-PanDB}
here=$(cd "$(dirname "$0")" && pwd)
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
    service mariadb start >/dev/null
fi
mariadb <<SQL
SET GLOBAL sql_mode = 'MSSQL,NO_BACKSLASH_ESCAPES';
CREATE DATABASE IF NOT EXISTS \`$db\` CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'pan'@'localhost' IDENTIFIED BY 'pan';
GRANT ALL ON \`$db\`.* TO 'pan'@'localhost';
SQL
mariadb "$db" < "$here/../src/PanDB.sql"
