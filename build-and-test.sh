#!/bin/sh
# Builds DRTool.exe and the tests, runs the tests under Mono and ends with "N passed, N failed".
cd "$(dirname "$0")"
dotnet build tests/DRTool.Tests.csproj -nologo -v q || exit 1
runner=$(ls "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
mkdir -p .run
export MONO_IOMAP=all MIBS=
started=$(stubs/device/device.sh start) || exit 1
soap_started=$(stubs/device/soap-devices.sh start) || exit 1
services=$(stubs/rms/service.sh start) || { stubs/rms/service.sh stop $services; exit 1; }
xvfb-run -a mono "$runner" tests/bin/Debug/net48/DRTool.Tests.dll -noshadow -parallel none -xml .run/results.xml
status=$?
[ -n "$started" ] && stubs/device/device.sh stop $started
[ -n "$soap_started" ] && stubs/device/soap-devices.sh stop $soap_started
[ -n "$services" ] && stubs/rms/service.sh stop $services
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse('.run/results.xml').getroot().findall('assembly')
print(f"{sum(int(x.get('passed')) for x in a)} passed, {sum(int(x.get('failed')) + int(x.get('errors', 0)) for x in a)} failed")
PY
exit $status
