#!/bin/bash
r=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$r/src" -v q || exit 1
cd "$(mktemp -d)"
"$r/start.sh" &
trap "kill $!" EXIT
u=localhost:8080
R=$u/AddRole/AddRole
curl -so /dev/null --retry 8 --retry-all-errors --retry-max-time 120 $u
p=0 f=0
c() { curl -sb j -c j -L "$@"; }
t() { if "${@:2}" | grep -zq "$1"; then ((p++)); else ((f++)); echo "FAIL: $*"; fi; }
t '<h2>Home' c $u
t 'application desc' c $u/Home/About
t 'contact page' c $u/Home/Contact
t '<h2>Admin' c $u/Admin
t 'pkRoleId" value="0' c $R
t 'Added successfully.*Clerk' c -d pkRoleId=0 -d RoleName=Clerk $R
t 'value="Clerk' c $R/1
t 'Updated successfully.*Manager' c -d pkRoleId=1 -d RoleName=Manager $R/1
a=(c -H Content-Type:application/json $u/Admin/updateUserPermisson -d)
j='[{"fkRoleId":1,"PageName":"Admin","IsAllowed":'
t '"status":true' "${a[@]}" "${j}true}]"
"${a[@]}" "${j}false}]" >/dev/null
t '^1|0' sqlite3 payroll.db 'SELECT count(*), IsAllowed FROM tblPermissions'
t 'false,"errorMsg":"[^"]' c -X POST $u/Admin/updateUserPermisson
echo "$p passed, $f failed"
[ $f = 0 ]
