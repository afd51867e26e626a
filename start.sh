#!/bin/sh
# Starts the program on the current display, with the stand-ins of stubs/: the receiver for the chip family
# given (mtk, allystar, sonysdk, sonydev, rc or em; mtk by default) on /dev/ttyS9 (rc/em: AT port /dev/ttyS19;
# RTCM input /dev/ttyS10), the assistance-data FTP server on 127.0.0.1:2121 and the NTRIP caster on 127.0.0.1:2101.
cd "$(dirname "$0")"
./build.sh > /dev/null || exit 1
python3 stubs/receiver/receiver.py --family "${1:-mtk}" --rtcm-port /dev/ttyS10 &
receiver=$!
stubs/ftp/serve.sh 2121 /tmp/quaroro-ftp > /dev/null 2>&1 &
ftp=$!
python3 stubs/ntrip/caster.py --port 2101 --mount QUARORO --user user --password pass &
caster=$!
trap 'kill $receiver $ftp $caster 2> /dev/null' EXIT INT TERM
cd out
MONO_IOMAP=all mono QuaroRo.exe
