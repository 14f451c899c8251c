#!/bin/bash
# Starts the host as the README does and checks that the example page shows the Save button.
nginx -p "$PWD" -c nginx.conf & web=$!
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 & app=$!
trap 'kill $web $app' EXIT
url=http://127.0.0.1:8080
for try in {1..30}; do curl -sf $url/Default.aspx >/dev/null && break; sleep 2; done
passed=0 failed=0
check() { if curl -sf $url/$1 | grep -qF "$2"; then ((passed++)); else ((failed++)); echo "FAIL: $1"; fi; }
check Default.aspx 'name="Pool$SaveBtn"'
echo "$passed passed, $failed failed"
((failed == 0))
