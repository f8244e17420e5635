#!/bin/sh
# Stand-in for the sensor board (electronic nose) on its serial line. Not the board's firmware:
# it makes a pseudo-terminal with socat at LINK, waits until a program opens it, then writes the
# lines of FILE (teplota;vlhkost;S1;S2;S3, e.g. 21.5;45.2;512;300;210) one every INTERVAL seconds
# and keeps its end open, as a board that stays plugged in does.
# Usage: board.sh LINK FILE [INTERVAL]
if [ "$1" = --feed ]; then
    while IFS= read -r line; do
        printf '%s\n' "$line"
        sleep "$3"
    done < "$2"
    exec sleep infinity
fi
exec socat -U PTY,link="$1",raw,echo=0,waitslave EXEC:"$0 --feed $2 ${3:-1}"
