#!/usr/bin/env bash
# Builds and runs the example (examples/VmExample, vSphere part) against the vSphere server stand-in
# (stubs/VSphereServer) on 127.0.0.1, then stops the stand-in. The stand-in's certificate comes from
# stubs/VSphereServer/make-cert.sh (run here if missing).
set -e
cd "$(dirname "$0")/.."
[ -f stubs/VSphereServer/cert/vsphere-stub.pfx ] || stubs/VSphereServer/make-cert.sh
dotnet build stubs/VSphereServer/VSphereServer.csproj -nologo -v q
dotnet build examples/VmExample/VmExample.csproj -nologo -v q
port=${PORT:-18443}
mono stubs/VSphereServer/bin/VSphereServer.exe --port "$port" & pid=$!
trap 'kill $pid' EXIT
sleep 2
mono examples/VmExample/bin/Debug/VmExample.exe vsphere "127.0.0.1:$port" administrator@vsphere.local vSphere-stub-1
