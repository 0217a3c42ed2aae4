#!/usr/bin/env bash
# Runs a command with the drive stand-in on the program's serial port, then stops the stand-in.
#   bash stubs/drive.sh COMMAND...
# socat makes a pty pair: one end is the link COM<n> in the working directory (n is COM_PORT in
# src/App.config), which the program opens as its port; stubs/drive.py holds the other end.
# The command runs with stubs/tiocm_shim.c preloaded, which Mono's SerialPort needs on a pty.
set -u
here=$(cd "$(dirname "$0")" && pwd)
port=COM$(sed -n 's/.*key="COM_PORT" value="\([0-9]*\)".*/\1/p' "$here/../src/App.config")
work=$(mktemp -d)
gcc -shared -fPIC -o "$work/tiocm_shim.so" "$here/tiocm_shim.c" -ldl || exit 1
socat PTY,link="$port",raw,echo=0 PTY,link="$work/drive",raw,echo=0 &
socat_pid=$!
for _ in $(seq 50); do [ -e "$work/drive" ] && [ -e "$port" ] && break; sleep 0.1; done
python3 "$here/drive.py" "$work/drive" &
drive_pid=$!
trap 'kill "$drive_pid" "$socat_pid" 2>/dev/null; wait 2>/dev/null; rm -rf "$work"' EXIT
trap 'exit 143' INT TERM
LD_PRELOAD="$work/tiocm_shim.so" "$@"
