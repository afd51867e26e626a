#!/bin/sh
# Builds everything (stubs included) and runs the tests under Mono and Xvfb; ends with "N passed, N failed".
set -e
cd "$(dirname "$0")"
./build.sh
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd out
set +e
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1600x1000x24" mono "$runner" QuaroRo.Tests.dll -noappdomain -parallel none -xml test-results.xml "$@"
status=$?
set -e
total=$(grep -o 'total="[0-9]*"' test-results.xml | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' test-results.xml | head -1 | tr -dc 0-9)
echo "$((total - failed)) passed, $failed failed"
exit $status
