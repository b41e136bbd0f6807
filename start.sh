#!/usr/bin/env bash
# Builds the program and the stand-ins, starts the SQL Server stand-in on 127.0.0.1:14330 (the
# port App.config names) with its databases in "data" beside the program and the e-document
# stand-in on 127.0.0.1:14331 (documents it receives in "ebelge" beside the program), then starts
# the program (under Xvfb where there is no display) in the Turkish culture its forms parse typed
# amounts in ("12,50"). The stand-ins stop when the program ends.
# The serial devices: socat pseudo-terminal pairs "terazi" and "gosterge" beside the program (the
# ports that the scale definition and the display setting name) with the stand-ins of
# stubs/SeriPort on their other ends, a scale of type TERAZI_TIPI (Densi unless set) weighing
# TERAZI_KG; what the devices are sent goes to terazi.kayit and gosterge.kayit.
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
trap 'kill $sunucu $ebelge ${cihazlar:-} 2>/dev/null' EXIT
gcc -shared -fPIC -o "$program/pty.so" stubs/SeriPort/pty.c -ldl
for cihaz in terazi gosterge; do
    socat pty,raw,echo=0,link="$program/$cihaz",ignoreeof pty,raw,echo=0,link="$program/$cihaz.cihaz" &
    cihazlar="${cihazlar:-} $!"
done
for i in $(seq 50); do [ -e "$program/terazi.cihaz" ] && [ -e "$program/gosterge.cihaz" ] && break; sleep 0.1; done
python3 stubs/SeriPort/cihaz.py "$program/terazi.cihaz" "$program/terazi.kayit" terazi "${TERAZI_TIPI:-Densi}" "${TERAZI_KG:-1.250}" &
cihazlar="$cihazlar $!"
python3 stubs/SeriPort/cihaz.py "$program/gosterge.cihaz" "$program/gosterge.kayit" gosterge &
cihazlar="$cihazlar $!"
for i in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null && break; sleep 0.2; done
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then run="xvfb-run -a"; else run=""; fi
cd "$program"
LANG=tr_TR.UTF-8 LD_PRELOAD="$PWD/pty.so" $run mono LorneRex.Database.exe
