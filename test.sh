#!/usr/bin/env bash
# Builds everything and runs the tests with xunit's console under Mono, in a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build SolvaNor.sln -c Release -nologo -v quiet
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/SolvaNor.Tests/bin/Release/net48/SolvaNor.Tests.dll -parallel none
