#!/usr/bin/env bash
# Builds the program and the stand-ins, starts the SQL Server stand-in on 127.0.0.1:14330 (the
# port App.config names) with its databases in "data" beside the program and the e-document
# stand-in on 127.0.0.1:14331 (documents it receives in "ebelge" beside the program), then starts
# the program (under Xvfb where there is no display). The stand-ins stop when the program ends.
set -e
cd "$(dirname "$0")"
dotnet build src -v q -nologo
dotnet build stubs/SqlServer -v q -nologo
dotnet build stubs/EBelge -v q -nologo
program=src/bin/Debug/net48
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe 14330 "$program/data" \
    stubs/SqlServer/Schema/MikroFirma.sql stubs/SqlServer/Schema/MikroWorkData.sql 2>>"$program/data.log" &
sunucu=$!
mono stubs/EBelge/bin/Debug/net48/EBelge.exe 14331 stubs/EBelge/Veri "$program/ebelge" 2>>"$program/ebelge.log" &
ebelge=$!
trap 'kill $sunucu $ebelge 2>/dev/null' EXIT
for i in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null && break; sleep 0.2; done
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then run="xvfb-run -a"; else run=""; fi
cd "$program"
$run mono LorneRex.Database.exe
