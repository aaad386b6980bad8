#!/usr/bin/env bash
# Installs what is missing, starts PostgreSQL with a fresh schema and seed, builds the stand-ins and
# every project, runs all tests under Xvfb, leaves the seed in place again and ends with the line
# "N passed, N failed".
set -e
cd "$(dirname "$0")"
bash setup.sh --reset
bash stubs/build.sh
dotnet build tests/Tests.csproj -nologo -v q -clp:ErrorsOnly
cd tests/bin/Debug/net48
set +e
xvfb-run -a timeout 1200 mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe Tests.dll -parallel none -noshadow 2>&1 | tee xunit.log
rc=${PIPESTATUS[0]}
bash ../../../../setup.sh --reset
awk '/Tests  Total:/ { gsub(",", ""); print ($3 - $7 - $9) " passed, " ($7 + $5) " failed" }' xunit.log
exit $rc
