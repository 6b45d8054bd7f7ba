#!/usr/bin/env bash
# Builds everything and runs all tests under Mono (Xvfb gives WinForms a display).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build CALNEMEX.sln -nologo -v q
# Mono's SerialPort needs the pty modem-line stand-in to open a socat pty (serial tests).
mkdir -p stubs/PtyModemLines/bin
gcc -shared -fPIC -o stubs/PtyModemLines/bin/libptymodem.so stubs/PtyModemLines/ptymodem.c -ldl
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
out=$(mktemp)
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" env LD_PRELOAD="$PWD/stubs/PtyModemLines/bin/libptymodem.so" mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none -noshadow 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
set -e
# The runner's totals as one plain line: "N passed, N failed".
awk '/Total: /{gsub(",","");for(i=1;i<=NF;i++){if($i=="Total:")t+=$(i+1);if($i=="Errors:")e+=$(i+1);if($i=="Failed:")f+=$(i+1);if($i=="Skipped:")s+=$(i+1)}}
     END{printf "Tests: %d passed, %d failed, %d skipped\n", t-f-e-s, f+e, s}' "$out"
rm -f "$out"
exit $rc
