REFS = -r:System.Windows.Forms -r:System.Drawing -r:System.Data
RESOURCES = ZENLEREX.Client.Cwzz.Cwzz_ApSupChangeVoucherList.resources

app.exe: src/* stubs/*
	resgen src/*.resx $(RESOURCES)
	mcs -target:winexe -out:$@ $(REFS) -resource:$(RESOURCES) src/*.cs stubs/*.cs

test: app.exe
	mcs -out:tests.exe -r:app.exe $(REFS) tests/Tests.cs
	xvfb-run -a mono tests.exe

run: app.exe
	mono app.exe
