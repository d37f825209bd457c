#!/usr/bin/env bash
# Builds both programs, the stand-ins and the tests, then runs the tests under Mono in a
# virtual display. Exits non-zero when the build or a test fails.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -c Release -nologo -v q
cd tests/bin/Release/net48
status=0
xvfb-run -a mono xunit.console.exe Tests.dll -noshadow -parallel none 2>&1 | grep -v "Could not set X locale" | tee ../xunit.out || status=$?
awk '/Total:/ { gsub(",", ""); print $3 - $7 - $9 " passed, " $7 + $5 " failed" }' ../xunit.out | tail -1
exit $status
