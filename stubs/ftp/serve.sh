#!/bin/sh
# Stands in for the assistance-data FTP servers of the AGNSS forms (servers we cannot reach): makes
# the data files (make_data.py) in a folder and serves it, read-only, on 127.0.0.1 with Debian's
# pyftpdlib. Usage: serve.sh [port [folder [user [password]]]]
# (defaults 2121, /tmp/quaroro-ftp, quaroro, quaroro); in the forms type ftp://127.0.0.1:<port>/.
set -e
port=${1:-2121}
folder=${2:-/tmp/quaroro-ftp}
python3 "$(dirname "$0")/make_data.py" "$folder"
exec /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "$port" -d "$folder" -u "${3:-quaroro}" -P "${4:-quaroro}"
