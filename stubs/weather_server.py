#!/usr/bin/env python3
"""Stand-in for the weather feed service, which can't be reached here.

Listens on 127.0.0.1 (port 8642, or the first argument) and answers
GET /weather/local/<code> with stubs/feeds/<code>.xml, and 404 for a code it has
no file for. The program reaches it unchanged by running with
http_proxy=http://127.0.0.1:8642, so the request line holds the full feed URL.
"""
import http.server
import os
import sys
import urllib.parse

FEEDS = os.path.join(os.path.dirname(os.path.abspath(__file__)), "feeds")


class Feed(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = urllib.parse.urlsplit(self.path).path
        prefix = "/weather/local/"
        code = os.path.basename(path[len(prefix):]) if path.startswith(prefix) else ""
        name = os.path.join(FEEDS, code + ".xml")
        if not code or not os.path.isfile(name):
            self.send_error(404)
            return
        with open(name, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8642
    http.server.ThreadingHTTPServer(("127.0.0.1", port), Feed).serve_forever()
