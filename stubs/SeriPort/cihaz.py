#!/usr/bin/env python3
# Stand-in for the serial devices (a weighing scale, a customer display) on the device end of a
# socat pseudo-terminal pair; the program opens the other end as its serial port. Every byte the
# program sends is appended to the record file.
#   cihaz.py PORT RECORD terazi TYPE [KG]   answers as a scale of TYPE (a Teraziler name) does:
#                                           on a "$" poll, or as a stream of lines every 100 ms
#   cihaz.py PORT RECORD gosterge           a display: only records what it is sent
import os, select, sys

port, kayit, cihaz = sys.argv[1], sys.argv[2], sys.argv[3]
tip = sys.argv[4] if len(sys.argv) > 4 else ""
kg = float(sys.argv[5]) if len(sys.argv) > 5 else 1.25
w = "%8.3f" % kg
# The line each scale type sends; poll types answer "$", the others stream.
satirlar = {
    "Genel": w, "TTB15": w, "CasPD2": "S " + w + "kg", "CasSw": "S " + w + "kg",
    "CasErJr": "S " + w + "kg", "CasED15": "S " + w + "kg",
    "Cas": "S " + w + "kg", "Densi": "ST,GS," + w + ",kg", "SnowRex": "%9.3fkg" % kg,
    "IsCale": "+" + w + "kg", "DIGI": "@B" + w + "kg", "TEM": "ST,+%07.3fkg" % kg,
    "AClassTS6": "S " + w + "kg", "AClasPS1": "~S " + w + "kg|", "Seles": "ST,GS," + w + "kg",
}
soran = ("Genel", "TTB15", "CasPD2", "CasSw", "CasErJr", "CasED15")
satir = (satirlar.get(tip, "") + "\r\n").encode("ascii")
fd = os.open(port, os.O_RDWR | os.O_NOCTTY)
while True:
    hazir, _, _ = select.select([fd], [], [], 0.1)
    if hazir:
        gelen = os.read(fd, 256)
        if not gelen:
            break
        with open(kayit, "ab") as f:
            f.write(gelen)
        if cihaz == "terazi" and tip in soran and b"$" in gelen:
            os.write(fd, satir)
    elif cihaz == "terazi" and tip in satirlar and tip not in soran:
        os.write(fd, satir)
