bin/AddIPPool.dll: src/addIPPool.ascx.cs
	mkdir -p bin
	mcs -t:library -r:System.Web -out:$@ $<

check: bin/AddIPPool.dll
	bash test.sh

start: bin/AddIPPool.dll
	nginx -p "$$PWD" -c nginx.conf & fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000
