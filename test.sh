# Builds, starts both servers and checks GetOptions for each typeId.
dotnet build src || exit 1
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & mono=$!
nginx -c "$PWD/nginx.conf" & web=$!
pass=0 fail=0
check() {
  body=$(curl -sf --retry 10 --retry-connrefused "http://127.0.0.1:8080/OptionsService.svc/GetOptions?typeId=$1")
  if [ "$body" = "{\"d\":{\"__type\":\"ResponseOption:#OptionsBuilderService\",\"Options\":[$2]}}" ]
  then pass=$((pass+1)); else fail=$((fail+1)); echo "typeId=$1: $body"; fi
}
check 1 '"Hero Honda","Bajaj","Harley Dvson","TVS"'
check 2 '"Toyota","TATA","General Motors","Audi","BMW"'
check 7 ''
kill $mono $web
echo "$pass passed, $fail failed"
[ $fail = 0 ]
