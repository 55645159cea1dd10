#!/usr/bin/env python3
"""Stand-in for the Gardarix market page, which can't be reached from here.

Serves the page on 127.0.0.1 and renders it anew on every request from a quotes data file
(stubs/quotes.json unless --data names another), so an edit of the file shows on the next refresh.
The page has a headline cell and one <tr id=...> row a code; each cell is "label:value", with the
text_N labels that GardarixMarket reads (text_0 is the code). A row lacking a label breaks the
whole page for GardarixMarket, as a changed market page would.
"""
import argparse
import html
import http.server
import json
import os


def render(data):
    rows = []
    for quote in data["quotes"]:
        cells = "".join("<td>%s:%s</td>" % (label, html.escape(str(value), False))
                        for label, value in quote.items() if str(value) != "")
        rows.append('<tr id="%s">%s</tr>' % (html.escape(quote["text_0"]), cells))
    return ('<html><head><meta charset="utf-8"></head><body><table>\n'
            '<tr><td colspan="2">%s<br/></td></tr>\n%s\n</table></body></html>\n'
            % (html.escape(data["headline"], False), "\n".join(rows)))


class MarketPage(http.server.BaseHTTPRequestHandler):
    data_file = None

    def do_GET(self):
        try:
            with open(self.data_file, encoding="utf-8") as f:
                body = render(json.load(f)).encode("utf-8")
            self.send_response(200)
        except (OSError, ValueError, KeyError) as e:
            body = ("market data unreadable: %s\n" % e).encode("utf-8")
            self.send_response(500)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8765)
    parser.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "quotes.json"))
    args = parser.parse_args()
    MarketPage.data_file = args.data
    server = http.server.ThreadingHTTPServer(("127.0.0.1", args.port), MarketPage)
    print("market stand-in on http://127.0.0.1:%d/ from %s" % (args.port, args.data), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
