#!/bin/bash
# Builds, then uses the program as a person would: under Xvfb, with xdotool and a fresh HOME.
[ "$DISPLAY" ] || exec xvfb-run -a bash "$0"
cd "$(dirname "$0")" && dotnet build src -v q || exit 1
export HOME=$(mktemp -d) pass=0 fail=0
start() { mono src/bin/Debug/net48/*.exe & P=$!; W=$(timeout 60 xdotool search --sync --name GALRALIX); }
check()
{
	for i in {1..20}; do "${@:2}" &>/dev/null && { ((pass++)); return; }; sleep 1; done
	((fail++)); echo "FAIL: $1"
}
titled() { [ "$(xdotool getwindowname $W)" = "GALRALIX Component Setting - $1" ]; }
save()
{
	xdotool mousemove --window $W 50 10 click 1 key ctrl+a BackSpace type "$1"
	xdotool mousemove --window $W 340 10 click 1
}
start
check "the start shows the default DATA folder" titled 'C:\TeklaStructures\Z_SAMPLE\DATA\'
save D:/DATA/
check "Save shows the typed folder" titled D:/DATA/
save ""
check "Save of an empty box shows the error" xdotool search --name ^Error$ windowfocus --sync key Return
sleep 4; kill $P; wait
start
check "a new start shows the saved folder" titled D:/DATA/
kill $P
echo "$pass passed, $fail failed"
[ $fail = 0 ]
