#!/usr/bin/env bash
# Starts the local MariaDB that GameDB and MysqlHandling use (127.0.0.1:3306) and loads GameDB/sql/schema.sql.
# Idempotent: installs the Debian packages only when missing, starts mysqld only when nothing answers.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
DATADIR="${MARIADB_DATADIR:-/tmp/gameserver-mariadb}"
SOCK="$DATADIR/mysqld.sock"
DB_NAME="${DB_NAME:-gamedb}"
DB_USER="${DB_USER:-gamedb}"
DB_PASSWORD="${DB_PASSWORD:-gamedb_pw}"
export DEBIAN_FRONTEND=noninteractive

if ! command -v mariadbd >/dev/null && ! command -v mysqld >/dev/null; then
    apt-get update
    apt-get install -y --no-install-recommends mariadb-server mariadb-client
fi
MYSQLD="$(command -v mariadbd || command -v mysqld)"

# Root talks through a unix socket (unix_socket auth); ours first, then the package's default one.
root_sql() {
    local s
    for s in "$SOCK" /run/mysqld/mysqld.sock; do
        if [ -S "$s" ] && mariadb --protocol=socket -S "$s" -uroot -e 'SELECT 1' >/dev/null 2>&1; then
            mariadb --protocol=socket -S "$s" -uroot "$@"
            return
        fi
    done
    return 1
}

if ! root_sql -e 'SELECT 1' >/dev/null 2>&1; then
    RUNUSER=root; id mysql >/dev/null 2>&1 && RUNUSER=mysql
    if [ ! -d "$DATADIR/mysql" ]; then
        mkdir -p "$DATADIR"
        chown "$RUNUSER" "$DATADIR"
        mariadb-install-db --user="$RUNUSER" --datadir="$DATADIR" --auth-root-authentication-method=socket >"$DATADIR/install.log" 2>&1
    fi
    chown -R "$RUNUSER" "$DATADIR"
    nohup "$MYSQLD" --no-defaults --user="$RUNUSER" --datadir="$DATADIR" --socket="$SOCK" \
        --pid-file="$DATADIR/mysqld.pid" --bind-address=127.0.0.1 --port=3306 \
        --log-error="$DATADIR/error.log" --max-allowed-packet=64M </dev/null >/dev/null 2>&1 &
    for _ in $(seq 1 60); do
        root_sql -e 'SELECT 1' >/dev/null 2>&1 && break
        sleep 1
    done
    root_sql -e 'SELECT 1' >/dev/null || { cat "$DATADIR/error.log" >&2; exit 1; }
fi

root_sql <<SQL
CREATE DATABASE IF NOT EXISTS \`$DB_NAME\` DEFAULT CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASSWORD';
CREATE USER IF NOT EXISTS '$DB_USER'@'127.0.0.1' IDENTIFIED BY '$DB_PASSWORD';
ALTER USER '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASSWORD';
ALTER USER '$DB_USER'@'127.0.0.1' IDENTIFIED BY '$DB_PASSWORD';
GRANT ALL PRIVILEGES ON \`$DB_NAME\`.* TO '$DB_USER'@'localhost', '$DB_USER'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
root_sql "$DB_NAME" < "$ROOT/GameDB/sql/schema.sql"
echo "MariaDB ready on 127.0.0.1:3306 (database $DB_NAME, user $DB_USER)"
