#!/usr/bin/env bash
# Builds the program and starts it (under Xvfb where there is no display).
set -e
cd "$(dirname "$0")"
dotnet build src -v q -nologo
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then run="xvfb-run -a"; else run=""; fi
exec $run mono src/bin/Debug/net48/LorneRex.Database.exe
