#!/usr/bin/env python3
"""Stand-in for an NTRIP caster (NTRIP 1.0 over TCP), for the program's differential mode without a real one.

It listens on 127.0.0.1 at the port given on its command line and serves the RTCM files given as mount points:
- a request for a mount point it does not serve (the program asks "GET /*") gets the source table: one STR; line per
  mount point, then ENDSOURCETABLE;
- "GET /<mount>" with the right Basic authorization gets "ICY 200 OK" and then the bytes of that mount point's file,
  in chunks, in a loop, until the client goes away;
- a missing or wrong authorization gets "401 Unauthorized".
Request lines may end in CR LF or in a lone LF.

Usage: caster.py PORT --mount NAME=FILE [--mount NAME=FILE ...] [--user LOGIN:PASSWORD] [--chunk BYTES] [--interval S]
"""
import argparse
import base64
import socketserver
import time


def source_table(mounts):
    rows = "".join("STR;%s;%s;RTCM 3.2;1004(1),1012(1);2;GPS+GLO;SNIP;RUS;55.75;37.62;0;0;stand-in;none;B;N;9600;\r\n"
                   % (name, name) for name in mounts)
    body = rows + "ENDSOURCETABLE\r\n"
    return ("SOURCETABLE 200 OK\r\nServer: NTRIP caster stand-in\r\nContent-Type: text/plain\r\n"
            "Content-Length: %d\r\n\r\n%s" % (len(body), body)).encode("ascii")


class handler(socketserver.StreamRequestHandler):
    def handle(self):
        request = self.rfile.readline().decode("ascii", "replace").split()
        headers = {}
        while True:
            line = self.rfile.readline().decode("ascii", "replace").strip()
            if not line:
                break
            name, _, value = line.partition(":")
            headers[name.strip().lower()] = value.strip()
        mount = request[1].lstrip("/") if len(request) > 1 else ""
        server = self.server
        if mount not in server.mounts:
            self.wfile.write(source_table(server.mounts))
            return
        expected = "Basic " + base64.b64encode(server.user.encode("ascii")).decode("ascii")
        if headers.get("authorization") != expected:
            self.wfile.write(b"HTTP/1.0 401 Unauthorized\r\nWWW-Authenticate: Basic realm=\"/%s\"\r\n\r\n" % mount.encode())
            print("refused %s: wrong authorization" % mount, flush=True)
            return
        self.wfile.write(b"ICY 200 OK\r\n")
        print("streaming %s" % mount, flush=True)
        data = server.mounts[mount]
        position = 0
        try:
            while True:
                chunk = data[position:position + server.chunk]
                position = (position + server.chunk) % len(data)
                self.wfile.write(chunk)
                self.wfile.flush()
                time.sleep(server.interval)
        except OSError:
            print("client of %s went away" % mount, flush=True)


class caster(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    parser = argparse.ArgumentParser(description="Stand-in for an NTRIP 1.0 caster on 127.0.0.1.")
    parser.add_argument("port", type=int)
    parser.add_argument("--mount", action="append", default=[], help="NAME=FILE")
    parser.add_argument("--user", default="user:password")
    parser.add_argument("--chunk", type=int, default=256)
    parser.add_argument("--interval", type=float, default=0.2)
    args = parser.parse_args()

    server = caster(("127.0.0.1", args.port), handler)
    server.mounts = {}
    for mount in args.mount:
        name, _, file_name = mount.partition("=")
        with open(file_name, "rb") as f:
            server.mounts[name] = f.read()
    server.user = args.user
    server.chunk = args.chunk
    server.interval = args.interval
    print("NTRIP caster stand-in on 127.0.0.1:%d, mount points: %s" % (args.port, ", ".join(server.mounts)), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
