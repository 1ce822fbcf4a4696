#!/usr/bin/env python3
# Stand-in for SQL Server: speaks as much TDS on 127.0.0.1 as Mono's SqlClient needs to log in and run
# SQL batches, and runs the text of each batch on an SQLite database made from the schema file it is
# given. Integers come back as bigint, everything else as nvarchar.
# Usage: python3 stubs/sqlserver.py PORT SCHEMA.sql
import socketserver, sqlite3, struct, sys, threading

db = sqlite3.connect(":memory:", check_same_thread=False)
db.executescript(open(sys.argv[2], encoding="utf-8").read())
lock = threading.Lock()


def packets(parts):
    """The reply as packets of type 0x04, the last one with the EOM bit."""
    payload = b"".join(parts)
    chunks = [payload[i:i + 4000] for i in range(0, len(payload), 4000)] or [b""]
    return b"".join(struct.pack(">BBHHBB", 4, i == len(chunks) - 1, len(c) + 8, 0, (i + 1) % 256, 0) + c
                    for i, c in enumerate(chunks))


def token(kind, body):
    return struct.pack("<BH", kind, len(body)) + body


def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def done(status=0, count=0):
    return struct.pack("<BHHQ", 0xFD, status, 0xC1, count)


def prelogin():
    # ENCRYPTION 0x02 (not supported) keeps the client off TLS; MARS 0x00.
    return struct.pack(">BHHBHHB", 1, 11, 1, 4, 12, 1, 0xFF) + b"\x02\x00"


def login():
    return [token(0xAD, b"\x01\x74\x00\x00\x04" + b_varchar("sqlserver.py") + b"\x01\x00\x00\x00"),
            token(0xE3, b"\x07\x05\x09\x04\xd0\x00\x34\x00"),  # SQL collation
            done()]


def batch(payload):
    headers = struct.unpack("<I", payload[:4])[0]
    with lock:
        cursor = db.execute(payload[headers:].decode("utf-16-le"))
        rows = cursor.fetchall()
        db.commit()
    if cursor.description is None:
        return [done(0x10, max(cursor.rowcount, 0))]
    integer = [all(isinstance(row[i], int) for row in rows if row[i] is not None) for i in range(len(cursor.description))]
    parts = [struct.pack("<BH", 0x81, len(integer))]
    for column, is_int in zip(cursor.description, integer):
        parts += [struct.pack("<IH", 0, 1), b"\x26\x08" if is_int else b"\xe7\x40\x1f\x09\x04\xd0\x00\x34", b_varchar(column[0])]
    for row in rows:
        parts.append(b"\xd1")
        for value, is_int in zip(row, integer):
            if value is None:
                parts.append(b"\x00" if is_int else b"\xff\xff")
            elif is_int:
                parts.append(struct.pack("<Bq", 8, value))
            else:
                text = str(value).encode("utf-16-le")
                parts.append(struct.pack("<H", len(text)) + text)
    return parts + [done(0x10, len(rows))]


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        while True:
            kind, payload = None, b""
            while True:  # a request may span several packets: join them until EOM
                head = self.rfile.read(8)
                if len(head) < 8:
                    return
                kind, status, length = struct.unpack(">BBH", head[:4])
                payload += self.rfile.read(length - 8)
                if status & 1:
                    break
            reply = {0x12: lambda: [prelogin()], 0x10: login, 0x01: lambda: batch(payload)}.get(kind, lambda: [done()])()
            self.wfile.write(packets(reply))


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer.daemon_threads = True
socketserver.ThreadingTCPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
