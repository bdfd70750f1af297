#!/bin/sh
# Installs the Debian packages the build, the tests and the stand-ins need.
packages="mono-complete xvfb xauth snmpd libsnmp40 python3-pyftpdlib prosody mosquitto tinyproxy"
missing=""
for p in $packages; do
    dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
[ -z "$missing" ] && exit 0
SUDO=""; [ "$(id -u)" -ne 0 ] && SUDO=sudo
$SUDO apt-get update && DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y --no-install-recommends $missing
