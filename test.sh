#!/bin/sh
# Builds everything (stubs included) and runs the tests under Mono and Xvfb; ends with "N passed, N failed".
set -e
cd "$(dirname "$0")"
./build.sh
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd out
# Each run starts from a fresh home: the program's settings, and Mono's file dialog, which opens in ~/Desktop
# or in the folder it last used and refuses any file while that folder is missing.
home="$(mktemp -d)"
trap 'rm -rf "$home"' EXIT
mkdir "$home/Desktop"
rm -f test-results.xml
set +e
HOME="$home" MONO_IOMAP=all timeout 1200 xvfb-run -a -s "-screen 0 1600x1000x24" mono "$runner" QuaroRo.Tests.dll -noappdomain -parallel none -xml test-results.xml "$@"
status=$?
set -e
total=$(grep -o 'total="[0-9]*"' test-results.xml | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' test-results.xml | head -1 | tr -dc 0-9)
echo "$((total - failed)) passed, $failed failed"
exit $status
