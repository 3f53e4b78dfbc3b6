#!/bin/sh
# Makes the self-signed certificate the SyncServer replacement serves HTTPS with (for 127.0.0.1 and localhost)
# and makes this machine trust it. The key stays in stubs/SyncServer/cert/ (ignored by git); run as root.
set -e
dir="$(cd "$(dirname "$0")" && pwd)/cert"
mkdir -p "$dir"
if [ ! -f "$dir/server.key" ] || [ ! -f "$dir/server.crt" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=127.0.0.1" \
        -addext "subjectAltName=IP:127.0.0.1,DNS:localhost" \
        -keyout "$dir/server.key" -out "$dir/server.crt" 2>/dev/null
fi
cp "$dir/server.crt" /usr/local/share/ca-certificates/taldaLor-syncserver.crt
update-ca-certificates >/dev/null
echo "trusted $dir/server.crt"
