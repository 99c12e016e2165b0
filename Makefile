# make test: builds the program, its stand-ins and the tests, and runs the tests under Xvfb.
# make run: builds the program and starts it with the camera link stand-in on 127.0.0.1:9000.
export MONO_IOMAP = all

BIN = src/bin/Debug/net48
TESTBIN = tests/CameraController.Tests/bin/Debug/net48
LINKBIN = stubs/CameraLink/bin/Debug/net48
XUNIT = $(shell dotnet nuget locals global-packages --list | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe

.PHONY: build test run

build:
	dotnet build src/CameraController.csproj
	gcc -shared -fPIC -o $(BIN)/libkernel32.so stubs/kernel32/kernel32.c

test:
	dotnet build tests/CameraController.Tests/CameraController.Tests.csproj
	gcc -shared -fPIC -o $(TESTBIN)/libkernel32.so stubs/kernel32/kernel32.c
	# The tests keep their settings and licence file in a folder of their own.
	APPDATA=$$(mktemp -d) && XDG_CONFIG_HOME=$$APPDATA xvfb-run -a -s "-screen 0 1280x1024x24" \
		mono $(XUNIT) $(TESTBIN)/CameraController.Tests.dll -parallel none -noshadow; \
		STATUS=$$?; rm -rf $$APPDATA; exit $$STATUS

run: build
	dotnet build stubs/CameraLink/CameraLink.csproj
	mono $(LINKBIN)/CameraLink.exe 9000 stubs/CameraLink/readings.txt & LINK=$$!; \
		mono $(BIN)/CameraController.exe; kill $$LINK
