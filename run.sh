#!/usr/bin/env bash
# The start: builds, starts the station service stand-in, then the app in the Android host stand-in, which reads
# one command a line from standard input and prints the screen after each. Pass host options, e.g. --device-id ID.
set -euo pipefail
cd "$(dirname "$0")"
port=${IXSAZO_PORT:-5080}

dotnet build -v q -nologo stubs/StationService >&2
dotnet build -v q -nologo stubs/AndroidHost >&2
dotnet build -v q -nologo IxsaZo.Android >&2

dotnet stubs/StationService/bin/Debug/net10.0/StationService.dll --port "$port" >&2 &
service=$!
trap 'kill $service 2>/dev/null' EXIT
until (echo > "/dev/tcp/localhost/$port") 2>/dev/null; do sleep 0.2; done

export IXSAZO_API_BASE_URL="http://localhost:$port/"
dotnet stubs/AndroidHost/bin/Debug/net10.0/AndroidHost.dll "$@" IxsaZo.Android/bin/Debug/net10.0/IxsaZo.Android.dll
