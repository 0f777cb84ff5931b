#!/usr/bin/env bash
# Builds the program, the library, the SQL Server stand-in and the tests, then runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
  apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-devel xvfb
fi
dotnet build stubs/SqlServer -c Release -v q -nologo
dotnet build DiversityReferences.sln -v q -nologo
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe"
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll --noresult --work=tests/bin --inprocess
