#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono inside a virtual X display.
set -euo pipefail
repo=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$repo/tests/FensaTro.Tests/FensaTro.Tests.csproj" -nologo -v q
out=$(mktemp -d)
gcc -shared -fPIC -o "$out/ptyserial.so" "$repo/stubs/ptyserial.c" -ldl
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472" -name xunit.console.exe)
set +e
MONO_IOMAP=all LD_PRELOAD="$out/ptyserial.so" xvfb-run -a -s "-screen 0 1280x1024x24" \
    mono "$runner" "$repo/tests/FensaTro.Tests/bin/Debug/net48/FensaTro.Tests.dll" -noshadow -parallel none "$@" | tee "$out/log"
rc=${PIPESTATUS[0]}
set -e
# The runner's summary as the plain closing line "N passed, N failed".
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' "$out/log" |
    awk '{ t += $1; e += $2; f += $3; s += $4 } END { if (NR) print t - e - f - s " passed, " e + f " failed, " s " skipped" }'
rm -rf "$out"
exit "$rc"
