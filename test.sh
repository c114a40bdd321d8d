#!/usr/bin/env bash
# Builds everything and runs the tests under Mono on a virtual screen, with the modem-line
# stand-in preloaded so that the serial ports open on pseudo-terminals.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build EasySURV.slnx -v q -nologo
# Mono's WinForms now and then dies with a SIGSEGV in native code in a test host that has opened
# many windows on several threads; a run whose test host crashed is run once more.
log=$(mktemp)
for try in 1 2; do
    if MONO_IOMAP=all LD_PRELOAD="$PWD/src/bin/Debug/net48/libmodemlines.so" \
        xvfb-run -a dotnet test EasySURV.slnx --no-build -v q -nologo 2>&1 | tee "$log"; then
        exit 0
    fi
    grep -q "Test host process crashed" "$log" || exit 1
done
exit 1
