#!/usr/bin/env python3
"""Stand-in for the SOAP web services of one network printer (the device DRTool manages):
login (authentication_authorization: login_system), device settings (get/set_network_setting,
the proxy among them; get/set_system_setting: the remote maintenance setting), device control
(restart_device, restart_network) and maintenance (register_to/unregister_from_maintenance_manager,
check_maintenance_manager_registration_status), SOAP 1.2 over plain HTTP on <address>:9090.
Registering makes the device sign in to the remote maintenance service at the URL given, with the
credential given, and register itself there by its serial number, as a device does.

The device's state is the JSON file the device's running SNMP agent (snmp_agent.py, whichever
worktree started it) serves, or else the file given: this program adds the
administrator account and the network settings ("admin", "network", first taken from the defaults
file) and keeps set values there; a restart makes the device's SOAP services stop answering for a
few seconds and sets "boot" anew, so the SNMP up time starts again.

    soap_device.py <address> <state.json> <defaults.json> [--port 9090]
"""
import argparse
import json
import os
import secrets
import threading
import time
import urllib.error
import urllib.request
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

ENVELOPE = 'http://www.w3.org/2003/05/soap-envelope'
RESTART_SECONDS = 4
SERIAL_OID = '1.3.6.1.2.1.43.5.1.1.17.1'


def local(tag):
    return tag.rsplit('}', 1)[-1]


def to_dict(element):
    """Element tree to nested dicts by local name; a leaf gives its text, a repeated element a list."""
    if len(element) == 0:
        return element.text or ''
    result = {}
    for child in element:
        name, value = local(child.tag), to_dict(child)
        if name in result:
            result[name] = (result[name] if isinstance(result[name], list) else [result[name]]) + [value]
        else:
            result[name] = value
    return result


def add_elements(parent, namespace, values):
    for name, value in values.items():
        for item in value if isinstance(value, list) else [value]:
            child = ET.SubElement(parent, '{%s}%s' % (namespace, name))
            if isinstance(item, dict):
                add_elements(child, namespace, item)
            else:
                child.text = str(item)


def register_with_service(url, credential, device_id):
    """Signs in to the remote maintenance service with the access code, or the user name and
    password, and registers the device there; gives the maintenance result (ACT_NOW or the error)."""
    if credential.get('user_name'):
        grant = '<grant-type>password</grant-type><username>%s</username><password>%s</password>' % (
            escape(credential['user_name']), escape(credential.get('password', '')))
    else:
        grant = '<grant-type>code</grant-type><code>%s</code>' % escape(credential.get('access_code', ''))

    def post(path, body, token=None):
        request = urllib.request.Request(url.rstrip('/') + path, body.encode(), {'Content-Type': 'text/xml;charset=utf-8'})
        if token:
            request.add_header('Authorization', 'TmmsAuth access-token="%s",client-id="%s"' % (token, device_id))
        with urllib.request.urlopen(request, timeout=10) as response:
            return ET.fromstring(response.read())
    try:
        token = post('/api/auth/token', '<request><client-id>%s</client-id>%s</request>' % (escape(device_id), grant))
        answer = post('/api/devices?mode=', '<request><device><device_id>%s</device_id></device></request>' % escape(device_id),
                      token.findtext('access-token'))
        result = answer.find('device_res/result')
        return 'ACT_NOW' if result is not None and result.get('code') == 'success' else 'HTTP_OTHER_ERROR'
    except urllib.error.HTTPError as error:
        return 'HTTP_AUTHENTICATION_ERROR' if error.code == 401 else 'HTTP_SERVER_ERROR'
    except (OSError, ValueError, ET.ParseError):
        return 'HTTP_COMMUNICATION_ERROR'


def merge(target, values):
    for name, value in values.items():
        if isinstance(value, dict) and isinstance(target.get(name), dict):
            merge(target[name], value)
        else:
            target[name] = value


class Device:
    def __init__(self, address, state_file, defaults_file):
        self.name = 'device-%s.json' % address
        self.fallback = state_file
        self.defaults_file = defaults_file
        self.lock = threading.Lock()
        self.tokens = set()
        self.down_until = 0.0

    @property
    def state_file(self):
        """The state file of the SNMP agent that serves this device now."""
        for pid in filter(str.isdigit, os.listdir('/proc')):
            try:
                args = [a.decode() for a in open('/proc/%s/cmdline' % pid, 'rb').read().split(b'\0') if a]
            except OSError:
                continue
            if len(args) > 1 and args[-2].endswith('snmp_agent.py') and os.path.basename(args[-1]) == self.name:
                return args[-1]
        return self.fallback

    def load(self):
        with open(self.defaults_file) as f:
            state = json.load(f)
        path = self.state_file
        if os.path.exists(path):
            with open(path) as f:
                merge(state, json.load(f))
        return state

    def register(self, url, credential):
        """Registers the device with the remote maintenance service at url (url empty: unregisters
        it); gives the maintenance result. The caller holds the lock."""
        state = self.load()
        maintenance = state['maintenance']
        if url:
            result = register_with_service(url, credential, state['objects'][SERIAL_OID][1])
            if result != 'ACT_NOW':
                return result
        maintenance['url'] = url
        maintenance['registration_status'] = 'REGISTRATION_COMPLETED' if url else 'REGISTRATION_NOT_COMPLETED'
        self.save(state)
        return 'ACT_NOW'

    def save(self, state):
        path = self.state_file
        temp = '%s.%d.tmp' % (path, os.getpid())
        with open(temp, 'w') as f:
            json.dump(state, f, indent=1)
        os.replace(temp, path)

    def restart(self):
        """Goes down now, and comes back after a while with a new boot time and no logins."""
        def come_back():
            time.sleep(RESTART_SECONDS)
            with self.lock:
                state = self.load()
                state['boot'] = time.time()
                self.save(state)
                self.tokens.clear()
        self.down_until = time.time() + RESTART_SECONDS
        threading.Thread(target=come_back, daemon=True).start()


class Fault(Exception):
    pass


class Handler(BaseHTTPRequestHandler):
    device = None

    def log_message(self, *args):
        pass

    def do_POST(self):
        if time.time() < self.device.down_until:
            self.close_connection = True
            return
        request = ET.fromstring(self.rfile.read(int(self.headers.get('Content-Length', 0))))
        header = request.find('{%s}Header' % ENVELOPE)
        token = next((e.text for e in header.iter() if local(e.tag) == 'token'), None) if header is not None else None
        operation = request.find('{%s}Body' % ENVELOPE)[0]
        namespace, name = operation.tag[1:].split('}')
        try:
            with self.device.lock:
                if name != 'login_system' and token not in self.device.tokens:
                    raise Fault('Invalid token')
                handler = getattr(self, 'op_' + name, None)
                if handler is None:
                    raise Fault('Unknown operation ' + name)
                result = handler(to_dict(operation) if len(operation) else {})
            response = ET.Element('{%s}%sResponse' % (namespace, name))
            add_elements(response, namespace, result)
            self.reply(200, response)
        except Fault as fault:
            element = ET.Element('{%s}Fault' % ENVELOPE)
            ET.SubElement(element, 'faultcode').text = 'env:Sender'
            ET.SubElement(element, 'faultstring').text = str(fault)
            self.reply(500, element)

    def reply(self, status, body_element):
        envelope = ET.Element('{%s}Envelope' % ENVELOPE)
        ET.SubElement(envelope, '{%s}Body' % ENVELOPE).append(body_element)
        data = ET.tostring(envelope, encoding='utf-8', xml_declaration=True)
        self.send_response(status)
        self.send_header('Content-Type', 'application/soap+xml; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def op_login_system(self, params):
        admin = self.device.load()['admin']
        if params.get('userid') != admin['login'] or params.get('password', '') != admin['password']:
            return {'result': 'FAILURE'}
        token = secrets.token_hex(16)
        self.device.tokens.add(token)
        return {'usertoken': {'encode': 'NONE', 'token': token}, 'result': 'SUCCESS'}

    def op_get_network_setting(self, params):
        kind = params['type'].lower()
        return {'result': 'SUCCESS', 'information': {kind: self.device.load()['network'][kind]}}

    def op_set_network_setting(self, params):
        kind = params['type'].lower()
        state = self.device.load()
        merge(state['network'][kind], params['information'][kind])
        self.device.save(state)
        return {'result': 'SUCCESS'}

    def op_get_service_information(self, params):
        return {'result': 'SUCCESS', 'model_name': self.device.load()['objects']['1.3.6.1.2.1.25.3.2.1.3.1'][1]}

    def op_get_system_setting(self, params):
        kind = params['type'].lower()
        return {'result': 'SUCCESS', 'information': {kind: self.device.load()['system'][kind]}}

    def op_set_system_setting(self, params):
        kind = params['type'].lower()
        state = self.device.load()
        merge(state['system'][kind], params['information'][kind])
        self.device.save(state)
        return {'result': 'SUCCESS'}

    def op_register_to_maintenance_manager(self, params):
        return {'result': self.device.register(params.get('url', ''), params.get('remote_maintenance_credential') or {})}

    def op_unregister_from_maintenance_manager(self, params):
        return {'result': self.device.register('', {})}

    def op_check_maintenance_manager_registration_status(self, params):
        return {'result': 'ACT_NOW', 'registration_status': self.device.load()['maintenance']['registration_status']}

    def op_restart_device(self, params):
        self.device.restart()
        return {'result': 'SUCCESS'}

    def op_restart_network(self, params):
        self.device.restart()
        return {'result': 'SUCCESS'}


def serve(handler, port):
    """Serves one device with the handler, from the command line's address, state and defaults."""
    parser = argparse.ArgumentParser()
    parser.add_argument('address')
    parser.add_argument('state')
    parser.add_argument('defaults')
    parser.add_argument('--port', type=int, default=port)
    args = parser.parse_args()
    handler.device = Device(args.address, args.state, args.defaults)
    ThreadingHTTPServer((args.address, args.port), handler).serve_forever()


if __name__ == '__main__':
    serve(Handler, 9090)
