#!/usr/bin/env bash
# Builds the whole solution, starts the calculation stand-in on a free loopback port and runs all
# tests against it.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build velvirio.mobile.sln
source stubs/calc-service/start-stub.sh
dotnet test tests/velvirio.mobile.tests --no-build | tee test-output.log
# The closing line in the plain 'N passed, N failed' form.
sed -nE 's/.*Failed: *([0-9]+), Passed: *([0-9]+).*/\2 passed, \1 failed/p' test-output.log
rm -f test-output.log
