#!/usr/bin/env bash
# Starts EasySURV against the stand-ins of the instrument (COM7) and the trolley (COM1): builds if
# needed, joins each stand-in to a pseudo-terminal beside the program, and runs it. Keys of the
# trolley's remote unit are typed into src/bin/Debug/net48/keys.pipe, one name a line (e.g.
# `echo OK > src/bin/Debug/net48/keys.pipe`). Everything started here ends with the program.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build EasySURV.slnx -v q -nologo >&2
cd src/bin/Debug/net48
stubs=../../../../stubs
[ -p keys.pipe ] || mkfifo keys.pipe
# The trolley type is the one in the settings (TMD_device 1 is GG-03).
trolley=GG-05
[ -f Settings.ini ] && [ "$(sqlite3 Settings.ini 'SELECT TMD_device FROM SETTINGS' 2>/dev/null)" = 1 ] && trolley=GG-03
trap 'kill $(jobs -p) 2>/dev/null; rm -f COM7 COM1' EXIT
socat PTY,link=COM7,raw,echo=0 EXEC:"mono $stubs/TotalStation/bin/Debug/net48/TotalStation.exe" &
socat PTY,link=COM1,raw,echo=0 EXEC:"mono $stubs/Trolley/bin/Debug/net48/Trolley.exe $trolley keys.pipe" &
while [ ! -e COM7 ] || [ ! -e COM1 ]; do sleep 0.1; done
MONO_IOMAP=all LD_PRELOAD="$PWD/libmodemlines.so" mono EasySURV.exe
