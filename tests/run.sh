#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, runs every test under Xvfb and ends with
# "N passed, N failed". Exits non-zero on any failure or crash.
set -u
cd "$(dirname "$0")"
if ! dotnet build -c Release -nologo -v q -clp:ErrorsOnly TaltaVel.Tests.csproj; then
  echo "0 passed, 1 failed"; exit 1
fi
rm -f results.xml
# The shim lets Mono open the socat pseudo-terminals of the serial tests as serial ports.
xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" \
  env LD_PRELOAD="$PWD/bin/Release/net48/libptyserial.so" mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  bin/Release/net48/TaltaVel.Tests.dll -nologo -xml results.xml
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse("results.xml").getroot().find("assembly")
    passed, failed = int(a.get("passed")), int(a.get("failed")) + int(a.get("errors"))
except Exception:
    passed, failed = 0, 1
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed else 0)
PY
