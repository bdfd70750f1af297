#!/bin/sh
# Starts DRTool under Mono; under xvfb-run where there is no display.
cd "$(dirname "$0")"
dotnet build DRTool.csproj -nologo -v q || exit 1
export MONO_IOMAP=all MIBS=
stubs/device/device.sh start >/dev/null && stubs/device/soap-devices.sh start >/dev/null
stubs/rms/service.sh start >/dev/null
if [ -z "$DISPLAY" ]; then exec xvfb-run -a mono bin/Debug/net48/DRTool.exe "$@"; fi
exec mono bin/Debug/net48/DRTool.exe "$@"
