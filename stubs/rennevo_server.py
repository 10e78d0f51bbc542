# Stand-in for the "Rennevo" SQL Server that RennevoDatabaseConnection queries: a small server on
# 127.0.0.1 that speaks as much of SQL Server's TDS protocol as SqlClient uses to log in and run a
# query batch, and hands each query on to SQLite. Its data is the table of stubs/rennevo.sql.
# Every value goes back as nvarchar. Usage: python3 stubs/rennevo_server.py [port]
import os
import socket
import sqlite3
import struct
import sys
import threading

HERE = os.path.dirname(os.path.abspath(__file__))
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])


def b_varchar(text):
    data = text.encode('utf-16-le')
    return bytes([len(text)]) + data


def us_varchar(text):
    return struct.pack('<H', len(text)) + text.encode('utf-16-le')


def done(status=0, command=0, count=0):
    return b'\xfd' + struct.pack('<HHQ', status, command, count)


def error(number, message):
    body = struct.pack('<iBB', number, 1, 16) + us_varchar(message) + b_varchar('rennevo') + b_varchar('') + struct.pack('<i', 1)
    return b'\xaa' + struct.pack('<H', len(body)) + body


def send(conn, kind, payload):
    size = 4088
    chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b'']
    for number, chunk in enumerate(chunks):
        last = number == len(chunks) - 1
        header = struct.pack('>BBHHBB', kind, 1 if last else 0, len(chunk) + 8, 0, (number + 1) % 256, 0)
        conn.sendall(header + chunk)


def receive(conn):
    """One message: its packets up to the one marked end of message."""
    kind, data = None, b''
    while True:
        header = b''
        while len(header) < 8:
            part = conn.recv(8 - len(header))
            if not part:
                return None, None
            header += part
        kind, status, length = struct.unpack('>BBH', header[:4])
        body = b''
        while len(body) < length - 8:
            part = conn.recv(length - 8 - len(body))
            if not part:
                return None, None
            body += part
        data += body
        if status & 1:
            return kind, data


def prelogin_answer():
    options = [(0, struct.pack('>BBHH', 14, 0, 0, 0)), (1, b'\x02'), (4, b'\x00')]
    offset = len(options) * 5 + 1
    head, data = b'', b''
    for token, value in options:
        head += struct.pack('>BHH', token, offset + len(data), len(value))
        data += value
    return head + b'\xff' + data


def login_answer():
    name = b_varchar('Microsoft SQL Server')
    body = b'\x01' + struct.pack('>I', 0x74000004) + name + bytes([14, 0, 0, 0])
    loginack = b'\xad' + struct.pack('<H', len(body)) + body
    env = b'\x01' + b_varchar('Rennevo') + b_varchar('master')
    envchange = b'\xe3' + struct.pack('<H', len(env)) + env
    return envchange + loginack + done()


def query_answer(database, sql):
    try:
        cursor = database.execute(sql)
        rows = cursor.fetchall()
        database.commit()
    except sqlite3.Error as err:
        return error(208, str(err)) + done(status=2)
    if cursor.description is None:
        return done(status=0x10, count=max(cursor.rowcount, 0))
    columns = [c[0] for c in cursor.description]
    answer = b'\x81' + struct.pack('<H', len(columns))
    for name in columns:
        answer += struct.pack('<IH', 0, 1) + b'\xe7' + struct.pack('<H', 8000) + COLLATION + b_varchar(name)
    for row in rows:
        answer += b'\xd1'
        for value in row:
            if value is None:
                answer += b'\xff\xff'
            else:
                data = str(value).encode('utf-16-le')
                answer += struct.pack('<H', len(data)) + data
    return answer + done(status=0x10, command=0xc1, count=len(rows))


def serve(conn, database):
    with conn:
        while True:
            kind, data = receive(conn)
            if kind is None:
                return
            if kind == 0x12:
                send(conn, 4, prelogin_answer())
            elif kind == 0x10:
                send(conn, 4, login_answer())
            elif kind == 0x01:
                headers = struct.unpack('<I', data[:4])[0]
                send(conn, 4, query_answer(database, data[headers:].decode('utf-16-le')))
            elif kind == 0x06:
                send(conn, 4, done(status=0x20))
            else:
                send(conn, 4, error(0, 'unsupported request') + done(status=2))


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 14330
    database = sqlite3.connect(':memory:', check_same_thread=False)
    with open(os.path.join(HERE, 'rennevo.sql'), encoding='utf-8') as script:
        database.executescript(script.read())
    server = socket.socket()
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind(('127.0.0.1', port))
    server.listen(5)
    while True:
        conn, _ = server.accept()
        threading.Thread(target=serve, args=(conn, database), daemon=True).start()


if __name__ == '__main__':
    main()
