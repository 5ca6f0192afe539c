#!/bin/sh
# Stands in for the trading system's servers: makes a throwaway 1024-bit certificate pair for the
# certificate server (not committed), puts the program's half (server.crt, client.pfx, password
# "changeit" as res/Config.ini [CERT] names them) into <program folder>/cert, and starts the
# stand-in with mono on 127.0.0.1 (ports in stub.ini).
# Usage: stubs/server/start.sh [program folder] [StubServer.exe]
#   defaults: bin/Debug/net48 of the repo root, and stubs/server/bin/Debug/net48/StubServer.exe
HERE="$(cd "$(dirname "$0")" && pwd)"
PROG="${1:-$HERE/../../bin/Debug/net48}"
EXE="${2:-$HERE/bin/Debug/net48/StubServer.exe}"
mkdir -p "$HERE/certs"
for n in server client; do
  if [ ! -f "$HERE/certs/$n.pfx" ]; then
    openssl req -x509 -newkey rsa:1024 -nodes -keyout "$HERE/certs/$n.key" -out "$HERE/certs/$n.crt" \
      -days 3650 -subj "/CN=stub-$n" 2>/dev/null
    openssl pkcs12 -export -in "$HERE/certs/$n.crt" -inkey "$HERE/certs/$n.key" -out "$HERE/certs/$n.pfx" \
      -passout pass:changeit -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
  fi
done
if [ -d "$PROG" ]; then
  mkdir -p "$PROG/cert"
  cp "$HERE/certs/server.crt" "$HERE/certs/client.pfx" "$PROG/cert/"
fi
cd "$HERE"
exec mono "$EXE" stub.ini
