# Stands in for the postcode web API (api.postcodeapi.nu, GET /v2/addresses/?postcode=..&number=..)
# that PostcodeAPI.PostCodeFuncties asks when a postcode is not in the local tables. It answers from a
# small data file (postcode,number,street,city per line) in the API's HAL form: _embedded.addresses,
# each with street, city.label, postcode and number; number 0 (or none) gives every address of the
# postcode, an unknown postcode an empty list. The API key header is not checked.
# Usage: python3 stubs/postcodeapi.py PORT DATAFILE   (listens on 127.0.0.1 only)
import csv, json, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

POORT, BESTAND = int(sys.argv[1]), sys.argv[2]


def adressen(postcode, nummer):
    with open(BESTAND, newline="", encoding="utf-8") as f:
        regels = [r for r in csv.reader(f) if r and not r[0].startswith("#")]
    return [{"postcode": pc, "number": int(nr), "street": straat, "city": {"label": plaats},
             "nen5825": {"postcode": pc[:4] + " " + pc[4:], "street": straat.upper()}}
            for pc, nr, straat, plaats in regels
            if pc == postcode and (nummer in (0, int(nr)))]


class Verzoek(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        if url.path.rstrip("/") != "/v2/addresses":
            self.send_error(404)
            return
        q = parse_qs(url.query)
        postcode = q.get("postcode", [""])[0].replace(" ", "").upper()
        nummer = int(q.get("number", ["0"])[0] or 0)
        tekst = json.dumps({"_embedded": {"addresses": adressen(postcode, nummer)},
                            "_links": {"self": {"href": self.path}}}).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/hal+json")
        self.send_header("Content-Length", str(len(tekst)))
        self.end_headers()
        self.wfile.write(tekst)


ThreadingHTTPServer(("127.0.0.1", POORT), Verzoek).serve_forever()
