#!/usr/bin/env bash
# Builds the program, its stand-ins and its tests, and runs all tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
xvfb-run -a dotnet test tests/DLUtility.Tests
