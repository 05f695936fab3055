#!/usr/bin/env python3
# Stand-in for the print shop's servers, which can't be reached here: the web API's one call that
# the program makes (updatePrinterStatus) and the upgrade file, served from the files under stubs/.
# Listens on 127.0.0.1, port 8080 or the first argument.
import json, os, sys
from http.server import HTTPServer, SimpleHTTPRequestHandler

statuses = {}

class Handler(SimpleHTTPRequestHandler):
    def __init__(self, *args, **kwargs):
        super().__init__(*args, directory=os.path.dirname(os.path.abspath(__file__)), **kwargs)

    def do_POST(self):
        if self.path != "/auto_out_print/api/updatePrinterStatus":
            self.send_error(404)
            return
        body = json.loads(self.rfile.read(int(self.headers["Content-Length"])))
        print_id, status = body["printId"], body["status"]
        print("printer %s: status %s -> %s" % (print_id, statuses.get(print_id), status), flush=True)
        statuses[print_id] = status
        answer = json.dumps({"printId": print_id, "status": status}).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)

HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8080), Handler).serve_forever()
