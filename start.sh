#!/usr/bin/env bash
# Starts GameServer on 127.0.0.1:8080/8081, then UnityPlayer pointed at it through http_proxy.
# The player reads commands from standard input (see README).
set -u
cd "$(dirname "$0")"
mono stubs/GameServer/bin/Debug/net48/GameServer.exe >&2 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
sleep 1
http_proxy=http://127.0.0.1:8080 mono stubs/UnityPlayer/bin/Debug/net48/UnityPlayer.exe
