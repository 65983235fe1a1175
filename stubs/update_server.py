#!/usr/bin/env python3
"""Stand-in for the update server that ClassSysTools.check_for_updates asks; the real one can't be
had here. It serves GET /v1/checkversion.php?prod=NAME&ver=N on 127.0.0.1 and answers the version
it was started with when that is greater than ver, else null_answer. The program reaches it as
its HTTP proxy (http_proxy=http://127.0.0.1:PORT), so the request line holds the whole URL.

usage: update_server.py VERSION [PORT]    (PORT defaults to 8080)
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

VERSION = int(sys.argv[1])
PORT = int(sys.argv[2]) if len(sys.argv) > 2 else 8080


class CheckVersion(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        asked = parse_qs(url.query).get("ver", [""])[0]
        if url.path != "/v1/checkversion.php" or not asked.isdigit():
            self.send_error(404)
            return
        body = (str(VERSION) if VERSION > int(asked) else "null_answer").encode("ascii")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", PORT), CheckVersion).serve_forever()
