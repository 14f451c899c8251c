#!/bin/bash
# Starts the host as the README does and clicks Save on a page with a handler and on one without.
set -m
make start & trap 'kill -- -$!; rm Bare.aspx' EXIT
sed '/<script/,/script>/d' Default.aspx > Bare.aspx
url=http://127.0.0.1:8080
for try in {1..30}; do curl -sf $url/Default.aspx >/dev/null && break; sleep 2; done
click() {
  page=$(curl -sf $url/$1)
  field() { grep -o "id=\"$1\" value=\"[^\"]*" <<<"$page" | cut -d'"' -f4; }
  curl -sf $url/$1 -d 'Pool$SaveBtn=1' --data-urlencode __VIEWSTATE=$(field __VIEWSTATE) \
    --data-urlencode __EVENTVALIDATION=$(field __EVENTVALIDATION)
}
failed=0
check() { click $1 | grep -qF "$2" || { echo "FAIL: $1"; failed=1; }; }
check Default.aspx saved
check Bare.aspx 'name="Pool$SaveBtn"'
exit $failed
