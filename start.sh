#!/usr/bin/env bash
# Starts the PlayerService stand-in, then the player under mono (under Xvfb when there is no display).
here=$(cd "$(dirname "$0")" && pwd)
mono "$here/stubs/PlayerService/bin/Debug/net48/PlayerService.exe" > /dev/null &
service=$!
trap 'kill $service 2>/dev/null' EXIT
sleep 2
run=""
if [ -z "$DISPLAY" ]; then run="xvfb-run -a"; fi
$run mono "$here/Player/bin/Debug/net48/Player.exe" "$@"
