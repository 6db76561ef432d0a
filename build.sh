#!/usr/bin/env bash
# Builds the whole suite and runs its tests under Mono (see README.md).
set -euo pipefail
cd "$(dirname "$0")"
need=()
for p in mono-devel xvfb xauth libgdiplus gcc; do dpkg -s "$p" >/dev/null 2>&1 || need+=("$p"); done
if [ ${#need[@]} -gt 0 ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq
  apt-get install -y -qq "${need[@]}" >/dev/null
fi
dotnet build FenvoBex.TruNav.sln -nologo -v:q -clp:ErrorsOnly
nuget=${NUGET_PACKAGES:-$HOME/.nuget/packages}
runner="$nuget/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
tests=$PWD/tests/FenvoBex.TruNav.Tests/bin/FenvoBex.TruNav.Tests/FenvoBex.TruNav.Tests.dll
# Xvfb picks a free display and writes its number once it accepts connections; -noreset keeps it from resetting
# (and refusing connections for a moment) whenever its last client leaves.
displayfile=$(mktemp)
Xvfb -displayfd 3 -noreset -screen 0 1280x1024x24 3>"$displayfile" >/dev/null 2>&1 &
xvfb=$!
trap 'kill $xvfb 2>/dev/null || true; rm -f "$displayfile"' EXIT
for _ in $(seq 300); do [ -s "$displayfile" ] && break; sleep 0.1; done
export DISPLAY=:$(cat "$displayfile") MONO_IOMAP=all
set +e
# The runner starts from the tests' folder, as a program starts beside its files: the device layer counts a driver as
# installed when its SDK stands in the program's folder (Application.StartupPath).
ln -sf "$runner" "$runner.config" "$(dirname "$runner")"/xunit.runner.*.dll "$(dirname "$tests")/"
mono "$(dirname "$tests")/xunit.console.exe" "$tests" -noshadow -parallel none -xml test-results.xml | tee test-output.txt
code=${PIPESTATUS[0]}
set -e
python3 - <<'PY'
import xml.etree.ElementTree as ET
r = ET.parse("test-results.xml").getroot()
p = f = 0
for a in r.iter("assembly"):
    p += int(a.get("passed", 0)); f += int(a.get("failed", 0)) + int(a.get("errors", 0))
print(f"{p} passed, {f} failed")
PY
exit $code
