#!/usr/bin/env python3
"""Stand-in for the remote maintenance service's REST interface (the cloud side of registration).

Serves what DRTool calls, as XML with the root <response>:
  POST /api/auth/token                  a token for the access code, or for user name and password
  POST /api/agents[?mode=delete]        registers or removes the agents in <request><agent>...
  GET  /api/agents/{id}                 a registered agent, with its XMPP and MQTT settings
  POST /api/devices?mode=[delete]       registers or removes the devices in <request><device>...
  GET  /api/devices[/{id}]              the registered devices
  HEAD on the root or a path of the interface: 200 where it answers GET, 405 where it answers POST only
Agents and devices are kept while it runs. The access code, user, password, port and the XMPP and
MQTT servers handed to agents come from its configuration file (stubs/rms/rms.json).
Usage: rms.py CONFIG.json
"""
import json
import re
import secrets
import sys
import threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit
from xml.sax.saxutils import escape

CONFIG = json.load(open(sys.argv[1]))
LOCK = threading.Lock()
TOKENS = set()   # access tokens handed out
AGENTS = set()   # registered agent ids
DEVICES = set()  # registered device ids

# Paths of the interface and whether each answers GET.
ROUTES = [
    (r"", True), (r"/api/auth/token", False), (r"/api/agents", False), (r"/api/agents/[^/]+", True),
    (r"/api/agents/[^/]+/logs", False), (r"/api/agent-config", False), (r"/api/device-config", False),
    (r"/api/devices", True), (r"/api/devices/[^/]+", True), (r"/api/packages", True),
    (r"/api/devices/[^/]+/(state|digital_note|panel_screen|snapshot|logs|counters|alerts|all_alerts"
     r"|consumable|device_setting|print_data|mm_setting)(/.*)?", True),
]


def text(element, path):
    found = element.find(path) if element is not None else None
    return (found.text or "") if found is not None else ""


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def reply(self, code, body=""):
        data = body.encode()
        self.send_response(code)
        self.send_header("Content-Type", "text/xml;charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(data)

    def body(self):
        length = int(self.headers.get("Content-Length") or 0)
        return ET.fromstring(self.rfile.read(length))

    def authorized(self):
        """Whether the Authorization header carries a token handed out."""
        match = re.search(r'access-token="([^"]*)"', self.headers.get("Authorization", ""))
        with LOCK:
            return bool(match) and match.group(1) in TOKENS

    def do_HEAD(self):
        path = urlsplit(self.path).path.rstrip("/")
        for pattern, answers_get in ROUTES:
            if re.fullmatch(pattern, path):
                return self.reply(200 if answers_get else 405)
        self.reply(404)

    def do_POST(self):
        url = urlsplit(self.path)
        mode = parse_qs(url.query).get("mode", [""])[0]
        if url.path == "/api/auth/token":
            return self.token(self.body())
        if not self.authorized():
            return self.reply(401, "<response><error>invalid token</error></response>")
        if url.path == "/api/agents":
            return self.agents(self.body(), mode == "delete")
        if url.path == "/api/devices":
            return self.devices(self.body(), mode == "delete")
        self.reply(404)

    def do_GET(self):
        path = urlsplit(self.path).path.rstrip("/")
        if not self.authorized():
            return self.reply(401, "<response><error>invalid token</error></response>")
        match = re.fullmatch(r"/api/agents/([^/]+)", path)
        if match:
            return self.agent(match.group(1))
        match = re.fullmatch(r"/api/devices(?:/([^/]+))?", path)
        if match:
            with LOCK:
                ids = [i for i in DEVICES if match.group(1) in (None, i)]
            if match.group(1) and not ids:
                return self.reply(404, "<response/>")
            return self.reply(200, "<response>%s</response>" % "".join(
                "<device><device_id>%s</device_id><state>MANAGED</state></device>" % escape(i) for i in ids))
        self.reply(404)

    def token(self, request):
        grant, code = text(request, "grant-type"), text(request, "code")
        user, password = text(request, "username"), text(request, "password")
        # The user name may carry the access code: "user:code".
        valid = (grant == "code" and code == CONFIG["access_code"]
                 or grant == "password" and password == CONFIG["password"]
                 and user in (CONFIG["user_name"], CONFIG["user_name"] + ":" + CONFIG["access_code"]))
        if not valid:
            return self.reply(401, "<error><code>invalid_grant</code><message>access denied</message></error>")
        token = secrets.token_hex(16)
        with LOCK:
            TOKENS.add(token)
        self.reply(200, "<response><access-token>%s</access-token><access-token-expiry>3600</access-token-expiry>"
                        "<refresh-token>%s</refresh-token></response>" % (token, secrets.token_hex(16)))

    def agents(self, request, delete):
        results = []
        for agent in request.findall("agent"):
            agent_id = text(agent, "agent_id")
            with LOCK:
                code = "not-found" if delete and agent_id not in AGENTS else "success"
                if delete:
                    AGENTS.discard(agent_id)
                else:
                    AGENTS.add(agent_id)
            results.append('<agent_res><agent_id>%s</agent_id><result code="%s"/></agent_res>' % (escape(agent_id), code))
        self.reply(200, "<response>%s</response>" % "".join(results))

    def agent(self, agent_id):
        with LOCK:
            known = agent_id in AGENTS
        if not known:
            return self.reply(404, "<response/>")
        xmpp, mqtt = CONFIG["xmpp"], CONFIG["mqtt"]
        self.reply(200, "<response><agent><agent_id>{0}</agent_id><agent_configuration>"
                        "<xmpp_setting><xmpp_server>{1}</xmpp_server><xmpp_port>{2}</xmpp_port>"
                        "<agent_jid>{0}@{3}/{0}</agent_jid></xmpp_setting>"
                        "<mqtt_setting><host_name>{4}</host_name><device_id>{0}</device_id></mqtt_setting>"
                        "</agent_configuration></agent></response>".format(
                            escape(agent_id), escape(xmpp["server"]), xmpp["port"], escape(xmpp["domain"]),
                            escape(mqtt["host_name"])))

    def devices(self, request, delete):
        results = []
        for device in request.findall("device"):
            device_id = text(device, "device_id")
            with LOCK:
                code = "not-found" if delete and device_id not in DEVICES else "success"
                state = "UNMANAGED" if delete else "MANAGED"
                if delete:
                    DEVICES.discard(device_id)
                else:
                    DEVICES.add(device_id)
            results.append('<device_res><device_id>%s</device_id><state>%s</state><result code="%s"/></device_res>'
                           % (escape(device_id), state, code))
        self.reply(200, "<response>%s</response>" % "".join(results))


if __name__ == "__main__":
    ThreadingHTTPServer((CONFIG["host"], CONFIG["port"]), Handler).serve_forever()
