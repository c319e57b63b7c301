#!/bin/sh
# Builds the program and its tests, then runs the tests under Mono (and Xvfb, for the window).
set -e
cd "$(dirname "$0")"
missing=""
command -v mono >/dev/null 2>&1 || missing="$missing mono-devel"
command -v xvfb-run >/dev/null 2>&1 || missing="$missing xvfb"
if [ -n "$missing" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
dotnet build tests/RenvoZo.Tests/RenvoZo.Tests.csproj -c Release -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
xvfb-run -a mono "$runner" tests/RenvoZo.Tests/bin/Release/net48/RenvoZo.Tests.dll -parallel none "$@"
