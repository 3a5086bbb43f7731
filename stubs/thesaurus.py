#!/usr/bin/env python3
"""Stand-in for the online thesaurus, which can't be reached here. Answers GET /browse/WORD, also
through a proxy, with an HTML page that links WORD and each of its synonyms from thesaurus.txt
beside this script as href="/browse/...". An unknown word gets a page with no links.
Usage: python3 thesaurus.py PORT"""
import http.server, os, sys, urllib.parse

synonyms = {}
with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "thesaurus.txt")) as f:
    for line in f:
        word, _, words = line.partition(":")
        synonyms[word.strip().lower()] = [w.strip() for w in words.split(",") if w.strip()]


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = urllib.parse.urlsplit(self.path).path
        if not path.startswith("/browse/"):
            self.send_error(404)
            return
        word = urllib.parse.unquote(path[len("/browse/"):])
        words = [word] + synonyms[word.lower()] if word.lower() in synonyms else []
        links = "".join('<li><a href="/browse/%s">%s</a></li>' % (urllib.parse.quote(w), w) for w in words)
        body = ("<html><body><h1>%s</h1><ul>%s</ul></body></html>" % (word, links)).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
