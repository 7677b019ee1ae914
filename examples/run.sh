#!/usr/bin/env bash
# Builds the example and the service stand-in, starts the stand-in on the port of
# examples/App.config, runs the example against it, and stops the stand-in.
# Usage: bash examples/run.sh [backup folder]
set -eu
cd "$(dirname "$0")/.."
dotnet build -v q -nologo stubs/Mellelix.ServiceStandIn.csproj
dotnet build -v q -nologo examples/Mellelix.Example.csproj
export MONO_IOMAP=all
mono stubs/bin/Debug/net48/Mellelix.ServiceStandIn.exe 8523 Alpha Beta &
standin=$!
trap 'kill $standin' EXIT
sleep 3
mono examples/bin/Debug/net48/Mellelix.Example.exe "${1:-$PWD}"
