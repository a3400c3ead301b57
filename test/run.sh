#!/bin/sh
# Builds Uninstall, starts it once with the msiexec stand-in first on PATH and checks what it started.
cd "$(dirname "$0")/.." || exit 1
dotnet build src -v q -nologo || exit 1
got=$(PATH="$PWD/stubs:$PATH" src/bin/Debug/net10.0/Uninstall /u /log=x.txt \
  '/u={11111111-2222-3333-4444-555555555555}' '/U="C:\My Apps\app.msi"' | LC_ALL=C sort)
want='msiexec [/x] [C:\My Apps\app.msi]
msiexec [/x] [{11111111-2222-3333-4444-555555555555}]'
if [ "$got" = "$want" ]; then echo '1 passed, 0 failed'; else printf '%s\n' "$got" '0 passed, 1 failed'; exit 1; fi
