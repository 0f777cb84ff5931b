#!/usr/bin/env bash
# Starts the SQL Server stand-in (port 1433, data in ./data, login sa / DiversityReferences) and then the program.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/SqlServer -c Release -v q -nologo
dotnet build 001_DiversityReferences -v q -nologo
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  mkdir -p data
  dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port 1433 --data data --login sa:DiversityReferences > data/server.log 2>&1 &
  trap 'kill $!' EXIT
  for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
fi
run=(mono 001_DiversityReferences/bin/Debug/net48/DiversityReferences.exe "$@")
if [ -z "${DISPLAY:-}" ]; then MONO_IOMAP=all xvfb-run -a "${run[@]}"; else MONO_IOMAP=all "${run[@]}"; fi
