#!/usr/bin/env python3
"""Stand-in for the vendor's request server (Requests/request.php), for running and testing here.

It is reached through http_proxy, so the program's own address stays as it is. It takes the
form fields of a suggestion, appends each stored request as one JSON line to the store file,
and answers with the replies that AppRequestsAsync reads.

usage: server.py PORT STORE_FILE
"""
import json
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

FIELDS = ('sr_programid', 'sr_name', 'sr_email', 'sr_section', 'sr_request')


class RequestHandler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('ascii', 'replace')
        form = parse_qs(body, keep_blank_values=True)
        record = {name: form.get(name, [''])[0] for name in FIELDS}
        if not record['sr_request'].strip():
            reply = 'Request cannot be empty'
        else:
            try:
                with open(self.server.store, 'a', encoding='utf-8') as store:
                    store.write(json.dumps(record) + '\n')
                reply = 'Request received and stored'
            except OSError:
                reply = 'Request received but not stored because of error'
        data = reply.encode('ascii')
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == '__main__':
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), RequestHandler)
    server.store = sys.argv[2]
    server.serve_forever()
