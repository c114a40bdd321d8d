#!/usr/bin/env bash
# Builds everything and runs the tests under Mono on a virtual screen, with the modem-line
# stand-in preloaded so that the serial ports open on pseudo-terminals.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build EasySURV.slnx -v q -nologo
MONO_IOMAP=all LD_PRELOAD="$PWD/src/bin/Debug/net48/libmodemlines.so" \
    xvfb-run -a dotnet test EasySURV.slnx --no-build -v q -nologo
