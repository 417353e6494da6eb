#!/bin/bash
set -m
make start > /dev/null 2>&1 &
trap "kill -- -$!; rm -f jar" EXIT
u=http://127.0.0.1:8080
for i in $(seq 120); do curl -sf $u/Default.aspx > /dev/null && break; sleep 1; done
pass=0 fail=0
check() {
    if grep -qz "$2" <<< "$3"; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi
}
click() {
    page=$(curl -s -b jar -c jar $u/$1)
    field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page"; }
    curl -s -b jar -c jar -w %{redirect_url} --data-urlencode __VIEWSTATE="$(field __VIEWSTATE)" \
        --data-urlencode __EVENTVALIDATION="$(field __EVENTVALIDATION)" -d "ctl00\$$2=x" "${@:3}" $u/$1
}
check "guest sees Guest" '_lblName">Guest<' "$(curl -s $u/Default.aspx)"
signin() {
    c=ctl00\$ContentPlaceHolder\$
    click Login.aspx ContentPlaceHolder\$btnSignIn -L -d ${c}ddlType=$1 -d ${c}txtID=$2
}
check "Sign in opens the sign-in page" btnSignIn "$(click Default.aspx btnLogin -L)"
check "unknown ID gets the message and no name" '_lblName">Guest<.*No such ID' "$(signin Admin x)"
for r in "Admin a1 Ada" "Teacher t1 Tom" "Student s1 Sam"; do
    set -- $r
    check "$1 sees the name" "_lblName\">$3" "$(signin $1 $2)"
done
check "Sign out opens /Default.aspx" 8080/Default.aspx "$(click Default.aspx btnQuit)"
check "Sign out shows Guest" '_lblName">Guest<' "$(curl -s -b jar $u/Default.aspx)"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
