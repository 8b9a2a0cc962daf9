#!/usr/bin/env bash
# Starts the program on the current desktop ($DISPLAY): sets up the database when it is missing,
# builds the program and runs it under Mono with MONO_IOMAP=all.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build src/Northwind.NET.EDM.FE/Northwind.NET.EDM.FE.csproj -c Release -nologo -v q
cd src/Northwind.NET.EDM.FE/bin/Release/net48
MONO_IOMAP=all exec mono Northwind.NET.EDM.FE.exe
