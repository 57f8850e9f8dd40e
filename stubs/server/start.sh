#!/usr/bin/env bash
# Builds DaldaNex and the order server stand-in, starts the stand-in on 127.0.0.1:8123 (baseURL in
# DaldaNex.exe.config) with this machine registered under the MAC that the program reads, then
# starts the program. Lines typed on standard input are the scanner's reads.
set -e
cd "$(dirname "$0")/../.."
dotnet build -v q src/DaldaNex.csproj
dotnet build -v q stubs/server/Server.csproj
mac=$(cat /sys/class/net/*/address | grep -v '^00:00:00:00:00:00$' | head -n 1 | tr a-f A-F)
mono stubs/server/bin/Debug/net48/Server.exe 8123 "$mac;1:Kiss Anna,2:Nagy Béla" &
server=$!
trap 'kill $server' EXIT
sleep 1
cd src/bin/Debug/net48
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then mono DaldaNex.exe; else xvfb-run -a mono DaldaNex.exe; fi
