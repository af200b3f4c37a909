#!/usr/bin/env python3
"""Stand-in for the three document sites (Baidu Wenku, MBALIB, Docin), which can't be reached here.

An HTTP server on 127.0.0.1 that programs reach as their http_proxy, so the sites' URLs in the
program stay as written. It answers from catalog.tsv beside it (site, id, category ids, title,
text): category list and keyword search pages, ten documents a page from the start in the URL,
and each document's page; anything else gets 404.
Usage: python3 sites.py [PORT]   (no port or 0: a free one; the port is printed first)
"""
import hashlib, html, os, re, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

DOCS = []
with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "catalog.tsv"), encoding="utf-8") as f:
    for line in f:
        site, doc_id, cats, title, text = line.rstrip("\n").split("\t")
        DOCS.append({"site": site, "id": doc_id, "cats": cats.split(","), "title": title, "text": text})


def md5_digits(doc):
    """The 32-digit md5 that a Baidu document's page hands to getmd5, made from the document."""
    return str(int(hashlib.md5((doc["id"] + doc["text"]).encode()).hexdigest(), 16) % 10 ** 32).zfill(32)


def page(docs, query, start_name, item):
    start = int(query.get(start_name, ["0"])[0])
    return "<html><body>%s</body></html>" % "".join(
        item % (d["id"], html.escape(d["title"])) for d in docs[start:start + 10])


def answer(host, path, query):
    def docs(site, keep):
        return [d for d in DOCS if d["site"] == site and keep(d)]

    def one(site, doc_id):
        found = docs(site, lambda d: d["id"] == doc_id)
        return found[0]["text"] if found else None

    m = re.fullmatch(r"/list/(\w+)", path)
    if host == "wenku.baidu.com":
        if m:
            return page(docs("baidu", lambda d: m.group(1) in d["cats"]), query, "pn",
                        '<li><a href="/view/%s.html" title="%s">文档</a></li>')
        v = re.fullmatch(r"/view/(\w+)\.html", path)
        found = docs("baidu", lambda d: v and d["id"] == v.group(1))
        if found:
            return ("<html><script>$.ajax({url:'http://wenku.baidu.com/fileforyun/getmd5',"
                    "data:{doc_id:'%s',md5:%s}});</script></html>" % (found[0]["id"], md5_digits(found[0])))
        r = re.fullmatch(r"/fileforyun/readfile/(\d{32})/353/url\.js", path)
        if r:
            found = docs("baidu", lambda d: md5_digits(d) == r.group(1))
            return found[0]["text"] if found else None
    elif host == "doc.mbalib.com":
        if m:
            return page(docs("mbalib", lambda d: m.group(1) in d["cats"]), query, "start",
                        '<li><a href="http://doc.mbalib.com/view/%s.html" target="_blank">%s</a></li>')
        v = re.fullmatch(r"/view/(\w+)\.html", path)
        return v and one("mbalib", v.group(1))
    elif host == "www.docin.com":
        if path == "/search.do":
            word = query.get("nkey", [""])[0].lower()
            return page(docs("docin", lambda d: word and word in d["title"].lower()), query, "start",
                        '<li><a href="/p-%s.html" title="%s">文档</a></li>')
        v = re.fullmatch(r"/p-(\d+)\.html", path)
        return v and one("docin", v.group(1))
    return None


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        host = url.hostname or self.headers.get("Host", "").split(":")[0]
        body = answer(host, url.path, parse_qs(url.query))
        data = (body if body is not None else "not found").encode("utf-8")
        self.send_response(200 if body is not None else 404)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 0), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()
