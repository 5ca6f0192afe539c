#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, starts the stand-in servers, and runs the tests under Xvfb.
set -eu
cd "$(dirname "$0")"
dotnet build tests/RennovelManager.Tests.csproj -nologo -v q
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe \
    tests/bin/Debug/net48/RennovelManager.Tests.dll -noshadow -parallel none
