#!/bin/sh
# Starts the program with the logger stand-in (LoggerStandIn.exe) on a pty named PORT in the
# current folder, where Mono looks for a port of that name, holding the records of FILE.uni
# if one is given. modemlines.so stands in for the serial port's modem lines.
# Usage: stubs/with-logger.sh [PORT [FILE.uni]]
stubs=$(cd "$(dirname "$0")" && pwd)
port=${1:-COM3}
logger="mono $stubs/bin/Debug/net48/LoggerStandIn.exe${2:+ $(realpath "$2")}"

socat pty,link="$port",raw,echo=0 EXEC:"$logger" &
socat_pid=$!
sleep 1
LD_PRELOAD=$stubs/modemlines.so mono "$stubs/../src/bin/Debug/net48/UniF5B.exe"
kill $socat_pid
