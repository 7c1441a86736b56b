#!/usr/bin/env python3
"""Stand-in for the program's mail server (mail.weatherapp.example): a small SMTP server on
127.0.0.1:25 that accepts every message and appends it, decoded, to poczta.txt beside this file."""
import os, socketserver
from email import message_from_bytes, policy

POCZTA = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'poczta.txt')


def zapisz(nadawca, odbiorcy, surowa):
    m = message_from_bytes(surowa, policy=policy.default)
    tresc = m.get_body(('plain',))
    with open(POCZTA, 'a', encoding='utf-8') as f:
        f.write('MAIL FROM: %s\nRCPT TO: %s\nSubject: %s\n\n%s\n----\n' % (
            nadawca, ', '.join(odbiorcy), m['Subject'], tresc.get_content() if tresc else ''))


class Obsluga(socketserver.StreamRequestHandler):
    def odpowiedz(self, linia):
        self.wfile.write((linia + '\r\n').encode())

    def handle(self):
        self.odpowiedz('220 mail.weatherapp.example ESMTP')
        nadawca, odbiorcy = '', []
        for linia in self.rfile:
            polecenie = linia.decode('utf-8', 'replace').strip()
            slowo = polecenie[:4].upper()
            if slowo in ('EHLO', 'HELO'):
                self.odpowiedz('250 mail.weatherapp.example')
            elif slowo == 'MAIL':
                nadawca, odbiorcy = polecenie[10:].strip(), []
                self.odpowiedz('250 OK')
            elif slowo == 'RCPT':
                odbiorcy.append(polecenie[8:].strip())
                self.odpowiedz('250 OK')
            elif slowo == 'DATA':
                self.odpowiedz('354 End data with <CR><LF>.<CR><LF>')
                surowa = b''
                for l in self.rfile:
                    if l.rstrip(b'\r\n') == b'.':
                        break
                    surowa += l[1:] if l.startswith(b'..') else l
                zapisz(nadawca, odbiorcy, surowa)
                self.odpowiedz('250 OK')
            elif slowo in ('RSET', 'NOOP'):
                self.odpowiedz('250 OK')
            elif slowo == 'QUIT':
                self.odpowiedz('221 Bye')
                return
            else:
                self.odpowiedz('502 Command not implemented')


if __name__ == '__main__':
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer(('127.0.0.1', 25), Obsluga).serve_forever()
