#!/usr/bin/env bash
# Starts one program of the suite under Mono: ./start.sh NAME [ARGS]
# NAME: client, server, webservice, testfixture, webpage64config, setup, clientsetup, xmltranslatortester
set -euo pipefail
cd "$(dirname "$0")"
name=${1:-}; shift || true
# A setup wizard's bundle holds its main package, not installed unless the arguments name it (ID=Present: installed).
package() { local id=$1; shift; case " $* " in *" --package $id "*|*" --package $id="*) ;; *) echo "--package $id" ;; esac; }
case "$name" in
  client)          exe=018_FenvoBex/bin/FenvoBex.TruNav.Client/FenvoBex.TruNav.Client.exe ;;
  server)          exe=005_FenvoBexTruNavServer/bin/FenvoBex.TruNav.Server/FenvoBex.TruNav.Server.exe; set -- "$@" --console ;;
  testfixture)     exe=017_TestFixture/bin/TestFixture/TestFixture.exe ;;
  webpage64config) exe=019_WebPage64Config/bin/WebPage64Config/WebPage64Config.exe ;;
  xmltranslatortester) exe=021_XmlTranslatorTester/bin/XmlTranslatorTester/XmlTranslatorTester.exe ;;
  webservice)      exe=stubs/Xsp4/bin/Xsp4StandIn/Xsp4StandIn.exe
                   [ -f 020_FenvoBexTruNavWebService/bin/FenvoBex.TruNav.WebService.dll ] || exe=020_FenvoBexTruNavWebService/bin/FenvoBex.TruNav.WebService.dll
                   export MONO_PATH=stubs/Xsp4/bin/Xsp4StandIn; set -- 020_FenvoBexTruNavWebService "$@" ;;
  setup)           exe=stubs/Burn/bin/BurnStandIn/BurnStandIn.exe; set -- 016_SetupUi/bin/SetupUi/SetupUi.dll $(package Setup.msi "$@") "$@" ;;
  clientsetup)     exe=stubs/Burn/bin/BurnStandIn/BurnStandIn.exe; set -- 003_ClientOnlySetupUi/bin/ClientOnlySetupUi/ClientOnlySetupUi.dll $(package ClientOnlySetup.msi "$@") "$@" ;;
  *) echo "usage: $0 client|server NAME|webservice|testfixture|webpage64config URL TITLE|setup|clientsetup|xmltranslatortester ADDRESS FILE [ARGS]" >&2; exit 2 ;;
esac
if ! grep -q "$(dirname "$exe" | cut -d/ -f1)" FenvoBex.TruNav.sln || [ ! -f "$exe" ]; then
  echo "$name isn't built yet: its project is not in the solution or ./build.sh has not been run." >&2
  exit 1
fi
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  display=:$((90 + RANDOM % 800))
  setsid Xvfb "$display" -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb=$!
  trap 'kill $xvfb 2>/dev/null || true' EXIT
  export DISPLAY=$display
  sleep 1
fi
# WebPage64Config reads its arguments only when three are given (URL TITLE CLOSE-TEXT).
if [ "$name" = webpage64config ] && [ $# -eq 2 ]; then set -- "$1" "$2" Close; fi
# The client checks its components by file name in the folder it is started from, as its installed shortcut starts it.
if [ "$name" = client ]; then cd "$(dirname "$exe")"; exe=$(basename "$exe"); fi
mono --debug "$exe" "$@"
