#!/usr/bin/env python3
"""替身：SQL Server（Mssql2000 / Mssql2005）。

本机 127.0.0.1 上的小服务器，用 TDS 和 mono 的 SqlClient 对话。每个数据库是“文件夹/数据库名.db”这个 SQLite 文件，
数据库名就是连接字符串的 Initial Catalog。真正的工作由 SQLite 做：sysobjects、syscolumns 是 SQLite 表结构上的临时视图
（INTEGER PRIMARY KEY 列的 status 为 128，当作自增列），加上函数 object_id、object_name，
把 T-SQL 选择列表里的“别名 = 表达式”读成“表达式 AS 别名”，绑定 @参数。接受任何登录，不是登录服务。
用法：python3 stubs/tds_server.py 端口 文件夹
"""
import os
import re
import socketserver
import sqlite3
import struct
import sys

COLLATION = b"\x09\x04\xd0\x00\x34"
VIEWS = """
create temp view sysobjects as select rootpage as id, name, 'U' as xtype from main.sqlite_master
    where type = 'table' and name not like 'sqlite_%';
create temp view syscolumns as select o.id as id, c.name as name, c.cid + 1 as colid,
    case when c.pk = 1 and upper(c.type) = 'INTEGER' then 128 else 0 end as status
    from sysobjects o, pragma_table_info(o.name) c;
"""


def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def token(kind, body):
    return bytes([kind]) + struct.pack("<H", len(body)) + body


def done(status=0, count=0):
    return b"\xfd" + struct.pack("<HHQ", status, 0xC1, count)


def error(message):
    text = message.encode("utf-16-le")
    body = struct.pack("<iBB", 50000, 1, 16) + struct.pack("<H", len(message)) + text
    return token(0xAA, body + b_varchar("tds_server") + b_varchar("") + struct.pack("<i", 1)) + done(0x02)


# T-SQL 的“别名 = 表达式”读成“表达式 AS 别名”（只在第一个选择列表里）
def rewrite(sql):
    match = re.match(r"(?is)(\s*select\s+)(.*?)(\s+from\s.*)", sql)
    if not match:
        return sql
    items = [re.sub(r"(?s)^\s*(\w+)\s*=\s*(.+?)\s*$", r"\2 as \1", item) for item in match.group(2).split(",")]
    return match.group(1) + ", ".join(items) + match.group(3)


def result(cursor):
    names = [column[0] for column in cursor.description]
    meta = b"".join(struct.pack("<IH", 0, 1) + b"\xe7" + struct.pack("<H", 8000) + COLLATION + b_varchar(name) for name in names)
    reply = b"\x81" + struct.pack("<H", len(names)) + meta
    count = 0
    for row in cursor:
        reply += b"\xd1"
        for value in row:
            if value is None:
                reply += b"\xff\xff"
            else:
                data = str(value).encode("utf-16-le")
                reply += struct.pack("<H", len(data)) + data
        count += 1
    return reply + done(0x10, count)


class handler(socketserver.BaseRequestHandler):
    def receive(self):
        kind, payload = None, b""
        while True:
            header = self.read(8)
            if len(header) < 8:
                return None, None
            kind, status, length = header[0], header[1], struct.unpack(">H", header[2:4])[0]
            payload += self.read(length - 8)
            if status & 0x01:
                return kind, payload

    def read(self, size):
        data = b""
        while len(data) < size:
            part = self.request.recv(size - len(data))
            if not part:
                break
            data += part
        return data

    def send(self, payload, kind=0x04):
        size = 4096 - 8
        chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b""]
        for number, chunk in enumerate(chunks, 1):
            last = 0x01 if number == len(chunks) else 0x00
            self.request.sendall(struct.pack(">BBHHBB", kind, last, len(chunk) + 8, 0, number % 256, 0) + chunk)

    def handle(self):
        self.db = None
        while True:
            kind, payload = self.receive()
            if kind is None:
                break
            if kind == 0x12:
                self.prelogin()
            elif kind == 0x10:
                self.login(payload)
            elif kind == 0x01:
                skip = struct.unpack("<I", payload[:4])[0]
                self.execute(payload[skip:].decode("utf-16-le"), {})
            elif kind == 0x03:
                self.rpc(payload)

    def prelogin(self):
        # VERSION 与 ENCRYPTION = 0x02（不支持加密）
        self.send(b"\x00\x00\x0b\x00\x06\x01\x00\x11\x00\x01\xff" + b"\x0f\x00\x07\xd0\x00\x00" + b"\x02")

    def login(self, payload):
        offset, length = struct.unpack("<HH", payload[68:72])
        name = payload[offset:offset + 2 * length].decode("utf-16-le")
        path = os.path.join(sys.argv[2], name + ".db")
        if not os.path.isfile(path):
            self.send(error("无法打开数据库 " + name))
            return
        self.db = sqlite3.connect(path)
        self.db.executescript(VIEWS)
        self.db.create_function("object_id", 1, lambda table: self.scalar("select id from sysobjects where name = ?", table))
        self.db.create_function("object_name", 1, lambda id: self.scalar("select name from sysobjects where id = ?", id))
        ack = b"\x01" + b"\x74\x00\x00\x04" + b_varchar("Microsoft SQL Server") + b"\x0f\x00\x07\xd0"
        self.send(token(0xE3, b"\x07\x05" + COLLATION + b"\x00") + token(0xAD, ack) + done())

    def scalar(self, sql, value):
        row = self.db.execute(sql, (value,)).fetchone()
        return row[0] if row else None

    # sp_executesql：无名的 @stmt、@params，然后是带名字的参数，都是 NVARCHAR
    def rpc(self, payload):
        position = struct.unpack("<I", payload[:4])[0]
        if payload[position:position + 2] == b"\xff\xff":
            position += 4
        else:
            position += 2 + 2 * struct.unpack("<H", payload[position:position + 2])[0]
        position += 2
        values, names = [], []
        while position < len(payload):
            length = payload[position]
            names.append(payload[position + 1:position + 1 + 2 * length].decode("utf-16-le").lstrip("@"))
            position += 1 + 2 * length + 1
            maxlen = struct.unpack("<H", payload[position + 1:position + 3])[0]
            position += 3 + 5
            if maxlen == 0xFFFF:
                position += 8
                data = b""
                while True:
                    chunk = struct.unpack("<I", payload[position:position + 4])[0]
                    position += 4
                    if chunk == 0:
                        break
                    data += payload[position:position + chunk]
                    position += chunk
                values.append(data.decode("utf-16-le"))
            else:
                size = struct.unpack("<H", payload[position:position + 2])[0]
                values.append(None if size == 0xFFFF else payload[position + 2:position + 2 + size].decode("utf-16-le"))
                position += 2 + (0 if size == 0xFFFF else size)
        self.execute(values[0], dict(zip(names[2:], values[2:])))

    def execute(self, sql, params):
        try:
            self.send(result(self.db.execute(rewrite(sql), params)))
        except sqlite3.Error as problem:
            self.send(error(str(problem)))


class server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    server(("127.0.0.1", int(sys.argv[1])), handler).serve_forever()
