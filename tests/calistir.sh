#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono and Xvfb; last line: "N passed, N failed".
# The runner runs from a fresh copy (the program keeps its database beside the running exe); a run that has
# not ended 30 s after its summary is stopped.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/mineZo.Tests/mineZo.Tests.csproj -c Release -nologo -v q || exit 1
kosucu="$(mktemp -d)"
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net452/xunit.* "$kosucu"
cikti="$kosucu/cikti.txt"
: > "$cikti"
LANG=tr_TR.UTF-8 MONO_IOMAP=all setsid timeout 1200 xvfb-run -a -s "-screen 0 1280x1024x24" \
  mono "$kosucu/xunit.console.exe" tests/mineZo.Tests/bin/Release/net48/mineZo.Tests.dll -noshadow -parallel none "$@" > "$cikti" 2>&1 &
pid=$!
tail -f --pid=$pid "$cikti" &
bekle=0
while kill -0 $pid 2>/dev/null && [ $bekle -lt 30 ]; do
  sleep 1
  grep -q "Total: [0-9]*, Errors" "$cikti" && bekle=$((bekle + 1))
done
kill -- -$pid 2>/dev/null
wait
python3 - "$cikti" <<'PY'
import re, sys
m = re.findall(r"Total: (\d+), Errors: (\d+), Failed: (\d+), Skipped: (\d+)", open(sys.argv[1]).read())
t, e, f, s = map(int, m[-1]) if m else (0, 1, 0, 0)
print(f"{t - f - s} passed, {f + e} failed, {s} skipped")
sys.exit(1 if f + e else 0)
PY
sonuc=$?
rm -rf "$kosucu"
exit $sonuc

