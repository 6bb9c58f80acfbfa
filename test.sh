#!/bin/sh
cd "$(dirname "$0")"
lighttpd -Df lighttpd.conf 2>/dev/null &
l=$!
cd "$(mktemp -d)"
u=http://127.0.0.1:8080
h=$u/User/Home.aspx
p=0 f=0
g() { curl -s -b j -c j "$@" >o; }
k() { grep -qz "$2" o && p=$((p+1)) || { f=$((f+1)); echo FAIL $1; }; }
v='Location: /Visitor/DreamHouse'
g -i --retry 9 --retry-connrefused $h
k visitor "$v"
g -L $u/stubs/SignIn.aspx?UImage=a
k no-name Welcome
g -L "$u/stubs/SignIn.aspx?UserName=Ann&UImage=~/ann.png"
k header 'src="[^"]*ann.png".*>Ann<'
s() { sed -n "s/.*$1\" value=\"\([^\"]*\).*/$1=\1/p" o; }
g -L -d '__EVENTTARGET=ctl00$LinkButton1' --data-urlencode "$(s __VIEWSTATE)" --data-urlencode "$(s __EVENTVALIDATION)" $h
k logout Welcome
g -i $h
k abandoned "$v"
kill $l
echo "$p passed, $f failed"
[ $f = 0 ]
