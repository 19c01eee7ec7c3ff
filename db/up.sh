#!/bin/bash
# Starts the local stand-in for Microsoft SQL Server: MariaDB in .run/mariadb and the TDS
# replacement from stubs/SqlServer in front of it. Idempotent; db/down.sh stops both.
# Env: DALNEZA_SQL_PORT (14330), DALNEZA_MARIADB_PORT (3307), DALNEZA_DB_NAME (DalneZa): the database made
# from db/ when missing; DALNEZA_DB_RECREATE=1 drops and makes it anew.
set -e
here="$(cd "$(dirname "$0")" && pwd)"; root="$(dirname "$here")"; run="$root/.run"
sql_port=${DALNEZA_SQL_PORT:-14330}; db_port=${DALNEZA_MARIADB_PORT:-3307}; db_name=${DALNEZA_DB_NAME:-DalneZa}
sock="$run/mariadb.sock"; data="$run/mariadb"
mysql=(mariadb --no-defaults -uroot --socket="$sock")
mkdir -p "$run"
exec 9> "$run/up.lock"; flock 9   # one up.sh at a time
answers() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_port() { for _ in $(seq 1 120); do answers "$1" && return 0; sleep 0.5; done; echo "up.sh: port $1 does not answer, see $2" >&2; exit 1; }

if [ ! -d "$data/mysql" ]; then
  mariadb-install-db --no-defaults --user=root --datadir="$data" --lower-case-table-names=1 \
    --auth-root-authentication-method=socket --skip-test-db > "$run/mariadb-install.log" 2>&1
fi
if ! answers "$db_port"; then
  setsid mariadbd --no-defaults --user=root --datadir="$data" --socket="$sock" --port="$db_port" \
    --bind-address=127.0.0.1 --lower-case-table-names=1 --pid-file="$run/mariadb.pid" \
    --log-error="$run/mariadb.err" --character-set-server=utf8mb4 --collation-server=utf8mb4_polish_ci \
    --skip-log-bin < /dev/null > /dev/null 2>&1 9>&- &
  wait_port "$db_port" "$run/mariadb.err"
  for _ in $(seq 1 40); do "${mysql[@]}" -e "select 1" > /dev/null 2>&1 && break; sleep 0.5; done
fi
"${mysql[@]}" -e "
  CREATE USER IF NOT EXISTS 'dalneza'@'localhost' IDENTIFIED BY 'dalneza';
  CREATE USER IF NOT EXISTS 'dalneza'@'127.0.0.1' IDENTIFIED BY 'dalneza';
  GRANT ALL PRIVILEGES ON *.* TO 'dalneza'@'localhost' WITH GRANT OPTION;
  GRANT ALL PRIVILEGES ON *.* TO 'dalneza'@'127.0.0.1' WITH GRANT OPTION;"
if [ "${DALNEZA_DB_RECREATE:-0}" = 1 ] || [ -z "$("${mysql[@]}" -N -e "SHOW DATABASES LIKE '${db_name,,}'")" ]; then
  "$here/create.sh" "$db_name"
fi

dll="$root/stubs/SqlServer/bin/Release/net10.0/SqlServer.dll"
dotnet build "$root/stubs/SqlServer/SqlServer.csproj" -c Release -v q --nologo -clp:ErrorsOnly > "$run/sqlserver-build.log" 2>&1 9>&- \
  || { cat "$run/sqlserver-build.log" >&2; exit 1; }
pidf="$run/sqlserver.pid"
if [ -f "$pidf" ] && kill -0 "$(cat "$pidf")" 2>/dev/null; then
  if [ "$dll" -nt "$pidf" ]; then kill "$(cat "$pidf")"; for _ in $(seq 1 20); do answers "$sql_port" || break; sleep 0.25; done
  else wait_port "$sql_port" "$run/sqlserver.log"; exit 0; fi
fi
setsid dotnet "$dll" "$sql_port" "$sock" < /dev/null >> "$run/sqlserver.log" 2>&1 9>&- &
echo $! > "$pidf"
wait_port "$sql_port" "$run/sqlserver.log"
