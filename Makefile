# 构建、测试、运行（Mono 下）
OUT = src/bin/Release
TESTOUT = tests/ValviLor.Tests/bin/Release
SERVEROUT = stubs/LicenceServer/bin/Release
PORT = 8087
export MONO_IOMAP = all

.PHONY: build test run clean

build:
	dotnet build src/ValviLor.csproj -c Release -nologo -v q
	dotnet build stubs/LicenceServer/LicenceServer.csproj -c Release -nologo -v q
	gcc -shared -fPIC -o $(OUT)/libuser32.so stubs/user32/user32.c

test: build
	dotnet build tests/ValviLor.Tests/ValviLor.Tests.csproj -c Release -nologo -v q
	cp $(OUT)/libuser32.so $(HOME)/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.* $(TESTOUT)/
	cd $(TESTOUT) && xvfb-run -a -e /dev/stderr mono xunit.console.exe ValviLor.Tests.dll -parallel none -noshadow

run: build
	mono $(SERVEROUT)/LicenceServer.exe $(PORT) & server=$$!; \
	cd $(OUT) && mono ValviLor.exe; status=$$?; kill $$server; exit $$status

clean:
	rm -rf src/bin src/obj tests/ValviLor.Tests/bin tests/ValviLor.Tests/obj stubs/LicenceServer/bin stubs/LicenceServer/obj
