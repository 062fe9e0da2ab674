#!/bin/bash
# 测试: 建库, 启动服务, 请求页面
cd "$(dirname "$0")"
mkdir -p src/App_Data && rm -f src/App_Data/site.db
sqlite3 src/App_Data/site.db "create table t(id, name, age); insert into t values (1, 'a', 20), (2, 'b', 30);"
fastcgi-mono-server4 /applications=/:src/ /socket=tcp:127.0.0.1:9000 & f=$!
nginx -c "$PWD/nginx.conf" -g 'daemon off;' & n=$!
u=localhost:8080/default/ajax_returnValue.aspx
curl -sf --retry 60 --retry-delay 1 --retry-all-errors $u > /dev/null
p=0 q=0
t() { r=$(curl -s "$u?tableName=t&$1"); [ "$r" = "$2" ] && p=$((p+1)) || { q=$((q+1)); echo "FAIL $1: $r"; }; }
t 'file=name,age&where=where%20id=2' 'b,30'
t 'file=name%20as%20n' 'a'
t 'file=name&where=where%20id=9' ''
t 'file=' ''
kill $f $n
echo "$p passed, $q failed"
[ $q = 0 ]
