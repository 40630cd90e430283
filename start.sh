#!/usr/bin/env bash
# Starts the program (the host start in stubs/Host) on the current display; PostgreSQL must be up
# with the database created (test.sh does both).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -nologo -v q stubs/Host/Host.csproj
exec mono stubs/Host/bin/Debug/net48/Host.exe
