#!/bin/sh
# Starts and stops the stand-ins of the remote maintenance service and of the proxy, on 127.0.0.1:
#   rms    its REST interface (rms.py, port 8080)         xmpp   its XMPP server (prosody, port 15222)
#   mqtt   its MQTT hub (mosquitto, ws port 18083)         proxy  a web proxy (tinyproxy, port 18888)
#   service.sh start           start each one that is not already answering; prints the ones started
#   service.sh stop [NAME...]  stop the given ones (default: all) that this worktree started
cd "$(dirname "$0")/../.."
run=.run
names="rms xmpp mqtt proxy"
mkdir -p "$run/prosody"

port() {
    case "$1" in rms) echo 8080 ;; xmpp) echo 15222 ;; mqtt) echo 18083 ;; proxy) echo 18888 ;; esac
}

answering() {
    python3 -c 'import socket,sys; socket.create_connection(("127.0.0.1", int(sys.argv[1])), 1).close()' "$(port "$1")" 2>/dev/null
}

case "$1" in
start)
    for name in $names; do
        answering "$name" && continue
        case "$name" in
        rms) python3 stubs/rms/rms.py stubs/rms/rms.json >"$run/rms.log" 2>&1 & ;;
        xmpp)
            prosodyctl --config stubs/xmpp/prosody.cfg.lua register drtool localhost xmpp-secret >/dev/null 2>&1
            prosody --config stubs/xmpp/prosody.cfg.lua -F >"$run/prosody/stdout.log" 2>&1 & ;;
        mqtt) mosquitto -c stubs/mqtt/mosquitto.conf >"$run/mosquitto.log" 2>&1 & ;;
        proxy) tinyproxy -d -c stubs/proxy/tinyproxy.conf >"$run/tinyproxy.out" 2>&1 & ;;
        esac
        echo $! >"$run/$name.pid"
        for i in 1 2 3 4 5 6 7 8 9 10 11 12 13 14 15 16 17 18 19 20; do answering "$name" && break; sleep 0.25; done
        echo "$name"
        answering "$name" || { echo "$name did not start (see $run)" >&2; failed=1; }
    done
    exit ${failed:-0}
    ;;
stop)
    shift
    for name in ${*:-$names}; do
        if [ -f "$run/$name.pid" ]; then
            kill "$(cat "$run/$name.pid")" 2>/dev/null
            rm -f "$run/$name.pid"
        fi
    done
    ;;
*)
    echo "usage: $0 start|stop [NAME...]" >&2
    exit 2
    ;;
esac
