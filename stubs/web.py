#!/usr/bin/env python3
"""Stand-in for the web sites the program reads (forecast, precipitation, the program's own
site, news, adverts and the connection probe). One HTTP server on 127.0.0.1:80 answers by Host
and path; every page is rendered at request time from dane.json beside this file, so what the
program shows comes from that file."""
import json, os, sys
from http.server import ThreadingHTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlsplit, unquote, parse_qs

DANE = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'dane.json')


def dane():
    with open(DANE, encoding='utf-8') as f:
        return json.load(f)


def stopnie(t):
    return ('+%d' % t) if t > 0 else str(t)


def prognoza(p):
    """Main forecast page: current conditions and the next three days."""
    dni = ''.join('<div id="day%d">%s;%s;%s</div>\n' % (i + 1, s, stopnie(mx), stopnie(mn)) for i, (s, mx, mn) in enumerate(p['dni']))
    return ('<html><body>\n<div id="symbol">%s</div>\n<div id="temp">%s</div>\n<div id="feels">%s</div>\n'
            '<div id="rh">%d</div>\n<div id="pressure">%s</div>\n<div id="winddir">%s</div>\n<div id="windspeed">%d</div>\n'
            '<div id="visibility">%d</div>\n%s</body></html>\n') % (
        p['symbol'], stopnie(p['temperatura']), stopnie(p['odczuwalna']), p['wilgotnosc'], p['cisnienie'],
        p['wiatr'], p['predkosc'], p['widocznosc'], dni)


def szczegoly(p):
    """Details page of one day: morning, afternoon and evening."""
    return '<html><body>\n%s</body></html>\n' % ''.join(
        '<div id="%s">%s;%s</div>\n' % (k, p[n][0], stopnie(p[n][1])) for k, n in (('morning', 'rano'), ('afternoon', 'poludnie'), ('evening', 'wieczor')))


def katalog(opady):
    """Catalogue of towns; the program looks for a town's name only past character 24800 and takes
    the five characters that start seven before it as the town's id."""
    naglowek = '<html><body>\n<!-- ' + 'katalog miejscowosci ' * 1200 + '-->\n'
    return naglowek + ''.join('<a href="miasta?id=%s">%s</a><br/>\n' % (o['id'], m) for m, o in opady.items()) + '</body></html>\n'


def miasto(o):
    """A town's precipitation page, laid out as SprawdzOpady and SprawdzSnieg read it."""
    return '<html><body>\n<p><b>Deszcz:</b>%s mm</p>\n<p><b>Śnieg:</b>%s<br/>mm</p>\n</body></html>\n' % (o['deszcz'], o['snieg'])


def strona(host, sciezka, zapytanie):
    d = dane()
    if host in ('www.foreca.com', 'foreca.com'):
        p = d['pogoda'].get(unquote(sciezka.rstrip('/').rsplit('/', 1)[-1]))
        if p is None:
            return None
        return szczegoly(p) if 'details' in zapytanie else prognoza(p)
    if host == 'pogoda.interia.pl':
        if sciezka == '/katalog_pl':
            return katalog(d['opady'])
        if sciezka == '/miasta':
            for o in d['opady'].values():
                if o['id'] == zapytanie.get('id', [''])[0]:
                    return miasto(o)
        return None
    if host == 'www.weatherapp.example':
        if sciezka == '/data/update.txt':
            return d['wersja']
        if sciezka == '/data/obserwacje':
            linie = d['obserwacje'].get(zapytanie.get('miasto', [''])[0])
            return None if linie is None else '\n'.join(linie)
        if sciezka.startswith('/data/') and sciezka.endswith('.txt'):
            return d['darowizny']
        return None
    if host == 'news.example' and sciezka == '/mweather/news.txt':
        return d['news']
    if host == 'www.weather-ads.example' and sciezka == '/mweather/rodzaj.txt':
        return d['reklama']
    if host == 'www.google.com':
        return 'ok'
    return None


class Obsluga(BaseHTTPRequestHandler):
    def do_GET(self):
        adres = urlsplit(self.path)
        host = (self.headers.get('Host') or '').split(':')[0].lower()
        tresc = strona(host, unquote(adres.path), parse_qs(adres.query))
        kod = 404 if tresc is None else 200
        dane_b = ('Nie znaleziono' if tresc is None else tresc).encode('utf-8')
        self.send_response(kod)
        self.send_header('Content-Type', 'text/html; charset=utf-8')
        self.send_header('Content-Length', str(len(dane_b)))
        self.end_headers()
        self.wfile.write(dane_b)

    def log_message(self, fmt, *args):
        sys.stderr.write('web: %s %s\n' % (self.headers.get('Host'), fmt % args))


if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', 80), Obsluga).serve_forever()
