#!/usr/bin/env bash
# Builds selteRa with its tests, then "./run.sh test" runs the tests and "./run.sh start" starts
# the program, under Mono; under Xvfb where there is no display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/SelteRa.Tests -c Release -nologo -v q
# Mono maps the backup share \\fenmeno03\... to /fenmeno03/... and the Desktop to $HOME/Desktop.
export MONO_IOMAP=all PATH="$PWD/stubs:$PATH"
mkdir -p "$HOME/Desktop" "/fenmeno03/fenmenoProjekte/Projekte.ls/Reservation/Neues Reservationssystem 2010/Anlagen/_selteRa Daten"
display=()
[ -n "${DISPLAY:-}" ] || display=(xvfb-run -a)
case "${1:-test}" in
  test)
    packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
    timeout 1200 "${display[@]}" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
      tests/SelteRa.Tests/bin/Release/net48/SelteRa.Tests.dll ;;
  start)
    "${display[@]}" mono SelteRa/bin/Release/net48/SelteRa.exe ;;
  *)
    echo "usage: ./run.sh [test|start]" >&2; exit 2 ;;
esac
