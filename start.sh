#!/usr/bin/env bash
# Starts the program with the stand-ins it needs: SQL Server (stubs/SqlServer, its databases kept
# in data/db) and the serial scale (stubs/scale); both stop when the program ends.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/SqlServer -nologo -v q
dotnet build src/DXApplication1.csproj -nologo -v q
mkdir -p data/db
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14330 data/db db/schema.sql > data/sql.log 2>&1 &
sql=$!
shim=$(stubs/scale/start.sh)
trap "kill $sql 2> /dev/null; $PWD/stubs/scale/stop.sh" EXIT
for i in $(seq 100); do grep -q listening data/sql.log && break; sleep 0.2; done
cd src/bin/Debug/net48
MONO_IOMAP=all LD_PRELOAD=$shim mono DXApplication1.exe
