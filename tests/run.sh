#!/usr/bin/env bash
# Runs both jobs against the cli.im stand-in.
cd "$(dirname "$0")/.."
p=0 f=0
t() { rm -f qr.png; if ./example.cs "$2" "$3" >/dev/null && $4; then ((p++)); else ((f++)); echo "FAIL: $1"; fi; }
t "ali fails" ali hi "test ! -e qr.png"
setsid dotnet run stubs/cli.im.cs >/dev/null & s=$!
trap 'kill -- -$s; rm -f *.png' EXIT
for i in {1..120}; do curl -s 127.0.0.1:8090 && break; sleep 1; done
curl -so want.png 127.0.0.1:8090/qr?text=h%26i
t "ali draws" ali "h&i" "cmp qr.png want.png"
t "wx loads" wx http://127.0.0.1:8090/qr?text=h%26i "cmp qr.png want.png"
t "empty text" ali "" "test ! -e qr.png"
t "failed load" wx http://127.0.0.1:1/ "test ! -e qr.png"
echo "$p passed, $f failed"
((f == 0))
