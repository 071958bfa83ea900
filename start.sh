#!/usr/bin/env bash
# Starts the program under Mono: builds it if needed, installs the settings database when it
# is missing, and runs it under xvfb-run where there is no display.
set -euo pipefail
cd "$(dirname "$0")"

exe=src/bin/Debug/net48/Konverter.exe
if [ ! -f "$exe" ] || [ -n "$(find src stubs -newer "$exe" \( -name '*.cs' -o -name '*.resx' -o -name '*.csproj' -o -name '*.sql' \) -print -quit 2>/dev/null)" ]; then
    dotnet build src/Konverter.csproj -nologo -v q
fi

./install-db.sh

export MONO_IOMAP=all
cd "$(dirname "$exe")"
if [ -z "${DISPLAY:-}" ]; then
    exec xvfb-run -a mono Konverter.exe "$@"
else
    exec mono Konverter.exe "$@"
fi
