#!/usr/bin/env bash
# Starts the SQL Server replacement: MariaDB with the project's data folder .data/ (created and
# loaded from sql/ on first use, listening on 127.0.0.1 only) and the TDS front of stubs/TdsServer,
# which the program's connection string in src/settings.xml points at.
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
data="$root/.data/mariadb"
run="$root/.data/run"
sock="$run/mysqld.sock"
mariadb_port="${MARIADB_PORT:-13306}"
tds_port="${TDS_PORT:-14330}"
mkdir -p "$run"

if [ ! -d "$data/mysql" ]; then
  mariadb-install-db --no-defaults --user="$(whoami)" --datadir="$data" --lower-case-table-names=1 > "$run/install.log"
fi
if ! mariadb-admin --socket="$sock" ping >/dev/null 2>&1; then
  mariadbd --no-defaults --user="$(whoami)" --datadir="$data" --socket="$sock" --pid-file="$run/mysqld.pid" \
    --bind-address=127.0.0.1 --port="$mariadb_port" --lower-case-table-names=1 \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_unicode_ci --log-error="$run/mysqld.log" \
    --sql-mode=STRICT_TRANS_TABLES,ERROR_FOR_DIVISION_BY_ZERO,NO_ENGINE_SUBSTITUTION,NO_BACKSLASH_ESCAPES > "$run/mysqld.out" 2>&1 &
  for _ in $(seq 60); do mariadb-admin --socket="$sock" ping >/dev/null 2>&1 && break; sleep 1; done
fi
if ! mariadb --socket="$sock" -uroot -e 'USE enforcelaw' 2>/dev/null; then
  mariadb --socket="$sock" -uroot <<'SQL'
CREATE DATABASE enforcelaw CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'enforce'@'localhost' IDENTIFIED BY 'enforce';
GRANT ALL ON enforcelaw.* TO 'enforce'@'localhost';
SQL
  cat "$root"/sql/*.sql | mariadb --socket="$sock" -uroot enforcelaw
fi

if ! (exec 3<>"/dev/tcp/127.0.0.1/$tds_port") 2>/dev/null; then
  dotnet build "$root/stubs/TdsServer/TdsServer.csproj" -c Release -o "$run/tds" > "$run/tds-build.log"
  nohup dotnet "$run/tds/TdsServer.dll" "$tds_port" 127.0.0.1 "$mariadb_port" > "$run/tds.log" 2>&1 &
  for _ in $(seq 30); do (exec 3<>"/dev/tcp/127.0.0.1/$tds_port") 2>/dev/null && break; sleep 1; done
fi
echo "MariaDB on 127.0.0.1:$mariadb_port, TDS front on 127.0.0.1:$tds_port"
