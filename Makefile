M=mcs -sdk:4.8 -r:System.Windows.Forms.dll

bin/Example.exe: src/XMLRdr.cs example/Example.cs
	mkdir -p bin
	$(M) -out:$@ $^

test: bin/Example.exe
	$(M) -out:bin/Tests.exe src/XMLRdr.cs tests/Tests.cs
	xvfb-run -a mono bin/Tests.exe
