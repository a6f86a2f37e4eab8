#!/usr/bin/env bash
# Builds the solution and runs every test assembly under Mono (and Xvfb, for the forms).
# Prints the plain closing line "N passed, N failed"; exits non-zero when the build or a test fails.
set -u
cd "$(dirname "$0")/.."
dotnet build Program.slnx -nologo -v q || exit 1
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472" -name xunit.console.exe | head -n 1)
export MONO_IOMAP=all
# The serial stand-in's pseudo-terminals need the modem-line shim (stubs/ptyshim) in the test runner.
[ -f bin/ptyshim.so ] && export LD_PRELOAD="$PWD/bin/ptyshim.so"
total=0; failed=0; status=0
for dll in tests/bin/*/*.Tests.dll; do
    name=$(basename "$dll" .dll)
    log=$(mktemp)
    (cd "$(dirname "$dll")" && timeout 1500 xvfb-run -a -s "-screen 0 1600x1200x24" mono "$runner" "$(basename "$dll")" -noshadow) 2>&1 | tee "$log"
    [ "${PIPESTATUS[0]}" -eq 0 ] || status=1
    line=$(grep -E "^\s*$name\s+Total:" "$log" | tail -n 1)
    if [ -z "$line" ]; then
        echo "$name: no summary"; status=1; failed=$((failed + 1))
    else
        t=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
        e=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
        f=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
        total=$((total + t)); failed=$((failed + f + e))
    fi
    rm -f "$log"
done
echo "$((total - failed)) passed, $failed failed"
[ "$failed" -eq 0 ] && exit $status || exit 1
