#!/usr/bin/env python3
# A stand-in for the transfer service REST API (and, when its routes are added, the terminal catalogue API), used
# for running and testing this program here (not part of the product). Python 3 standard library only.
# Serves http://127.0.0.1:PORT/api/produkcija/transfer/public/... (the program's registry value TransferiRESTServer
# set to http://127.0.0.1:PORT). Keeps what it is sent in memory; anonymous access, JSON bodies as Newtonsoft writes.
# Usage: server.py [PORT]   (default 5080)
import json, re, sys, threading
from datetime import datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

BASE = "/api/produkcija/transfer/public"
LOCK = threading.Lock()
# entity name -> (key field, {key: record}); a catalogue entity is one more line here
STORE = {"transfer": ("CloudID", {}), "transferwu": ("Id", {})}
NEXT_ID = {}


def sel_all(entity, active_only=False):
    return lambda body, key: [r for r in STORE[entity][1].values() if not active_only or r.get("Active") == 1]


def add(entity):
    def handler(body, key):
        field, rows = STORE[entity]
        NEXT_ID[entity] = NEXT_ID.get(entity, 0) + 1
        body[field] = str(NEXT_ID[entity]) if field == "CloudID" else NEXT_ID[entity]
        if entity == "transfer":
            body["ServerCreateTime"] = datetime.now().strftime("%Y-%m-%dT%H:%M:%S")
        rows[str(NEXT_ID[entity])] = body
        return None
    return handler


def upd(entity):
    def handler(body, key):
        field, rows = STORE[entity]
        if key not in rows:
            raise KeyError(key)
        body[field] = rows[key][field]
        rows[key].update(body)
        return True
    return handler


def delete(entity):
    def handler(body, key):
        STORE[entity][1].pop(key)
        return "true"
    return handler


# (method, route under BASE with {id} for the key, handler(body, key) -> JSON-able reply, or None for 204 No Content)
ROUTES = [
    ("GET", "/sel/all/active/transfers", sel_all("transfer", True)),
    ("GET", "/sel/all/active/transferwu", sel_all("transferwu", True)),
    ("POST", "/add/transfer", add("transfer")),
    ("POST", "/add/transfer/wu", add("transferwu")),
    ("PUT", "/upd/transfer/meta/by/id/{id}", upd("transfer")),
    ("PUT", "/upd/transferwu/by/id/{id}", upd("transferwu")),
    ("DELETE", "/del/transfer/wu/by/id/{id}", delete("transferwu")),
]
# The terminal catalogue API (served by the transfer service: registry value TransferiRESTServer), same base path
for e in ("artikal", "partner", "operater", "mjotp"):
    STORE[e] = ("Id", {})
    ROUTES += [("GET", "/sel/all/" + e, sel_all(e)), ("POST", "/add/" + e, add(e)),
               ("PUT", "/upd/" + e + "/by/id/{id}", upd(e)), ("DELETE", "/del/" + e + "/by/id/{id}", delete(e))]
COMPILED = [(m, re.compile("^" + re.escape(BASE + r).replace(r"\{id\}", "([^/]+)") + "$"), h) for m, r, h in ROUTES]


class Handler(BaseHTTPRequestHandler):
    # Connections stay open between requests, as a web server's do: under Mono, a request sent just after the
    # server has closed the connection of the one before is now and then aborted before its response is read.
    protocol_version = "HTTP/1.1"

    def answer(self, method):
        path = self.path.split("?")[0]
        length = int(self.headers.get("Content-Length") or 0)
        raw = self.rfile.read(length) if length else b""
        for m, rx, h in COMPILED:
            match = rx.match(path)
            if m == method and match:
                try:
                    with LOCK:
                        reply = h(json.loads(raw) if raw.strip() else None, match.group(1) if match.groups() else None)
                    self.send(200 if reply is not None else 204, reply)
                except (KeyError, ValueError) as e:
                    self.send(404 if isinstance(e, KeyError) else 400, {"error": str(e)})
                return
        self.send(404, {"error": "no route " + method + " " + path})

    def send(self, status, reply):
        data = b"" if reply is None else json.dumps(reply).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        if status >= 400:  # the client leaves an error's response open; its connection is not kept
            self.send_header("Connection", "close")
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self): self.answer("GET")
    def do_POST(self): self.answer("POST")
    def do_PUT(self): self.answer("PUT")
    def do_DELETE(self): self.answer("DELETE")
    def log_message(self, fmt, *args): sys.stderr.write("%s %s\n" % (self.log_date_time_string(), fmt % args))


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 5080
    print("REST stand-in listening on http://127.0.0.1:%d%s" % (port, BASE), flush=True)
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
