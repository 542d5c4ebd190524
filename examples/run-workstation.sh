#!/usr/bin/env bash
# Builds and runs the example (examples/VmExample, VMware Workstation part) against the VIX stand-in
# (stubs/Vix: a shared library Mono loads in place of VIX.dll; machines from its vixstub.data).
set -e
cd "$(dirname "$0")/.."
dotnet build examples/VmExample/VmExample.csproj -nologo -v q
bash stubs/Vix/prepare.sh
mono examples/VmExample/bin/Debug/VmExample.exe workstation
