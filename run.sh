#!/bin/sh
# Builds QuickGo and starts it on Mono. The runtime is run through a copy of itself named
# QuickGo, so the process carries the program's name and a second start is refused.
set -e
cd "$(dirname "$0")"
dotnet build src/QuickGo.csproj -nologo -v quiet
out=src/bin/Debug/net48
runtime=$(readlink -f "$(command -v mono)")
if [ ! -x "$out/QuickGo" ] || ! cmp -s "$runtime" "$out/QuickGo"; then
    cp "$runtime" "$out/QuickGo"
fi
MONO_IOMAP=all exec "$out/QuickGo" "$out/QuickGo.exe" "$@"
