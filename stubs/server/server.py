#!/usr/bin/env python3
"""Stand-in for FC MOD Manager's account and feature server (the real one can't be had).

A small HTTP server on localhost that keeps its users and features in a folder and answers
what the launcher's Client sends (form posts, text answers):
  GET  /                   "OK" (the availability check)
  POST user/register       email, password, first_name, last_name -> "OK" | "ErrorEmailExists"
  POST user/login          email, password -> "OK:<nick>" | "ErrorUserNotFound" | "ErrorWrongEmailOrPassword"
  POST user/update         email, [password], [first_name], [last_name] -> "OK" | "ErrorUserNotFound"
  POST features/list       -> one info line a feature: id|title|author|version|website|description
  POST features/download   id=<id>.cfp -> the .cfp's bytes
  POST features/upload     id, data (base64 of the .cfp) -> "OK" | "ErrorFeatureAlreadyExists"
Usage: server.py [--port 1300] [--data DIR]
"""
import argparse
import base64
import io
import json
import os
import threading
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

lock = threading.Lock()


class Store:
    def __init__(self, folder):
        self.folder = folder
        self.features = os.path.join(folder, "features")
        os.makedirs(self.features, exist_ok=True)
        self.users_path = os.path.join(folder, "users.json")

    def users(self):
        if not os.path.exists(self.users_path):
            return {}
        with open(self.users_path, encoding="utf-8") as f:
            return json.load(f)

    def save_users(self, users):
        with open(self.users_path, "w", encoding="utf-8") as f:
            json.dump(users, f, indent=1)

    def feature_path(self, feature_id):
        name = os.path.basename(feature_id)
        if not name.endswith(".cfp"):
            name += ".cfp"
        return os.path.join(self.features, name)


def nick(user, email):
    return user.get("first_name") or email.split("@")[0]


def register(store, form):
    email = form.get("email", "")
    with lock:
        users = store.users()
        if email in users:
            return "ErrorEmailExists"
        users[email] = {k: form.get(k, "") for k in ("password", "first_name", "last_name")}
        store.save_users(users)
    return "OK"


def login(store, form):
    email = form.get("email", "")
    user = store.users().get(email)
    if user is None:
        return "ErrorUserNotFound"
    if user["password"] != form.get("password", ""):
        return "ErrorWrongEmailOrPassword"
    return "OK:" + nick(user, email)


def update(store, form):
    email = form.get("email", "")
    with lock:
        users = store.users()
        if email not in users:
            return "ErrorUserNotFound"
        for key in ("password", "first_name", "last_name"):
            if form.get(key):
                users[email][key] = form[key]
        store.save_users(users)
    return "OK"


def feature_list(store, form):
    lines = []
    for name in sorted(os.listdir(store.features)):
        with zipfile.ZipFile(os.path.join(store.features, name)) as z:
            info = z.comment.decode("utf-8", "replace") or name[:-4]
        lines.append(" ".join(info.splitlines()))
    return "\r\n".join(lines)


def upload(store, form):
    path = store.feature_path(form.get("id", ""))
    data = base64.b64decode(form.get("data", ""))
    zipfile.ZipFile(io.BytesIO(data)).close()
    with lock:
        if os.path.exists(path):
            return "ErrorFeatureAlreadyExists"
        with open(path, "wb") as f:
            f.write(data)
    return "OK"


ACTIONS = {
    "user/register": register,
    "user/login": login,
    "user/update": update,
    "features/list": feature_list,
    "features/upload": upload,
}


class Handler(BaseHTTPRequestHandler):
    def answer(self, body, status=200):
        if isinstance(body, str):
            body = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        self.answer("OK")

    def do_POST(self):
        length = int(self.headers.get("Content-Length", 0))
        fields = parse_qs(self.rfile.read(length).decode("utf-8"), keep_blank_values=True)
        form = {k.strip(): v[0] for k, v in fields.items()}
        action = self.path.strip("/")
        if action == "features/download":
            path = self.server.store.feature_path(form.get("id", ""))
            if not os.path.exists(path):
                return self.answer("ErrorRequest", 404)
            with open(path, "rb") as f:
                return self.answer(f.read())
        if action not in ACTIONS:
            return self.answer("ErrorRequest", 404)
        try:
            self.answer(ACTIONS[action](self.server.store, form))
        except Exception:
            self.answer("ErrorRequest", 400)

    def log_message(self, *args):
        pass


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int, default=1300)
    parser.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "data"))
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.store = Store(args.data)
    print("listening on 127.0.0.1:%d, data in %s" % (args.port, args.data), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
