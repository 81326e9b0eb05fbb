#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono on a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/BlogPoster.Tests/BlogPoster.Tests.csproj -nologo -v quiet
out=tests/BlogPoster.Tests/bin/Debug/net48
# The runner is copied beside the tests so that Application.StartupPath is the tests' folder.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/* "$out/"
cd "$out"
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe BlogPoster.Tests.dll -noshadow "$@"
