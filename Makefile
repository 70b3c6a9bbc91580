export APP_SERVER = fastcgi-mono-server4 /applications=/:$(CURDIR)/src /socket=tcp:127.0.0.1:9000
export WEB_SERVER = nginx -p $(CURDIR)/ -c nginx.conf

src/bin/Site.dll: src/*.cs
	mkdir -p src/bin
	mcs -t:library -r:System.Web -out:$@ src/*.cs

test: src/bin/Site.dll
	bash test.sh

run: src/bin/Site.dll
	$(WEB_SERVER) & $(APP_SERVER)

.PHONY: test run
