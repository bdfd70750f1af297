#!/bin/sh
# Starts or stops the SOAP and web interface stand-ins of the two devices (soap_device.py on
# 127.0.0.2 and 127.0.0.3, port 9090; web_device.py, port 80); they keep the device's state in its
# SNMP agent's state file (device.sh).
# "start" starts only a stand-in that is not answering yet, and prints the addresses it started one
# of; "stop [address...]" stops what this worktree started (pid files in .run/).
cd "$(dirname "$0")/../.."
mkdir -p .run
answering() {
    python3 -c "import socket,sys; socket.create_connection((sys.argv[1], int(sys.argv[2])), 1)" "$1" "$2" 2>/dev/null
}
case "$1" in
start)
    for address in 127.0.0.2 127.0.0.3; do
        started=""
        for service in soap:9090 web:80; do
            name=${service%:*} port=${service#*:}
            answering "$address" "$port" && continue
            python3 "stubs/device/${name}_device.py" "$address" ".run/device-$address.json" stubs/device/soap-state.json >".run/$name-$address.log" 2>&1 &
            echo $! >".run/$name-$address.pid"
            for i in 1 2 3 4 5 6 7 8 9 10; do answering "$address" "$port" && break; sleep 0.2; done
            started=1
        done
        if [ -n "$started" ]; then echo "$address"; fi
    done
    ;;
stop)
    shift
    for address in ${*:-127.0.0.2 127.0.0.3}; do
        for name in soap web; do
            [ -f ".run/$name-$address.pid" ] || continue
            kill "$(cat ".run/$name-$address.pid")" 2>/dev/null
            rm -f ".run/$name-$address.pid"
        done
    done
    ;;
*)
    echo "usage: $0 start|stop [address...]" >&2; exit 2
    ;;
esac
