#!/usr/bin/env bash
# Builds and runs the example (examples/VmExample) against the VirtualBox web service stand-in
# (stubs/VBoxWebService) on 127.0.0.1, then stops the stand-in.
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/VBoxWebService/VBoxWebService.csproj -nologo -v q
dotnet build examples/VmExample/VmExample.csproj -nologo -v q
port=${PORT:-18083}
mono stubs/VBoxWebService/bin/Debug/VBoxWebService.exe "$port" & pid=$!
trap 'kill $pid' EXIT
sleep 2
mono examples/VmExample/bin/Debug/VmExample.exe "127.0.0.1:$port" vboxuser vboxpass
