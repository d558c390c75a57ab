#!/usr/bin/env python3
"""Stand-in for the web servers that MoneyGoesAway and SyvoTro.Network talk to (not the real ones).

It plays the internet check's page (any GET answers 200) and the update script of
CheckSwVersion: a POST of unique, swname, ver, sover and sores is answered with the latest
version when it is newer than ver, 0 when ver is the latest, and latest - ver (negative)
when ver is newer. With --root it serves GET requests from that folder instead (404 for a
missing file); a multipart/form-data POST has its files stored in --uploads, and is answered
with a line "name size" for each stored file. Mono's HttpWebRequest reaches it through
http_proxy, whatever host the code names; it listens on 127.0.0.1 only.

    python3 stubs/web/server.py --latest 30100 [--port 8080] [--root DIR] [--uploads DIR]

It prints "listening on 127.0.0.1:PORT" once it is ready (--port 0 takes a free port).
"""
import argparse
import email
import email.policy
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlsplit


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, body):
        data = body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        root = self.server.root
        path = os.path.join(root or "", unquote(urlsplit(self.path).path).lstrip("/"))
        if root is None or os.path.isdir(path):
            self.answer(200, "ok")
        elif not os.path.isfile(path):
            self.answer(404, "not found")
        else:
            with open(path, "rb") as source:
                data = source.read()
            self.send_response(200)
            self.send_header("Content-Type", "application/octet-stream")
            self.send_header("Content-Length", str(len(data)))
            self.end_headers()
            self.wfile.write(data)

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        content_type = self.headers.get("Content-Type", "")
        if content_type.startswith("multipart/form-data"):
            self.store(content_type, body)
            return
        fields = parse_qs(body.decode("ascii"))
        version = int(fields.get("ver", ["0"])[0])
        latest = self.server.latest
        self.answer(200, str(latest if latest > version else latest - version))

    def store(self, content_type, body):
        message = email.message_from_bytes(b"Content-Type: " + content_type.encode("ascii") + b"\r\n\r\n" + body,
                                           policy=email.policy.HTTP)
        stored = []
        for part in message.iter_parts():
            name = part.get_filename()
            if name:
                data = part.get_payload(decode=True)
                with open(os.path.join(self.server.uploads, os.path.basename(name)), "wb") as target:
                    target.write(data)
                stored.append("%s %d" % (os.path.basename(name), len(data)))
        self.answer(200, "\n".join(stored))


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--latest", type=int, required=True, help="latest version of the program")
    parser.add_argument("--port", type=int, default=8080)
    parser.add_argument("--root", help="folder whose files GET requests are served from")
    parser.add_argument("--uploads", default=".", help="folder where uploaded files are stored")
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.latest = args.latest
    server.root = args.root
    server.uploads = args.uploads
    print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    sys.exit(main())
