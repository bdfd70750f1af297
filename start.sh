#!/bin/sh
# Starts DRTool under Mono; under xvfb-run where there is no display.
cd "$(dirname "$0")"
dotnet build DRTool.csproj -nologo -v q || exit 1
export MONO_IOMAP=all
services=$(stubs/rms/service.sh start) || { stubs/rms/service.sh stop $services; exit 1; }
if [ -z "$DISPLAY" ]; then xvfb-run -a mono bin/Debug/net48/DRTool.exe "$@"; else mono bin/Debug/net48/DRTool.exe "$@"; fi
status=$?
[ -n "$services" ] && stubs/rms/service.sh stop $services
exit $status
