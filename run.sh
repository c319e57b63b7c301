#!/bin/sh
# Starts the reader stand-in on 127.0.0.1 with three tags in its field, then the program.
set -e
cd "$(dirname "$0")"
command -v mono >/dev/null 2>&1 || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel >/dev/null; }
dotnet build stubs/ReaderStandIn/ReaderStandIn.csproj -c Release -nologo -v q
dotnet build src/RenvoZo.csproj -c Release -nologo -v q
mono stubs/ReaderStandIn/bin/Release/net48/ReaderStandIn.exe --bri-port 2189 \
    --tag 300833B2DDD9014000000001 --tag 300833B2DDD9014000000002 --tag 300833B2DDD9014000000003 &
standin=$!
trap 'kill $standin' EXIT
cd src/bin/Release/net48
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    mono RenvoZo.exe
else
    command -v xvfb-run >/dev/null 2>&1 || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq xvfb >/dev/null; }
    xvfb-run -a mono RenvoZo.exe
fi
