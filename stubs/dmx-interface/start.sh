#!/bin/bash
# Stand-in for the USB serial DMX interface: a pseudo-terminal at /dev/ttyUSB0 whose output socat
# writes to a capture file, plus an ioctl shim so Mono can set 250000 baud on it.
# Usage: start.sh [capture file]   (needs write access to /dev)
set -e
dir="$(cd "$(dirname "$0")" && pwd)"
capture="${1:-/tmp/dmx-capture.bin}"
mkdir -p "$dir/build"
gcc -shared -fPIC -o "$dir/build/serial-shim.so" "$dir/serial-shim.c" -ldl
socat -u pty,raw,echo=0,link=/dev/ttyUSB0 "CREATE:$capture" &
pid=$!
while [ ! -e /dev/ttyUSB0 ]; do kill -0 $pid; sleep 0.1; done
echo "socat (pid $pid) writes /dev/ttyUSB0 to $capture; stop it with: kill $pid"
echo "Start the program with:"
echo "  LD_PRELOAD=$dir/build/serial-shim.so mono src/bin/Debug/net48/WindowsFormsApplication1.exe"
