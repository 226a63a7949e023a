#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Game.sln -nologo -v q
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -1)
mono "$runner" tests/Game.Tests/bin/Debug/net48/Game.Tests.dll -parallel none
