#!/usr/bin/env python3
"""Stand-in for the web servers that MoneyGoesAway and SyvoTro.Network talk to (not the real ones).

It plays the internet check's page (any GET answers 200) and the update script of
CheckSwVersion: a POST of unique, swname, ver, sover and sores is answered with the latest
version when it is newer than ver, 0 when ver is the latest, and latest - ver (negative)
when ver is newer. Mono's HttpWebRequest reaches it through http_proxy, whatever host the
code names; it listens on 127.0.0.1 only.

    python3 stubs/web/server.py --latest 30100 [--port 8080]

It prints "listening on 127.0.0.1:PORT" once it is ready (--port 0 takes a free port).
"""
import argparse
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, body):
        data = body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        self.answer(200, "ok")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        fields = parse_qs(body.decode("ascii"))
        version = int(fields.get("ver", ["0"])[0])
        latest = self.server.latest
        self.answer(200, str(latest if latest > version else latest - version))


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--latest", type=int, required=True, help="latest version of the program")
    parser.add_argument("--port", type=int, default=8080)
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.latest = args.latest
    print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    sys.exit(main())
