MCS = mcs -r:System.Windows.Forms.dll

all:
	mkdir -p bin
	$(MCS) -out:bin/Host.exe stubs/*.cs
	$(MCS) -r:bin/Host.exe -t:library -out:bin/GPIO.dll 001_Susi4Plugin/src/*.cs
	$(MCS) -r:bin/Host.exe -t:library -out:bin/SmartFan.dll 002_Susi4Plugin/src/*.cs
	$(MCS) -r:bin/Host.exe -out:bin/Test.exe tests/*.cs
	xvfb-run -a mono bin/Test.exe
