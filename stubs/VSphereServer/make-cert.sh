#!/bin/sh
# vSphere server stand-in (test/demo double): makes the TLS certificate it serves on 127.0.0.1 (a local
# CA and a server certificate signed by it, in cert/) and adds the CA to Mono's trust store of this user,
# so the library's HTTPS client accepts the stand-in without any check being turned off (Mono matches
# the host name against the DNS names only, so 127.0.0.1 is also given as one).
set -e
dir="$(cd "$(dirname "$0")" && pwd)/cert"
mkdir -p "$dir" && cd "$dir"
[ -f vsphere-stub.pfx ] && [ -f ca.crt ] && { cert-sync --quiet --user ca.crt >/dev/null; exit 0; }
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=vSphere stand-in test CA $(date +%s)" \
  -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
  -keyout ca.key -out ca.crt 2>/dev/null
openssl req -newkey rsa:2048 -nodes -subj "/CN=127.0.0.1" -keyout server.key -out server.csr 2>/dev/null
printf "subjectAltName=IP:127.0.0.1,DNS:127.0.0.1,DNS:localhost\nbasicConstraints=CA:FALSE\nextendedKeyUsage=serverAuth\n" > server.ext
openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 3650 -extfile server.ext -out server.crt 2>/dev/null
# Mono reads only the older PKCS#12 encryption.
openssl pkcs12 -export -legacy -in server.crt -inkey server.key -certfile ca.crt -passout pass: -out vsphere-stub.pfx 2>/dev/null \
  || openssl pkcs12 -export -in server.crt -inkey server.key -certfile ca.crt -passout pass: -out vsphere-stub.pfx
cert-sync --quiet --user ca.crt >/dev/null
echo "vSphere stand-in certificate: $dir/vsphere-stub.pfx (CA trusted for this user)"
