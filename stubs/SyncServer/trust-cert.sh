#!/bin/sh
# Makes the self-signed certificate the SyncServer replacement serves HTTPS with (for 127.0.0.1 and localhost, and for the
# outside host it replaces behind its proxy: www.yammer.com) and makes this machine trust it. The key stays in
# stubs/SyncServer/cert/ (ignored by git); run as root. A certificate that lacks a name is made again.
set -e
dir="$(cd "$(dirname "$0")" && pwd)/cert"
mkdir -p "$dir"
if [ ! -f "$dir/server.key" ] || [ ! -f "$dir/server.crt" ] \
    || ! openssl x509 -in "$dir/server.crt" -noout -ext subjectAltName 2>/dev/null | grep -q "DNS:www.yammer.com"; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=127.0.0.1" \
        -addext "subjectAltName=IP:127.0.0.1,DNS:localhost,DNS:www.yammer.com" \
        -keyout "$dir/server.key.new" -out "$dir/server.crt.new" 2>/dev/null
    mv "$dir/server.key.new" "$dir/server.key"
    mv "$dir/server.crt.new" "$dir/server.crt"
fi
cp "$dir/server.crt" /usr/local/share/ca-certificates/taldaLor-syncserver.crt
update-ca-certificates >/dev/null
echo "trusted $dir/server.crt"
