#!/usr/bin/env bash
# Builds, starts the calculation stand-in, then the phone's stand-in with the app on it. Type lines
# into it; the end of input quits.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build velvirio.mobile.sln -v q -nologo > /dev/null
source stubs/calc-service/start-stub.sh
dotnet stubs/device/bin/Debug/net10.0/device.dll
