#!/usr/bin/env python3
"""Stand-in for MWeatherLive.exe, the Live sign-in service that the program starts beside itself
(log in, synchronise); stubs/start puts it there under that name. As the service does after a
log-in, it sets the string value Status to "online" in the program's registry key, which Mono
keeps as XML in ~/.mono/registry/CurrentUser/software/mweather/values.xml; then it records that
it was started (a line in uruchomienia.txt in $MWEATHER_STUBS, else beside this file)."""
import os, sys, time
import xml.etree.ElementTree as ET

tu = os.environ.get('MWEATHER_STUBS') or os.path.dirname(os.path.realpath(__file__))
klucz = os.path.join(os.path.expanduser('~'), '.mono', 'registry', 'CurrentUser', 'software', 'mweather')
plik = os.path.join(klucz, 'values.xml')
os.makedirs(klucz, exist_ok=True)
drzewo = ET.parse(plik) if os.path.exists(plik) else ET.ElementTree(ET.Element('values'))
status = next((v for v in drzewo.getroot() if v.get('name') == 'Status'), None)
if status is None:
    status = ET.SubElement(drzewo.getroot(), 'value', name='Status')
status.set('type', 'string')
status.text = 'online'
with open(plik + '.tmp', 'w', encoding='utf-8') as f:
    drzewo.write(f, encoding='unicode')
os.replace(plik + '.tmp', plik)
with open(os.path.join(tu, 'uruchomienia.txt'), 'a', encoding='utf-8') as f:
    f.write('%s MWeatherLive.exe %s\n' % (time.strftime('%Y-%m-%d %H:%M:%S'), ' '.join(sys.argv[1:])))
