#!/usr/bin/env bash
# Builds the program and its tests, starts the stand-ins (SQL Server on a fresh data folder and
# the serial scale), runs the tests under Mono on an Xvfb display, stops the stand-ins and ends
# with the line "N passed, N failed". Arguments go to the xunit console runner (e.g. -class X).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/SqlServer -nologo -v q
dotnet build tests/DXApplication1.Tests -nologo -v q

work=$(mktemp -d)
export SQL_PORT=${SQL_PORT:-$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')}
export SCALE_PORT=$work/ttyScale SCALE_DEVICE=$work/ttyScale.dev SCALE_SEND=$PWD/stubs/scale/send.sh
# Each run tests its own copy of the build, whose AppConfig.ini it points at its own stand-ins.
cp -r tests/DXApplication1.Tests/bin/Debug/net48 "$work/bin"
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$SQL_PORT" "$work/db" db/schema.sql > "$work/sql.log" 2>&1 &
sql=$!
shim=$(stubs/scale/start.sh)
Xvfb -displayfd 3 -screen 0 1600x1000x24 -nolisten tcp 3> "$work/display" 2> /dev/null &
xvfb=$!
trap 'kill $sql $xvfb 2> /dev/null; stubs/scale/stop.sh; rm -rf "$work"' EXIT
for i in $(seq 100); do grep -q listening "$work/sql.log" && [ -s "$work/display" ] && break; sleep 0.2; done

runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472)/xunit.console.exe
set +e
DISPLAY=:$(cat "$work/display") MONO_IOMAP=all LD_PRELOAD=$shim mono "$runner" \
  "$work/bin/DXApplication1.Tests.dll" -noshadow -parallel none "$@" | tee "$work/test.log"
status=${PIPESTATUS[0]}
set -e
total=$(grep -o 'Total: [0-9]*' "$work/test.log" | tail -1 | grep -o '[0-9]*' || echo 0)
failed=$(( $(grep -o 'Failed: [0-9]*' "$work/test.log" | tail -1 | grep -o '[0-9]*' || echo 0) + $(grep -o 'Errors: [0-9]*' "$work/test.log" | tail -1 | grep -o '[0-9]*' || echo 0) ))
skipped=$(grep -o 'Skipped: [0-9]*' "$work/test.log" | tail -1 | grep -o '[0-9]*' || echo 0)
echo "$(( total - failed - skipped )) passed, $failed failed"
exit $status
