#!/usr/bin/env python3
"""Small working replacement for SQL Server (none can be had here).

It speaks enough TDS 7.4 for Microsoft.Data.SqlClient: PRELOGIN without encryption, LOGIN7 for
the one user and password it was started with (anything else gets SQL Server's login-failed
error 18456), and SQL batches, each run with Python's sqlite3 on <data folder>/<database>.db.
Result sets go back with their column names, values as NVARCHAR and NULL as NULL; other
statements with their row counts; errors as ERROR tokens carrying the message.

    python3 stubs/sqlserver_standin.py PORT DATA_FOLDER USER PASSWORD

PORT 0 takes a free port; the first line printed names the port.
"""
import os
import socketserver
import sqlite3
import struct
import sys

PRELOGIN, LOGIN7, SQL_BATCH, REPLY = 0x12, 0x10, 0x01, 0x04
NVARCHAR, COLLATION = 0xE7, bytes([0x09, 0x04, 0xD0, 0x00, 0x34])
DONE_ERROR, DONE_COUNT = 0x02, 0x10


def b_varchar(text):
    data = text.encode("utf-16-le")
    return bytes([len(data) // 2]) + data


def us_varchar(text):
    data = text.encode("utf-16-le")
    return struct.pack("<H", len(data) // 2) + data


def env_change(kind, new, old=b"\x00"):
    data = bytes([kind]) + new + old
    return b"\xE3" + struct.pack("<H", len(data)) + data


def done(status, count=0):
    return b"\xFD" + struct.pack("<HHQ", status, 0, count)


def error(number, message, severity=16, state=1):
    data = struct.pack("<iBB", number, state, severity) + us_varchar(message) + b_varchar("standin") \
        + b_varchar("") + struct.pack("<i", 1)
    return b"\xAA" + struct.pack("<H", len(data)) + data


def prelogin_reply():
    options = [(0x00, bytes([16, 0, 0, 0, 0, 0])),  # version
               (0x01, b"\x02"),                       # encryption: not supported
               (0x02, b"\x00"),                       # instance: matches
               (0x03, b""),                           # thread id
               (0x04, b"\x00")]                       # MARS: off
    offset = len(options) * 5 + 1
    head, data = b"", b""
    for token, value in options:
        head += struct.pack(">BHH", token, offset + len(data), len(value))
        data += value
    return head + b"\xFF" + data


def login_fields(payload):
    """User name, password and database of a LOGIN7 request."""
    def field(at, password=False):
        offset, length = struct.unpack_from("<HH", payload, at)
        raw = payload[offset:offset + length * 2]
        if password:  # LOGIN7 sends each password byte with its nibbles swapped, XOR 0xA5
            raw = bytes((((b ^ 0xA5) << 4) & 0xF0) | ((b ^ 0xA5) >> 4) for b in raw)
        return raw.decode("utf-16-le")
    packet_size = struct.unpack_from("<I", payload, 8)[0]
    return field(40), field(44, True), field(68), packet_size


def result_set(cursor):
    columns = [c[0] for c in cursor.description]
    rows = cursor.fetchall()
    out = b"\x81" + struct.pack("<H", len(columns))
    for name in columns:
        out += struct.pack("<IHBH", 0, 0x0001, NVARCHAR, 8000) + COLLATION + b_varchar(name)
    for row in rows:
        out += b"\xD1"
        for value in row:
            if value is None:
                out += b"\xFF\xFF"
            else:
                data = (value.hex() if isinstance(value, bytes) else str(value)).encode("utf-16-le")[:8000]
                out += struct.pack("<H", len(data)) + data
    return out + done(DONE_COUNT, len(rows))


class Session(socketserver.BaseRequestHandler):
    def setup(self):
        self.packet_size = 4096
        self.database = None

    def read_message(self):
        """One request message, joined from its packets; None when the client has gone."""
        kind, payload = None, b""
        while True:
            head = self.read_exact(8)
            if head is None:
                return None, None
            kind, status, length = head[0], head[1], struct.unpack(">H", head[2:4])[0]
            payload += self.read_exact(length - 8) or b""
            if status & 0x01:
                return kind, payload

    def read_exact(self, count):
        data = b""
        while len(data) < count:
            chunk = self.request.recv(count - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def send(self, payload):
        size = self.packet_size - 8
        chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b""]
        for number, chunk in enumerate(chunks, 1):
            last = 0x01 if number == len(chunks) else 0x00
            self.request.sendall(struct.pack(">BBHHBB", REPLY, last, len(chunk) + 8, 0, number % 256, 0) + chunk)

    def handle(self):
        while True:
            kind, payload = self.read_message()
            if kind is None:
                return
            if kind == PRELOGIN:
                self.send(prelogin_reply())
            elif kind == LOGIN7:
                if not self.login(payload):
                    return
            elif kind == SQL_BATCH:
                self.send(self.run(payload))
            else:
                self.send(error(50000, f"TDS message type {kind} is not supported here") + done(DONE_ERROR))

    def login(self, payload):
        user, password, database, packet_size = login_fields(payload)
        if (user, password) != (self.server.user, self.server.password):
            self.send(error(18456, f"Login failed for user '{user}'.", 14) + done(DONE_ERROR))
            return False
        self.database = database or "master"
        self.packet_size = max(512, min(packet_size or 4096, 32767))
        ack = struct.pack("<B", 1) + bytes([0x74, 0x00, 0x00, 0x04]) + b_varchar("SQL Server stand-in") \
            + bytes([16, 0, 0, 0])
        self.send(env_change(1, b_varchar(self.database), b_varchar("master"))
                  + env_change(7, bytes([len(COLLATION)]) + COLLATION)
                  + env_change(4, b_varchar(str(self.packet_size)), b_varchar("4096"))
                  + b"\xAD" + struct.pack("<H", len(ack)) + ack + done(0))
        return True

    def run(self, payload):
        headers = struct.unpack_from("<I", payload, 0)[0]  # ALL_HEADERS: its total length first
        sql = payload[headers:].decode("utf-16-le")
        path = os.path.join(self.server.folder, self.database + ".db")
        db = sqlite3.connect(path, isolation_level=None)
        try:
            cursor = db.execute(sql)
            if cursor.description:
                return result_set(cursor)
            return done(DONE_COUNT, cursor.rowcount) if cursor.rowcount >= 0 else done(0)
        except sqlite3.Error as ex:
            return error(50000, str(ex)) + done(DONE_ERROR)
        finally:
            db.close()


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


if __name__ == "__main__":
    port, folder, user, password = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4]
    os.makedirs(folder, exist_ok=True)
    server = Server(("127.0.0.1", port), Session)
    server.folder, server.user, server.password = folder, user, password
    print(f"listening on 127.0.0.1:{server.server_address[1]}", flush=True)
    server.serve_forever()
