#!/usr/bin/env bash
# Builds the program, the stand-in servers and the tests, starts the stand-in, and runs the tests under Xvfb.
set -eu
cd "$(dirname "$0")"
dotnet build stubs/server/StubServer.csproj -nologo -v q
dotnet build tests/RennovelManager.Tests.csproj -nologo -v q
stubs/server/start.sh tests/bin/Debug/net48 > /dev/null 2>&1 &
STUB=$!
trap 'kill $STUB 2>/dev/null' EXIT
sleep 2
# The runner sits beside the program's files, so that Application.StartupPath finds Config.ini and image/.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.* bin/Debug/net48/libuser32stub.so tests/bin/Debug/net48/
# One run per test class: each starts the program afresh, as a user would.
status=0
for c in $(cd tests && ls *Tests.cs | sed 's/\.cs$//'); do
    (cd tests/bin/Debug/net48 && timeout 600 xvfb-run -a -s "-screen 0 1280x800x24" mono xunit.console.exe \
        RennovelManager.Tests.dll -noshadow -parallel none -appdomains denied -class RennovelManager.Tests.$c) || status=1
done
exit $status
