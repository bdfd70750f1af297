#!/bin/sh
# Starts or stops the SOAP stand-ins of the two devices (soap_device.py on 127.0.0.2 and
# 127.0.0.3, port 9090); they keep the device's state in its SNMP agent's state file (device.sh).
# "start" starts only a device that is not answering yet, and prints the addresses it started;
# "stop [address...]" stops what this worktree started (pid files in .run/).
cd "$(dirname "$0")/../.."
mkdir -p .run
answering() {
    python3 -c "import socket,sys; socket.create_connection((sys.argv[1], 9090), 1)" "$1" 2>/dev/null
}
case "$1" in
start)
    for address in 127.0.0.2 127.0.0.3; do
        answering "$address" && continue
        python3 stubs/device/soap_device.py "$address" ".run/device-$address.json" stubs/device/soap-state.json >".run/soap-$address.log" 2>&1 &
        echo $! >".run/soap-$address.pid"
        for i in 1 2 3 4 5 6 7 8 9 10; do answering "$address" && break; sleep 0.2; done
        echo "$address"
    done
    ;;
stop)
    shift
    for address in ${*:-127.0.0.2 127.0.0.3}; do
        [ -f ".run/soap-$address.pid" ] || continue
        kill "$(cat ".run/soap-$address.pid")" 2>/dev/null
        rm -f ".run/soap-$address.pid"
    done
    ;;
*)
    echo "usage: $0 start|stop [address...]" >&2; exit 2
    ;;
esac
