#!/usr/bin/env bash
# Starts the program under Mono: builds it if needed, installs the settings database when it
# is missing, and runs it under the Hungarian locale (made where it is missing), under xvfb-run
# where there is no display.
set -euo pipefail
cd "$(dirname "$0")"

exe=src/bin/Debug/net48/Konverter.exe
if [ ! -f "$exe" ] || [ -n "$(find src stubs -newer "$exe" \( -name '*.cs' -o -name '*.resx' -o -name '*.csproj' -o -name '*.sql' \) -print -quit 2>/dev/null)" ]; then
    dotnet build src/Konverter.csproj -nologo -v q
fi

./install-db.sh

# The program is written for a Hungarian Windows: it reads amounts and dates in the hu-HU culture
# and the CSV imports in the system code page, there windows-1250; ISO-8859-2 gives every Hungarian
# letter the same byte.
locale -a 2>/dev/null | grep -qix 'hu_HU.iso-\?8859-\?2' || localedef -i hu_HU -f ISO-8859-2 hu_HU.ISO-8859-2

export LC_ALL=hu_HU.ISO-8859-2 MONO_IOMAP=all
cd "$(dirname "$exe")"
if [ -z "${DISPLAY:-}" ]; then
    exec xvfb-run -a mono Konverter.exe "$@"
else
    exec mono Konverter.exe "$@"
fi
