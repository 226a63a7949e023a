#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono; extra arguments go to the runner
# (e.g. -class Game.Tests.StartTests). BUILD_ROOT, if set, keeps this build's output apart.
set -euo pipefail
cd "$(dirname "$0")"
export GAME_ROOT=$PWD
dotnet build Game.sln -nologo -v q
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -1)
tests=${BUILD_ROOT:+$BUILD_ROOT/bin/Game.Tests/Debug/net48}
mono "$runner" "${tests:-tests/Game.Tests/bin/Debug/net48}/Game.Tests.dll" -parallel none "$@"
