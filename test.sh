#!/bin/sh
# Builds the program, its stand-ins and its tests, then runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
missing=""
command -v mono >/dev/null 2>&1 || missing="$missing mono-devel"
command -v xvfb-run >/dev/null 2>&1 || missing="$missing xvfb"
command -v ping >/dev/null 2>&1 || missing="$missing iputils-ping"
if [ -n "$missing" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
dotnet build tests/RenvoZo.Tests/RenvoZo.Tests.csproj -c Release -nologo -v q
# The console runs from the test folder, so the program's folder (Application.StartupPath) and
# the working directory are the folder that holds RenvoZo.exe, its sounds and the tests.
bin=tests/RenvoZo.Tests/bin/Release/net48
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* "$bin"/
cd "$bin"
export MONO_IOMAP=all
# With no sound device each sound the program plays holds a pool thread for good; a larger pool
# keeps the reader connections (which complete on pool threads) from waiting for a free one.
export MONO_THREADS_PER_CPU=16
# Mono's file dialog keeps its last folder in $HOME/.mono; a home in the test folder keeps a
# folder left by another checkout from turning the dialog's answer into a message box.
HOME="$PWD" xvfb-run -a mono xunit.console.exe RenvoZo.Tests.dll -parallel none "$@"
