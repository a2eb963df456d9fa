# Builds the program, the USBXpress stand-in in stubs/ and the tests.
STUB = stubs/libSiUSBXp.so
WITH_STUB = LD_PRELOAD=$(CURDIR)/$(STUB) MONO_IOMAP=all

$(STUB): stubs/SiUSBXp.c
	gcc -shared -fPIC -Wall -Wl,-soname,libSiUSBXp.so -o $@ $<

test: $(STUB)
	dotnet build tests
	$(WITH_STUB) dotnet test tests --no-build

run: $(STUB)
	dotnet build src
	$(WITH_STUB) mono src/bin/Debug/net48/USBConfiguration.exe

.PHONY: test run
