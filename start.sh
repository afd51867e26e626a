#!/bin/sh
# Starts the program on the current display, with the receiver stand-in of stubs/receiver for the chip
# family given (mtk, allystar, sonysdk or sonydev; mtk by default) on /dev/ttyS9.
cd "$(dirname "$0")"
./build.sh > /dev/null || exit 1
python3 stubs/receiver/receiver.py --family "${1:-mtk}" &
receiver=$!
trap 'kill $receiver 2> /dev/null' EXIT INT TERM
cd out
MONO_IOMAP=all mono QuaroRo.exe
