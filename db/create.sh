#!/bin/bash
# Creates database $1 anew (utf8mb4) in the MariaDB of db/up.sh and runs every db/*.sql into it in sorted order.
set -e
here="$(cd "$(dirname "$0")" && pwd)"; root="$(dirname "$here")"
db="${1:?usage: create.sh DBNAME}"
mysql=(mariadb --no-defaults -uroot --socket="$root/.run/mariadb.sock" --default-character-set=utf8mb4)
"${mysql[@]}" -e "DROP DATABASE IF EXISTS \`$db\`; CREATE DATABASE \`$db\` CHARACTER SET utf8mb4 COLLATE utf8mb4_polish_ci;"
for f in $(cd "$here" && LC_ALL=C ls *.sql 2>/dev/null); do
  "${mysql[@]}" "$db" < "$here/$f" || { echo "create.sh: $f failed; database $db dropped" >&2
    "${mysql[@]}" -e "DROP DATABASE \`$db\`"; exit 1; }
done
