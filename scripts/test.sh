#!/usr/bin/env bash
# Builds the parts and their tests, loads the seed data anew and runs the NUnit tests under Xvfb.
# Exits with the number of failed tests.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh --reload
dotnet build tests/Northwind.NET.Tests.csproj -c Release -nologo -v q
export MONO_IOMAP=all
# In process: under Mono the separate test agent now and then loses its connection to the console.
xvfb-run -a mono "$HOME/.nuget/packages/nunit.consolerunner/3.16.3/tools/nunit3-console.exe" \
    tests/bin/Release/net48/Northwind.NET.Tests.dll --noresult --inprocess
