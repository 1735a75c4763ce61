#!/usr/bin/env bash
# Builds the program if needed and starts it under Mono, inside xvfb-run when there is no display.
set -eu
cd "$(dirname "$0")"
exe=src/bin/Release/net48/Program.exe
if [ ! -f "$exe" ] || [ -n "$(find src stubs -newer "$exe" -name '*.cs' -o -newer "$exe" -name '*.csproj' | head -1)" ]; then
  dotnet build src/Program.csproj -c Release -nologo -v q
fi
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a mono "$exe" "$@"
fi
exec mono "$exe" "$@"
