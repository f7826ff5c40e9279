#!/usr/bin/env bash
# Starts the stand-ins of stubs/ (see README.md) and then the program, with the serial port
# library preloaded. "start.sh test" runs the tests instead of the program.
#   /dev/ttyS40, listed as /de40 : probe bootloader (LOAD FW over serial)
#   127.0.0.1:5001               : probe bootloader (LOAD FW over TCP)
#   /de41 UART, /de42 Bluetooth  : BTM162, result codes on  (BTM162 RESPONSE)
#   /de43 UART, /de44 Bluetooth  : BTM162, result codes off (BTM162 NO RESPONSE)
#   /de45 UART                   : BT43H
#   /de46 UART                   : WF52
set -e
cd "$(dirname "$0")/.."
STUBS=$PWD/stubs
export RENVENIX_RUN=${RENVENIX_RUN:-/tmp/renvenix}
RUN=$RENVENIX_RUN
mkdir -p "$RUN"
# ends the stand-ins of an earlier start; a socat removes its link as it ends
for pid in $(cat "$RUN/pids" 2>/dev/null); do
    kill $pid 2>/dev/null || continue
    while kill -0 $pid 2>/dev/null; do sleep 0.1; done
done
rm -f "$RUN/pids"
gcc -shared -fPIC -o "$RUN/ptyserial.so" "$STUBS/ptyserial.c" -ldl
ln -sfn "$STUBS/devmgmt.msc" /devmgmt.msc

# background ADDRESS1 ADDRESS2 FILE: starts socat joining the two addresses, waits for FILE.
background() {
    socat "$1" "$2" >>"$RUN/socat.log" 2>&1 &
    echo $! >>"$RUN/pids"
    for i in $(seq 50); do [ -e "$3" ] && break; sleep 0.1; done
}
# port N COMMAND: a pty at /dev/ttySN, listed by the program as /deN, joined to COMMAND.
port() {
    background "pty,raw,echo=0,link=/dev/ttyS$1" "EXEC:$2" "/dev/ttyS$1"
    ln -sfn "/dev/ttyS$1" "/de$1"
}
# bluetooth N: the PC's Bluetooth serial port /dev/ttySN, joined to the radio link $RUN/btN.
bluetooth() {
    background "pty,raw,echo=0,link=/dev/ttyS$1" "pty,raw,echo=0,link=$RUN/bt$1" "$RUN/bt$1"
    ln -sfn "/dev/ttyS$1" "/de$1"
}

port 40 "python3 $STUBS/probe.py $RUN/probe-serial.img"
background "TCP-LISTEN:5001,bind=127.0.0.1,reuseaddr,fork" "EXEC:python3 $STUBS/probe.py $RUN/probe-tcp.img" /dev/null
bluetooth 42
port 41 "python3 $STUBS/btm162.py on $RUN/bt42"
bluetooth 44
port 43 "python3 $STUBS/btm162.py off $RUN/bt44"
port 45 "python3 $STUBS/bt43h.py"
port 46 "python3 $STUBS/wf52.py"

export LD_PRELOAD=$RUN/ptyserial.so
# Mono's X input method code is not safe when forms run on two threads, as the values dialog does
export MONO_WINFORMS_XIM_STYLE=disabled
if [ "$1" = test ]; then
    dotnet test tests/RenveNix.Tests/RenveNix.Tests.csproj
else
    dotnet build src/RenveNix.csproj -nologo -v q
    mono src/bin/Debug/net48/RenveNix.exe
fi
