#!/usr/bin/env bash
# Builds and starts the program with the data logger stand-in (stubs/DataLogger) on a pseudo-terminal
# pair made by socat; the pty shim lets Mono's SerialPort open it. Type the printed port into Main.
#   ./start.sh [FILE [LOGMODE [INTERVALINDEX [LOGGING [FIRSTLOGTIME]]]]]
# FILE: the logger's records, "temperature,humidity" lines (stubs/sample.csv by default); LOGMODE 0
# (Event) or 1 (BlockRolling); LOGGING 1 (on) or 0 (off); FIRSTLOGTIME as 2026-12-13T10:00:07.
set -euo pipefail
cd "$(dirname "$0")"
file=$(realpath "${1:-stubs/sample.csv}")
dotnet build stubs/DataLogger -nologo -v q
dotnet build src/DLUtility -nologo -v q
gcc -shared -fPIC -O2 -o stubs/ptyshim.so stubs/ptyshim.c -ldl
export LD_PRELOAD="$PWD/stubs/ptyshim.so"
dir=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$dir"' EXIT
socat pty,raw,echo=0,link="$dir/logger" pty,raw,echo=0,link="$dir/port" &
while [ ! -e "$dir/logger" ] || [ ! -e "$dir/port" ]; do sleep 0.1; done
mono stubs/DataLogger/bin/Debug/net48/DataLogger.exe "$dir/logger" "${2:-0}" "${3:-0}" "${4:-1}" \
    "${5:-$(date -d '-1 hour' +%Y-%m-%dT%H:%M:%S)}" "$file" &
echo "Port of the data logger stand-in: $dir/port"
# Started from /, the program's Windows-style settings path (Setting.ini) lands beside the exe.
app="$PWD/src/DLUtility/bin/Debug/net48/DLUtility.exe"
cd / && mono "$app"
