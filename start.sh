#!/usr/bin/env bash
# Builds EzControl II and starts it here against the stand-in database server in stubs/server.
set -e
cd "$(dirname "$0")"
dotnet build -v q -nologo EzControl_II.csproj
out=bin/Debug/net48
# The database's line 3 links to this file: "Install Now!" downloads it as the update.
cp "$out/EzControl_II.exe" stubs/server/EzControl_II.exe
# The server keeps running after the program ends, for the start that follows an update.
python3 -m http.server 8642 --bind 127.0.0.1 --directory stubs/server >/dev/null 2>&1 &
sleep 1
sed -i 's|<value>http[^<]*</value>|<value>http://127.0.0.1:8642/database.txt</value>|' "$out/EzControl_II.exe.config"
export MONO_IOMAP=all
exec mono "$out/EzControl_II.exe"
