#!/bin/bash
# Run by `make test`: starts the site as `make run` does, checks sign-up and sign-in with curl, then
# stops the two servers that it started.
$WEB_SERVER & web=$!
$APP_SERVER > /dev/null & app=$!
trap 'kill $web $app' EXIT
cd "$(mktemp -d)"
url=http://127.0.0.1:8080/Default.aspx
passed=0 failed=0
check()
{
    if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
field()
{
    sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" page
}
post()
{
    curl -s -D headers -o out "$url" --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
        --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" "$@"
}
for i in $(seq 60); do curl -sf -o page "$url" && break; sleep 1; done
signUp()
{
    post --data-urlencode "wucSignUp1\$txtEmail=$1" --data-urlencode 'wucSignUp1$ctl00=Sign up'
}
signIn()
{
    post -d 'wucLogin1$TAPDLogin1$UserName=demo' -d "wucLogin1\$TAPDLogin1\$Password=$1" \
        -d 'wucLogin1$TAPDLogin1$LoginButton=Log In'
}
message='Enter a valid e-mail address.'
check 'a malformed e-mail gets the message' 'signUp not-an-e-mail && grep -q "$message" out'
check 'a well-formed e-mail passes' 'signUp someone@example.com && grep -q "Sign up" out && ! grep -q "$message" out'
check 'the sample user is redirected with a ticket' \
    'signIn demo123 && grep -q "^HTTP/1.1 302" headers && grep -q "Set-Cookie: .MONOAUTH=" headers'
cookie=$(sed -n 's/^Set-Cookie: \(.MONOAUTH=[^;]*\).*/\1/p' headers)
check 'the signed-in page shows the name' 'curl -s -b "$cookie" "$url" | grep -q ">demo<"'
check 'a wrong password fails' \
    'signIn wrong && grep -q "Your login attempt was not successful" out && ! grep -q MONOAUTH headers'
echo "$passed passed, $failed failed"
((failed == 0))
