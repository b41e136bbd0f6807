#!/bin/sh
# Stand-in for a label-scale vendor's PLU loader program (the program a scale definition names in
# yardimciProgram; the program starts it with no arguments). A real loader is set up for one PLU
# file and sends it to the scale. This one takes that file as its argument or, set up like the
# vendor's, as the file named like itself with ".txt" (a link "cas.sh" to this script reads
# "cas.txt" beside it), checks that it exists, and records the run, its arguments and the file's
# line count in "terazi-yukleyici.log" in the current folder. Exit code 1 when the file is missing.
dosya="${1:-${0%.*}.txt}"
if [ -f "$dosya" ]; then sonuc="$(wc -l < "$dosya") satir"; kod=0; else sonuc="dosya yok"; kod=1; fi
echo "$(date '+%F %T') $0 [$*] $dosya: $sonuc" >> terazi-yukleyici.log
exit $kod
