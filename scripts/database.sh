#!/usr/bin/env bash
# Makes sure MariaDB runs, creates the database and user that the settings name and loads the schema.
# Usage: scripts/database.sh [database] [--fresh]   (default database: bankaccount)
set -euo pipefail
cd "$(dirname "$0")/.."
DB="${1:-bankaccount}"
if ! mysqladmin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null || true
  (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 1 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
[ "${2:-}" = "--fresh" ] && mysql -e "DROP DATABASE IF EXISTS \`$DB\`"
if ! mysql -e "use \`$DB\`" 2>/dev/null; then
  mysql -e "CREATE DATABASE \`$DB\` CHARACTER SET utf8mb4"
  for f in RenteNix/src/sql/*.sql BankAccount/src/sql/*.sql; do
    [ -f "$f" ] && mysql "$DB" < "$f"
  done
fi
for h in localhost 127.0.0.1; do
  mysql -e "CREATE USER IF NOT EXISTS 'bankaccount'@'$h' IDENTIFIED BY 'bankaccount';
            GRANT ALL ON \`$DB\`.* TO 'bankaccount'@'$h'; GRANT PROCESS, RELOAD ON *.* TO 'bankaccount'@'$h';"
done
