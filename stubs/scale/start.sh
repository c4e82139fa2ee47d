#!/bin/bash
# Stand-in for the serial scale (a device on a serial port).
# Builds the LD_PRELOAD shim (ptyshim.c) if missing, then starts socat with a pty pair:
#   SCALE_PORT   the program's end, named by [SERIAL] port in AppConfig.ini (default /tmp/ttyScale)
#   SCALE_DEVICE the device's end, where send.sh writes readings   (default /tmp/ttyScale.dev)
#   SCALE_PIDFILE socat's pid                                       (default $SCALE_PORT.pid)
# Prints the path to put in LD_PRELOAD for mono, e.g.  export LD_PRELOAD=$(stubs/scale/start.sh)
set -e
here="$(cd "$(dirname "$0")" && pwd)"
port="${SCALE_PORT:-/tmp/ttyScale}"
device="${SCALE_DEVICE:-/tmp/ttyScale.dev}"
pidfile="${SCALE_PIDFILE:-$port.pid}"
shim="$here/build/ptyshim.so"

if [ ! -f "$shim" ] || [ "$here/ptyshim.c" -nt "$shim" ]; then
    mkdir -p "$here/build"
    gcc -shared -fPIC -O2 -o "$shim" "$here/ptyshim.c" -ldl
fi

if [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; then
    echo "scale stand-in already running (pid $(cat "$pidfile"))" >&2
else
    rm -f "$port" "$device"
    socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$device" </dev/null >/dev/null 2>&1 &
    echo $! > "$pidfile"
    for _ in $(seq 50); do
        [ -e "$port" ] && [ -e "$device" ] && break
        sleep 0.1
    done
    if ! [ -e "$port" ] || ! [ -e "$device" ]; then
        echo "socat did not create $port and $device" >&2
        exit 1
    fi
    echo "scale stand-in: program end $port, device end $device (socat pid $(cat "$pidfile"))" >&2
fi
echo "$shim"
