#!/usr/bin/env python3
"""Stand-in for a network printer's SNMP objects: a pass_persist program for Debian's snmpd.

snmpd (one per stand-in device, see device-*.conf and device.sh) answers the SNMP protocol
(v1, v2c, v3 users and communities) and hands the device's objects to this program, which
serves them from the device's state file, a JSON object that a second process may also rewrite:

    {"boot": <epoch seconds of the last device start>,
     "objects": {"<numeric OID>": [<pass type>, <value>, <writable>], ...}}

sysUpTime.0 is the time since "boot" (a restart sets "boot" anew). Types are the pass ones:
string, integer, timeticks, objectid, ipaddress, octet (hex bytes "00 1a 2b"), gauge, counter.
A SET of a writable object stores the new value in the file; other SETs are refused.

    snmp_agent.py STATE            run as the pass_persist program
    snmp_agent.py --reset SRC STATE  write STATE from the device's values in SRC, booted now
"""
import json
import os
import sys
import time

SYS_UPTIME = "1.3.6.1.2.1.1.3.0"


def load(path):
    with open(path) as f:
        return json.load(f)


def save(path, state):
    tmp = "%s.%d.tmp" % (path, os.getpid())
    with open(tmp, "w") as f:
        json.dump(state, f, indent=1)
    os.replace(tmp, path)


def key(oid):
    return tuple(int(part) for part in oid.strip(".").split(".") if part)


def value_of(state, oid):
    if oid == SYS_UPTIME:
        return ["timeticks", int((time.time() - state["boot"]) * 100), False]
    return state["objects"].get(oid)


def answer(state, oid):
    kind, value, _ = value_of(state, oid)
    return ".%s\n%s\n%s\n" % (oid, kind, value)


def get_next(state, oid):
    oids = sorted(set(state["objects"]) | {SYS_UPTIME}, key=key)
    after = [o for o in oids if key(o) > key(oid)]
    return after[0] if after else None


def set_value(path, oid, typed):
    kind, _, value = typed.partition(" ")
    state = load(path)
    entry = state["objects"].get(oid)
    if entry is None or not entry[2]:
        return "not-writable"
    if kind != entry[0]:
        return "wrong-type"
    if kind == "string" and len(value) >= 2 and value[0] == value[-1] == '"':
        value = value[1:-1]
    entry[1] = int(value) if kind == "integer" else value
    save(path, state)
    return "DONE"


def serve(path):
    for line in sys.stdin:
        command = line.strip().lower()
        if not command:
            continue  # snmpd ends a SET value with an extra empty line
        if command == "ping":
            reply = "PONG\n"
        elif command in ("get", "getnext", "set"):
            oid = sys.stdin.readline().strip().strip(".")
            state = load(path)
            if command == "set":
                reply = set_value(path, oid, sys.stdin.readline().rstrip("\n")) + "\n"
            elif command == "get":
                reply = answer(state, oid) if value_of(state, oid) else "NONE\n"
            else:
                nxt = get_next(state, oid)
                reply = answer(state, nxt) if nxt else "NONE\n"
        else:
            reply = "NONE\n"
        sys.stdout.write(reply)
        sys.stdout.flush()


if __name__ == "__main__":
    if sys.argv[1] == "--reset":
        device = load(sys.argv[2])
        save(sys.argv[3], {"boot": time.time(), "objects": device["objects"]})
    else:
        serve(sys.argv[1])
