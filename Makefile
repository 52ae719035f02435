PORT ?= /dev/ttyACM0
SHIM = $(CURDIR)/stubs/ptyshim.so

all:
	xbuild /nologo /verbosity:minimal MConfig.sln

$(SHIM): stubs/ptyshim.c
	gcc -shared -fPIC -o $@ $< -ldl

test: all $(SHIM)
	cd tests/bin && xvfb-run -a env LD_PRELOAD=$(SHIM) nunit-console -nologo -noshadow -labels -timeout=30000 MConfig.Tests.dll

run: all $(SHIM)
	python3 stubs/device.py $(PORT) & device=$$!; sleep 1; \
	LD_PRELOAD=$(SHIM) mono src/bin/MConfig.exe; kill $$device

.PHONY: all test run
