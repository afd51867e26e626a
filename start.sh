#!/bin/sh
# Starts the program on the current display, with the stand-ins of stubs/: the receiver for the chip family
# given (mtk, allystar, sonysdk, sonydev, rc or em; mtk by default) on /dev/ttyS9 (rc/em: AT port /dev/ttyS19),
# and the assistance-data FTP server on 127.0.0.1:2121.
cd "$(dirname "$0")"
./build.sh > /dev/null || exit 1
python3 stubs/receiver/receiver.py --family "${1:-mtk}" &
receiver=$!
stubs/ftp/serve.sh 2121 /tmp/quaroro-ftp > /dev/null 2>&1 &
ftp=$!
trap 'kill $receiver $ftp 2> /dev/null' EXIT INT TERM
cd out
MONO_IOMAP=all mono QuaroRo.exe
