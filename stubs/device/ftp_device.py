#!/usr/bin/python3
"""Stand-in for a network printer's firmware receiver: an FTP server (Debian's pyftpdlib) on the
device's address that takes a firmware file from anyone and installs it.

A received file is installed when it is a firmware file (see FirmwareController: the signature line,
key=value lines up to an empty line, then the image) whose "model" names the device's model
(hrDeviceDescr in the device's state). After the install time, each component's version object that
the device has gets the file's version, so the device then reports the new versions over SNMP.

    ftp_device.py ADDRESS PORT STATE [INSTALL_SECONDS]
"""
import os
import sys
import threading

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
from snmp_agent import load, save  # noqa: E402

SIGNATURE = "JALROVIK-FIRMWARE"
MODEL_OID = "1.3.6.1.2.1.25.3.2.1.3.1"
# Version objects per component; a component named twice (dual fax) uses the second for its second.
VERSION_OIDS = {
    "System": ["1.3.6.1.4.1.1347.43.5.4.1.5.1"],
    "Engine": ["1.3.6.1.4.1.1347.43.5.4.1.5.2"],
    "Panel": ["1.3.6.1.4.1.1347.43.5.4.1.5.3"],
    "Network Interface": ["1.3.6.1.4.1.1347.43.5.4.1.5.4"],
    "Fax": ["1.3.6.1.4.1.1347.43.5.4.1.5.11", "1.3.6.1.4.1.1347.43.5.4.1.5.12"],
    "Color Table": ["1.3.6.1.4.1.1347.43.5.4.1.5.15"],
    "Color Table 2": ["1.3.6.1.4.1.1347.43.5.4.1.5.19"],
}


def header(path):
    with open(path, "rb") as f:
        lines = f.read().split(b"\n")
    if lines[0].rstrip(b"\r").decode("utf-8", "replace") != SIGNATURE:
        return None
    fields = {}
    for line in lines[1:]:
        line = line.rstrip(b"\r").decode("utf-8", "replace")
        if not line:
            return fields
        key, _, value = line.partition("=")
        fields[key.strip()] = value.strip()
    return None


def install(state_path, fields):
    state = load(state_path)
    objects = state["objects"]
    seen = []
    for category, version in zip(fields["category"].split(":"), fields["version"].split(":")):
        oids = VERSION_OIDS.get(category, [])
        oid = oids[seen.count(category)] if seen.count(category) < len(oids) else None
        seen.append(category)
        if oid in objects:
            objects[oid][1] = version
    save(state_path, state)


class Receiver(FTPHandler):
    def on_file_received(self, file):
        fields = header(file)
        os.remove(file)
        model = load(self.state_path)["objects"].get(MODEL_OID, ["", ""])[1]
        if fields and model in [m.strip() for m in fields.get("model", "").split(",")]:
            threading.Timer(self.install_seconds, install, (self.state_path, fields)).start()


def main():
    address, port, state_path = sys.argv[1], int(sys.argv[2]), sys.argv[3]
    home = "%s.ftp" % state_path
    os.makedirs(home, exist_ok=True)
    authorizer = DummyAuthorizer()
    authorizer.add_anonymous(home, perm="elw")
    Receiver.authorizer = authorizer
    Receiver.state_path = state_path
    Receiver.install_seconds = float(sys.argv[4]) if len(sys.argv) > 4 else 2.0
    FTPServer((address, port), Receiver).serve_forever()


if __name__ == "__main__":
    main()
