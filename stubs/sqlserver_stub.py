#!/usr/bin/env python3
# Stand-in for Microsoft SQL Server, which cannot be had here. It speaks just enough TDS 7.4 on
# 127.0.0.1 for the connection tests of the database screen (VtBaglantiAyarlari): PRELOGIN with
# no encryption, LOGIN7 checked against the logins and databases of a small JSON data file, and
# the one query "SELECT Name FROM master.sys.databases"; any other SQL gets an error.
# Usage: python3 stubs/sqlserver_stub.py PORT [DATA_FILE]   (default data: sqlserver_stub.json)
import json
import os
import socketserver
import struct
import sys

DATA = {}


def packet(ptype, payload):
    return struct.pack('>BBHHBB', ptype, 0x01, 8 + len(payload), 0, 1, 0) + payload


def b_varchar(text):
    return bytes([len(text)]) + text.encode('utf-16-le')


def us_varchar(text):
    return struct.pack('<H', len(text)) + text.encode('utf-16-le')


def done(status, count=0):
    return b'\xfd' + struct.pack('<HHQ', status, 0xC1 if status & 0x10 else 0, count)


def envchange(kind, new, old):
    body = bytes([kind]) + b_varchar(new) + b_varchar(old)
    return b'\xe3' + struct.pack('<H', len(body)) + body


def error(number, message):
    body = (struct.pack('<iBB', number, 1, 14 if number == 18456 else 16) + us_varchar(message)
            + b_varchar('sqlserver_stub') + b_varchar('') + struct.pack('<i', 1))
    return b'\xaa' + struct.pack('<H', len(body)) + body + done(0x02)


def prelogin_answer():
    options = [(0, b'\x0f\x00\x07\xd0\x00\x00'), (1, b'\x02'), (2, b'\x00'), (3, b'\x00' * 4), (4, b'\x00')]
    offset, head, data = 5 * len(options) + 1, b'', b''
    for token, value in options:
        head += struct.pack('>BHH', token, offset + len(data), len(value))
        data += value
    return head + b'\xff' + data


def login(body):
    def field(at, password=False):
        offset, length = struct.unpack_from('<HH', body, at)
        raw = body[offset:offset + 2 * length]
        if password:
            raw = bytes((((b ^ 0xA5) & 0x0F) << 4) | ((b ^ 0xA5) >> 4) for b in raw)
        return raw.decode('utf-16-le')

    user, password, database = field(40), field(44, True), field(68) or 'master'
    if DATA['logins'].get(user) != password or database.lower() not in [d.lower() for d in DATA['databases']]:
        return error(18456, "Login failed for user '%s'." % user), False
    ack = b'\x01\x74\x00\x00\x04' + b_varchar('sqlserver_stub') + b'\x0f\x00\x07\xd0'
    return (envchange(1, database, 'master') + b'\xad' + struct.pack('<H', len(ack)) + ack
            + envchange(4, '4096', '4096') + done(0x00)), True


def batch(body):
    sql = body[struct.unpack_from('<I', body)[0]:].decode('utf-16-le')
    if ' '.join(sql.split()).rstrip(';').lower() != 'select name from master.sys.databases':
        return error(50000, 'This stand-in answers only SELECT Name FROM master.sys.databases.')
    result = (b'\x81' + struct.pack('<HIH', 1, 0, 0x0001) + b'\xe7' + struct.pack('<H', 256)
              + b'\x09\x04\xd0\x00\x34' + b_varchar('Name'))
    for name in DATA['databases']:
        value = name.encode('utf-16-le')
        result += b'\xd1' + struct.pack('<H', len(value)) + value
    return result + done(0x10, len(DATA['databases']))


class TdsHandler(socketserver.BaseRequestHandler):
    def read_exact(self, count):
        data = b''
        while len(data) < count:
            chunk = self.request.recv(count - len(data))
            if not chunk:
                raise EOFError
            data += chunk
        return data

    def read_message(self):
        body = b''
        while True:
            ptype, status, length = struct.unpack('>BBH', self.read_exact(8)[:4])
            body += self.read_exact(length - 8)
            if status & 0x01:
                return ptype, body

    def handle(self):
        try:
            while True:
                ptype, body = self.read_message()
                if ptype == 0x12:
                    self.request.sendall(packet(0x04, prelogin_answer()))
                elif ptype == 0x10:
                    answer, accepted = login(body)
                    self.request.sendall(packet(0x04, answer))
                    if not accepted:
                        return
                elif ptype == 0x01:
                    self.request.sendall(packet(0x04, batch(body)))
                else:
                    self.request.sendall(packet(0x04, error(50000, 'Unsupported TDS message type %d.' % ptype)))
        except (EOFError, ConnectionError):
            pass


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == '__main__':
    data_file = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), 'sqlserver_stub.json')
    with open(data_file, encoding='utf-8') as f:
        DATA = json.load(f)
    with Server(('127.0.0.1', int(sys.argv[1])), TdsHandler) as server:
        print('sqlserver_stub listening on 127.0.0.1:%s' % sys.argv[1], flush=True)
        server.serve_forever()
