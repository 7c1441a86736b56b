#!/bin/sh
# Stand-in for mweatherobserwacje.exe, the observations program that the program starts from
# the folder in Ustawienia.sciezka (city label, Obserwacje menu); stubs/start puts it there
# under that name. It records that it was started: a line in uruchomienia.txt in
# $MWEATHER_STUBS, else beside this file.
tu=${MWEATHER_STUBS:-$(dirname "$(readlink -f "$0")")}
echo "$(date '+%Y-%m-%d %H:%M:%S') mweatherobserwacje.exe $*" >> "$tu/uruchomienia.txt"
