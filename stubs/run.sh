#!/bin/sh
# Starts TS06 against the board stand-in: builds the program and the modem-line library (modemlines.c) when
# needed, starts board.py on a pseudo-terminal linked at /tmp/ttyTS06 (type that path in the Connect dialog),
# runs TS06.exe under mono with the library preloaded, and stops the board stand-in when the program exits.
here=$(cd "$(dirname "$0")" && pwd)
xbuild /nologo /verbosity:quiet "$here/../src/TS06.csproj" || exit 1
[ "$here/modemlines.so" -nt "$here/modemlines.c" ] || gcc -shared -fPIC -o "$here/modemlines.so" "$here/modemlines.c" -ldl || exit 1

python3 "$here/board.py" /tmp/ttyTS06 &
board=$!
trap 'kill $board 2>/dev/null' EXIT INT TERM
sleep 1

LD_PRELOAD="$here/modemlines.so" mono "$here/../src/bin/Debug/TS06.exe"
