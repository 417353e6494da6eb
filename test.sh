#!/bin/bash
set -m
make start > /dev/null 2>&1 &
trap "kill -- -$!; rm -f jar" EXIT
u=http://127.0.0.1:8080
for i in $(seq 120); do curl -sf $u/Default.aspx > /dev/null && break; sleep 1; done
pass=0 fail=0
check() {
    if grep -q "$2" <<< "$3"; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi
}
click() {
    page=$(curl -s -b jar -c jar $u/$1)
    field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page"; }
    curl -s -b jar -c jar -w %{redirect_url} --data-urlencode __VIEWSTATE="$(field __VIEWSTATE)" \
        --data-urlencode __EVENTVALIDATION="$(field __EVENTVALIDATION)" -d "ctl00\$$2=x" "${@:3}" $u/$1
}
check "guest sees Guest" '_lblName">Guest<' "$(curl -s $u/Default.aspx)"
check "Sign in opens /Login.aspx" '/Login.aspx$' "$(click Default.aspx btnLogin)"
check "Sign out opens /Default.aspx" '/Default.aspx$' "$(click Default.aspx btnQuit)"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
