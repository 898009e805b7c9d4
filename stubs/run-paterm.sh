#!/bin/bash
# Start command for PA Term with a stand-in for the VALDANIX slider actuator (no device needed).
#
# Joins the stand-in (stubs/Actuator, reading commands on stdin and answering on stdout) to a
# pseudo-terminal with socat, links it as a serial port that Mono's SerialPort.GetPortNames() lists, and
# starts PA Term under mono with stubs/modemlines.so preloaded (Mono's SerialPort cannot open a pty with
# DTR/RTS on without it). The stand-in stops when PA Term ends.
# Build first: dotnet build PAterm.sln (it also builds stubs/obj/modemlines.so)
#
# Usage: stubs/run-paterm.sh [port]
#   port            serial port link to create (default /dev/ttyUSB0, or $PATERM_PORT); Mono lists only
#                   /dev/ttyS*, /dev/ttyUSB*, /dev/ttyACM*, so creating it needs write access to /dev
#   $PATERM_INPUTS  file holding the actuator's inputs IN1..IN6 as a hex number, read at each status
#                   poll: 04 = IN3 on (starts bank 30 in external mode); missing or empty = 00
#                   (default /tmp/paterm-inputs.txt)
#   $PATERM_EXE     PA Term to run (default src/bin/Debug/net48/PAterm.exe in this repo)

here=$(cd "$(dirname "$0")" && pwd)
repo=$(dirname "$here")
port=${1:-${PATERM_PORT:-/dev/ttyUSB0}}
inputs=${PATERM_INPUTS:-/tmp/paterm-inputs.txt}
exe=${PATERM_EXE:-$repo/src/bin/Debug/net48/PAterm.exe}
actuator=$here/Actuator/bin/Debug/net48/Actuator.exe
pmt=$repo/src/DefaultCommonPmt.txt
lib=$here/obj/modemlines.so

for f in "$exe" "$actuator" "$lib"; do
    if [ ! -f "$f" ]; then
        echo "run-paterm: $f is missing; build with: dotnet build PAterm.sln" >&2
        exit 1
    fi
done
if [ -e "$port" ] && [ ! -L "$port" ]; then
    echo "run-paterm: $port exists and is not a link (a real port?); name another port" >&2
    exit 1
fi

socat PTY,link="$port",raw,echo=0 EXEC:"mono $actuator $pmt $inputs" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null; wait $socat_pid 2>/dev/null' EXIT
trap 'exit 1' INT TERM

for i in $(seq 50); do
    [ -e "$port" ] && break
    sleep 0.1
done
if [ ! -e "$port" ]; then
    echo "run-paterm: socat did not create $port" >&2
    exit 1
fi

LD_PRELOAD=$lib mono "$exe"
