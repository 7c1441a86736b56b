#!/bin/sh
# Stand-in for mweatherszczegoly.exe, the details program that the program starts from the
# folder in Ustawienia.sciezka (first item of menuWiecej, behind pictureBox2); stubs/start puts
# it there under that name. It records that it was started: a line in uruchomienia.txt in
# $MWEATHER_STUBS, else beside this file.
tu=${MWEATHER_STUBS:-$(dirname "$(readlink -f "$0")")}
echo "$(date '+%Y-%m-%d %H:%M:%S') mweatherszczegoly.exe $*" >> "$tu/uruchomienia.txt"
