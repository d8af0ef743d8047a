#!/usr/bin/env bash
# Builds the program, answers its three questions in an empty folder, and
# compares the one file it writes there with the three lines expected.
cd "$(dirname "$0")"
root=$(pwd)
run=$(mktemp -d)
trap 'rm -rf "$run"' EXIT
if dotnet build src -nologo -v q >&2 && cd "$run" &&
    printf 'http://influx:8086\nServer=sql;Database=app\n8080\n' |
    dotnet "$root/src/bin/Debug/net10.0/Program.dll" | grep -q 'Configuration saved successfully\.$' &&
    printf 'InfluxDB_URL=http://influx:8086\nSQL_Server_URL=Server=sql;Database=app\nPort=8080\n' | cmp - *
then
    echo "1 passed, 0 failed"
else
    echo "0 passed, 1 failed"
    exit 1
fi
