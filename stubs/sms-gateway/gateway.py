#!/usr/bin/env python3
"""Stand-in for the brandname SMS gateway, a remote paid service.

    python3 gateway.py PORT ACCOUNT PASSWORD BRANDNAME OUTBOX

listens on 127.0.0.1:PORT. A send is a POST of form fields user, password, brandname, phone and
message to any path. It checks the account, password and brandname it was started with, that the
phone is digits only and that the message is not empty; an accepted message is appended to the
OUTBOX file as one line "id<TAB>phone<TAB>brandname<TAB>message" and answered "OK <id>", anything
else "ERR <reason>" (always HTTP 200, plain UTF-8 text).
"""
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

port, account, password, brandname, outbox = sys.argv[1:6]


def check(f):
    if (f.get("user"), f.get("password")) != (account, password):
        return "ERR wrong account or password"
    if f.get("brandname") != brandname:
        return "ERR unknown brandname"
    if not f.get("phone", "").isdigit():
        return "ERR phone must be digits only"
    if not f.get("message", "").strip():
        return "ERR empty message"
    with open(outbox, "a+", encoding="utf-8") as out:
        out.seek(0)
        msg_id = len(out.readlines()) + 1
        out.write(f"{msg_id}\t{f['phone']}\t{brandname}\t{' '.join(f['message'].split())}\n")
    return f"OK {msg_id}"


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"  # answers "Expect: 100-continue" as the real service does

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        answer = check({k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)


ThreadingHTTPServer(("127.0.0.1", int(port)), Handler).serve_forever()
