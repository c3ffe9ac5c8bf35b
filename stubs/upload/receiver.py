#!/usr/bin/env python3
"""Stand-in for the server that Help > Upload Log File (src/Forms/LogUpload.cs) posts a bug report
to; the real one can't be had. It listens on 127.0.0.1 only (the address in the program's
LogUploadAddress setting, default http://127.0.0.1:8765/upload), takes each form POST with the
fields "description" and "log", stores them as DIR/N-description.txt and DIR/N-log.txt, answers
"OK", and prints "ready PORT DIR" once it listens. SIGTERM/SIGINT stop it.
"""
import argparse, os, tempfile, urllib.parse
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"  # answers the client's "Expect: 100-continue" at once

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        fields = urllib.parse.parse_qs(body, keep_blank_values=True)
        n = len(os.listdir(self.server.dir)) // 2 + 1
        for name in ("description", "log"):
            with open(os.path.join(self.server.dir, "%d-%s.txt" % (n, name)), "w", encoding="utf-8") as f:
                f.write(fields.get(name, [""])[0])
        self.send_response(200)
        self.send_header("Content-Length", "2")
        self.end_headers()
        self.wfile.write(b"OK")


def main():
    p = argparse.ArgumentParser(description=__doc__.split("\n")[0])
    p.add_argument("--port", type=int, default=8765, help="port on 127.0.0.1 (default %(default)s)")
    p.add_argument("--dir", default=os.path.join(tempfile.gettempdir(), "joystick-uploads"),
                   help="where uploads are stored (default %(default)s)")
    a = p.parse_args()
    os.makedirs(a.dir, exist_ok=True)
    server = HTTPServer(("127.0.0.1", a.port), Handler)
    server.dir = a.dir
    print("ready", a.port, a.dir, flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
