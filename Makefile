all: src/bin/Program.dll src/App_Data/School.db

src/bin/Program.dll: src/*.cs
	mkdir -p src/bin
	mcs -t:library -out:$@ -r:System.Data,System.Web,System.Configuration,Mono.Data.Sqlite $^

src/App_Data/School.db: src/App_Data/School.sql
	rm -f $@
	sqlite3 $@ < $<

deps:
	apt-get install -y mono-mcs mono-fastcgi-server4 libmono-sqlite4.0-cil nginx-light sqlite3 curl

start: all
	fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & nginx -c $(CURDIR)/nginx.conf -g 'daemon off;'
