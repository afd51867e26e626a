#!/bin/sh
# Builds the program, its tests and the stand-ins of stubs/ into out/.
set -e
cd "$(dirname "$0")"
dotnet build tests/QuaroRo.Tests/QuaroRo.Tests.csproj -nologo -v quiet -clp:ErrorsOnly
make -s -C stubs/native OUT="$PWD/out"
