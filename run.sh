#!/usr/bin/env bash
# ./run.sh test: builds the program, its tests and the SQL Server stand-in, and runs the tests.
# ./run.sh [data.sql ...]: builds and starts the program.
# Both start the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433 with sql/schema.sql,
# then the tests' data or the .sql files given, and stop it afterwards.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests -nologo -v q
dotnet build stubs/SqlServer -nologo -v q
if [ "${1:-}" = test ]; then data=(tests/dados.sql); else data=("$@"); fi
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 1433 sql/schema.sql "${data[@]}" &
stub=$!
trap "kill $stub" EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
display() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a "$@"; fi; }
if [ "${1:-}" = test ]; then
	display mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Debug/net48/SAFTv320.Tests.dll -parallel none
else
	display mono src/bin/Debug/net48/SAFTv320.exe
fi
