#!/bin/sh
# Stands in for the trading system's servers: makes a throwaway 1024-bit certificate pair for the
# certificate server (not committed) and starts the stand-in with mono on 127.0.0.1.
# Usage: stubs/server/start.sh [path/to/StubServer.exe]   (default: the dotnet build output)
cd "$(dirname "$0")"
mkdir -p certs
for n in server client; do
  if [ ! -f certs/$n.pfx ]; then
    openssl req -x509 -newkey rsa:1024 -nodes -keyout certs/$n.key -out certs/$n.crt -days 3650 -subj "/CN=stub-$n" 2>/dev/null
    openssl pkcs12 -export -in certs/$n.crt -inkey certs/$n.key -out certs/$n.pfx -passout pass:stubpwd \
      -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
  fi
done
exec mono "${1:-bin/Debug/net48/StubServer.exe}" stub.ini
