#!/usr/bin/env python3
"""Stand-in for DM Helper's update server (https://updates.example/versions/Release), which these
machines cannot reach. It answers GET /versions/Release with the version string held in VERSION_FILE,
read again at every request so that a test can change it, and 404 to anything else. It listens on
127.0.0.1:443 with TLS 1.2, with a certificate for updates.example that it makes with openssl at start
and writes to CERT_DIR/updates.example.crt (the README says how Mono is made to trust it).

Usage: server.py VERSION_FILE CERT_DIR
"""
import http.server
import os
import ssl
import subprocess
import sys

version_file, cert_dir = sys.argv[1], sys.argv[2]
cert, key = os.path.join(cert_dir, 'updates.example.crt'), os.path.join(cert_dir, 'updates.example.key')
subprocess.run(['openssl', 'req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '30',
                '-subj', '/CN=updates.example', '-addext', 'subjectAltName=DNS:updates.example',
                '-keyout', key, '-out', cert], check=True, capture_output=True)


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path != '/versions/Release':
            self.send_error(404)
            return
        with open(version_file, 'rb') as f:
            body = f.read().strip()
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.minimum_version = context.maximum_version = ssl.TLSVersion.TLSv1_2
context.load_cert_chain(cert, key)
server = http.server.ThreadingHTTPServer(('127.0.0.1', 443), Handler)
server.socket = context.wrap_socket(server.socket, server_side=True)
server.serve_forever()
