#!/usr/bin/env python3
"""Stand-in for the vendor's web server that CheckForSwUpdate asks for the newest version.

It serves the version file /tools/fmuconfversion.txt over HTTP on this machine. The program's
URL stays as it is: the run points the host name www.vendor.example at 127.0.0.1 with a line in
/etc/hosts. Usage: update_server.py [--version v:7.5] [--port 80]
"""
import argparse
import http.server

parser = argparse.ArgumentParser()
parser.add_argument("--version", default="v:7.4")
parser.add_argument("--port", type=int, default=80)
args = parser.parse_args()


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        body = (args.version + "\r\n").encode("ascii")
        if self.path != "/tools/fmuconfversion.txt":
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = http.server.HTTPServer(("127.0.0.1", args.port), Handler)
print("ready", flush=True)
server.serve_forever()
