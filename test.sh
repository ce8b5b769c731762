#!/bin/bash
# Each app, run as the README says, gives its page from its model; a missing path is 404.
pass=0 fail=0
check() { if [[ $2 == *"$3"* ]]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi; }
page="<h1>Welcome From Owin Nancy Application</h1>
<p>This is the sample body of the owin application view</p>"
for app in WebApplication3 KatanaApplication; do
    out=$(cd $app && dotnet run -- / /missing 2>&1)
    check $app "$out" "$page"
done
check 404 "$out" "404 Not Found"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
