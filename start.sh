#!/usr/bin/env bash
# Sets up the stand-in server (schemas, procedures, demo data), builds the program and starts it under Mono.
set -euo pipefail
cd "$(dirname "$0")"
bash stubs/server/setup.sh
dotnet build src/CaldaLio.csproj -nologo -v q
MONO_IOMAP=all exec mono src/bin/Debug/net48/CaldaLio.exe
