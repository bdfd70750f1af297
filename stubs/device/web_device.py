#!/usr/bin/env python3
"""Stand-in for the web interface of one network printer (the device DRTool manages), plain HTTP on
<address>:80, as DRTool's registration reads and posts it:
  POST /start/login.cgi        login form (arg01_UserName, arg02_Password); the administrator gets the
                               ok page in the ETag header and the cookies level=1 and a session
  GET  /js/jssrc/model/dvcinfo/dvcconfig/DvcConfig_Config.model.htm
                               status page: the remote maintenance service's URL and the mode
  POST /mngset/tmms/set.cgi    (logged in) func=setTMMSSetMode: remote maintenance mode on (arg02=1) or
                               off; func=setTMMSProxySettings: registers the device with the service at
                               arg02_url with the access code or user name and password (an empty URL
                               unregisters it)
  POST /basic/set.cgi          (logged in) func=setGeneralNetwork: the proxy (arg22 on/off, arg16 host,
                               arg17 port)
It keeps the device's state where the device's SOAP stand-in does (soap_device.Device).

    web_device.py <address> <state.json> <defaults.json> [--port 80]
"""
import secrets
from http.server import BaseHTTPRequestHandler
from urllib.parse import parse_qs

from soap_device import serve

LOGIN_OK = '/eng/index.htm'
LOGIN_FAILED = '/start/StartAccessDenied.htm'


class Handler(BaseHTTPRequestHandler):
    device = None
    sessions = set()

    def log_message(self, *args):
        pass

    def reply(self, status, body='', headers=()):
        data = body.encode()
        self.send_response(status)
        for name, value in headers:
            self.send_header(name, value)
        self.send_header('Content-Type', 'text/html; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def logged_in(self):
        cookies = dict(c.strip().split('=', 1) for c in self.headers.get('Cookie', '').split(';') if '=' in c)
        return cookies.get('session') in self.sessions

    def do_GET(self):
        if self.path != '/js/jssrc/model/dvcinfo/dvcconfig/DvcConfig_Config.model.htm':
            return self.reply(404)
        with self.device.lock:
            state = self.device.load()
        registered = state['maintenance']['registration_status'] == 'REGISTRATION_COMPLETED'
        mode = state['system']['remote_maintenance_setting']['remote_maintenance_mode'] == 'ON'
        status = ('_mode_on' if mode else '_mode_off') if registered else ''
        self.reply(200, "config.url = '%s';\nconfig.status = '%s';\n" % (state['maintenance']['url'] if registered else '', status))

    def do_POST(self):
        form = {k: v[0] for k, v in parse_qs(self.rfile.read(int(self.headers.get('Content-Length', 0))).decode(),
                                             keep_blank_values=True).items()}
        if self.path == '/start/login.cgi':
            return self.login(form)
        if self.path not in ('/mngset/tmms/set.cgi', '/basic/set.cgi'):
            return self.reply(404)
        if not self.logged_in():
            return self.reply(403)
        with self.device.lock:
            state = self.device.load()
            func = form.get('func')
            if func == 'setTMMSSetMode':
                state['system']['remote_maintenance_setting']['remote_maintenance_mode'] = 'ON' if form.get('arg02') == '1' else 'OFF'
                self.device.save(state)
            elif func == 'setGeneralNetwork':
                proxy = state['network']['proxy_setting']
                proxy.update(proxy_mode='MANUAL' if form.get('arg22') == '1' else 'OFF', proxy_server_name_http=form.get('arg16', ''),
                             proxy_port_number_http=form.get('arg17', '0'))
                self.device.save(state)
                return self.reply(200, headers=[('ETag', '"/basic/BasicApply.htm"')])
            elif func == 'setTMMSProxySettings':
                code = form.get('arg03_AccessCode', '')
                user = form.get('arg04_Username', '')
                if user and code and form.get('arg01_Access') == '2':
                    user = user + ':' + code
                credential = {'access_code': code} if form.get('arg01_Access') in ('0', '1') and not user else \
                    {'user_name': user, 'password': form.get('arg05', '')}
                result = self.device.register(form.get('arg02_url', ''), credential)
                if result != 'ACT_NOW':
                    return self.reply(500, result)
                return self.reply(200, 'Array("MngSet_Rslt.htm","TMMS_RESULT_OK")')
            else:
                return self.reply(400)
        self.reply(200, headers=[('ETag', '"%s"' % form.get('okhtmfile', ''))])

    def login(self, form):
        with self.device.lock:
            admin = self.device.load()['admin']
        if form.get('arg01_UserName') != admin['login'] or form.get('arg02_Password', '') != admin['password']:
            return self.reply(200, headers=[('ETag', '"%s"' % LOGIN_FAILED)])
        session = secrets.token_hex(16)
        self.sessions.add(session)
        self.reply(200, headers=[('ETag', '"%s"' % LOGIN_OK), ('Set-Cookie', 'level=1; path=/'),
                                 ('Set-Cookie', 'session=%s; path=/' % session)])


if __name__ == '__main__':
    serve(Handler, 80)
