#!/usr/bin/env bash
# Starts every device stand-in (see README): two socat pseudo-terminal pairs, the serial radar's
# (/dev/ttyUSB9 <-> /tmp/radar) and the firmware upgrade's (/dev/ttyUSB10 <-> /tmp/upgrade), each
# made again after every close of the program's end, as a real serial line forgets what was sent
# while it was closed; then RadarStandIn with the serial radar, the CAN radar at 500 kbit/s, the
# network radar, the cameras and the upgrade's far end. Options given here go to RadarStandIn
# first and so win (e.g. --model MR72, --can 250000). Ctrl+C (or ending this script) ends it all.
set -um
cd "$(dirname "$0")"
dotnet build -c Release -nologo -v q -clp:ErrorsOnly RadarStandIn/RadarStandIn.csproj || exit 1
pair() { while :; do socat -t0 "pty,raw,echo=0,link=$1,wait-slave,pty-interval=0.01" "pty,raw,echo=0,link=$2"; done; }
serial= upgrade= standin=
trap 'kill -- -$serial -$upgrade -$standin 2>/dev/null' EXIT
trap 'exit 130' INT TERM
pair /dev/ttyUSB9 /tmp/radar & serial=$!
pair /dev/ttyUSB10 /tmp/upgrade & upgrade=$!
mono RadarStandIn/bin/Release/net48/RadarStandIn.exe "$@" --serial /tmp/radar --can 500000 --upgrade-serial /tmp/upgrade & standin=$!
wait $standin
