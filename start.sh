#!/usr/bin/env bash
# Baut die Seite und startet sie unter http://127.0.0.1:8080/; Strg+C beendet beide Server.
cd "$(dirname "$0")" || exit 1
dotnet build -nologo -v q Program.csproj || exit 1
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
mono=$!
nginx -p "$PWD" -c nginx.conf -e stderr &
web=$!
trap 'kill $mono $web' EXIT
wait
