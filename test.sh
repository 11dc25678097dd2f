#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, sets up the stand-in server, and runs every test under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
bash stubs/server/setup.sh
dotnet build tests/CaldaLio.Tests/CaldaLio.Tests.csproj -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/CaldaLio.Tests/bin/Debug/net48/CaldaLio.Tests.dll -noshadow -parallel none | tee /tmp/caldalio-tests.log
code=${PIPESTATUS[0]}
set -e
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/echo "tests: $((\1-\3-\4)) passed, \3 failed, \4 skipped"/p' /tmp/caldalio-tests.log | tail -1 | bash
exit $code
