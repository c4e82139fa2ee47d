#!/bin/bash
# Stand-in for the serial scale: sends one reading line ("VALUE\r\n") from the device's end.
# Usage: send.sh VALUE    e.g. send.sh 12.5    send.sh "ST,GS,+0012.5kg"
# SCALE_DEVICE names the device's end (default /tmp/ttyScale.dev), as for start.sh.
device="${SCALE_DEVICE:-/tmp/ttyScale.dev}"
if [ $# -lt 1 ]; then echo "usage: $0 VALUE" >&2; exit 2; fi
if ! [ -e "$device" ]; then echo "$device does not exist; run start.sh first" >&2; exit 1; fi
printf '%s\r\n' "$*" > "$device"
