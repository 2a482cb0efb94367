#!/bin/bash
# Builds the program, the stand-ins and the tests, and runs the tests under Mono, on $DISPLAY or
# on an Xvfb of its own when DISPLAY is unset. Ends with a line "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
dotnet build src -v q -nologo
dotnet build tests -v q -nologo
rm -f build/lib/libuser32.so
export REQUEST_STORE=$(mktemp) XDG_CONFIG_HOME=$(mktemp -d)
. stubs/env.sh
if [ -z "$DISPLAY" ]; then
    Xvfb :97 -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
    XVFB_PID=$!
    trap 'kill $REQUEST_SERVER_PID $XVFB_PID 2>/dev/null' EXIT
    export DISPLAY=:97
    for i in $(seq 50); do xdpyinfo >/dev/null 2>&1 && break; sleep 0.2; done
fi
set +e
timeout -k 10 1200 mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
    tests/bin/Debug/net48/Tests.dll -noappdomain -parallel none | tee build/tests.log
status=${PIPESTATUS[0]}
total=$(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' build/tests.log)
set -- $total
echo "$(( ${1:-0} - ${2:-0} - ${3:-0} - ${4:-0} )) passed, $(( ${2:-0} + ${3:-0} )) failed"
[ "$status" = 0 ] && [ "${1:-0}" -gt 0 ]
