# Builds PSE.exe with its stand-ins, colour profiles and tests into build/ (see README.md).
BUILD = build
CFLAGS = -shared -fPIC -O2 -Wall
XBUILD = xbuild /nologo /verbosity:quiet /p:Configuration=Release
XVFB = xvfb-run -a -s "-screen 0 1280x1024x24"
NATIVES = $(BUILD)/libUcs32P.so $(BUILD)/libuser32.so $(BUILD)/libWorkData.so $(BUILD)/libMLib.so
PROFILES = /usr/share/color/icc/colord

.PHONY: all test run clean

all: $(NATIVES) $(BUILD)/PSE.Stubs.dll
	cp "$(PROFILES)/sRGB.icc" "$(BUILD)/sRGB Color Space Profile.icm"
	cp "$(PROFILES)/AdobeRGB1998.icc" "$(BUILD)/AdobeRGB.icc"
	$(XBUILD) tests/PSE.Tests.csproj

$(BUILD)/lib%.so: stubs/%.c
	@mkdir -p $(BUILD)
	gcc $(CFLAGS) -o $@ $< -llcms2 -lm

$(BUILD)/PSE.Stubs.dll: stubs/*.cs
	@mkdir -p $(BUILD)
	mcs -nologo -target:library -r:System.Drawing -out:$@ $^

# Debian's NUnit console runs from a copy beside PSE.exe, so that what PSE looks for beside the
# program it runs in (the colour profiles) is found as it is when PSE.exe runs.
test: all
	cp /usr/lib/nunit/nunit-console.exe /usr/lib/nunit/nunit-console.exe.config $(BUILD)/
	$(XVFB) mono $(BUILD)/nunit-console.exe -nologo -nodots -domain=None -xml=$(BUILD)/TestResult.xml $(BUILD)/PSE.Tests.dll

run: all
	$(XVFB) mono $(BUILD)/PSE.exe

clean:
	rm -rf $(BUILD) src/obj tests/obj
