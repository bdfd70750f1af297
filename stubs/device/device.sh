#!/bin/sh
# Starts and stops the stand-in devices (SNMP agents: Debian's snmpd, one per device, with the
# device's objects served by snmp_agent.py from .run/device-<ip>.json; firmware receivers:
# ftp_device.py on the device's address, port 21, installing into the same state).
#   device.sh start          start each device that is not already answering; prints the ones started
#   device.sh stop [IP...]   stop the given devices (default: all) that this worktree started
cd "$(dirname "$0")/../.."
root=$(pwd)
run="$root/.run"
devices="127.0.0.2 127.0.0.3"
mkdir -p "$run"

# A device answers when its SNMP port is taken.
answering() {
    ! python3 -c 'import socket,sys; socket.socket(socket.AF_INET, socket.SOCK_DGRAM).bind((sys.argv[1], 161))' "$1" 2>/dev/null
}

case "$1" in
start)
    for ip in $devices; do
        answering "$ip" && continue
        python3 stubs/device/snmp_agent.py --reset "stubs/device/$ip.json" "$run/device-$ip.json"
        SNMP_PERSISTENT_DIR="$run/snmpd-$ip" snmpd -C -c "stubs/device/device-$ip.conf" -m "" \
            -I usmConf,vacm_conf,usmUser,vacm_vars,snmpEngine,pass_persist \
            -p "$run/snmpd-$ip.pid" -Lf "$run/snmpd-$ip.log" \
            "--pass_persist=.1.3.6.1 /usr/bin/python3 $root/stubs/device/snmp_agent.py $run/device-$ip.json" || exit 1
        /usr/bin/python3 stubs/device/ftp_device.py "$ip" 21 "$run/device-$ip.json" >"$run/ftp-$ip.log" 2>&1 &
        echo $! >"$run/ftp-$ip.pid"
        for i in 1 2 3 4 5 6 7 8 9 10; do answering "$ip" && break; sleep 0.2; done
        echo "$ip"
    done
    ;;
stop)
    shift
    for ip in ${*:-$devices}; do
        if [ -f "$run/snmpd-$ip.pid" ]; then
            kill "$(cat "$run/snmpd-$ip.pid")" 2>/dev/null
            rm -f "$run/snmpd-$ip.pid"
        fi
        if [ -f "$run/ftp-$ip.pid" ]; then
            kill "$(cat "$run/ftp-$ip.pid")" 2>/dev/null
            rm -f "$run/ftp-$ip.pid"
        fi
    done
    ;;
*)
    echo "usage: $0 start|stop [IP...]" >&2
    exit 2
    ;;
esac
