#!/usr/bin/env bash
# Starts Bibouroku under Mono with its stand-ins: the catalogue service on loopback (the program reaches
# it through WSE_VIA) and the null sound device (ALSA_CONFIG_PATH). Needs a display with a system tray.
set -e
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
port=${CATALOG_PORT:-18080}
dotnet build "$root/src/Bibouroku.csproj" -nologo -v q
dotnet build "$here/CatalogService/CatalogService.csproj" -nologo -v q
mono "$here/CatalogService/bin/Debug/net48/CatalogService.exe" "$port" YOUR_AWS_SECRET_KEY &
service=$!
trap 'kill $service' EXIT
cd "$root/src/bin/Debug/net48"
MONO_IOMAP=all ALSA_CONFIG_PATH="$here/asound.conf" WSE_VIA="http://127.0.0.1:$port/" mono Bibouroku.exe
