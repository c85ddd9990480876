#!/usr/bin/env bash
# Stand-in for the serial cable and the radio (jobs 9 and 10).
# The cable: a pseudo-terminal pair from socat; the program's end is linked at /dev/ttyUSB0
# (or $RADIO_PORT), where Settings > Com lists it. libttyshim.so (ttyshim.c) answers the modem
# line ioctls that a pseudo-terminal lacks: start the program with LD_PRELOAD set to it.
# The radio: RadioStub.exe (RadioStub/Radio.cs) on the other end, in the foreground.
#   bash stubs/radio.sh [--band N] [--password TEXT] [--channels N]
set -e
here=$(cd "$(dirname "$0")" && pwd)
link=${RADIO_PORT:-/dev/ttyUSB0}
mkdir -p "$here/bin"
gcc -shared -fPIC -O2 -o "$here/bin/libttyshim.so" "$here/ttyshim.c" -ldl
dotnet build -nologo -v q "$here/RadioStub" -o "$here/bin/radio" >/dev/null
rm -f "$here/bin/radio-end"
socat pty,raw,echo=0,link="$link" pty,raw,echo=0,link="$here/bin/radio-end" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
for i in $(seq 50); do
    [ -e "$here/bin/radio-end" ] && [ -e "$link" ] && break
    sleep 0.1
done
echo "cable: $link <-> $here/bin/radio-end"
echo "start the program with LD_PRELOAD=$here/bin/libttyshim.so"
mono "$here/bin/radio/RadioStub.exe" "$here/bin/radio-end" "$@"
