#!/bin/sh
# VIX stand-in (test/demo double): run by .ci/run after the build; builds the stand-in library and puts it
# next to every built IXREVAN.VM.VMware.dll (whose dllmap sends VIX.dll there), for outputs built before it existed.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -Wno-format-truncation -o libvixstub.so vixstub.c -lpthread -ldl
cd ../..
find . -path ./stubs/Vix -prune -o -name IXREVAN.VM.VMware.dll -path '*/bin/*' -print | while read -r dll; do
  cp stubs/Vix/libvixstub.so stubs/Vix/vixstub.data "$(dirname "$dll")/"
done
