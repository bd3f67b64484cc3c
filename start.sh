#!/usr/bin/env bash
# Builds and starts the program.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/DLUtility -nologo -v q
# Started from /, the program's Windows-style settings path (Setting.ini) lands beside the exe.
app="$PWD/src/DLUtility/bin/Debug/net48/DLUtility.exe"
cd / && mono "$app"
