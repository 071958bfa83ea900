#!/bin/sh
# Installs the settings database: creates KonverterDb.sdf (an SQLite file, read through the SQL
# Server Compact stand-in) from src/Database/KonverterDb.sql when it is missing. An existing
# file, with the user's settings, is left alone.
# Usage: install-db.sh [folder]; the folder defaults to the program's work folder under Mono.
set -e
here=$(cd "$(dirname "$0")" && pwd)
folder=${1:-/usr/share/ElviTo/Konverter2019}
file="$folder/KonverterDb.sdf"

[ -f "$file" ] && exit 0

mkdir -p "$folder"
rm -f "$file.new"
sqlite3 -bail "$file.new" < "$here/src/Database/KonverterDb.sql"
mv "$file.new" "$file"
