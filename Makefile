gravity.exe: src/*.cs stubs/*.cs
	mcs -out:$@ -r:System.Windows.Forms $^
test: gravity.exe
	mono gravity.exe Control,D3 | grep -x 'Gravity Off'
	cd test && mono ../gravity.exe G G | paste -sd, | grep -x 'Gravity Off,Gravity On'
.PHONY: test
