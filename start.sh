#!/usr/bin/env bash
# Builds the program and the stand-in servers, starts the stand-in, then the program on $DISPLAY
# (under a new Xvfb when there is no display). The stand-in stops when the program ends.
set -eu
cd "$(dirname "$0")"
dotnet build stubs/server/StubServer.csproj -nologo -v q
stubs/server/start.sh bin/Debug/net48 &
STUB=$!
trap 'kill $STUB 2>/dev/null' EXIT
sleep 2
cd bin/Debug/net48
# An update restarts the program (Application.Restart: a new mono process from this folder), and a
# second program may be started here by hand; the stand-in and the screen stay until those end too.
RUN='mono RennovelManager.exe; while pgrep -f "mono ($PWD/)?RennovelManager\.exe( |$)" > /dev/null; do sleep 1; done'
if [ -n "${DISPLAY:-}" ]; then sh -c "$RUN"; else xvfb-run -a -s "-screen 0 1280x800x24" sh -c "$RUN"; fi
