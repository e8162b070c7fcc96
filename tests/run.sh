#!/usr/bin/env bash
# Builds both parts, the panel stand-in and the tests, then runs every test under a virtual
# display. Run as root (the stand-ins link their lines under /dev): bash tests/run.sh
set -euo pipefail
cd "$(dirname "$0")/.."
xbuild /nologo /v:minimal PanelManager.sln
gcc -O2 -Wall -o stubs/panel stubs/panel.c
gcc -O2 -Wall -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
# A home of their own, so the settings that the tests save leave the user's alone
home=$(mktemp -d)
result="$home/TestResult.xml"
status=0
HOME="$home" LANG=C.UTF-8 MONO_IOMAP=all xvfb-run -a env LD_PRELOAD="$PWD/stubs/ptyshim.so" \
  nunit-console -nologo -labels -xml="$result" tests/PanelManager.Tests/bin/Debug/PanelManager.Tests.dll || status=$?
total=$(grep -o '<test-results [^>]*' "$result" | sed -n 's/.* total="\([0-9]*\)".*/\1/p')
failed=$(grep -c '<failure>' "$result" || true)
echo "$((total - failed)) passed, $failed failed"
rm -rf "$home"
exit "$status"
