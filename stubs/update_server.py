#!/usr/bin/env python3
"""替身：更新服务器 tools.example。

本机上的小 HTTP 服务器（只听 127.0.0.1），按网址的路径送出 stubs/tools.example/ 下的文件，
其中 xml/aspgj.xml 是 Form1_Load 读的升级文件。程序通过 http_proxy 指向它，所以请求行里是完整网址。
用法：python3 stubs/update_server.py [端口，默认 8080]
"""
import functools
import http.server
import os
import sys
import urllib.parse


class handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
root = os.path.join(os.path.dirname(os.path.abspath(__file__)), "tools.example")
http.server.ThreadingHTTPServer(("127.0.0.1", port), functools.partial(handler, directory=root)).serve_forever()
