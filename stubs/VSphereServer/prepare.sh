#!/bin/sh
# vSphere server stand-in (test/demo double): run by .ci/run after the build; makes its TLS certificate
# and has Mono trust it (see make-cert.sh).
exec "$(dirname "$0")/make-cert.sh"
