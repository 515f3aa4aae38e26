#!/usr/bin/env bash
# Serves a fresh sample database and checks each job with curl.
cd "$(dirname "$0")/.."
rm -f src/App_Data/AdventureWorksLT.db
setsid ./start > /tmp/start.log 2>&1 &
B=http://127.0.0.1:8080/CustomerService J='Content-Type: application/json'
for i in {1..150}; do curl -sf $B > /dev/null && break; sleep 2; done
pass=0 fail=0
check() { if [[ $2 == *"$3"* ]]; then ((pass++)); else ((fail++)); echo "FAIL $1: $2"; fi; }
check short "$(curl -s $B)" '[{"FullName":"Berg, Anna","Id":1},{"FullName":"Falk, Eva","Id":3},'\
'{"FullName":"Holm, Gus","Id":4},{"FullName":"Juul, Ida","Id":5},{"FullName":"Lind, Karl","Id":6}]'
check long "$(curl -s $B/long)" '"CompanyName":"Dahl Sports"'
check one "$(curl -s $B/long/1)" '{"SalesOrderID":101,"OrderDate":"2026-01-05T00:00:00","Status":1}'
check unknown "$(curl -s $B/long/99) $(curl -s $B/other)" 'null null'
curl -s -H "$J" -d '{"Id":1,"FirstName":"A","LastName":"B","CompanyName":"C","Orders":[{"SalesOrderID":101,"Status":5}]}' $B/long
check update "$(curl -s $B/long/1)" '"A","LastName":"B","CompanyName":"C","Orders":[{"SalesOrderID":101,"OrderDate":"2026-01-05T00:00:00","Status":5}'
check "no body" "$(curl -s -H "$J" -d '' $B/long)" 'No customer data passed'
curl -s -X DELETE $B/long/2
check "delete customer" "$(curl -s $B/long/2)" null
curl -s -X DELETE $B/Orders/101
check "delete order" "$(curl -s $B/long/1)" '"Orders":[{"SalesOrderID":102,'
kill -- -$!
echo "$pass passed, $fail failed"
((fail == 0))
