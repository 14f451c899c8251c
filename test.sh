#!/bin/bash
# Starts the host as the README does and clicks Save on a page with a handler and on one without.
nginx -p "$PWD" -c nginx.conf & web=$!
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 & app=$!
sed '/<script/,/script>/d' Default.aspx > Bare.aspx
trap 'kill $web $app; rm Bare.aspx' EXIT
url=http://127.0.0.1:8080
for try in {1..30}; do curl -sf $url/Default.aspx >/dev/null && break; sleep 2; done
passed=0 failed=0
click() {
  page=$(curl -sf $url/$1)
  field() { grep -o "id=\"$1\" value=\"[^\"]*" <<<"$page" | cut -d'"' -f4; }
  curl -sf $url/$1 -d 'Pool$SaveBtn=1' --data-urlencode __VIEWSTATE=$(field __VIEWSTATE) \
    --data-urlencode __EVENTVALIDATION=$(field __EVENTVALIDATION)
}
check() { if click $1 | grep -qF "$2"; then ((passed++)); else ((failed++)); echo "FAIL: $1"; fi; }
check Default.aspx saved
check Bare.aspx 'name="Pool$SaveBtn"'
echo "$passed passed, $failed failed"
((failed == 0))
