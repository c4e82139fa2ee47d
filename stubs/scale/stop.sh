#!/bin/bash
# Stand-in for the serial scale: stops the socat started by start.sh (its links go with it).
# Uses the same SCALE_PORT / SCALE_DEVICE / SCALE_PIDFILE as start.sh.
port="${SCALE_PORT:-/tmp/ttyScale}"
device="${SCALE_DEVICE:-/tmp/ttyScale.dev}"
pidfile="${SCALE_PIDFILE:-$port.pid}"
if [ -f "$pidfile" ]; then
    pid="$(cat "$pidfile")"
    if [ "$(ps -o comm= -p "$pid" 2>/dev/null)" = socat ]; then
        kill "$pid"
        # Done once it is gone or a zombie (its parent, start.sh, has already exited).
        for _ in $(seq 50); do
            case "$(ps -o stat= -p "$pid" 2>/dev/null)" in ""|Z*) break ;; esac
            sleep 0.1
        done
    fi
    rm -f "$pidfile"
fi
rm -f "$port" "$device"
