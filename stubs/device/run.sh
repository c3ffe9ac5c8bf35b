#!/usr/bin/env bash
# Runs a command against the device stand-in (stubs/device/device.py, standing in for the TIM and
# joysticks): builds modemlines.so if missing, starts the stand-in with the options before "--",
# waits for its "ready" line, runs the command after "--" with LD_PRELOAD set, then stops the stand-in.
# Example: bash stubs/device/run.sh --bridge -- xvfb-run -a mono src/bin/Debug/net48/JoystickProgrammer.exe
set -u
here=$(cd "$(dirname "$0")" && pwd)
opts=()
while [ $# -gt 0 ] && [ "$1" != "--" ]; do opts+=("$1"); shift; done
[ $# -gt 0 ] && shift
[ -f "$here/modemlines.so" ] || gcc -shared -fPIC -o "$here/modemlines.so" "$here/modemlines.c" -ldl || exit 1
fifo=$(mktemp -u) && mkfifo "$fifo"
python3 "$here/device.py" "${opts[@]}" > "$fifo" &
dev=$!
trap 'kill $dev 2>/dev/null; wait $dev 2>/dev/null; rm -f "$fifo"' EXIT
read -r -t 10 line < "$fifo" && [ "${line%% *}" = ready ] || { echo "device stand-in did not start" >&2; exit 1; }
echo "device stand-in: $line" >&2
if [ $# -eq 0 ]; then wait $dev; exit; fi  # no command: keep the stand-in up until it is stopped
LD_PRELOAD="$here/modemlines.so${LD_PRELOAD:+:$LD_PRELOAD}" "$@"
