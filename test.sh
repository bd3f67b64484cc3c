#!/usr/bin/env bash
# Builds the program, its stand-ins and its tests, and runs all tests under Xvfb with the pty shim.
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -o stubs/ptyshim.so stubs/ptyshim.c -ldl
LD_PRELOAD="$PWD/stubs/ptyshim.so" timeout 1200 xvfb-run -a dotnet test tests/DLUtility.Tests "$@"
